using System;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Passive view for the file dialog. The presenter drives it through these events and the
    /// properties that wrap its widgets.
    /// </summary>
    public interface IFileDialogCEView
    {
        event TreeViewCancelEventHandler treeView1BeforeExpand;
        event TreeViewEventHandler treeView1AfterSelect;
        event EventHandler listView1ItemActivate;
        event EventHandler comoboBox1SelectedIndexChanged;
        event EventHandler FormLoaded;
        event EventHandler menuItem1Click;
        event EventHandler menuItem2Click;
        event EventHandler menuItem4Click;

        string InitialDirectory { get; set; }
        int FilterIndex { get; set; }
        string Filter { get; set; }

        TreeNodeCollection treeView1_Nodes { get; }
        DialogResult DialogResult { get; set; }
        TreeNode treeView1_SelectedNode { get; set; }
        ListView.ListViewItemCollection listView1_Items { get; }
        /// <summary>
        /// Single index even though the list view exposes a collection. Callers should expect -1 or
        /// a similar value when nothing is selected.
        /// </summary>
        int listView1_SelectedIndex { get; }
        string textBox1_Text { get; set; }
        string textBox2_Text { get; set; }
        string comboBox1_Text { get; set; }
        ListView.ColumnHeaderCollection listView1_Columns { get; }
        string FileName { get; set; }
        bool CheckFileExists { get; set; }
        string FormTitle { get; set; }
        string menuItem1_Text { get; set; }

        void Close();
        void treeView1_Focus();
    }

}
