using System;
using System.Windows.Forms;
using System.IO;

namespace CustomControls
{
    public class FileDialogCEPresenter
    {
        IFileDialogCEView view;
        TreeNode initialDirectoryNode = null;

        public FileDialogCEPresenter(IFileDialogCEView View)
        {
            view = View;
           
            // The default filter lists all files until the view's Filter is changed.
            view.Filter = "All Files(*.*)|*.*";
           
           
            view.comoboBox1SelectedIndexChanged += new EventHandler(view_comoboBox1SelectedIndexChanged);
            view.FormLoaded += new EventHandler(view_FormLoaded);
            view.menuItem2Click += new EventHandler(view_menuItem2Click);
            view.menuItem4Click += new EventHandler(view_menuItem4Click);
            view.listView1ItemActivate += new EventHandler(view_listView1ItemActivate);
            view.treeView1BeforeExpand += new TreeViewCancelEventHandler(view_treeView1BeforeExpand);
            view.treeView1AfterSelect += new TreeViewEventHandler(view_treeView1AfterSelect);
        }
        private void view_comoboBox1SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshNodeInfo();
        }
        private void view_FormLoaded(object sender, EventArgs e)
        {
            // This is set before the tree is built, because selecting a node lists files using
            // FilterIndex.
            view.FilterIndex = 0;
            InitializeTreeView(view.InitialDirectory);
            view.textBox1_Text =  view.FileName;
        }
        private void view_menuItem2Click(object sender, EventArgs e)
        {
            // Cancel clears FileName, so callers see an empty name along with DialogResult.Cancel.
            view.FileName = "";
            view.DialogResult =  DialogResult.Cancel;
            view.Close();

        }
        private void RefreshNodeInfo()
        {
            TreeNode selectedNode = view.treeView1_SelectedNode;
            if (selectedNode != null)
            {
                view.treeView1_SelectedNode.Expand();
                // This calls the select handler directly to rebuild the list, since setting the
                // same node again may not raise AfterSelect.
                view_treeView1AfterSelect(this, new TreeViewEventArgs(selectedNode, TreeViewAction.Unknown));

                view.treeView1_Focus();
            }  
        }
        private void view_menuItem4Click(object sender, EventArgs e)
        {
            RefreshNodeInfo();
        }

        /// <summary>
        /// This fills the subtree only on the way down to InitialDirectory; other folders are read
        /// when they are expanded. Each node's Tag holds its DirectoryInfo, which the other
        /// handlers cast back. The start node is only found on an exact, case-sensitive FullName
        /// match with InitialDirectory.
        /// </summary>
        private void GetDirectories(DirectoryInfo[] subDirs, TreeNode nodeToAddTo)
        {

            TreeNode aNode = new TreeNode();
            foreach (DirectoryInfo subDir_Renamed in subDirs)
            {
                aNode = new TreeNode(subDir_Renamed.Name);
                aNode.Tag = subDir_Renamed;
                if (view.InitialDirectory.StartsWith(subDir_Renamed.FullName))
                {
                    GetDirectories(subDir_Renamed.GetDirectories(), aNode);
                }
                if (subDir_Renamed.FullName == view.InitialDirectory)
                {
                    initialDirectoryNode = aNode;
                }
                nodeToAddTo.Nodes.Add(aNode);
            }
        }
        private void InitializeTreeView(string initDir)
        {

            TreeNode rootNode;
            DirectoryInfo info = null;
            // The tree starts at the filesystem root. If the root is missing, the tree and the
            // list stay empty.
            info = new DirectoryInfo(Path.DirectorySeparatorChar.ToString());
            if (info.Exists)
            {
                rootNode = new TreeNode(info.Name);
                rootNode.Tag = info;
                GetDirectories(info.GetDirectories(), rootNode);
                view.treeView1_Nodes.Add(rootNode);
               
                // If no folder matched InitialDirectory, the root is selected instead.
                if (initialDirectoryNode != null)
                {
                    view.treeView1_SelectedNode = initialDirectoryNode;
                    view.treeView1_SelectedNode.Expand();
                    
                }
                else
                {
                    view.treeView1_SelectedNode = rootNode;
                    view.treeView1_SelectedNode.Expand();
                }
                view.treeView1_Focus();
            }
        }

        private void view_treeView1BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {   
            TreeNode expandedNode = e.Node;
            DirectoryInfo expandedInfo = (DirectoryInfo) (expandedNode.Tag);
            
            // This loads the grandchildren before the node opens, so children that have subfolders
            // show an expand mark. A child with no subfolders is scanned again on every expand.
            for (int i = 0; i < expandedNode.Nodes.Count; i++)
            {
                TreeNode child = expandedNode.Nodes[i];
                if (child.Nodes.Count == 0)
                {
                    // A folder that cannot be read (not permitted, or gone since it was listed)
                    // is left without children.
                    try
                    {
                        DirectoryInfo[] subSubDirs = ((DirectoryInfo)(child.Tag)).GetDirectories();
                        if (subSubDirs.Length != 0)
                        {
                            GetDirectories(subSubDirs, child);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void view_treeView1AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode selectedNode = e.Node;
            view.listView1_Items.Clear();
            DirectoryInfo selectedInfo = (DirectoryInfo)(selectedNode.Tag);

            ListViewItem.ListViewSubItem[] subItems = new ListViewItem.ListViewSubItem[2];
            ListViewItem item = null;

            // The ".." row is only added below the root, since the root has no parent to go up to.
            if (selectedNode.Parent != null)
            {
                item = new ListViewItem("..");
                item.ImageIndex = 0;
                subItems = new ListViewItem.ListViewSubItem[2];
                item.SubItems.Add("");
                item.SubItems.Add("Directory");
                view.listView1_Items.Add(item);
            }
            foreach (DirectoryInfo dirInfo in selectedInfo.GetDirectories())
            {
                item = new ListViewItem(dirInfo.Name);
                item.ImageIndex = 0;
                subItems = new ListViewItem.ListViewSubItem[2];
                subItems[0] = new ListViewItem.ListViewSubItem();
                subItems[1] = new ListViewItem.ListViewSubItem();
                subItems[0].Text = dirInfo.LastWriteTime.ToShortDateString() + " " + dirInfo.LastWriteTime.ToShortTimeString();
                subItems[1].Text = "Directory";
                foreach (ListViewItem.ListViewSubItem subItem in subItems)
                {
                    item.SubItems.Add(subItem);
                }
                view.listView1_Items.Add(item);
            }
            foreach (FileInfo fileInfo in selectedInfo.GetFiles())
            {
                string[] filters = view.Filter.Split('|');
                // Each filter entry is a "label|pattern" pair, so FilterIndex i picks element
                // 2*i+1. With the default, index 0 gives "*.*", which becomes "" after the stars
                // and dots are removed, and EndsWith("") matches every file. With
                // "Text(*.txt)|*.txt", index 0 gives "txt".
                if (fileInfo.Name.EndsWith(filters[view.FilterIndex * 2 + 1].Replace("*", "").Replace(".", "")))
                {
                    item = new ListViewItem(fileInfo.Name);
                    item.ImageIndex = 1;
                    subItems = new ListViewItem.ListViewSubItem[2];
                    subItems[0] = new ListViewItem.ListViewSubItem();
                    subItems[1] = new ListViewItem.ListViewSubItem();
                    subItems[0].Text = fileInfo.LastWriteTime.ToShortDateString() + " " + fileInfo.LastWriteTime.ToShortTimeString();
                    subItems[1].Text = "File";
                    foreach (ListViewItem.ListViewSubItem subItem in subItems)
                    {
                        item.SubItems.Add(subItem);
                    }
                    view.listView1_Items.Add(item);
                }
            }
            for (int i = 0; i < view.listView1_Columns.Count; i++)
            {
                // A width of -2 makes Windows Forms size each column to fit its header and
                // contents.
                view.listView1_Columns[i].Width = -2;
            }
            
            // The chosen file name is cleared whenever the folder changes.
            view.textBox1_Text =  "";
            view.textBox2_Text = selectedInfo.FullName;
        }
        private void view_listView1ItemActivate(object sender, EventArgs e)
        {
            
            // Column 2 holds the row type. The ".." row gets "" and "Directory" added, so it lands
            // in this branch too.
            if (view.listView1_Items[view.listView1_SelectedIndex].SubItems[2].Text =="Directory")
            {

                view.textBox1_Text = "";
                TreeNode selectedNode;
                if (view.listView1_Items[view.listView1_SelectedIndex].Text == "..")
                {
                    if (view.treeView1_SelectedNode.Parent != null)
                    {
                        selectedNode = view.treeView1_SelectedNode;
                        selectedNode.Collapse();
                        view.treeView1_SelectedNode = selectedNode.Parent;
                        view.treeView1_SelectedNode.Expand();
                        view.treeView1_Focus();
                    }
                }
                else
                {
                    selectedNode = view.treeView1_SelectedNode;
                    selectedNode.Expand();
   
                    // Expanding each child raises BeforeExpand, which loads the next level down
                    // for the folder about to be entered.
                    for (int i = 0; i < selectedNode.Nodes.Count; i++)
                    {
                        selectedNode.Nodes[i].Expand();
                    }

                    
                    if (selectedNode.Parent != null)
                    {
                        // Below the root the list starts with a ".." row, so the list index is one
                        // past the matching child node. This relies on the folder rows being in
                        // the same order as the tree children.
                        view.treeView1_SelectedNode = view.treeView1_SelectedNode.Nodes[view.listView1_SelectedIndex - 1];
                    }
                    else
                    {
                        // The root has no ".." row, so the list index maps straight to the child
                        // node.
                        view.treeView1_SelectedNode = view.treeView1_SelectedNode.Nodes[view.listView1_SelectedIndex];
                    }
                    view.treeView1_Focus();
                }
            }
            else if (view.listView1_Items[view.listView1_SelectedIndex].SubItems[2].Text == "File")
            {
                // Activating a file row only copies its name into the name box and does not close
                // the dialog.
                view.textBox1_Text = view.listView1_Items[view.listView1_SelectedIndex].Text;
            }

        }



    }
   
}
