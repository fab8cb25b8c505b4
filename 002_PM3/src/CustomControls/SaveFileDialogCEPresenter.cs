using System;
using System.IO;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Presenter for the save dialog: builds the full path from the selected folder and the typed
    /// name, and asks before replacing an existing file.
    /// </summary>
    public class SaveFileDialogCEPresenter
    {
        ISaveFileDialogCEView view;
        
        public SaveFileDialogCEPresenter(ISaveFileDialogCEView View)
        {
            view = View;
            view.menuItem1Click += new System.EventHandler(this.view_menuItem1Click);
        }

        private void view_menuItem1Click(object sender, EventArgs e)
        {
            // Doubled backslashes from the tree path are collapsed to single ones, so a root node
            // does not produce a path like "\\\\name".
            view.FileName = view.treeView1_SelectedNode.FullPath.Replace("\\\\", "\\") + "\\" + view.textBox1_Text;

            if (view.OverwritePrompt)
            {
                if (File.Exists(view.FileName))
                {
                    // Answering No leaves the dialog open, although FileName already holds the
                    // rejected path.
                    if (MessageBox.Show("File " + view.textBox1_Text + " already exists. Do you want to replace it?", "Save As", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        view.DialogResult = DialogResult.OK;
                        view.Close();
                    }
                }
                else
                {
                    view.DialogResult = DialogResult.OK;
                    view.Close();
                }
            }
            else
            {
                view.DialogResult = DialogResult.OK;
                view.Close();
            }
        }



    }
}
