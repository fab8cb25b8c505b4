using System.Windows.Forms;
using CustomControls;
using System.Drawing;

namespace PM3
{
    /// <summary>
    /// Fixed 240x250 layout: the 20-pixel title strip, the mode setup choice with its Setup button,
    /// the property list, and the SMS message and recipient boxes with the Send button at the
    /// bottom. panelStatus starts hidden and covers the list while the presenter talks to the
    /// receiver. The comboBoxSetup items are in the order the presenter's switch expects: two
    /// direct modes, idle, link, server, NTRIP client and two UHF radio modes.
    /// </summary>
    public class S320UIControl : UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// Inserting or reordering items shifts the index of every later mode.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxSetup;
        protected System.Windows.Forms.Button buttonSetup;
        /// <summary>
        /// Rows stack within 250: strip 0 to 20, setup 22 to 43, list 45 to 193, SMS rows 196 to
        /// 243.
        /// </summary>
        protected CustomControls.PropertiesControlView propertiesControlView1;
        /// <summary>
        /// Added to Controls first, so it lies on top of the list it overlaps when shown.
        /// </summary>
        protected System.Windows.Forms.Panel panelStatus;
        /// <summary>
        /// Hidden as well, so showing panelStatus alone shows an empty box.
        /// </summary>
        protected System.Windows.Forms.Label labelStatus;
        protected System.Windows.Forms.Label labelMessage;
        protected System.Windows.Forms.ComboBox comboBoxSendSMS;
        protected System.Windows.Forms.Label labelRecipient;
        protected System.Windows.Forms.ComboBox comboBoxRecipientSMS;
        protected System.Windows.Forms.Button buttonSendSMS;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.comboBoxSetup = new System.Windows.Forms.ComboBox();
            this.buttonSetup = new System.Windows.Forms.Button();
            this.propertiesControlView1 = new CustomControls.PropertiesControlView();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.comboBoxSendSMS = new System.Windows.Forms.ComboBox();
            this.labelRecipient = new System.Windows.Forms.Label();
            this.comboBoxRecipientSMS = new System.Windows.Forms.ComboBox();
            this.buttonSendSMS = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panelStatus.SuspendLayout();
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
            this.labelTitle.Text = "S320 - UI";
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
            // comboBoxSetup
            // 
            this.comboBoxSetup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSetup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxSetup.Items.Add("GSM Direct (Rover)");
            this.comboBoxSetup.Items.Add("GSM Direct (Base)");
            this.comboBoxSetup.Items.Add("GSM Idle");
            this.comboBoxSetup.Items.Add("GSM Link");
            this.comboBoxSetup.Items.Add("NTRIP Server");
            this.comboBoxSetup.Items.Add("NTRIP Client");
            this.comboBoxSetup.Items.Add("UHF Radio (Rover)");
            this.comboBoxSetup.Items.Add("UHF Radio (Base)");
            this.comboBoxSetup.Location = new System.Drawing.Point(2, 22);
            this.comboBoxSetup.Name = "comboBoxSetup";
            this.comboBoxSetup.Size = new System.Drawing.Size(160, 21);
            this.comboBoxSetup.TabIndex = 1;
            // 
            // buttonSetup
            // 
            this.buttonSetup.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSetup.Location = new System.Drawing.Point(166, 22);
            this.buttonSetup.Name = "buttonSetup";
            this.buttonSetup.Size = new System.Drawing.Size(72, 21);
            this.buttonSetup.TabIndex = 2;
            this.buttonSetup.Text = "Setup";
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
            this.propertiesControlView1.Size = new System.Drawing.Size(240, 148);
            this.propertiesControlView1.TabIndex = 3;
            this.propertiesControlView1.textBox1_Text = "";
            this.propertiesControlView1.textBox1_Visible = false;
            // 
            // panelStatus
            // 
            this.panelStatus.BackColor = System.Drawing.Color.Cornsilk;
            this.panelStatus.Controls.Add(this.labelStatus);
            this.panelStatus.Location = new System.Drawing.Point(20, 90);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(200, 50);
            this.panelStatus.Visible = false;
            // 
            // labelStatus
            // 
            this.labelStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelStatus.Location = new System.Drawing.Point(4, 10);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(192, 30);
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStatus.Visible = false;
            // 
            // labelMessage
            // 
            this.labelMessage.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelMessage.Location = new System.Drawing.Point(2, 199);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(60, 14);
            this.labelMessage.Text = "Message:";
            // 
            // comboBoxSendSMS
            // 
            this.comboBoxSendSMS.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxSendSMS.Location = new System.Drawing.Point(64, 196);
            this.comboBoxSendSMS.Name = "comboBoxSendSMS";
            this.comboBoxSendSMS.Size = new System.Drawing.Size(174, 21);
            this.comboBoxSendSMS.TabIndex = 4;
            // 
            // labelRecipient
            // 
            this.labelRecipient.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelRecipient.Location = new System.Drawing.Point(2, 225);
            this.labelRecipient.Name = "labelRecipient";
            this.labelRecipient.Size = new System.Drawing.Size(60, 14);
            this.labelRecipient.Text = "Recipient:";
            // 
            // comboBoxRecipientSMS
            // 
            this.comboBoxRecipientSMS.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxRecipientSMS.Location = new System.Drawing.Point(64, 222);
            this.comboBoxRecipientSMS.Name = "comboBoxRecipientSMS";
            this.comboBoxRecipientSMS.Size = new System.Drawing.Size(120, 21);
            this.comboBoxRecipientSMS.TabIndex = 5;
            // 
            // buttonSendSMS
            // 
            this.buttonSendSMS.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSendSMS.Location = new System.Drawing.Point(188, 222);
            this.buttonSendSMS.Name = "buttonSendSMS";
            this.buttonSendSMS.Size = new System.Drawing.Size(50, 21);
            this.buttonSendSMS.TabIndex = 6;
            this.buttonSendSMS.Text = "Send";
            // 
            // S320UIControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.buttonSendSMS);
            this.Controls.Add(this.comboBoxRecipientSMS);
            this.Controls.Add(this.labelRecipient);
            this.Controls.Add(this.comboBoxSendSMS);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.propertiesControlView1);
            this.Controls.Add(this.buttonSetup);
            this.Controls.Add(this.comboBoxSetup);
            this.Controls.Add(this.panel1);
            this.Name = "S320UIControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public S320UIControl()
        {
            InitializeComponent();
        }
    }
}
