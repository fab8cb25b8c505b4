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
            // The folder comes from the selected node's DirectoryInfo, so the path has this
            // machine's separators.
            view.FileName = Path.Combine(((DirectoryInfo)view.treeView1_SelectedNode.Tag).FullName, view.textBox1_Text);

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
