using System;
using System.Windows.Forms;
using System.Collections.Generic;

using System.IO;

namespace CustomControls
{
	/// <summary>
	/// A property grid built on a list view: Rows and Columns hold the model, Bind rebuilds the
	/// list view from them and UpdateRows refreshes it in place.
	/// </summary>
	public class PropertiesControlView : PropertiesControl, IPropertiesControlView
	{
		public event EventHandler ListView1SelectedIndexChanged;
		public event EventHandler TextBox1LostFocus;
		public event EventHandler ComboBox1LostFocus;
		public event EventHandler ComboBox1SelectedIndexChanged;
		public event EventHandler Button1Clicked;
		public event KeyEventHandler ControlKeyUp;
		public event EventHandler ListViewDataChanged;

		private CustomRowCollection _rows = new CustomRowCollection();
		private CustomColumnCollection _columns = new CustomColumnCollection();


		public PropertiesControlView()
		{
			IPropertiesControlView view = this; // initialize MVP
			// The presenter is kept alive only by its subscriptions to this view's events.
			PropertiesControlPresenter presenter = new PropertiesControlPresenter(view);


			//linking controls to events is done here.
			this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
			this.textBox1.LostFocus += new EventHandler(this.textBox1_LostFocus);
			this.comboBox1.LostFocus += new EventHandler(this.comboBox1_LostFocus);
			this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
			this.textBox1.KeyUp += new KeyEventHandler(this.Control_KeyUp);
			this.comboBox1.KeyUp += new KeyEventHandler(this.Control_KeyUp);
			this.button1.Click +=new EventHandler(this.button1_Click);


			// The editor controls start hidden and are shown only when a cell is being edited.
			this.button1_Visible = false;
			this.textBox1_Visible = false;
			this.label1_Visible = false;
			this.comboBox1_Visible = false;



			
		}

		void button1_Click(object sender, EventArgs e)
		{
			if (this.Button1Clicked != null) { this.Button1Clicked(sender, e); }
		}

		/************Oject handlers***********/

		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ListView1SelectedIndexChanged != null) { this.ListView1SelectedIndexChanged(sender, e); }
		}

		private void textBox1_LostFocus(object sender, EventArgs e)
		{
			if (this.TextBox1LostFocus != null) { this.TextBox1LostFocus(sender, e); }
		}
		private void comboBox1_LostFocus(object sender, EventArgs e)
		{
			if (this.ComboBox1LostFocus != null) { this.ComboBox1LostFocus(sender, e); }
		}
		
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.ComboBox1SelectedIndexChanged != null) { this.ComboBox1SelectedIndexChanged(sender, e); }
		}

		private void Control_KeyUp(object sender, KeyEventArgs e)
		{
			if (this.ControlKeyUp != null) { this.ControlKeyUp(sender, e); }
		}







		/************ method implimentations ***********/
		public void Bind()
		{
			// Applied before adding columns and items so they are laid out with this font.
			this.listView1.Font = this.ListViewFont;
			BindColumns();
			BindRows();

			if (this.ListViewDataChanged != null) { this.ListViewDataChanged(this, new EventArgs()); }
		}

		private void BindColumns()
		{
			this.listView1.Columns.Clear();

			for (int i = 0; i < Columns.Count; i++)
			{
				this.listView1.Columns.Add(Columns[i].Text, Columns[i].Width, System.Windows.Forms.HorizontalAlignment.Left);
			}


			// Widths are set a second time because adding a column may not keep the requested
			// width; this loop assumes Columns has at least as many entries as the list view.
			for (int i = 0; i < listView1.Columns.Count; i++)
			{
				listView1.Columns[i].Width = (int)Columns[i].Width;
				listView1.Columns[i].TextAlign = Columns[i].TextAlign;
			}

		}

		private void BindRows()
		{
			listView1.Items.Clear();


			for (int i = 0; i < Rows.Count; i++)
			{
				List<string> items = new List<string>();

				//extract all the controls text objects into a list
				for (int x = 0; x < Rows[i].Items.Count; x++)
				{
					string tmp = (string)Rows[i].Items[x].Text;

					if (Rows[i].Items[x].Editable == EditMode.OpenFileDialog ||
						Rows[i].Items[x].Editable == EditMode.SaveFileDialog)
					{
						// An empty path shows as blank rather than as a bare "(...)\" prefix.
						if (tmp.Trim() == "")
						{
							items.Add("");
						}
						else
						{
							// Only the file name is shown, e.g. "C:\logs\run.txt" shows as
							// "(...)\run.txt", to fit the narrow column.
							items.Add(@"(...)\" + System.IO.Path.GetFileName(tmp));
						}
					}
					else
					{
						items.Add(tmp.Trim());
					}
				}

				//add the new item to the listview
				ListViewItem tmpitem = new ListViewItem(items.ToArray());
				this.listView1.Items.Add(tmpitem);

			}

			// Widths are applied again after the items are added, so columns keep their set widths
			// rather than any width changed during filling.
			for (int i = 0; i < listView1.Columns.Count; i++)
			{
				listView1.Columns[i].Width = (int)Columns[i].Width;
			}


		}

		/// <summary>
		/// Assumes Bind has run and no rows have been added or removed since, because list items
		/// and sub-items are reached by the same indexes as Rows and their items.
		/// </summary>
		public void UpdateRows()
		{

			//update all existing rows
			for (int x = 0; x < Rows.Count; x++)
			{
				List<string> items = new List<string>();
				bool Changed = false;
				string tmpItem = "";

				//extract all the controls text objects into a list
				for (int y = 0; y < Rows[x].Items.Count; y++)
				{
					string tmp = Rows[x].Items[y].Text;

					if (Rows[x].Items[y].Editable == EditMode.OpenFileDialog ||
						Rows[x].Items[y].Editable == EditMode.SaveFileDialog)
					{
						if (tmp.Trim() == "")
						{
							items.Add("");
						}
						else
						{
							items.Add(@"(...)\" + System.IO.Path.GetFileName(tmp));
						}
					}
					else
					{
						items.Add(tmp.Trim());
					}

					// Compares the raw text, not the trimmed text, of every item marked for
					// comparison; the row counts as changed when two such items differ, e.g. a
					// current and a stored value.
					if (Rows[x].Items[y].CompareItem)
					{
						// An empty compared value is skipped, so a blank cell never marks the row
						// as changed.
						if (tmpItem != "" && tmpItem != tmp)
						{
							Changed = true;
						}
						tmpItem = tmp;
					}
				}

				//update the row items
				for (int y = 0; y < items.Count; y++)
				{
					// Writing only changed text avoids flicker when this runs on every timer tick.
					if (listView1.Items[x].SubItems[y].Text != items[y])
					{
						listView1.Items[x].SubItems[y].Text = items[y];
					}
				}

				if (Changed)
				{
					if (listView1.Items[x].BackColor != Rows[x].ChangedRowColor)
					{
						listView1.Items[x].BackColor = Rows[x].ChangedRowColor;
					}
				}
				else
				{
					if (listView1.Items[x].BackColor != Rows[x].DefaultRowColor)
					{
						listView1.Items[x].BackColor = Rows[x].DefaultRowColor;
					}
				}
			} //next row

			if (this.ListViewDataChanged != null) { this.ListViewDataChanged(this, new EventArgs()); }
		}

		public void listView1_Focus()
		{
			this.listView1.Focus();
		}

		public void textBox1_Focus()
		{
			this.textBox1.Focus();
		}
		
		/************Link Document Objects to View Interface)***********/
		public CustomRowCollection Rows
		{
			get { return (_rows); }
		}

		public CustomColumnCollection Columns
		{
			get { return (_columns); }
		}

		public string textBox1_Text
		{
			get { return (this.textBox1.Text); }
			set { this.textBox1.Text = value; }
		}
		
		public string comboBox1_Text
		{
			get { return (this.comboBox1.Text); }
			set { this.comboBox1.Text = value; }
		}
		public bool textBox1_Visible
		{
			get { return (this.textBox1.Visible); }
			set { this.textBox1.Visible = value; }
		}
		public bool comboBox1_Visible
		{
			get { return (this.comboBox1.Visible); }
			set { this.comboBox1.Visible = value; }
		}
		public bool label1_Visible
		{
			get { return (this.labelTitle.Visible); }
			set { this.labelTitle.Visible = value; }
		}

		public bool button1_Visible
		{
			get { return (this.button1.Visible); }
			set { this.button1.Visible = value; }
		}

		public System.Windows.Forms.ListView.SelectedIndexCollection listView1_SelectedIndices
		{
			get { return (this.listView1.SelectedIndices); }
		}

		public ComboBox.ObjectCollection comboBox1_Items
		{
			get { return (this.comboBox1.Items); }
		}

		public string label1_Text
		{
			get { return (this.labelTitle.Text); }
			set { this.labelTitle.Text = value; }
		}

		public ComboBoxStyle comboBox1_DropDownStyle
		{
			get { return (this.comboBox1.DropDownStyle); }
			set { this.comboBox1.DropDownStyle = value; }
		}

		public string button1_Text
		{
			get { return (this.button1.Text); }
			set { this.button1.Text = value; }
		}

		public System.Windows.Forms.ListView.ListViewItemCollection listView1_Items
		{
			get { return (this.listView1.Items); }
		}

		public System.Drawing.Font ListViewFont
		{
			get { return (this.listView1.Font); }
			set { this.listView1.Font = value; }
		}
		/************End Link Document Objects to View Interface)***********/

	}
}
