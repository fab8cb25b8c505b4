using System;
using System.Reflection;
using System.Windows.Forms;

namespace CustomControls
{
	/// <summary>
	/// In-place editing of the property grid. Selecting a row opens the editor for its editable
	/// item, chosen by the item's EditMode: the text box for text and file cells (with the browse
	/// button for files), the combo box for combo and list cells. The value is written back to the
	/// item, and through it to the bound property, when the editor loses focus, when a combo
	/// choice is made, when a file is chosen through Browse, or on Enter; Escape closes the editor
	/// without writing.
	/// </summary>
	public class PropertiesControlPresenter
	{
		private IPropertiesControlView view;
		private CustomRowItem editItem = null;
		// Set while the combo box is being filled, so that filling it is not taken as a choice.
		private bool loading = false;

		public PropertiesControlPresenter(IPropertiesControlView View)
		{
			view = View;
			view.ListView1SelectedIndexChanged += new EventHandler(view_ListView1SelectedIndexChanged);
			view.TextBox1LostFocus += new EventHandler(view_TextBox1LostFocus);
			view.ComboBox1LostFocus += new EventHandler(view_ComboBox1LostFocus);
			view.ComboBox1SelectedIndexChanged += new EventHandler(view_ComboBox1SelectedIndexChanged);
			view.ControlKeyUp += new KeyEventHandler(view_ControlKeyUp);
			view.Button1Clicked += new EventHandler(view_Button1Clicked);
		}

		private void view_ListView1SelectedIndexChanged(object sender, EventArgs e)
		{
			// An edit still open in the text box is kept before the editor moves to the new row.
			if (view.textBox1_Visible)
				Commit(view.textBox1_Text);
			HideEditors();
			if (view.listView1_SelectedIndices.Count == 0)
				return;
			int index = view.listView1_SelectedIndices[0];
			if (index >= view.Rows.Count)
				return;
			CustomRow row = view.Rows[index];
			foreach (CustomRowItem item in row.Items)
			{
				if (item.Editable != EditMode.ReadOnly)
				{
					ShowEditor(row, item);
					return;
				}
			}
		}

		private void ShowEditor(CustomRow row, CustomRowItem item)
		{
			editItem = item;
			view.label1_Text = row.Name;
			view.label1_Visible = true;
			switch (item.Editable)
			{
				case EditMode.ComboBox:
				case EditMode.List:
					loading = true;
					view.comboBox1_Items.Clear();
					if (item.ComboBoxItems != null)
						view.comboBox1_Items.AddRange(item.ComboBoxItems);
					view.comboBox1_DropDownStyle = item.ComboBoxListOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
					view.comboBox1_Text = item.Text.Trim();
					view.comboBox1_Visible = true;
					loading = false;
					break;
				default:
					view.textBox1_Text = item.Text;
					view.textBox1_Visible = true;
					view.button1_Visible = item.Editable == EditMode.SaveFileDialog || item.Editable == EditMode.OpenFileDialog;
					view.textBox1_Focus();
					break;
			}
		}

		private void HideEditors()
		{
			editItem = null;
			view.textBox1_Visible = false;
			view.comboBox1_Visible = false;
			view.button1_Visible = false;
			view.label1_Visible = false;
		}

		/// <summary>
		/// A value the bound property refuses (its setter throws, e.g. a baud rate that is not a
		/// number) leaves the old value, which the refreshed row shows again.
		/// </summary>
		private void Commit(string value)
		{
			if (editItem == null || editItem.Text == value)
				return;
			try
			{
				editItem.Text = value;
			}
			catch (TargetInvocationException)
			{
			}
			view.UpdateRows();
		}

		private void view_TextBox1LostFocus(object sender, EventArgs e)
		{
			if (view.textBox1_Visible)
				Commit(view.textBox1_Text);
		}

		/// <summary>
		/// Only a typed value is kept here: a list-only combo commits on its choice, so leaving it
		/// with none chosen (a value outside the list shows blank) keeps the row's value.
		/// </summary>
		private void view_ComboBox1LostFocus(object sender, EventArgs e)
		{
			if (view.comboBox1_Visible && view.comboBox1_DropDownStyle == ComboBoxStyle.DropDown)
				Commit(view.comboBox1_Text);
		}

		private void view_ComboBox1SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!loading && view.comboBox1_Visible)
				Commit(view.comboBox1_Text);
		}

		/// <summary>
		/// Browse for a file cell: the file chosen in the save or open dialog becomes its value.
		/// </summary>
		private void view_Button1Clicked(object sender, EventArgs e)
		{
			if (editItem == null)
				return;
			FileDialogCEView dialog;
			if (editItem.Editable == EditMode.SaveFileDialog)
				dialog = new SaveFileDialogCEView();
			else
				dialog = new OpenFileDialogCEView();
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				view.textBox1_Text = dialog.FileName;
				Commit(dialog.FileName);
			}
			dialog.Dispose();
		}

		private void view_ControlKeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				Commit(view.textBox1_Visible ? view.textBox1_Text : view.comboBox1_Text);
				HideEditors();
				view.listView1_Focus();
			}
			else if (e.KeyCode == Keys.Escape)
			{
				HideEditors();
				view.listView1_Focus();
			}
		}
	}
}
