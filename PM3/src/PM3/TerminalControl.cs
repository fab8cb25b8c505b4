using System.Drawing;

namespace PM3
{
    /// <summary>
    /// Layout only. A 20-pixel title strip, then two pages: "Terminal" with the received text, the
    /// command line with Send, the pause button, the JSHOW update box and the hot key buttons (one
    /// page of six per level); and "Hot Keys" with a name and a command box for each of the six
    /// keys of each of the four levels.
    /// </summary>
    public class TerminalControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The title strip is 240 by 20 at the top; the tab control below starts at y = 21, so 20 +
        /// 1 + 229 = 250, the full height of the control.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// Changing this control's height or top edge means changing the control's 250-pixel height
        /// in step, or the bottom edge is clipped.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlTerminal;
        private System.Windows.Forms.TabPage tabPageTerminal;
        private System.Windows.Forms.TabPage tabPageHotKeys;
        private System.Windows.Forms.TabControl tabControlHotKeyButtons;
        private System.Windows.Forms.TabControl tabControlHotKeys;
        /// <summary>
        /// Each level page is 224 by 52 and holds a 3 by 2 grid of 72 by 23 buttons. Columns are at
        /// x = 1, 75 and 149 (the last ends at 221), and rows are at y = 1 and 26.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageButtonsLvl1;
        private System.Windows.Forms.TabPage tabPageButtonsLvl2;
        private System.Windows.Forms.TabPage tabPageButtonsLvl3;
        private System.Windows.Forms.TabPage tabPageButtonsLvl4;
        private System.Windows.Forms.TabPage tabPageHotKeysLvl1;
        private System.Windows.Forms.TabPage tabPageHotKeysLvl2;
        private System.Windows.Forms.TabPage tabPageHotKeysLvl3;
        private System.Windows.Forms.TabPage tabPageHotKeysLvl4;
        /// <summary>
        /// Long lines do not wrap, and only a vertical scroll bar is set on this read-only box.
        /// </summary>
        protected System.Windows.Forms.TextBox textBoxTerminal;
        protected System.Windows.Forms.ComboBox comboBoxTerminalCommands;
        protected System.Windows.Forms.Button buttonCommandSend;
        protected System.Windows.Forms.Button buttonTerminalPause;
        protected System.Windows.Forms.CheckBox checkBoxJShowUpdateEnabled;
        /// <summary>
        /// Every level page reuses tab indexes 11 to 16, so tab order runs across each row within a
        /// page.
        /// </summary>
        protected System.Windows.Forms.Button button1Lvl1;
        protected System.Windows.Forms.Button button2Lvl1;
        protected System.Windows.Forms.Button button3Lvl1;
        protected System.Windows.Forms.Button button4Lvl1;
        protected System.Windows.Forms.Button button5Lvl1;
        protected System.Windows.Forms.Button button6Lvl1;
        protected System.Windows.Forms.Button button1Lvl2;
        protected System.Windows.Forms.Button button2Lvl2;
        protected System.Windows.Forms.Button button3Lvl2;
        protected System.Windows.Forms.Button button4Lvl2;
        protected System.Windows.Forms.Button button5Lvl2;
        protected System.Windows.Forms.Button button6Lvl2;
        protected System.Windows.Forms.Button button1Lvl3;
        protected System.Windows.Forms.Button button2Lvl3;
        protected System.Windows.Forms.Button button3Lvl3;
        protected System.Windows.Forms.Button button4Lvl3;
        protected System.Windows.Forms.Button button5Lvl3;
        protected System.Windows.Forms.Button button6Lvl3;
        protected System.Windows.Forms.Button button1Lvl4;
        protected System.Windows.Forms.Button button2Lvl4;
        protected System.Windows.Forms.Button button3Lvl4;
        protected System.Windows.Forms.Button button4Lvl4;
        protected System.Windows.Forms.Button button5Lvl4;
        protected System.Windows.Forms.Button button6Lvl4;
        /// <summary>
        /// These header labels are private, while the boxes and buttons are protected, so a derived
        /// class can reach only the latter.
        /// </summary>
        private System.Windows.Forms.Label labelNameLvl1;
        private System.Windows.Forms.Label labelValueLvl1;
        /// <summary>
        /// Key rows start at y = 15 and step 21, so key 6 sits at y = 120 and ends at 139, inside
        /// the 177-pixel page. Tab indexes 22 to 33 alternate name then command on each row.
        /// </summary>
        protected System.Windows.Forms.TextBox textBoxName1Lvl1;
        protected System.Windows.Forms.TextBox textBoxValue1Lvl1;
        protected System.Windows.Forms.TextBox textBoxName2Lvl1;
        protected System.Windows.Forms.TextBox textBoxValue2Lvl1;
        protected System.Windows.Forms.TextBox textBoxName3Lvl1;
        protected System.Windows.Forms.TextBox textBoxValue3Lvl1;
        protected System.Windows.Forms.TextBox textBoxName4Lvl1;
        protected System.Windows.Forms.TextBox textBoxValue4Lvl1;
        protected System.Windows.Forms.TextBox textBoxName5Lvl1;
        protected System.Windows.Forms.TextBox textBoxValue5Lvl1;
        protected System.Windows.Forms.TextBox textBoxName6Lvl1;
        protected System.Windows.Forms.TextBox textBoxValue6Lvl1;
        private System.Windows.Forms.Label labelNameLvl2;
        private System.Windows.Forms.Label labelValueLvl2;
        protected System.Windows.Forms.TextBox textBoxName1Lvl2;
        protected System.Windows.Forms.TextBox textBoxValue1Lvl2;
        protected System.Windows.Forms.TextBox textBoxName2Lvl2;
        protected System.Windows.Forms.TextBox textBoxValue2Lvl2;
        protected System.Windows.Forms.TextBox textBoxName3Lvl2;
        protected System.Windows.Forms.TextBox textBoxValue3Lvl2;
        protected System.Windows.Forms.TextBox textBoxName4Lvl2;
        protected System.Windows.Forms.TextBox textBoxValue4Lvl2;
        protected System.Windows.Forms.TextBox textBoxName5Lvl2;
        protected System.Windows.Forms.TextBox textBoxValue5Lvl2;
        protected System.Windows.Forms.TextBox textBoxName6Lvl2;
        protected System.Windows.Forms.TextBox textBoxValue6Lvl2;
        private System.Windows.Forms.Label labelNameLvl3;
        private System.Windows.Forms.Label labelValueLvl3;
        protected System.Windows.Forms.TextBox textBoxName1Lvl3;
        protected System.Windows.Forms.TextBox textBoxValue1Lvl3;
        protected System.Windows.Forms.TextBox textBoxName2Lvl3;
        protected System.Windows.Forms.TextBox textBoxValue2Lvl3;
        protected System.Windows.Forms.TextBox textBoxName3Lvl3;
        protected System.Windows.Forms.TextBox textBoxValue3Lvl3;
        protected System.Windows.Forms.TextBox textBoxName4Lvl3;
        protected System.Windows.Forms.TextBox textBoxValue4Lvl3;
        protected System.Windows.Forms.TextBox textBoxName5Lvl3;
        protected System.Windows.Forms.TextBox textBoxValue5Lvl3;
        protected System.Windows.Forms.TextBox textBoxName6Lvl3;
        protected System.Windows.Forms.TextBox textBoxValue6Lvl3;
        private System.Windows.Forms.Label labelNameLvl4;
        private System.Windows.Forms.Label labelValueLvl4;
        protected System.Windows.Forms.TextBox textBoxName1Lvl4;
        protected System.Windows.Forms.TextBox textBoxValue1Lvl4;
        protected System.Windows.Forms.TextBox textBoxName2Lvl4;
        protected System.Windows.Forms.TextBox textBoxValue2Lvl4;
        protected System.Windows.Forms.TextBox textBoxName3Lvl4;
        protected System.Windows.Forms.TextBox textBoxValue3Lvl4;
        protected System.Windows.Forms.TextBox textBoxName4Lvl4;
        protected System.Windows.Forms.TextBox textBoxValue4Lvl4;
        protected System.Windows.Forms.TextBox textBoxName5Lvl4;
        protected System.Windows.Forms.TextBox textBoxValue5Lvl4;
        protected System.Windows.Forms.TextBox textBoxName6Lvl4;
        protected System.Windows.Forms.TextBox textBoxValue6Lvl4;

        /// <summary>
        /// The child controls are disposed through the base call. Only the components container is
        /// handled here, and only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabControlTerminal = new System.Windows.Forms.TabControl();
            this.tabPageTerminal = new System.Windows.Forms.TabPage();
            this.tabPageHotKeys = new System.Windows.Forms.TabPage();
            this.tabControlHotKeyButtons = new System.Windows.Forms.TabControl();
            this.tabControlHotKeys = new System.Windows.Forms.TabControl();
            this.tabPageButtonsLvl1 = new System.Windows.Forms.TabPage();
            this.tabPageButtonsLvl2 = new System.Windows.Forms.TabPage();
            this.tabPageButtonsLvl3 = new System.Windows.Forms.TabPage();
            this.tabPageButtonsLvl4 = new System.Windows.Forms.TabPage();
            this.tabPageHotKeysLvl1 = new System.Windows.Forms.TabPage();
            this.tabPageHotKeysLvl2 = new System.Windows.Forms.TabPage();
            this.tabPageHotKeysLvl3 = new System.Windows.Forms.TabPage();
            this.tabPageHotKeysLvl4 = new System.Windows.Forms.TabPage();
            this.textBoxTerminal = new System.Windows.Forms.TextBox();
            this.comboBoxTerminalCommands = new System.Windows.Forms.ComboBox();
            this.buttonCommandSend = new System.Windows.Forms.Button();
            this.buttonTerminalPause = new System.Windows.Forms.Button();
            this.checkBoxJShowUpdateEnabled = new System.Windows.Forms.CheckBox();
            this.button1Lvl1 = new System.Windows.Forms.Button();
            this.button2Lvl1 = new System.Windows.Forms.Button();
            this.button3Lvl1 = new System.Windows.Forms.Button();
            this.button4Lvl1 = new System.Windows.Forms.Button();
            this.button5Lvl1 = new System.Windows.Forms.Button();
            this.button6Lvl1 = new System.Windows.Forms.Button();
            this.button1Lvl2 = new System.Windows.Forms.Button();
            this.button2Lvl2 = new System.Windows.Forms.Button();
            this.button3Lvl2 = new System.Windows.Forms.Button();
            this.button4Lvl2 = new System.Windows.Forms.Button();
            this.button5Lvl2 = new System.Windows.Forms.Button();
            this.button6Lvl2 = new System.Windows.Forms.Button();
            this.button1Lvl3 = new System.Windows.Forms.Button();
            this.button2Lvl3 = new System.Windows.Forms.Button();
            this.button3Lvl3 = new System.Windows.Forms.Button();
            this.button4Lvl3 = new System.Windows.Forms.Button();
            this.button5Lvl3 = new System.Windows.Forms.Button();
            this.button6Lvl3 = new System.Windows.Forms.Button();
            this.button1Lvl4 = new System.Windows.Forms.Button();
            this.button2Lvl4 = new System.Windows.Forms.Button();
            this.button3Lvl4 = new System.Windows.Forms.Button();
            this.button4Lvl4 = new System.Windows.Forms.Button();
            this.button5Lvl4 = new System.Windows.Forms.Button();
            this.button6Lvl4 = new System.Windows.Forms.Button();
            this.labelNameLvl1 = new System.Windows.Forms.Label();
            this.labelValueLvl1 = new System.Windows.Forms.Label();
            this.textBoxName1Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxValue1Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxName2Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxValue2Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxName3Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxValue3Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxName4Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxValue4Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxName5Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxValue5Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxName6Lvl1 = new System.Windows.Forms.TextBox();
            this.textBoxValue6Lvl1 = new System.Windows.Forms.TextBox();
            this.labelNameLvl2 = new System.Windows.Forms.Label();
            this.labelValueLvl2 = new System.Windows.Forms.Label();
            this.textBoxName1Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxValue1Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxName2Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxValue2Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxName3Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxValue3Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxName4Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxValue4Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxName5Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxValue5Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxName6Lvl2 = new System.Windows.Forms.TextBox();
            this.textBoxValue6Lvl2 = new System.Windows.Forms.TextBox();
            this.labelNameLvl3 = new System.Windows.Forms.Label();
            this.labelValueLvl3 = new System.Windows.Forms.Label();
            this.textBoxName1Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxValue1Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxName2Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxValue2Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxName3Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxValue3Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxName4Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxValue4Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxName5Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxValue5Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxName6Lvl3 = new System.Windows.Forms.TextBox();
            this.textBoxValue6Lvl3 = new System.Windows.Forms.TextBox();
            this.labelNameLvl4 = new System.Windows.Forms.Label();
            this.labelValueLvl4 = new System.Windows.Forms.Label();
            this.textBoxName1Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxValue1Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxName2Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxValue2Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxName3Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxValue3Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxName4Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxValue4Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxName5Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxValue5Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxName6Lvl4 = new System.Windows.Forms.TextBox();
            this.textBoxValue6Lvl4 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.tabControlTerminal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Cornsilk;
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 20);
            // 
            // labelTitle
            // 
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(4, 3);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(208, 14);
            this.labelTitle.Text = "Terminal";
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Cornsilk;
            this.buttonClose.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonClose.Location = new System.Drawing.Point(220, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(18, 16);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "X";
            // 
            // tabControlTerminal
            // 
            this.tabControlTerminal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tabControlTerminal.Controls.Add(this.tabPageTerminal);
            this.tabControlTerminal.Controls.Add(this.tabPageHotKeys);
            this.tabControlTerminal.Location = new System.Drawing.Point(0, 21);
            this.tabControlTerminal.Name = "tabControlTerminal";
            this.tabControlTerminal.SelectedIndex = 0;
            this.tabControlTerminal.Size = new System.Drawing.Size(240, 229);
            // 
            // tabPageTerminal
            // 
            this.tabPageTerminal.Controls.Add(this.textBoxTerminal);
            this.tabPageTerminal.Controls.Add(this.comboBoxTerminalCommands);
            this.tabPageTerminal.Controls.Add(this.buttonCommandSend);
            this.tabPageTerminal.Controls.Add(this.buttonTerminalPause);
            this.tabPageTerminal.Controls.Add(this.checkBoxJShowUpdateEnabled);
            this.tabPageTerminal.Controls.Add(this.tabControlHotKeyButtons);
            this.tabPageTerminal.Location = new System.Drawing.Point(4, 22);
            this.tabPageTerminal.Name = "tabPageTerminal";
            this.tabPageTerminal.Size = new System.Drawing.Size(232, 203);
            this.tabPageTerminal.Text = "Terminal";
            // 
            // textBoxTerminal
            // 
            this.textBoxTerminal.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.textBoxTerminal.Location = new System.Drawing.Point(0, 0);
            this.textBoxTerminal.Multiline = true;
            this.textBoxTerminal.Name = "textBoxTerminal";
            this.textBoxTerminal.ReadOnly = true;
            this.textBoxTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTerminal.Size = new System.Drawing.Size(232, 80);
            this.textBoxTerminal.TabIndex = 1;
            this.textBoxTerminal.WordWrap = false;
            // 
            // comboBoxTerminalCommands
            // 
            this.comboBoxTerminalCommands.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxTerminalCommands.Location = new System.Drawing.Point(0, 82);
            this.comboBoxTerminalCommands.Name = "comboBoxTerminalCommands";
            this.comboBoxTerminalCommands.Size = new System.Drawing.Size(176, 20);
            this.comboBoxTerminalCommands.TabIndex = 2;
            // 
            // buttonCommandSend
            // 
            this.buttonCommandSend.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonCommandSend.Location = new System.Drawing.Point(178, 82);
            this.buttonCommandSend.Name = "buttonCommandSend";
            this.buttonCommandSend.Size = new System.Drawing.Size(54, 20);
            this.buttonCommandSend.TabIndex = 3;
            this.buttonCommandSend.Text = "Send";
            // 
            // buttonTerminalPause
            // 
            this.buttonTerminalPause.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonTerminalPause.Location = new System.Drawing.Point(0, 105);
            this.buttonTerminalPause.Name = "buttonTerminalPause";
            this.buttonTerminalPause.Size = new System.Drawing.Size(54, 20);
            this.buttonTerminalPause.TabIndex = 4;
            this.buttonTerminalPause.Text = "pause";
            // 
            // checkBoxJShowUpdateEnabled
            // 
            this.checkBoxJShowUpdateEnabled.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.checkBoxJShowUpdateEnabled.Location = new System.Drawing.Point(58, 105);
            this.checkBoxJShowUpdateEnabled.Name = "checkBoxJShowUpdateEnabled";
            this.checkBoxJShowUpdateEnabled.Size = new System.Drawing.Size(174, 20);
            this.checkBoxJShowUpdateEnabled.TabIndex = 5;
            this.checkBoxJShowUpdateEnabled.Text = "JSHOW update enabled";
            // 
            // tabControlHotKeyButtons
            // 
            this.tabControlHotKeyButtons.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.tabControlHotKeyButtons.Controls.Add(this.tabPageButtonsLvl1);
            this.tabControlHotKeyButtons.Controls.Add(this.tabPageButtonsLvl2);
            this.tabControlHotKeyButtons.Controls.Add(this.tabPageButtonsLvl3);
            this.tabControlHotKeyButtons.Controls.Add(this.tabPageButtonsLvl4);
            this.tabControlHotKeyButtons.Location = new System.Drawing.Point(0, 127);
            this.tabControlHotKeyButtons.Name = "tabControlHotKeyButtons";
            this.tabControlHotKeyButtons.SelectedIndex = 0;
            this.tabControlHotKeyButtons.Size = new System.Drawing.Size(232, 76);
            // 
            // tabPageButtonsLvl1
            // 
            this.tabPageButtonsLvl1.Controls.Add(this.button1Lvl1);
            this.tabPageButtonsLvl1.Controls.Add(this.button2Lvl1);
            this.tabPageButtonsLvl1.Controls.Add(this.button3Lvl1);
            this.tabPageButtonsLvl1.Controls.Add(this.button4Lvl1);
            this.tabPageButtonsLvl1.Controls.Add(this.button5Lvl1);
            this.tabPageButtonsLvl1.Controls.Add(this.button6Lvl1);
            this.tabPageButtonsLvl1.Location = new System.Drawing.Point(4, 20);
            this.tabPageButtonsLvl1.Name = "tabPageButtonsLvl1";
            this.tabPageButtonsLvl1.Size = new System.Drawing.Size(224, 52);
            this.tabPageButtonsLvl1.Text = "Level 1";
            // 
            // button1Lvl1
            // 
            this.button1Lvl1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button1Lvl1.Location = new System.Drawing.Point(1, 1);
            this.button1Lvl1.Name = "button1Lvl1";
            this.button1Lvl1.Size = new System.Drawing.Size(72, 23);
            this.button1Lvl1.TabIndex = 11;
            // 
            // button2Lvl1
            // 
            this.button2Lvl1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button2Lvl1.Location = new System.Drawing.Point(75, 1);
            this.button2Lvl1.Name = "button2Lvl1";
            this.button2Lvl1.Size = new System.Drawing.Size(72, 23);
            this.button2Lvl1.TabIndex = 12;
            // 
            // button3Lvl1
            // 
            this.button3Lvl1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button3Lvl1.Location = new System.Drawing.Point(149, 1);
            this.button3Lvl1.Name = "button3Lvl1";
            this.button3Lvl1.Size = new System.Drawing.Size(72, 23);
            this.button3Lvl1.TabIndex = 13;
            // 
            // button4Lvl1
            // 
            this.button4Lvl1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button4Lvl1.Location = new System.Drawing.Point(1, 26);
            this.button4Lvl1.Name = "button4Lvl1";
            this.button4Lvl1.Size = new System.Drawing.Size(72, 23);
            this.button4Lvl1.TabIndex = 14;
            // 
            // button5Lvl1
            // 
            this.button5Lvl1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button5Lvl1.Location = new System.Drawing.Point(75, 26);
            this.button5Lvl1.Name = "button5Lvl1";
            this.button5Lvl1.Size = new System.Drawing.Size(72, 23);
            this.button5Lvl1.TabIndex = 15;
            // 
            // button6Lvl1
            // 
            this.button6Lvl1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button6Lvl1.Location = new System.Drawing.Point(149, 26);
            this.button6Lvl1.Name = "button6Lvl1";
            this.button6Lvl1.Size = new System.Drawing.Size(72, 23);
            this.button6Lvl1.TabIndex = 16;
            // 
            // tabPageButtonsLvl2
            // 
            this.tabPageButtonsLvl2.Controls.Add(this.button1Lvl2);
            this.tabPageButtonsLvl2.Controls.Add(this.button2Lvl2);
            this.tabPageButtonsLvl2.Controls.Add(this.button3Lvl2);
            this.tabPageButtonsLvl2.Controls.Add(this.button4Lvl2);
            this.tabPageButtonsLvl2.Controls.Add(this.button5Lvl2);
            this.tabPageButtonsLvl2.Controls.Add(this.button6Lvl2);
            this.tabPageButtonsLvl2.Location = new System.Drawing.Point(4, 20);
            this.tabPageButtonsLvl2.Name = "tabPageButtonsLvl2";
            this.tabPageButtonsLvl2.Size = new System.Drawing.Size(224, 52);
            this.tabPageButtonsLvl2.Text = "Level 2";
            // 
            // button1Lvl2
            // 
            this.button1Lvl2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button1Lvl2.Location = new System.Drawing.Point(1, 1);
            this.button1Lvl2.Name = "button1Lvl2";
            this.button1Lvl2.Size = new System.Drawing.Size(72, 23);
            this.button1Lvl2.TabIndex = 11;
            // 
            // button2Lvl2
            // 
            this.button2Lvl2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button2Lvl2.Location = new System.Drawing.Point(75, 1);
            this.button2Lvl2.Name = "button2Lvl2";
            this.button2Lvl2.Size = new System.Drawing.Size(72, 23);
            this.button2Lvl2.TabIndex = 12;
            // 
            // button3Lvl2
            // 
            this.button3Lvl2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button3Lvl2.Location = new System.Drawing.Point(149, 1);
            this.button3Lvl2.Name = "button3Lvl2";
            this.button3Lvl2.Size = new System.Drawing.Size(72, 23);
            this.button3Lvl2.TabIndex = 13;
            // 
            // button4Lvl2
            // 
            this.button4Lvl2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button4Lvl2.Location = new System.Drawing.Point(1, 26);
            this.button4Lvl2.Name = "button4Lvl2";
            this.button4Lvl2.Size = new System.Drawing.Size(72, 23);
            this.button4Lvl2.TabIndex = 14;
            // 
            // button5Lvl2
            // 
            this.button5Lvl2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button5Lvl2.Location = new System.Drawing.Point(75, 26);
            this.button5Lvl2.Name = "button5Lvl2";
            this.button5Lvl2.Size = new System.Drawing.Size(72, 23);
            this.button5Lvl2.TabIndex = 15;
            // 
            // button6Lvl2
            // 
            this.button6Lvl2.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button6Lvl2.Location = new System.Drawing.Point(149, 26);
            this.button6Lvl2.Name = "button6Lvl2";
            this.button6Lvl2.Size = new System.Drawing.Size(72, 23);
            this.button6Lvl2.TabIndex = 16;
            // 
            // tabPageButtonsLvl3
            // 
            this.tabPageButtonsLvl3.Controls.Add(this.button1Lvl3);
            this.tabPageButtonsLvl3.Controls.Add(this.button2Lvl3);
            this.tabPageButtonsLvl3.Controls.Add(this.button3Lvl3);
            this.tabPageButtonsLvl3.Controls.Add(this.button4Lvl3);
            this.tabPageButtonsLvl3.Controls.Add(this.button5Lvl3);
            this.tabPageButtonsLvl3.Controls.Add(this.button6Lvl3);
            this.tabPageButtonsLvl3.Location = new System.Drawing.Point(4, 20);
            this.tabPageButtonsLvl3.Name = "tabPageButtonsLvl3";
            this.tabPageButtonsLvl3.Size = new System.Drawing.Size(224, 52);
            this.tabPageButtonsLvl3.Text = "Level 3";
            // 
            // button1Lvl3
            // 
            this.button1Lvl3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button1Lvl3.Location = new System.Drawing.Point(1, 1);
            this.button1Lvl3.Name = "button1Lvl3";
            this.button1Lvl3.Size = new System.Drawing.Size(72, 23);
            this.button1Lvl3.TabIndex = 11;
            // 
            // button2Lvl3
            // 
            this.button2Lvl3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button2Lvl3.Location = new System.Drawing.Point(75, 1);
            this.button2Lvl3.Name = "button2Lvl3";
            this.button2Lvl3.Size = new System.Drawing.Size(72, 23);
            this.button2Lvl3.TabIndex = 12;
            // 
            // button3Lvl3
            // 
            this.button3Lvl3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button3Lvl3.Location = new System.Drawing.Point(149, 1);
            this.button3Lvl3.Name = "button3Lvl3";
            this.button3Lvl3.Size = new System.Drawing.Size(72, 23);
            this.button3Lvl3.TabIndex = 13;
            // 
            // button4Lvl3
            // 
            this.button4Lvl3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button4Lvl3.Location = new System.Drawing.Point(1, 26);
            this.button4Lvl3.Name = "button4Lvl3";
            this.button4Lvl3.Size = new System.Drawing.Size(72, 23);
            this.button4Lvl3.TabIndex = 14;
            // 
            // button5Lvl3
            // 
            this.button5Lvl3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button5Lvl3.Location = new System.Drawing.Point(75, 26);
            this.button5Lvl3.Name = "button5Lvl3";
            this.button5Lvl3.Size = new System.Drawing.Size(72, 23);
            this.button5Lvl3.TabIndex = 15;
            // 
            // button6Lvl3
            // 
            this.button6Lvl3.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button6Lvl3.Location = new System.Drawing.Point(149, 26);
            this.button6Lvl3.Name = "button6Lvl3";
            this.button6Lvl3.Size = new System.Drawing.Size(72, 23);
            this.button6Lvl3.TabIndex = 16;
            // 
            // tabPageButtonsLvl4
            // 
            this.tabPageButtonsLvl4.Controls.Add(this.button1Lvl4);
            this.tabPageButtonsLvl4.Controls.Add(this.button2Lvl4);
            this.tabPageButtonsLvl4.Controls.Add(this.button3Lvl4);
            this.tabPageButtonsLvl4.Controls.Add(this.button4Lvl4);
            this.tabPageButtonsLvl4.Controls.Add(this.button5Lvl4);
            this.tabPageButtonsLvl4.Controls.Add(this.button6Lvl4);
            this.tabPageButtonsLvl4.Location = new System.Drawing.Point(4, 20);
            this.tabPageButtonsLvl4.Name = "tabPageButtonsLvl4";
            this.tabPageButtonsLvl4.Size = new System.Drawing.Size(224, 52);
            this.tabPageButtonsLvl4.Text = "Level 4";
            // 
            // button1Lvl4
            // 
            this.button1Lvl4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button1Lvl4.Location = new System.Drawing.Point(1, 1);
            this.button1Lvl4.Name = "button1Lvl4";
            this.button1Lvl4.Size = new System.Drawing.Size(72, 23);
            this.button1Lvl4.TabIndex = 11;
            // 
            // button2Lvl4
            // 
            this.button2Lvl4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button2Lvl4.Location = new System.Drawing.Point(75, 1);
            this.button2Lvl4.Name = "button2Lvl4";
            this.button2Lvl4.Size = new System.Drawing.Size(72, 23);
            this.button2Lvl4.TabIndex = 12;
            // 
            // button3Lvl4
            // 
            this.button3Lvl4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button3Lvl4.Location = new System.Drawing.Point(149, 1);
            this.button3Lvl4.Name = "button3Lvl4";
            this.button3Lvl4.Size = new System.Drawing.Size(72, 23);
            this.button3Lvl4.TabIndex = 13;
            // 
            // button4Lvl4
            // 
            this.button4Lvl4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button4Lvl4.Location = new System.Drawing.Point(1, 26);
            this.button4Lvl4.Name = "button4Lvl4";
            this.button4Lvl4.Size = new System.Drawing.Size(72, 23);
            this.button4Lvl4.TabIndex = 14;
            // 
            // button5Lvl4
            // 
            this.button5Lvl4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button5Lvl4.Location = new System.Drawing.Point(75, 26);
            this.button5Lvl4.Name = "button5Lvl4";
            this.button5Lvl4.Size = new System.Drawing.Size(72, 23);
            this.button5Lvl4.TabIndex = 15;
            // 
            // button6Lvl4
            // 
            this.button6Lvl4.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.button6Lvl4.Location = new System.Drawing.Point(149, 26);
            this.button6Lvl4.Name = "button6Lvl4";
            this.button6Lvl4.Size = new System.Drawing.Size(72, 23);
            this.button6Lvl4.TabIndex = 16;
            // 
            // tabPageHotKeys
            // 
            this.tabPageHotKeys.Controls.Add(this.tabControlHotKeys);
            this.tabPageHotKeys.Location = new System.Drawing.Point(4, 22);
            this.tabPageHotKeys.Name = "tabPageHotKeys";
            this.tabPageHotKeys.Size = new System.Drawing.Size(232, 203);
            this.tabPageHotKeys.Text = "Hot Keys";
            // 
            // tabControlHotKeys
            // 
            this.tabControlHotKeys.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.tabControlHotKeys.Controls.Add(this.tabPageHotKeysLvl1);
            this.tabControlHotKeys.Controls.Add(this.tabPageHotKeysLvl2);
            this.tabControlHotKeys.Controls.Add(this.tabPageHotKeysLvl3);
            this.tabControlHotKeys.Controls.Add(this.tabPageHotKeysLvl4);
            this.tabControlHotKeys.Location = new System.Drawing.Point(0, 0);
            this.tabControlHotKeys.Name = "tabControlHotKeys";
            this.tabControlHotKeys.SelectedIndex = 0;
            this.tabControlHotKeys.Size = new System.Drawing.Size(232, 203);
            // 
            // tabPageHotKeysLvl1
            // 
            this.tabPageHotKeysLvl1.Controls.Add(this.labelNameLvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.labelValueLvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxName1Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxValue1Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxName2Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxValue2Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxName3Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxValue3Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxName4Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxValue4Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxName5Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxValue5Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxName6Lvl1);
            this.tabPageHotKeysLvl1.Controls.Add(this.textBoxValue6Lvl1);
            this.tabPageHotKeysLvl1.Location = new System.Drawing.Point(4, 22);
            this.tabPageHotKeysLvl1.Name = "tabPageHotKeysLvl1";
            this.tabPageHotKeysLvl1.Size = new System.Drawing.Size(224, 177);
            this.tabPageHotKeysLvl1.Text = "Level 1";
            // 
            // labelNameLvl1
            // 
            this.labelNameLvl1.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelNameLvl1.Location = new System.Drawing.Point(2, 0);
            this.labelNameLvl1.Name = "labelNameLvl1";
            this.labelNameLvl1.Size = new System.Drawing.Size(70, 14);
            this.labelNameLvl1.Text = "Name";
            // 
            // labelValueLvl1
            // 
            this.labelValueLvl1.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelValueLvl1.Location = new System.Drawing.Point(76, 0);
            this.labelValueLvl1.Name = "labelValueLvl1";
            this.labelValueLvl1.Size = new System.Drawing.Size(150, 14);
            this.labelValueLvl1.Text = "Command";
            // 
            // textBoxName1Lvl1
            // 
            this.textBoxName1Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName1Lvl1.Location = new System.Drawing.Point(2, 15);
            this.textBoxName1Lvl1.Multiline = true;
            this.textBoxName1Lvl1.Name = "textBoxName1Lvl1";
            this.textBoxName1Lvl1.Size = new System.Drawing.Size(70, 19);
            this.textBoxName1Lvl1.TabIndex = 22;
            // 
            // textBoxValue1Lvl1
            // 
            this.textBoxValue1Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue1Lvl1.Location = new System.Drawing.Point(76, 15);
            this.textBoxValue1Lvl1.Multiline = true;
            this.textBoxValue1Lvl1.Name = "textBoxValue1Lvl1";
            this.textBoxValue1Lvl1.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue1Lvl1.TabIndex = 23;
            // 
            // textBoxName2Lvl1
            // 
            this.textBoxName2Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName2Lvl1.Location = new System.Drawing.Point(2, 36);
            this.textBoxName2Lvl1.Multiline = true;
            this.textBoxName2Lvl1.Name = "textBoxName2Lvl1";
            this.textBoxName2Lvl1.Size = new System.Drawing.Size(70, 19);
            this.textBoxName2Lvl1.TabIndex = 24;
            // 
            // textBoxValue2Lvl1
            // 
            this.textBoxValue2Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue2Lvl1.Location = new System.Drawing.Point(76, 36);
            this.textBoxValue2Lvl1.Multiline = true;
            this.textBoxValue2Lvl1.Name = "textBoxValue2Lvl1";
            this.textBoxValue2Lvl1.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue2Lvl1.TabIndex = 25;
            // 
            // textBoxName3Lvl1
            // 
            this.textBoxName3Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName3Lvl1.Location = new System.Drawing.Point(2, 57);
            this.textBoxName3Lvl1.Multiline = true;
            this.textBoxName3Lvl1.Name = "textBoxName3Lvl1";
            this.textBoxName3Lvl1.Size = new System.Drawing.Size(70, 19);
            this.textBoxName3Lvl1.TabIndex = 26;
            // 
            // textBoxValue3Lvl1
            // 
            this.textBoxValue3Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue3Lvl1.Location = new System.Drawing.Point(76, 57);
            this.textBoxValue3Lvl1.Multiline = true;
            this.textBoxValue3Lvl1.Name = "textBoxValue3Lvl1";
            this.textBoxValue3Lvl1.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue3Lvl1.TabIndex = 27;
            // 
            // textBoxName4Lvl1
            // 
            this.textBoxName4Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName4Lvl1.Location = new System.Drawing.Point(2, 78);
            this.textBoxName4Lvl1.Multiline = true;
            this.textBoxName4Lvl1.Name = "textBoxName4Lvl1";
            this.textBoxName4Lvl1.Size = new System.Drawing.Size(70, 19);
            this.textBoxName4Lvl1.TabIndex = 28;
            // 
            // textBoxValue4Lvl1
            // 
            this.textBoxValue4Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue4Lvl1.Location = new System.Drawing.Point(76, 78);
            this.textBoxValue4Lvl1.Multiline = true;
            this.textBoxValue4Lvl1.Name = "textBoxValue4Lvl1";
            this.textBoxValue4Lvl1.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue4Lvl1.TabIndex = 29;
            // 
            // textBoxName5Lvl1
            // 
            this.textBoxName5Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName5Lvl1.Location = new System.Drawing.Point(2, 99);
            this.textBoxName5Lvl1.Multiline = true;
            this.textBoxName5Lvl1.Name = "textBoxName5Lvl1";
            this.textBoxName5Lvl1.Size = new System.Drawing.Size(70, 19);
            this.textBoxName5Lvl1.TabIndex = 30;
            // 
            // textBoxValue5Lvl1
            // 
            this.textBoxValue5Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue5Lvl1.Location = new System.Drawing.Point(76, 99);
            this.textBoxValue5Lvl1.Multiline = true;
            this.textBoxValue5Lvl1.Name = "textBoxValue5Lvl1";
            this.textBoxValue5Lvl1.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue5Lvl1.TabIndex = 31;
            // 
            // textBoxName6Lvl1
            // 
            this.textBoxName6Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName6Lvl1.Location = new System.Drawing.Point(2, 120);
            this.textBoxName6Lvl1.Multiline = true;
            this.textBoxName6Lvl1.Name = "textBoxName6Lvl1";
            this.textBoxName6Lvl1.Size = new System.Drawing.Size(70, 19);
            this.textBoxName6Lvl1.TabIndex = 32;
            // 
            // textBoxValue6Lvl1
            // 
            this.textBoxValue6Lvl1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue6Lvl1.Location = new System.Drawing.Point(76, 120);
            this.textBoxValue6Lvl1.Multiline = true;
            this.textBoxValue6Lvl1.Name = "textBoxValue6Lvl1";
            this.textBoxValue6Lvl1.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue6Lvl1.TabIndex = 33;
            // 
            // tabPageHotKeysLvl2
            // 
            this.tabPageHotKeysLvl2.Controls.Add(this.labelNameLvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.labelValueLvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxName1Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxValue1Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxName2Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxValue2Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxName3Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxValue3Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxName4Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxValue4Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxName5Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxValue5Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxName6Lvl2);
            this.tabPageHotKeysLvl2.Controls.Add(this.textBoxValue6Lvl2);
            this.tabPageHotKeysLvl2.Location = new System.Drawing.Point(4, 22);
            this.tabPageHotKeysLvl2.Name = "tabPageHotKeysLvl2";
            this.tabPageHotKeysLvl2.Size = new System.Drawing.Size(224, 177);
            this.tabPageHotKeysLvl2.Text = "Level 2";
            // 
            // labelNameLvl2
            // 
            this.labelNameLvl2.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelNameLvl2.Location = new System.Drawing.Point(2, 0);
            this.labelNameLvl2.Name = "labelNameLvl2";
            this.labelNameLvl2.Size = new System.Drawing.Size(70, 14);
            this.labelNameLvl2.Text = "Name";
            // 
            // labelValueLvl2
            // 
            this.labelValueLvl2.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelValueLvl2.Location = new System.Drawing.Point(76, 0);
            this.labelValueLvl2.Name = "labelValueLvl2";
            this.labelValueLvl2.Size = new System.Drawing.Size(150, 14);
            this.labelValueLvl2.Text = "Command";
            // 
            // textBoxName1Lvl2
            // 
            this.textBoxName1Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName1Lvl2.Location = new System.Drawing.Point(2, 15);
            this.textBoxName1Lvl2.Multiline = true;
            this.textBoxName1Lvl2.Name = "textBoxName1Lvl2";
            this.textBoxName1Lvl2.Size = new System.Drawing.Size(70, 19);
            this.textBoxName1Lvl2.TabIndex = 22;
            // 
            // textBoxValue1Lvl2
            // 
            this.textBoxValue1Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue1Lvl2.Location = new System.Drawing.Point(76, 15);
            this.textBoxValue1Lvl2.Multiline = true;
            this.textBoxValue1Lvl2.Name = "textBoxValue1Lvl2";
            this.textBoxValue1Lvl2.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue1Lvl2.TabIndex = 23;
            // 
            // textBoxName2Lvl2
            // 
            this.textBoxName2Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName2Lvl2.Location = new System.Drawing.Point(2, 36);
            this.textBoxName2Lvl2.Multiline = true;
            this.textBoxName2Lvl2.Name = "textBoxName2Lvl2";
            this.textBoxName2Lvl2.Size = new System.Drawing.Size(70, 19);
            this.textBoxName2Lvl2.TabIndex = 24;
            // 
            // textBoxValue2Lvl2
            // 
            this.textBoxValue2Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue2Lvl2.Location = new System.Drawing.Point(76, 36);
            this.textBoxValue2Lvl2.Multiline = true;
            this.textBoxValue2Lvl2.Name = "textBoxValue2Lvl2";
            this.textBoxValue2Lvl2.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue2Lvl2.TabIndex = 25;
            // 
            // textBoxName3Lvl2
            // 
            this.textBoxName3Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName3Lvl2.Location = new System.Drawing.Point(2, 57);
            this.textBoxName3Lvl2.Multiline = true;
            this.textBoxName3Lvl2.Name = "textBoxName3Lvl2";
            this.textBoxName3Lvl2.Size = new System.Drawing.Size(70, 19);
            this.textBoxName3Lvl2.TabIndex = 26;
            // 
            // textBoxValue3Lvl2
            // 
            this.textBoxValue3Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue3Lvl2.Location = new System.Drawing.Point(76, 57);
            this.textBoxValue3Lvl2.Multiline = true;
            this.textBoxValue3Lvl2.Name = "textBoxValue3Lvl2";
            this.textBoxValue3Lvl2.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue3Lvl2.TabIndex = 27;
            // 
            // textBoxName4Lvl2
            // 
            this.textBoxName4Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName4Lvl2.Location = new System.Drawing.Point(2, 78);
            this.textBoxName4Lvl2.Multiline = true;
            this.textBoxName4Lvl2.Name = "textBoxName4Lvl2";
            this.textBoxName4Lvl2.Size = new System.Drawing.Size(70, 19);
            this.textBoxName4Lvl2.TabIndex = 28;
            // 
            // textBoxValue4Lvl2
            // 
            this.textBoxValue4Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue4Lvl2.Location = new System.Drawing.Point(76, 78);
            this.textBoxValue4Lvl2.Multiline = true;
            this.textBoxValue4Lvl2.Name = "textBoxValue4Lvl2";
            this.textBoxValue4Lvl2.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue4Lvl2.TabIndex = 29;
            // 
            // textBoxName5Lvl2
            // 
            this.textBoxName5Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName5Lvl2.Location = new System.Drawing.Point(2, 99);
            this.textBoxName5Lvl2.Multiline = true;
            this.textBoxName5Lvl2.Name = "textBoxName5Lvl2";
            this.textBoxName5Lvl2.Size = new System.Drawing.Size(70, 19);
            this.textBoxName5Lvl2.TabIndex = 30;
            // 
            // textBoxValue5Lvl2
            // 
            this.textBoxValue5Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue5Lvl2.Location = new System.Drawing.Point(76, 99);
            this.textBoxValue5Lvl2.Multiline = true;
            this.textBoxValue5Lvl2.Name = "textBoxValue5Lvl2";
            this.textBoxValue5Lvl2.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue5Lvl2.TabIndex = 31;
            // 
            // textBoxName6Lvl2
            // 
            this.textBoxName6Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName6Lvl2.Location = new System.Drawing.Point(2, 120);
            this.textBoxName6Lvl2.Multiline = true;
            this.textBoxName6Lvl2.Name = "textBoxName6Lvl2";
            this.textBoxName6Lvl2.Size = new System.Drawing.Size(70, 19);
            this.textBoxName6Lvl2.TabIndex = 32;
            // 
            // textBoxValue6Lvl2
            // 
            this.textBoxValue6Lvl2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue6Lvl2.Location = new System.Drawing.Point(76, 120);
            this.textBoxValue6Lvl2.Multiline = true;
            this.textBoxValue6Lvl2.Name = "textBoxValue6Lvl2";
            this.textBoxValue6Lvl2.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue6Lvl2.TabIndex = 33;
            // 
            // tabPageHotKeysLvl3
            // 
            this.tabPageHotKeysLvl3.Controls.Add(this.labelNameLvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.labelValueLvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxName1Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxValue1Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxName2Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxValue2Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxName3Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxValue3Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxName4Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxValue4Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxName5Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxValue5Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxName6Lvl3);
            this.tabPageHotKeysLvl3.Controls.Add(this.textBoxValue6Lvl3);
            this.tabPageHotKeysLvl3.Location = new System.Drawing.Point(4, 22);
            this.tabPageHotKeysLvl3.Name = "tabPageHotKeysLvl3";
            this.tabPageHotKeysLvl3.Size = new System.Drawing.Size(224, 177);
            this.tabPageHotKeysLvl3.Text = "Level 3";
            // 
            // labelNameLvl3
            // 
            this.labelNameLvl3.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelNameLvl3.Location = new System.Drawing.Point(2, 0);
            this.labelNameLvl3.Name = "labelNameLvl3";
            this.labelNameLvl3.Size = new System.Drawing.Size(70, 14);
            this.labelNameLvl3.Text = "Name";
            // 
            // labelValueLvl3
            // 
            this.labelValueLvl3.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelValueLvl3.Location = new System.Drawing.Point(76, 0);
            this.labelValueLvl3.Name = "labelValueLvl3";
            this.labelValueLvl3.Size = new System.Drawing.Size(150, 14);
            this.labelValueLvl3.Text = "Command";
            // 
            // textBoxName1Lvl3
            // 
            this.textBoxName1Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName1Lvl3.Location = new System.Drawing.Point(2, 15);
            this.textBoxName1Lvl3.Multiline = true;
            this.textBoxName1Lvl3.Name = "textBoxName1Lvl3";
            this.textBoxName1Lvl3.Size = new System.Drawing.Size(70, 19);
            this.textBoxName1Lvl3.TabIndex = 22;
            // 
            // textBoxValue1Lvl3
            // 
            this.textBoxValue1Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue1Lvl3.Location = new System.Drawing.Point(76, 15);
            this.textBoxValue1Lvl3.Multiline = true;
            this.textBoxValue1Lvl3.Name = "textBoxValue1Lvl3";
            this.textBoxValue1Lvl3.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue1Lvl3.TabIndex = 23;
            // 
            // textBoxName2Lvl3
            // 
            this.textBoxName2Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName2Lvl3.Location = new System.Drawing.Point(2, 36);
            this.textBoxName2Lvl3.Multiline = true;
            this.textBoxName2Lvl3.Name = "textBoxName2Lvl3";
            this.textBoxName2Lvl3.Size = new System.Drawing.Size(70, 19);
            this.textBoxName2Lvl3.TabIndex = 24;
            // 
            // textBoxValue2Lvl3
            // 
            this.textBoxValue2Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue2Lvl3.Location = new System.Drawing.Point(76, 36);
            this.textBoxValue2Lvl3.Multiline = true;
            this.textBoxValue2Lvl3.Name = "textBoxValue2Lvl3";
            this.textBoxValue2Lvl3.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue2Lvl3.TabIndex = 25;
            // 
            // textBoxName3Lvl3
            // 
            this.textBoxName3Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName3Lvl3.Location = new System.Drawing.Point(2, 57);
            this.textBoxName3Lvl3.Multiline = true;
            this.textBoxName3Lvl3.Name = "textBoxName3Lvl3";
            this.textBoxName3Lvl3.Size = new System.Drawing.Size(70, 19);
            this.textBoxName3Lvl3.TabIndex = 26;
            // 
            // textBoxValue3Lvl3
            // 
            this.textBoxValue3Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue3Lvl3.Location = new System.Drawing.Point(76, 57);
            this.textBoxValue3Lvl3.Multiline = true;
            this.textBoxValue3Lvl3.Name = "textBoxValue3Lvl3";
            this.textBoxValue3Lvl3.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue3Lvl3.TabIndex = 27;
            // 
            // textBoxName4Lvl3
            // 
            this.textBoxName4Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName4Lvl3.Location = new System.Drawing.Point(2, 78);
            this.textBoxName4Lvl3.Multiline = true;
            this.textBoxName4Lvl3.Name = "textBoxName4Lvl3";
            this.textBoxName4Lvl3.Size = new System.Drawing.Size(70, 19);
            this.textBoxName4Lvl3.TabIndex = 28;
            // 
            // textBoxValue4Lvl3
            // 
            this.textBoxValue4Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue4Lvl3.Location = new System.Drawing.Point(76, 78);
            this.textBoxValue4Lvl3.Multiline = true;
            this.textBoxValue4Lvl3.Name = "textBoxValue4Lvl3";
            this.textBoxValue4Lvl3.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue4Lvl3.TabIndex = 29;
            // 
            // textBoxName5Lvl3
            // 
            this.textBoxName5Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName5Lvl3.Location = new System.Drawing.Point(2, 99);
            this.textBoxName5Lvl3.Multiline = true;
            this.textBoxName5Lvl3.Name = "textBoxName5Lvl3";
            this.textBoxName5Lvl3.Size = new System.Drawing.Size(70, 19);
            this.textBoxName5Lvl3.TabIndex = 30;
            // 
            // textBoxValue5Lvl3
            // 
            this.textBoxValue5Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue5Lvl3.Location = new System.Drawing.Point(76, 99);
            this.textBoxValue5Lvl3.Multiline = true;
            this.textBoxValue5Lvl3.Name = "textBoxValue5Lvl3";
            this.textBoxValue5Lvl3.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue5Lvl3.TabIndex = 31;
            // 
            // textBoxName6Lvl3
            // 
            this.textBoxName6Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName6Lvl3.Location = new System.Drawing.Point(2, 120);
            this.textBoxName6Lvl3.Multiline = true;
            this.textBoxName6Lvl3.Name = "textBoxName6Lvl3";
            this.textBoxName6Lvl3.Size = new System.Drawing.Size(70, 19);
            this.textBoxName6Lvl3.TabIndex = 32;
            // 
            // textBoxValue6Lvl3
            // 
            this.textBoxValue6Lvl3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue6Lvl3.Location = new System.Drawing.Point(76, 120);
            this.textBoxValue6Lvl3.Multiline = true;
            this.textBoxValue6Lvl3.Name = "textBoxValue6Lvl3";
            this.textBoxValue6Lvl3.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue6Lvl3.TabIndex = 33;
            // 
            // tabPageHotKeysLvl4
            // 
            this.tabPageHotKeysLvl4.Controls.Add(this.labelNameLvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.labelValueLvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxName1Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxValue1Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxName2Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxValue2Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxName3Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxValue3Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxName4Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxValue4Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxName5Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxValue5Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxName6Lvl4);
            this.tabPageHotKeysLvl4.Controls.Add(this.textBoxValue6Lvl4);
            this.tabPageHotKeysLvl4.Location = new System.Drawing.Point(4, 22);
            this.tabPageHotKeysLvl4.Name = "tabPageHotKeysLvl4";
            this.tabPageHotKeysLvl4.Size = new System.Drawing.Size(224, 177);
            this.tabPageHotKeysLvl4.Text = "Level 4";
            // 
            // labelNameLvl4
            // 
            this.labelNameLvl4.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelNameLvl4.Location = new System.Drawing.Point(2, 0);
            this.labelNameLvl4.Name = "labelNameLvl4";
            this.labelNameLvl4.Size = new System.Drawing.Size(70, 14);
            this.labelNameLvl4.Text = "Name";
            // 
            // labelValueLvl4
            // 
            this.labelValueLvl4.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelValueLvl4.Location = new System.Drawing.Point(76, 0);
            this.labelValueLvl4.Name = "labelValueLvl4";
            this.labelValueLvl4.Size = new System.Drawing.Size(150, 14);
            this.labelValueLvl4.Text = "Command";
            // 
            // textBoxName1Lvl4
            // 
            this.textBoxName1Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName1Lvl4.Location = new System.Drawing.Point(2, 15);
            this.textBoxName1Lvl4.Multiline = true;
            this.textBoxName1Lvl4.Name = "textBoxName1Lvl4";
            this.textBoxName1Lvl4.Size = new System.Drawing.Size(70, 19);
            this.textBoxName1Lvl4.TabIndex = 22;
            // 
            // textBoxValue1Lvl4
            // 
            this.textBoxValue1Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue1Lvl4.Location = new System.Drawing.Point(76, 15);
            this.textBoxValue1Lvl4.Multiline = true;
            this.textBoxValue1Lvl4.Name = "textBoxValue1Lvl4";
            this.textBoxValue1Lvl4.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue1Lvl4.TabIndex = 23;
            // 
            // textBoxName2Lvl4
            // 
            this.textBoxName2Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName2Lvl4.Location = new System.Drawing.Point(2, 36);
            this.textBoxName2Lvl4.Multiline = true;
            this.textBoxName2Lvl4.Name = "textBoxName2Lvl4";
            this.textBoxName2Lvl4.Size = new System.Drawing.Size(70, 19);
            this.textBoxName2Lvl4.TabIndex = 24;
            // 
            // textBoxValue2Lvl4
            // 
            this.textBoxValue2Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue2Lvl4.Location = new System.Drawing.Point(76, 36);
            this.textBoxValue2Lvl4.Multiline = true;
            this.textBoxValue2Lvl4.Name = "textBoxValue2Lvl4";
            this.textBoxValue2Lvl4.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue2Lvl4.TabIndex = 25;
            // 
            // textBoxName3Lvl4
            // 
            this.textBoxName3Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName3Lvl4.Location = new System.Drawing.Point(2, 57);
            this.textBoxName3Lvl4.Multiline = true;
            this.textBoxName3Lvl4.Name = "textBoxName3Lvl4";
            this.textBoxName3Lvl4.Size = new System.Drawing.Size(70, 19);
            this.textBoxName3Lvl4.TabIndex = 26;
            // 
            // textBoxValue3Lvl4
            // 
            this.textBoxValue3Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue3Lvl4.Location = new System.Drawing.Point(76, 57);
            this.textBoxValue3Lvl4.Multiline = true;
            this.textBoxValue3Lvl4.Name = "textBoxValue3Lvl4";
            this.textBoxValue3Lvl4.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue3Lvl4.TabIndex = 27;
            // 
            // textBoxName4Lvl4
            // 
            this.textBoxName4Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName4Lvl4.Location = new System.Drawing.Point(2, 78);
            this.textBoxName4Lvl4.Multiline = true;
            this.textBoxName4Lvl4.Name = "textBoxName4Lvl4";
            this.textBoxName4Lvl4.Size = new System.Drawing.Size(70, 19);
            this.textBoxName4Lvl4.TabIndex = 28;
            // 
            // textBoxValue4Lvl4
            // 
            this.textBoxValue4Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue4Lvl4.Location = new System.Drawing.Point(76, 78);
            this.textBoxValue4Lvl4.Multiline = true;
            this.textBoxValue4Lvl4.Name = "textBoxValue4Lvl4";
            this.textBoxValue4Lvl4.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue4Lvl4.TabIndex = 29;
            // 
            // textBoxName5Lvl4
            // 
            this.textBoxName5Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName5Lvl4.Location = new System.Drawing.Point(2, 99);
            this.textBoxName5Lvl4.Multiline = true;
            this.textBoxName5Lvl4.Name = "textBoxName5Lvl4";
            this.textBoxName5Lvl4.Size = new System.Drawing.Size(70, 19);
            this.textBoxName5Lvl4.TabIndex = 30;
            // 
            // textBoxValue5Lvl4
            // 
            this.textBoxValue5Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue5Lvl4.Location = new System.Drawing.Point(76, 99);
            this.textBoxValue5Lvl4.Multiline = true;
            this.textBoxValue5Lvl4.Name = "textBoxValue5Lvl4";
            this.textBoxValue5Lvl4.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue5Lvl4.TabIndex = 31;
            // 
            // textBoxName6Lvl4
            // 
            this.textBoxName6Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxName6Lvl4.Location = new System.Drawing.Point(2, 120);
            this.textBoxName6Lvl4.Multiline = true;
            this.textBoxName6Lvl4.Name = "textBoxName6Lvl4";
            this.textBoxName6Lvl4.Size = new System.Drawing.Size(70, 19);
            this.textBoxName6Lvl4.TabIndex = 32;
            // 
            // textBoxValue6Lvl4
            // 
            this.textBoxValue6Lvl4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxValue6Lvl4.Location = new System.Drawing.Point(76, 120);
            this.textBoxValue6Lvl4.Multiline = true;
            this.textBoxValue6Lvl4.Name = "textBoxValue6Lvl4";
            this.textBoxValue6Lvl4.Size = new System.Drawing.Size(150, 19);
            this.textBoxValue6Lvl4.TabIndex = 33;
            // 
            // TerminalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControlTerminal);
            this.Controls.Add(this.panel1);
            this.Name = "TerminalControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.tabControlTerminal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every control field is null until InitializeComponent returns, so nothing may use them
        /// before this call.
        /// </summary>
        public TerminalControl()
        {
            InitializeComponent();
        }
    }
}
