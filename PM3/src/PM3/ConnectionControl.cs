using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout of the connection dialog. The serial and network settings panels lie on top of each
    /// other, as do the status and demo-file panels; the view shows one of each pair. The two
    /// launch buttons stay hidden until a receiver is connected.
    /// </summary>
    public class ConnectionControl : System.Windows.Forms.Form
    {
        protected System.Windows.Forms.MainMenu mainMenu1;
        protected System.Windows.Forms.MenuItem menuItemExit;
        private System.Windows.Forms.Label labelConnectionType;
        /// <summary>
        /// Index 0 is serial, 1 is network.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxConnectionType;
        /// <summary>
        /// Shares location (0,30) and size 240x78 with panelTCPIPSettings. This panel starts
        /// visible and the network panel starts hidden, so switching connection type must flip both
        /// Visible flags.
        /// </summary>
        protected System.Windows.Forms.Panel panelSerialSettings;
        private System.Windows.Forms.Label labelPorts;
        /// <summary>
        /// Editable, so a saved port name that is not listed can still be shown and used.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxPorts;
        private System.Windows.Forms.Label labelBaudRate;
        /// <summary>
        /// This combo box is editable, not a drop-down list, so Text may hold a rate other than the
        /// six listed.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.Label labelMode;
        /// <summary>
        /// Mode 0 uses the chosen baud rate, 1 searches the baud rates, 2 uses the chosen baud rate
        /// and turns all receiver messages off.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxMode;
        protected System.Windows.Forms.Panel panelTCPIPSettings;
        private System.Windows.Forms.Label labelIP;
        protected System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Label labelPort;
        protected System.Windows.Forms.TextBox textBoxPort;
        protected System.Windows.Forms.Button buttonSearch;
        protected System.Windows.Forms.Button buttonDemo;
        /// <summary>
        /// Shares location (0,142) and size 240x80 with panelDemoFile, which starts hidden, so only
        /// one of the two should be shown at a time.
        /// </summary>
        protected System.Windows.Forms.Panel panelStatus;
        protected System.Windows.Forms.Label labelStatusLine1;
        protected System.Windows.Forms.Label labelStatusLine2;
        protected System.Windows.Forms.Label labelStatusLine3;
        protected System.Windows.Forms.Panel panelDemoFile;
        private System.Windows.Forms.Label labelDemoFile;
        /// <summary>
        /// Index 0 is the built-in demo, 1 a recording chosen in a file dialog, 2 the built-in
        /// Vector demo, as GPSFileStream reads its option.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxDemoFileOptions;
        protected System.Windows.Forms.Button buttonDemoFileOK;
        protected System.Windows.Forms.Button buttonDemoFileCancel;
        /// <summary>
        /// Sits at y 228, below the status and demo panels, beside buttonGoToPocketMAX, and both
        /// buttons start hidden.
        /// </summary>
        protected System.Windows.Forms.Button buttonQuickConfig;
        protected System.Windows.Forms.Button buttonGoToPocketMAX;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ConnectionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null unless set elsewhere,
            // while child controls are disposed by base.Dispose.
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
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.labelConnectionType = new System.Windows.Forms.Label();
            this.comboBoxConnectionType = new System.Windows.Forms.ComboBox();
            this.panelSerialSettings = new System.Windows.Forms.Panel();
            this.labelPorts = new System.Windows.Forms.Label();
            this.comboBoxPorts = new System.Windows.Forms.ComboBox();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.labelMode = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.panelTCPIPSettings = new System.Windows.Forms.Panel();
            this.labelIP = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonDemo = new System.Windows.Forms.Button();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.labelStatusLine1 = new System.Windows.Forms.Label();
            this.labelStatusLine2 = new System.Windows.Forms.Label();
            this.labelStatusLine3 = new System.Windows.Forms.Label();
            this.panelDemoFile = new System.Windows.Forms.Panel();
            this.labelDemoFile = new System.Windows.Forms.Label();
            this.comboBoxDemoFileOptions = new System.Windows.Forms.ComboBox();
            this.buttonDemoFileOK = new System.Windows.Forms.Button();
            this.buttonDemoFileCancel = new System.Windows.Forms.Button();
            this.buttonQuickConfig = new System.Windows.Forms.Button();
            this.buttonGoToPocketMAX = new System.Windows.Forms.Button();
            this.panelSerialSettings.SuspendLayout();
            this.panelTCPIPSettings.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.panelDemoFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemExit);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Text = "Exit";
            // 
            // labelConnectionType
            // 
            this.labelConnectionType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelConnectionType.Location = new System.Drawing.Point(4, 8);
            this.labelConnectionType.Name = "labelConnectionType";
            this.labelConnectionType.Size = new System.Drawing.Size(80, 16);
            this.labelConnectionType.Text = "Connection:";
            // 
            // comboBoxConnectionType
            // 
            this.comboBoxConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConnectionType.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxConnectionType.Items.Add("Serial");
            this.comboBoxConnectionType.Items.Add("Network");
            this.comboBoxConnectionType.Location = new System.Drawing.Point(88, 4);
            this.comboBoxConnectionType.Name = "comboBoxConnectionType";
            this.comboBoxConnectionType.Size = new System.Drawing.Size(148, 22);
            this.comboBoxConnectionType.TabIndex = 0;
            // 
            // panelSerialSettings
            // 
            this.panelSerialSettings.Controls.Add(this.labelPorts);
            this.panelSerialSettings.Controls.Add(this.comboBoxPorts);
            this.panelSerialSettings.Controls.Add(this.labelBaudRate);
            this.panelSerialSettings.Controls.Add(this.comboBoxBaudRate);
            this.panelSerialSettings.Controls.Add(this.labelMode);
            this.panelSerialSettings.Controls.Add(this.comboBoxMode);
            this.panelSerialSettings.Location = new System.Drawing.Point(0, 30);
            this.panelSerialSettings.Name = "panelSerialSettings";
            this.panelSerialSettings.Size = new System.Drawing.Size(240, 78);
            // 
            // labelPorts
            // 
            this.labelPorts.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPorts.Location = new System.Drawing.Point(4, 6);
            this.labelPorts.Name = "labelPorts";
            this.labelPorts.Size = new System.Drawing.Size(80, 16);
            this.labelPorts.Text = "Port:";
            // 
            // comboBoxPorts
            // 
            this.comboBoxPorts.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxPorts.Location = new System.Drawing.Point(88, 2);
            this.comboBoxPorts.Name = "comboBoxPorts";
            this.comboBoxPorts.Size = new System.Drawing.Size(148, 22);
            this.comboBoxPorts.TabIndex = 1;
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelBaudRate.Location = new System.Drawing.Point(4, 30);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Size = new System.Drawing.Size(80, 16);
            this.labelBaudRate.Text = "Baud Rate:";
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxBaudRate.Items.Add("4800");
            this.comboBoxBaudRate.Items.Add("9600");
            this.comboBoxBaudRate.Items.Add("19200");
            this.comboBoxBaudRate.Items.Add("38400");
            this.comboBoxBaudRate.Items.Add("57600");
            this.comboBoxBaudRate.Items.Add("115200");
            this.comboBoxBaudRate.Location = new System.Drawing.Point(88, 26);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(148, 22);
            this.comboBoxBaudRate.TabIndex = 2;
            // 
            // labelMode
            // 
            this.labelMode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelMode.Location = new System.Drawing.Point(4, 54);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(80, 16);
            this.labelMode.Text = "Mode:";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxMode.Items.Add("Chosen baud rate");
            this.comboBoxMode.Items.Add("Auto baud search");
            this.comboBoxMode.Items.Add("Chosen baud, messages off");
            this.comboBoxMode.Location = new System.Drawing.Point(88, 50);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(148, 22);
            this.comboBoxMode.TabIndex = 3;
            // 
            // panelTCPIPSettings
            // 
            this.panelTCPIPSettings.Controls.Add(this.labelIP);
            this.panelTCPIPSettings.Controls.Add(this.textBoxIP);
            this.panelTCPIPSettings.Controls.Add(this.labelPort);
            this.panelTCPIPSettings.Controls.Add(this.textBoxPort);
            this.panelTCPIPSettings.Location = new System.Drawing.Point(0, 30);
            this.panelTCPIPSettings.Name = "panelTCPIPSettings";
            this.panelTCPIPSettings.Size = new System.Drawing.Size(240, 78);
            this.panelTCPIPSettings.Visible = false;
            // 
            // labelIP
            // 
            this.labelIP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelIP.Location = new System.Drawing.Point(4, 6);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(80, 16);
            this.labelIP.Text = "IP Address:";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxIP.Location = new System.Drawing.Point(88, 2);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(148, 21);
            this.textBoxIP.TabIndex = 4;
            // 
            // labelPort
            // 
            this.labelPort.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelPort.Location = new System.Drawing.Point(4, 30);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(80, 16);
            this.labelPort.Text = "Port:";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPort.Location = new System.Drawing.Point(88, 26);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(148, 21);
            this.textBoxPort.TabIndex = 5;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSearch.Location = new System.Drawing.Point(4, 112);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(112, 24);
            this.buttonSearch.TabIndex = 6;
            this.buttonSearch.Text = "Search";
            // 
            // buttonDemo
            // 
            this.buttonDemo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonDemo.Location = new System.Drawing.Point(124, 112);
            this.buttonDemo.Name = "buttonDemo";
            this.buttonDemo.Size = new System.Drawing.Size(112, 24);
            this.buttonDemo.TabIndex = 7;
            this.buttonDemo.Text = "Demo Mode";
            // 
            // panelStatus
            // 
            this.panelStatus.Controls.Add(this.labelStatusLine1);
            this.panelStatus.Controls.Add(this.labelStatusLine2);
            this.panelStatus.Controls.Add(this.labelStatusLine3);
            this.panelStatus.Location = new System.Drawing.Point(0, 142);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(240, 80);
            // 
            // labelStatusLine1
            // 
            this.labelStatusLine1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelStatusLine1.Location = new System.Drawing.Point(4, 4);
            this.labelStatusLine1.Name = "labelStatusLine1";
            this.labelStatusLine1.Size = new System.Drawing.Size(232, 22);
            // 
            // labelStatusLine2
            // 
            this.labelStatusLine2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelStatusLine2.Location = new System.Drawing.Point(4, 28);
            this.labelStatusLine2.Name = "labelStatusLine2";
            this.labelStatusLine2.Size = new System.Drawing.Size(232, 22);
            // 
            // labelStatusLine3
            // 
            this.labelStatusLine3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelStatusLine3.Location = new System.Drawing.Point(4, 52);
            this.labelStatusLine3.Name = "labelStatusLine3";
            this.labelStatusLine3.Size = new System.Drawing.Size(232, 22);
            // 
            // panelDemoFile
            // 
            this.panelDemoFile.Controls.Add(this.labelDemoFile);
            this.panelDemoFile.Controls.Add(this.comboBoxDemoFileOptions);
            this.panelDemoFile.Controls.Add(this.buttonDemoFileOK);
            this.panelDemoFile.Controls.Add(this.buttonDemoFileCancel);
            this.panelDemoFile.Location = new System.Drawing.Point(0, 142);
            this.panelDemoFile.Name = "panelDemoFile";
            this.panelDemoFile.Size = new System.Drawing.Size(240, 80);
            this.panelDemoFile.Visible = false;
            // 
            // labelDemoFile
            // 
            this.labelDemoFile.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelDemoFile.Location = new System.Drawing.Point(4, 4);
            this.labelDemoFile.Name = "labelDemoFile";
            this.labelDemoFile.Size = new System.Drawing.Size(232, 16);
            this.labelDemoFile.Text = "Demo data:";
            // 
            // comboBoxDemoFileOptions
            // 
            this.comboBoxDemoFileOptions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDemoFileOptions.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxDemoFileOptions.Items.Add("Built-in demo");
            this.comboBoxDemoFileOptions.Items.Add("Recording file...");
            this.comboBoxDemoFileOptions.Items.Add("Built-in Vector demo");
            this.comboBoxDemoFileOptions.Location = new System.Drawing.Point(4, 22);
            this.comboBoxDemoFileOptions.Name = "comboBoxDemoFileOptions";
            this.comboBoxDemoFileOptions.Size = new System.Drawing.Size(232, 22);
            this.comboBoxDemoFileOptions.TabIndex = 8;
            // 
            // buttonDemoFileOK
            // 
            this.buttonDemoFileOK.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonDemoFileOK.Location = new System.Drawing.Point(4, 50);
            this.buttonDemoFileOK.Name = "buttonDemoFileOK";
            this.buttonDemoFileOK.Size = new System.Drawing.Size(112, 24);
            this.buttonDemoFileOK.TabIndex = 9;
            this.buttonDemoFileOK.Text = "OK";
            // 
            // buttonDemoFileCancel
            // 
            this.buttonDemoFileCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonDemoFileCancel.Location = new System.Drawing.Point(124, 50);
            this.buttonDemoFileCancel.Name = "buttonDemoFileCancel";
            this.buttonDemoFileCancel.Size = new System.Drawing.Size(112, 24);
            this.buttonDemoFileCancel.TabIndex = 10;
            this.buttonDemoFileCancel.Text = "Cancel";
            // 
            // buttonQuickConfig
            // 
            this.buttonQuickConfig.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonQuickConfig.Location = new System.Drawing.Point(4, 228);
            this.buttonQuickConfig.Name = "buttonQuickConfig";
            this.buttonQuickConfig.Size = new System.Drawing.Size(112, 30);
            this.buttonQuickConfig.TabIndex = 11;
            this.buttonQuickConfig.Text = "Quick Config";
            this.buttonQuickConfig.Visible = false;
            // 
            // buttonGoToPocketMAX
            // 
            this.buttonGoToPocketMAX.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonGoToPocketMAX.Location = new System.Drawing.Point(124, 228);
            this.buttonGoToPocketMAX.Name = "buttonGoToPocketMAX";
            this.buttonGoToPocketMAX.Size = new System.Drawing.Size(112, 30);
            this.buttonGoToPocketMAX.TabIndex = 12;
            this.buttonGoToPocketMAX.Text = SR.SharedResources.ApplicationNameMELTANO;
            this.buttonGoToPocketMAX.Visible = false;
            // 
            // ConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 266);
            this.Controls.Add(this.labelConnectionType);
            this.Controls.Add(this.comboBoxConnectionType);
            this.Controls.Add(this.panelSerialSettings);
            this.Controls.Add(this.panelTCPIPSettings);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.buttonDemo);
            this.Controls.Add(this.panelStatus);
            this.Controls.Add(this.panelDemoFile);
            this.Controls.Add(this.buttonQuickConfig);
            this.Controls.Add(this.buttonGoToPocketMAX);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "ConnectionControl";
            this.panelSerialSettings.ResumeLayout(false);
            this.panelTCPIPSettings.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.panelDemoFile.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
