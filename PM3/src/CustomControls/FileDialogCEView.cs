using System;
using System.Windows.Forms;

namespace CustomControls
{
	/// <summary>
	/// The form behind the open and save dialogs: the folder tree, the list of the selected
	/// folder, the file name and the file type filter. FileDialogCEPresenter fills it; the open
	/// and save views add the presenter that builds FileName when menuItem1 is clicked.
	/// </summary>
	public class FileDialogCEView : System.Windows.Forms.Form, IFileDialogCEView
	{
		protected System.Windows.Forms.MainMenu mainMenu1;
		protected System.Windows.Forms.MenuItem menuItem1;
		protected System.Windows.Forms.MenuItem menuItem2;
		protected System.Windows.Forms.MenuItem menuItem3;
		protected System.Windows.Forms.MenuItem menuItem4;
		protected System.Windows.Forms.TextBox textBox2;
		protected System.Windows.Forms.TreeView treeView1;
		protected System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeaderName;
		private System.Windows.Forms.ColumnHeader columnHeaderDate;
		private System.Windows.Forms.ColumnHeader columnHeaderType;
		/// <summary>
		/// Image 0 marks a folder, image 1 a file.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label labelName;
		protected System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label labelType;
		protected System.Windows.Forms.ComboBox comboBox1;

		/// <summary>
		/// The presenter subscribes to these events. The private handlers below forward the control
		/// events to them, and an event with no subscriber is dropped.
		/// </summary>
		public event TreeViewCancelEventHandler treeView1BeforeExpand;
		public event TreeViewEventHandler treeView1AfterSelect;
		public event EventHandler listView1ItemActivate;
		/// <summary>
		/// Also raised when FilterIndex is set in code, because that changes the combo box's
		/// SelectedIndex.
		/// </summary>
		public event EventHandler comoboBox1SelectedIndexChanged;
		public event EventHandler FormLoaded;
		public event EventHandler menuItem1Click;
		public event EventHandler menuItem2Click;
		public event EventHandler menuItem4Click;

		/// <summary>
		/// Only stored. Setting it does not change the tree.
		/// </summary>
		private string initialDirectory = "";
		private string filter = "";
		private string fileName = "";
		private bool checkFileExists = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FileDialogCEView()
		{
			InitializeComponent();

			this.treeView1.BeforeExpand += new TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
			this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
			this.listView1.ItemActivate += new EventHandler(this.listView1_ItemActivate);
			this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
			this.menuItem1.Click += new EventHandler(this.menuItem1_Click);
			this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
			this.menuItem4.Click += new EventHandler(this.menuItem4_Click);
			this.Load += new EventHandler(this.FileDialogCEView_Load);

			// The presenter is kept alive by its subscriptions to this view's events.
			IFileDialogCEView view = this;
			FileDialogCEPresenter presenter = new FileDialogCEPresenter(view);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderDate = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderType = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.labelName = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.labelType = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem2);
			this.mainMenu1.MenuItems.Add(this.menuItem3);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "OK";
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "Cancel";
			// 
			// menuItem3
			// 
			this.menuItem3.MenuItems.Add(this.menuItem4);
			this.menuItem3.Text = "View";
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "Refresh";
			// 
			// textBox2
			// 
			this.textBox2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.textBox2.Location = new System.Drawing.Point(0, 0);
			this.textBox2.Name = "textBox2";
			this.textBox2.ReadOnly = true;
			this.textBox2.Size = new System.Drawing.Size(240, 21);
			this.textBox2.TabIndex = 0;
			// 
			// treeView1
			// 
			this.treeView1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.treeView1.HideSelection = false;
			this.treeView1.Location = new System.Drawing.Point(0, 22);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(240, 92);
			this.treeView1.TabIndex = 1;
			// 
			// listView1
			// 
			this.listView1.Columns.Add(this.columnHeaderName);
			this.listView1.Columns.Add(this.columnHeaderDate);
			this.listView1.Columns.Add(this.columnHeaderType);
			this.listView1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.listView1.FullRowSelect = true;
			this.listView1.HideSelection = false;
			this.listView1.Location = new System.Drawing.Point(0, 116);
			this.listView1.MultiSelect = false;
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(240, 108);
			this.listView1.SmallImageList = this.imageList1;
			this.listView1.TabIndex = 2;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeaderName
			// 
			this.columnHeaderName.Text = "Name";
			this.columnHeaderName.Width = 110;
			// 
			// columnHeaderDate
			// 
			this.columnHeaderDate.Text = "Date";
			this.columnHeaderDate.Width = 80;
			// 
			// columnHeaderType
			// 
			this.columnHeaderType.Text = "Type";
			this.columnHeaderType.Width = 50;
			// 
			// imageList1
			// 
			this.imageList1.ImageSize = new System.Drawing.Size(12, 12);
			this.imageList1.Images.Add(SR.SharedResources.YellowCircle);
			this.imageList1.Images.Add(SR.SharedResources.WhiteCircle);
			// 
			// labelName
			// 
			this.labelName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.labelName.Location = new System.Drawing.Point(2, 231);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(40, 16);
			this.labelName.Text = "Name:";
			// 
			// textBox1
			// 
			this.textBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.textBox1.Location = new System.Drawing.Point(44, 228);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(194, 21);
			this.textBox1.TabIndex = 3;
			// 
			// labelType
			// 
			this.labelType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.labelType.Location = new System.Drawing.Point(2, 256);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(40, 16);
			this.labelType.Text = "Type:";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.comboBox1.Location = new System.Drawing.Point(44, 252);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(194, 22);
			this.comboBox1.TabIndex = 4;
			// 
			// FileDialogCEView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 280);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.comboBox1);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "FileDialogCEView";
			this.ResumeLayout(false);

		}

		#endregion

		#region Event handlers
		private void FileDialogCEView_Load(object sender, EventArgs e)
		{
			if (FormLoaded != null) { FormLoaded(sender, e); }
		}

		private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			if (treeView1BeforeExpand != null) { treeView1BeforeExpand(sender, e); }
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (treeView1AfterSelect != null) { treeView1AfterSelect(sender, e); }
		}

		private void listView1_ItemActivate(object sender, EventArgs e)
		{
			if (listView1ItemActivate != null) { listView1ItemActivate(sender, e); }
		}

		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comoboBox1SelectedIndexChanged != null) { comoboBox1SelectedIndexChanged(sender, e); }
		}

		private void menuItem1_Click(object sender, EventArgs e)
		{
			if (menuItem1Click != null) { menuItem1Click(sender, e); }
		}

		private void menuItem2_Click(object sender, EventArgs e)
		{
			if (menuItem2Click != null) { menuItem2Click(sender, e); }
		}

		private void menuItem4_Click(object sender, EventArgs e)
		{
			if (menuItem4Click != null) { menuItem4Click(sender, e); }
		}
		#endregion

		#region IFileDialogCEView Members
		public string InitialDirectory
		{
			get { return initialDirectory; }
			set { initialDirectory = value; }
		}

		/// <summary>
		/// The index of the chosen "label|pattern" pair of Filter, which is the combo box's index.
		/// </summary>
		public int FilterIndex
		{
			get { return comboBox1.SelectedIndex; }
			// The value must be -1 or a valid index of the labels built by Filter, or the combo
			// box throws. Set Filter first.
			set { comboBox1.SelectedIndex = value; }
		}

		/// <summary>
		/// "label|pattern" pairs joined by "|"; the labels are offered in the combo box.
		/// </summary>
		public string Filter
		{
			get { return filter; }
			set
			{
				filter = value;
				string[] parts = filter.Split('|');
				// Clearing the items also resets SelectedIndex to -1, so FilterIndex must be set
				// again after each new Filter.
				comboBox1.Items.Clear();
				// Only complete pairs become items. For example, "Text|*.txt|All|*.*" gives "Text"
				// and "All", and "Text|*.txt|All" gives only "Text". An empty filter gives no
				// items.
				for (int i = 0; i + 1 < parts.Length; i += 2)
				{
					comboBox1.Items.Add(parts[i]);
				}
			}
		}

		public TreeNodeCollection treeView1_Nodes
		{
			get { return treeView1.Nodes; }
		}

		public TreeNode treeView1_SelectedNode
		{
			get { return treeView1.SelectedNode; }
			set { treeView1.SelectedNode = value; }
		}

		public ListView.ListViewItemCollection listView1_Items
		{
			get { return listView1.Items; }
		}

		/// <summary>
		/// The first selected row, or -1 when none is selected.
		/// </summary>
		public int listView1_SelectedIndex
		{
			get
			{
				// MultiSelect is false, so at most one row is selected and index 0 is that row.
				if (listView1.SelectedIndices.Count > 0)
					return listView1.SelectedIndices[0];
				return -1;
			}
		}

		public string textBox1_Text
		{
			get { return textBox1.Text; }
			set { textBox1.Text = value; }
		}

		public string textBox2_Text
		{
			get { return textBox2.Text; }
			set { textBox2.Text = value; }
		}

		public string comboBox1_Text
		{
			get { return comboBox1.Text; }
			set { comboBox1.Text = value; }
		}

		public ListView.ColumnHeaderCollection listView1_Columns
		{
			get { return listView1.Columns; }
		}

		public string FileName
		{
			get { return fileName; }
			set { fileName = value; }
		}

		public bool CheckFileExists
		{
			get { return checkFileExists; }
			set { checkFileExists = value; }
		}

		public string FormTitle
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		public string menuItem1_Text
		{
			get { return menuItem1.Text; }
			set { menuItem1.Text = value; }
		}

		public void treeView1_Focus()
		{
			treeView1.Focus();
		}
		#endregion
	}
}
