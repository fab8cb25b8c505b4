using System;
using System.IO;
using System.Windows.Forms;

namespace VitalsDiagnostic;

internal static class Program
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    internal static void Main()
    {
        // The Windows CE folders do not exist here, so the data files, the settings and log.txt
        // are kept in the program's own folder.
        mGlobal.AppPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        mGlobal.VitalsMobilePath = mGlobal.AppPath;
        // A missing data file has been reported by LoadDatabase, and the program ends.
        if (!mGlobal.LoadDatabase())
        {
            return;
        }
        mGlobal.SerialPort = new Serial();
        Application.Run(new fMain());
    }
}
