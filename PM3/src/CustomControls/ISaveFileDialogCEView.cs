using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Adds the overwrite prompt to the shared file dialog view.
    /// </summary>
    public interface ISaveFileDialogCEView:IFileDialogCEView
    {
        bool OverwritePrompt { get; set; }
    }

}
