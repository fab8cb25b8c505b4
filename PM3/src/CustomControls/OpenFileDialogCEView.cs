using System.Windows.Forms;
using System.IO;

namespace CustomControls
{
	/// <summary>
	/// Summary description for OpenFileDialogCE.
	/// </summary>
	public class OpenFileDialogCEView : FileDialogCEView, IOpenFileDialogCEView, IFileDialogCEView
	{
		#region "Constructor"
		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>Creates an instance of the class.</remarks>
		public OpenFileDialogCEView() : base()
		{
            // The presenter is not stored; it stays alive through its links to this view.
            IOpenFileDialogCEView view = this;
            OpenFileDialogCEPresenter presenter = new OpenFileDialogCEPresenter(view);

            menuItem1_Text = "Open";
            FormTitle = "Open File";
        }
		#endregion

		#region "Interface features"
        /// <summary>
        /// Implementation of the DialogResult interface.
        /// </summary>
        DialogResult IFileDialogCEView.DialogResult
        {
            // This maps to Form.DialogResult; setting it while the form is shown modally closes
            // the form.
            set { this.DialogResult = value; }
            get { return this.DialogResult; }
        }
		#endregion
	}
}
