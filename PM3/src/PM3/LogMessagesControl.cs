using System.Drawing;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Layout only: a 20-pixel title strip, the preset combo with Apply, the grid of message
    /// rates, the log file name with Browse, the receiver-config and timestamp options, and the
    /// Start/Stop button with its LED and the elapsed time and size label.
    /// </summary>
    public class LogMessagesControl : System.Windows.Forms.UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// Presets in the order the presenter's Apply handler expects: 0 raw data, 1 demo log,
        /// 2 all off.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxSettings;
        protected System.Windows.Forms.Button buttonApply;
        protected CustomControls.PropertiesControlView propertiesControlView1;
        private System.Windows.Forms.Label labelLogFilename;
        protected System.Windows.Forms.TextBox textBoxLogFilename;
        protected System.Windows.Forms.Button buttonBrowse;
        protected System.Windows.Forms.CheckBox checkBoxIncludeReceiverConfig;
        protected System.Windows.Forms.CheckBox checkBoxTimestamps;
        /// <summary>
        /// The caption is the recording state: the presenter starts on "Start" and stops on
        /// "Stop", so it must start as "Start".
        /// </summary>
        protected System.Windows.Forms.Button buttonLogMessages;
        /// <summary>
        /// Starts on the grey indicator until a caller swaps the image.
        /// </summary>
        protected System.Windows.Forms.PictureBox pictureBoxLogging;
        protected System.Windows.Forms.Label labelLogFileInfo;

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
            this.comboBoxSettings = new System.Windows.Forms.ComboBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.propertiesControlView1 = new CustomControls.PropertiesControlView();
            this.labelLogFilename = new System.Windows.Forms.Label();
            this.textBoxLogFilename = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.checkBoxIncludeReceiverConfig = new System.Windows.Forms.CheckBox();
            this.checkBoxTimestamps = new System.Windows.Forms.CheckBox();
            this.buttonLogMessages = new System.Windows.Forms.Button();
            this.pictureBoxLogging = new System.Windows.Forms.PictureBox();
            this.labelLogFileInfo = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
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
            this.labelTitle.Text = "Log - Messages";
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
            // comboBoxSettings
            // 
            this.comboBoxSettings.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSettings.Items.Add("Raw data");
            this.comboBoxSettings.Items.Add("Demo log");
            this.comboBoxSettings.Items.Add("All off");
            this.comboBoxSettings.Location = new System.Drawing.Point(2, 23);
            this.comboBoxSettings.Name = "comboBoxSettings";
            this.comboBoxSettings.Size = new System.Drawing.Size(150, 19);
            this.comboBoxSettings.TabIndex = 1;
            // 
            // buttonApply
            // 
            this.buttonApply.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonApply.Location = new System.Drawing.Point(156, 22);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(80, 20);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "Apply";
            // 
            // propertiesControlView1
            // 
            this.propertiesControlView1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.propertiesControlView1.button1_Text = "Browse";
            this.propertiesControlView1.button1_Visible = false;
            this.propertiesControlView1.comboBox1_DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.propertiesControlView1.comboBox1_Text = "";
            this.propertiesControlView1.comboBox1_Visible = false;
            this.propertiesControlView1.label1_Text = "Title";
            this.propertiesControlView1.label1_Visible = false;
            this.propertiesControlView1.ListViewFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.propertiesControlView1.Location = new System.Drawing.Point(0, 45);
            this.propertiesControlView1.Name = "propertiesControlView1";
            this.propertiesControlView1.Size = new System.Drawing.Size(240, 120);
            this.propertiesControlView1.TabIndex = 3;
            this.propertiesControlView1.textBox1_Text = "";
            this.propertiesControlView1.textBox1_Visible = false;
            // 
            // labelLogFilename
            // 
            this.labelLogFilename.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelLogFilename.Location = new System.Drawing.Point(2, 170);
            this.labelLogFilename.Name = "labelLogFilename";
            this.labelLogFilename.Size = new System.Drawing.Size(30, 18);
            this.labelLogFilename.Text = "File:";
            // 
            // textBoxLogFilename
            // 
            this.textBoxLogFilename.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxLogFilename.Location = new System.Drawing.Point(32, 168);
            this.textBoxLogFilename.Multiline = true;
            this.textBoxLogFilename.Name = "textBoxLogFilename";
            this.textBoxLogFilename.Size = new System.Drawing.Size(148, 19);
            this.textBoxLogFilename.TabIndex = 4;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.buttonBrowse.Location = new System.Drawing.Point(184, 168);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(52, 19);
            this.buttonBrowse.TabIndex = 5;
            this.buttonBrowse.Text = "Browse";
            // 
            // checkBoxIncludeReceiverConfig
            // 
            this.checkBoxIncludeReceiverConfig.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.checkBoxIncludeReceiverConfig.Location = new System.Drawing.Point(2, 190);
            this.checkBoxIncludeReceiverConfig.Name = "checkBoxIncludeReceiverConfig";
            this.checkBoxIncludeReceiverConfig.Size = new System.Drawing.Size(134, 20);
            this.checkBoxIncludeReceiverConfig.TabIndex = 6;
            this.checkBoxIncludeReceiverConfig.Text = "Include Rx config";
            // 
            // checkBoxTimestamps
            // 
            this.checkBoxTimestamps.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.checkBoxTimestamps.Location = new System.Drawing.Point(140, 190);
            this.checkBoxTimestamps.Name = "checkBoxTimestamps";
            this.checkBoxTimestamps.Size = new System.Drawing.Size(96, 20);
            this.checkBoxTimestamps.TabIndex = 7;
            this.checkBoxTimestamps.Text = "Timestamps";
            // 
            // buttonLogMessages
            // 
            this.buttonLogMessages.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonLogMessages.Location = new System.Drawing.Point(2, 214);
            this.buttonLogMessages.Name = "buttonLogMessages";
            this.buttonLogMessages.Size = new System.Drawing.Size(62, 22);
            this.buttonLogMessages.TabIndex = 8;
            this.buttonLogMessages.Text = "Start";
            // 
            // pictureBoxLogging
            // 
            this.pictureBoxLogging.Image = SR.SharedResources.grey_indicator;
            this.pictureBoxLogging.Location = new System.Drawing.Point(70, 217);
            this.pictureBoxLogging.Name = "pictureBoxLogging";
            this.pictureBoxLogging.Size = new System.Drawing.Size(16, 16);
            // 
            // labelLogFileInfo
            // 
            this.labelLogFileInfo.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelLogFileInfo.Location = new System.Drawing.Point(92, 217);
            this.labelLogFileInfo.Name = "labelLogFileInfo";
            this.labelLogFileInfo.Size = new System.Drawing.Size(144, 18);
            // 
            // LogMessagesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelLogFileInfo);
            this.Controls.Add(this.pictureBoxLogging);
            this.Controls.Add(this.buttonLogMessages);
            this.Controls.Add(this.checkBoxTimestamps);
            this.Controls.Add(this.checkBoxIncludeReceiverConfig);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.textBoxLogFilename);
            this.Controls.Add(this.labelLogFilename);
            this.Controls.Add(this.propertiesControlView1);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.comboBoxSettings);
            this.Controls.Add(this.panel1);
            this.Name = "LogMessagesControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Field initializers run before any constructor body, so declaring this after
        /// InitializeComponent is harmless; nothing assigns it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LogMessagesControl()
        {
            // This must stay in the base constructor: it runs before a derived constructor body,
            // which hooks the buttons' Click events and needs the controls to exist.
            InitializeComponent();
        }
    }
}
