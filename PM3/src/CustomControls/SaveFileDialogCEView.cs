using System.Windows.Forms;
using System.IO;

using SR;

namespace CustomControls
{
	/// <summary>
	/// Summary description for SaveFileDialogCE.
	/// </summary>
	public class SaveFileDialogCEView : FileDialogCEView, ISaveFileDialogCEView, IFileDialogCEView
	{
		#region "Constructor"
		/// <summary>
		/// Constructor
		/// </summary>
		/// <remarks>Creates an instance of the class.</remarks>
		public SaveFileDialogCEView() : base()
		{
            // The presenter is not stored; it stays alive through its links to this view.
            ISaveFileDialogCEView view = this;
            SaveFileDialogCEPresenter presenter = new SaveFileDialogCEPresenter(view);

            // Runs after the presenter is created, so these values override anything the presenter
            // set in its constructor.
            menuItem1_Text = "Save";
            FormTitle = "Save File";
        }
		#endregion

		#region "Interface features"
        private bool m_overwritePrompt;
        /// <summary>
        /// Implementation of the OverwritePrompt interface.
        /// </summary>
        public bool OverwritePrompt
        {
            // The flag is only stored here; any use of it happens outside this class.
            get { return m_overwritePrompt; }
            set { m_overwritePrompt = value; }
        }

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
