using System;
using System.Windows.Forms;

namespace PM3
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Any exception that escapes the message loop is shown with its stack trace. Main then
            // returns, which ends the program.
            try
            {
                Application.Run(new MainFormView());
            }
            catch (Exception e)
            {
                MessageBox.Show("The program has encountered a serious error and needs to close. Please tell us about the error:\n" 
                    + e.Message + "\n" + e.StackTrace,
                    "PMMobile - Fatal Error", 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1 );
            }
        }
    }
}
