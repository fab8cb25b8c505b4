using System;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Property grid view. Each row is edited through a single shared textbox, combobox or button
    /// whose visibility the presenter switches.
    /// </summary>
    public interface IPropertiesControlView
    {
        CustomRowCollection Rows {get;}
        CustomColumnCollection Columns {get;}
        ListView.ListViewItemCollection listView1_Items { get; }
        string textBox1_Text { get; set; }
        string comboBox1_Text { get; set; }
        string label1_Text { get; set; }
        string button1_Text { get; set; }
        bool textBox1_Visible { get; set; }
        bool comboBox1_Visible { get; set; }
        bool button1_Visible { get; set; }
        bool label1_Visible { get; set; }
        ListView.SelectedIndexCollection listView1_SelectedIndices { get; }
        ComboBox.ObjectCollection comboBox1_Items { get; }
        ComboBoxStyle comboBox1_DropDownStyle { get; set; }

        event EventHandler ListView1SelectedIndexChanged;
        event EventHandler TextBox1LostFocus;
        event EventHandler ComboBox1LostFocus;
        event EventHandler ComboBox1SelectedIndexChanged;      
        event EventHandler Button1Clicked;
        event KeyEventHandler ControlKeyUp;
        event EventHandler ListViewDataChanged;

        void listView1_Focus();
        void textBox1_Focus();
        void UpdateRows();
        /// <summary>
        /// Bind connects Rows and Columns to the list view, and UpdateRows refreshes the displayed
        /// values.
        /// </summary>
        void Bind();
    }
    
}
