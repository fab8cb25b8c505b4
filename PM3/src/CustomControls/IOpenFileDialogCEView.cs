using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// The open dialog needs nothing beyond the shared file dialog view.
    /// </summary>
    public interface IOpenFileDialogCEView:IFileDialogCEView
    {
    }

}
