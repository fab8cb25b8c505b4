using System.Windows.Forms;
using System.Drawing;

namespace PM3
{
    /// <summary>
    /// Fixed 240x250 layout: the 20-pixel title strip, the two logos with the program version
    /// between them, then one caption and read-only text box per line. The presenter hides the
    /// Control Software, DSP and Beacon lines when the receiver has none.
    /// </summary>
    public class AboutControl : UserControl
    {
        /// <summary>
        /// The 20-pixel Cornsilk title strip holds the title and the 18-pixel close button at
        /// x=220.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        protected System.Windows.Forms.PictureBox pictureBoxHemisphereLogo;
        protected System.Windows.Forms.PictureBox pictureBoxPocketMaxBean;
        /// <summary>
        /// The version label sits between the two 64-pixel logos: the left logo ends at x=68, the
        /// label spans x=70 to 170, and the right logo starts at x=172.
        /// </summary>
        protected System.Windows.Forms.Label labelPocketMaxVersionInfo;
        /// <summary>
        /// Rows are placed at fixed positions 21 pixels apart. Captions are at y=63, 84, and so on
        /// up to 210, and each text box is 3 pixels higher. The last box ends at 226, within the
        /// 250-pixel height, so a new row would need y+21 and a taller control.
        /// </summary>
        protected System.Windows.Forms.Label labelApplication1;
        protected System.Windows.Forms.TextBox textBoxApplication1;
        protected System.Windows.Forms.Label labelApplication2;
        protected System.Windows.Forms.TextBox textBoxApplication2;
        protected System.Windows.Forms.Label labelDeviceVersion;
        /// <summary>
        /// Its caption is labelDeviceVersion, which reads "Control Software".
        /// </summary>
        protected System.Windows.Forms.TextBox textBoxControlSoftware;
        protected System.Windows.Forms.Label labelDSPVersion;
        protected System.Windows.Forms.TextBox textBoxDSPVersion;
        protected System.Windows.Forms.Label labelBeaconEngine;
        protected System.Windows.Forms.TextBox textBoxBeaconEngine;
        private System.Windows.Forms.Label labelReceiverEngine;
        protected System.Windows.Forms.TextBox textBoxReceiverEngine;
        private System.Windows.Forms.Label labelRxSubscriptions;
        protected System.Windows.Forms.TextBox textBoxRxSubscriptions;
        private System.Windows.Forms.Label labelSerialNumber;
        protected System.Windows.Forms.TextBox textBoxSerialNumber;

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
            this.pictureBoxHemisphereLogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxPocketMaxBean = new System.Windows.Forms.PictureBox();
            this.labelPocketMaxVersionInfo = new System.Windows.Forms.Label();
            this.labelApplication1 = new System.Windows.Forms.Label();
            this.textBoxApplication1 = new System.Windows.Forms.TextBox();
            this.labelApplication2 = new System.Windows.Forms.Label();
            this.textBoxApplication2 = new System.Windows.Forms.TextBox();
            this.labelDeviceVersion = new System.Windows.Forms.Label();
            this.textBoxControlSoftware = new System.Windows.Forms.TextBox();
            this.labelDSPVersion = new System.Windows.Forms.Label();
            this.textBoxDSPVersion = new System.Windows.Forms.TextBox();
            this.labelBeaconEngine = new System.Windows.Forms.Label();
            this.textBoxBeaconEngine = new System.Windows.Forms.TextBox();
            this.labelReceiverEngine = new System.Windows.Forms.Label();
            this.textBoxReceiverEngine = new System.Windows.Forms.TextBox();
            this.labelRxSubscriptions = new System.Windows.Forms.Label();
            this.textBoxRxSubscriptions = new System.Windows.Forms.TextBox();
            this.labelSerialNumber = new System.Windows.Forms.Label();
            this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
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
            this.labelTitle.Text = "About";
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
            // pictureBoxHemisphereLogo
            // 
            this.pictureBoxHemisphereLogo.Location = new System.Drawing.Point(4, 24);
            this.pictureBoxHemisphereLogo.Name = "pictureBoxHemisphereLogo";
            this.pictureBoxHemisphereLogo.Size = new System.Drawing.Size(64, 32);
            // 
            // labelPocketMaxVersionInfo
            // 
            this.labelPocketMaxVersionInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelPocketMaxVersionInfo.Location = new System.Drawing.Point(70, 32);
            this.labelPocketMaxVersionInfo.Name = "labelPocketMaxVersionInfo";
            this.labelPocketMaxVersionInfo.Size = new System.Drawing.Size(100, 16);
            this.labelPocketMaxVersionInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxPocketMaxBean
            // 
            this.pictureBoxPocketMaxBean.Location = new System.Drawing.Point(172, 24);
            this.pictureBoxPocketMaxBean.Name = "pictureBoxPocketMaxBean";
            this.pictureBoxPocketMaxBean.Size = new System.Drawing.Size(64, 32);
            // 
            // labelApplication1
            // 
            this.labelApplication1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelApplication1.Location = new System.Drawing.Point(4, 63);
            this.labelApplication1.Name = "labelApplication1";
            this.labelApplication1.Size = new System.Drawing.Size(94, 14);
            this.labelApplication1.Text = "Application 1";
            // 
            // textBoxApplication1
            // 
            this.textBoxApplication1.BackColor = System.Drawing.Color.White;
            this.textBoxApplication1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxApplication1.Location = new System.Drawing.Point(100, 60);
            this.textBoxApplication1.Name = "textBoxApplication1";
            this.textBoxApplication1.ReadOnly = true;
            this.textBoxApplication1.Size = new System.Drawing.Size(136, 19);
            this.textBoxApplication1.TabIndex = 1;
            // 
            // labelApplication2
            // 
            this.labelApplication2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelApplication2.Location = new System.Drawing.Point(4, 84);
            this.labelApplication2.Name = "labelApplication2";
            this.labelApplication2.Size = new System.Drawing.Size(94, 14);
            this.labelApplication2.Text = "Application 2";
            // 
            // textBoxApplication2
            // 
            this.textBoxApplication2.BackColor = System.Drawing.Color.White;
            this.textBoxApplication2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxApplication2.Location = new System.Drawing.Point(100, 81);
            this.textBoxApplication2.Name = "textBoxApplication2";
            this.textBoxApplication2.ReadOnly = true;
            this.textBoxApplication2.Size = new System.Drawing.Size(136, 19);
            this.textBoxApplication2.TabIndex = 2;
            // 
            // labelDeviceVersion
            // 
            this.labelDeviceVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelDeviceVersion.Location = new System.Drawing.Point(4, 105);
            this.labelDeviceVersion.Name = "labelDeviceVersion";
            this.labelDeviceVersion.Size = new System.Drawing.Size(94, 14);
            this.labelDeviceVersion.Text = "Control Software";
            // 
            // textBoxControlSoftware
            // 
            this.textBoxControlSoftware.BackColor = System.Drawing.Color.White;
            this.textBoxControlSoftware.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxControlSoftware.Location = new System.Drawing.Point(100, 102);
            this.textBoxControlSoftware.Name = "textBoxControlSoftware";
            this.textBoxControlSoftware.ReadOnly = true;
            this.textBoxControlSoftware.Size = new System.Drawing.Size(136, 19);
            this.textBoxControlSoftware.TabIndex = 3;
            // 
            // labelDSPVersion
            // 
            this.labelDSPVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelDSPVersion.Location = new System.Drawing.Point(4, 126);
            this.labelDSPVersion.Name = "labelDSPVersion";
            this.labelDSPVersion.Size = new System.Drawing.Size(94, 14);
            this.labelDSPVersion.Text = "DSP Version";
            // 
            // textBoxDSPVersion
            // 
            this.textBoxDSPVersion.BackColor = System.Drawing.Color.White;
            this.textBoxDSPVersion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxDSPVersion.Location = new System.Drawing.Point(100, 123);
            this.textBoxDSPVersion.Name = "textBoxDSPVersion";
            this.textBoxDSPVersion.ReadOnly = true;
            this.textBoxDSPVersion.Size = new System.Drawing.Size(136, 19);
            this.textBoxDSPVersion.TabIndex = 4;
            // 
            // labelBeaconEngine
            // 
            this.labelBeaconEngine.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelBeaconEngine.Location = new System.Drawing.Point(4, 147);
            this.labelBeaconEngine.Name = "labelBeaconEngine";
            this.labelBeaconEngine.Size = new System.Drawing.Size(94, 14);
            this.labelBeaconEngine.Text = "Beacon Engine";
            // 
            // textBoxBeaconEngine
            // 
            this.textBoxBeaconEngine.BackColor = System.Drawing.Color.White;
            this.textBoxBeaconEngine.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxBeaconEngine.Location = new System.Drawing.Point(100, 144);
            this.textBoxBeaconEngine.Name = "textBoxBeaconEngine";
            this.textBoxBeaconEngine.ReadOnly = true;
            this.textBoxBeaconEngine.Size = new System.Drawing.Size(136, 19);
            this.textBoxBeaconEngine.TabIndex = 5;
            // 
            // labelReceiverEngine
            // 
            this.labelReceiverEngine.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelReceiverEngine.Location = new System.Drawing.Point(4, 168);
            this.labelReceiverEngine.Name = "labelReceiverEngine";
            this.labelReceiverEngine.Size = new System.Drawing.Size(94, 14);
            this.labelReceiverEngine.Text = "Receiver Engine";
            // 
            // textBoxReceiverEngine
            // 
            this.textBoxReceiverEngine.BackColor = System.Drawing.Color.White;
            this.textBoxReceiverEngine.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxReceiverEngine.Location = new System.Drawing.Point(100, 165);
            this.textBoxReceiverEngine.Name = "textBoxReceiverEngine";
            this.textBoxReceiverEngine.ReadOnly = true;
            this.textBoxReceiverEngine.Size = new System.Drawing.Size(136, 19);
            this.textBoxReceiverEngine.TabIndex = 6;
            // 
            // labelRxSubscriptions
            // 
            this.labelRxSubscriptions.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelRxSubscriptions.Location = new System.Drawing.Point(4, 189);
            this.labelRxSubscriptions.Name = "labelRxSubscriptions";
            this.labelRxSubscriptions.Size = new System.Drawing.Size(94, 14);
            this.labelRxSubscriptions.Text = "Subscription";
            // 
            // textBoxRxSubscriptions
            // 
            this.textBoxRxSubscriptions.BackColor = System.Drawing.Color.White;
            this.textBoxRxSubscriptions.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxRxSubscriptions.Location = new System.Drawing.Point(100, 186);
            this.textBoxRxSubscriptions.Name = "textBoxRxSubscriptions";
            this.textBoxRxSubscriptions.ReadOnly = true;
            this.textBoxRxSubscriptions.Size = new System.Drawing.Size(136, 19);
            this.textBoxRxSubscriptions.TabIndex = 7;
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelSerialNumber.Location = new System.Drawing.Point(4, 210);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Size = new System.Drawing.Size(94, 14);
            this.labelSerialNumber.Text = "Serial Number";
            // 
            // textBoxSerialNumber
            // 
            this.textBoxSerialNumber.BackColor = System.Drawing.Color.White;
            this.textBoxSerialNumber.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSerialNumber.Location = new System.Drawing.Point(100, 207);
            this.textBoxSerialNumber.Name = "textBoxSerialNumber";
            this.textBoxSerialNumber.ReadOnly = true;
            this.textBoxSerialNumber.Size = new System.Drawing.Size(136, 19);
            this.textBoxSerialNumber.TabIndex = 8;
            // 
            // AboutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBoxApplication1);
            this.Controls.Add(this.labelApplication1);
            this.Controls.Add(this.textBoxApplication2);
            this.Controls.Add(this.labelApplication2);
            this.Controls.Add(this.textBoxControlSoftware);
            this.Controls.Add(this.labelDeviceVersion);
            this.Controls.Add(this.textBoxDSPVersion);
            this.Controls.Add(this.labelDSPVersion);
            this.Controls.Add(this.textBoxBeaconEngine);
            this.Controls.Add(this.labelBeaconEngine);
            this.Controls.Add(this.textBoxReceiverEngine);
            this.Controls.Add(this.labelReceiverEngine);
            this.Controls.Add(this.textBoxRxSubscriptions);
            this.Controls.Add(this.labelRxSubscriptions);
            this.Controls.Add(this.textBoxSerialNumber);
            this.Controls.Add(this.labelSerialNumber);
            this.Controls.Add(this.pictureBoxPocketMaxBean);
            this.Controls.Add(this.labelPocketMaxVersionInfo);
            this.Controls.Add(this.pictureBoxHemisphereLogo);
            this.Controls.Add(this.panel1);
            this.Name = "AboutControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public AboutControl()
        {
            // No image or version text is assigned here. The picture boxes and
            // labelPocketMaxVersionInfo stay empty until set.
            InitializeComponent();
        }
    }
}
