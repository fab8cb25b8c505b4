namespace CustomControls
{
    using System;
    using System.Windows.Forms;
    using System.IO;

    /// <summary>
    /// Presenter for the file-open dialog. It builds the chosen path from the selected folder node
    /// and the typed name.
    /// </summary>
    public class OpenFileDialogCEPresenter
    {
        IOpenFileDialogCEView view;

        public OpenFileDialogCEPresenter(IOpenFileDialogCEView View)
        {
            view = View;
            view.menuItem1Click += new EventHandler(view_menuItem1Click);
        }

        public void view_menuItem1Click(object sender, EventArgs e)
        {
            // The folder comes from the selected node's DirectoryInfo, so the path has this
            // machine's separators. The call needs a selected node.
            view.FileName = Path.Combine(((DirectoryInfo)view.treeView1_SelectedNode.Tag).FullName, view.textBox1_Text);
            // When the check is off, any typed name is accepted, including an empty one or a
            // missing file.
            if (view.CheckFileExists == true)
            {
                if (!File.Exists(view.FileName))
                {
                    MessageBox.Show("File " + view.textBox1_Text + " does not exist. Cannot open file."
                                    , "Open", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    // The dialog stays open, so the user can correct the name.
                    return;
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
