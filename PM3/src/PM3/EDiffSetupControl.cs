using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout only, 240x250 below a 20-pixel title strip: the current-position reference
    /// (Initialize, Recalibrate), the known-coordinates reference (latitude, longitude, height,
    /// Initialize, Recalibrate), the SR Initialize button, and the status LED with its text.
    /// </summary>
    public class EDiffSetupControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Cornsilk title strip, 240x20, holding labelTitle and buttonClose, and the rest of the
        /// layout starts at y 24.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        /// <summary>
        /// A UserControl has no caption bar, so this button takes the place of a close box.
        /// </summary>
        protected System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelMRUCP;
        protected System.Windows.Forms.Button buttonMRUCPInitialize;
        protected System.Windows.Forms.Button buttonMRUCPRecalibrate;
        private System.Windows.Forms.Label labelMRKCP;
        private System.Windows.Forms.Label labelLat;
        private System.Windows.Forms.Label labelLon;
        private System.Windows.Forms.Label labelHgt;
        protected System.Windows.Forms.TextBox textBoxLat;
        protected System.Windows.Forms.TextBox textBoxLon;
        protected System.Windows.Forms.TextBox textBoxHgt;
        protected System.Windows.Forms.Button buttonMRKCPInitialize;
        protected System.Windows.Forms.Button buttonMRKCPRecalibrate;
        private System.Windows.Forms.Label labelSR;
        protected System.Windows.Forms.Button buttonSRInitialize;
        /// <summary>
        /// No image is set here, so it stays blank until code assigns one.
        /// </summary>
        protected System.Windows.Forms.PictureBox pictureBoxeDifLED;
        protected System.Windows.Forms.Label labelStatusInformation;

        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose skips it unless it is set elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelMRUCP = new System.Windows.Forms.Label();
            this.buttonMRUCPInitialize = new System.Windows.Forms.Button();
            this.buttonMRUCPRecalibrate = new System.Windows.Forms.Button();
            this.labelMRKCP = new System.Windows.Forms.Label();
            this.labelLat = new System.Windows.Forms.Label();
            this.labelLon = new System.Windows.Forms.Label();
            this.labelHgt = new System.Windows.Forms.Label();
            this.textBoxLat = new System.Windows.Forms.TextBox();
            this.textBoxLon = new System.Windows.Forms.TextBox();
            this.textBoxHgt = new System.Windows.Forms.TextBox();
            this.buttonMRKCPInitialize = new System.Windows.Forms.Button();
            this.buttonMRKCPRecalibrate = new System.Windows.Forms.Button();
            this.labelSR = new System.Windows.Forms.Label();
            this.buttonSRInitialize = new System.Windows.Forms.Button();
            this.pictureBoxeDifLED = new System.Windows.Forms.PictureBox();
            this.labelStatusInformation = new System.Windows.Forms.Label();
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
            this.labelTitle.Text = "EDiff - Setup";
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
            // labelMRUCP
            // 
            this.labelMRUCP.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelMRUCP.Location = new System.Drawing.Point(4, 24);
            this.labelMRUCP.Name = "labelMRUCP";
            this.labelMRUCP.Size = new System.Drawing.Size(232, 16);
            this.labelMRUCP.Text = "Reference: current position";
            // 
            // buttonMRUCPInitialize
            // 
            this.buttonMRUCPInitialize.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonMRUCPInitialize.Location = new System.Drawing.Point(7, 42);
            this.buttonMRUCPInitialize.Name = "buttonMRUCPInitialize";
            this.buttonMRUCPInitialize.Size = new System.Drawing.Size(110, 20);
            this.buttonMRUCPInitialize.TabIndex = 1;
            this.buttonMRUCPInitialize.Text = "Initialize";
            // 
            // buttonMRUCPRecalibrate
            // 
            this.buttonMRUCPRecalibrate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonMRUCPRecalibrate.Location = new System.Drawing.Point(123, 42);
            this.buttonMRUCPRecalibrate.Name = "buttonMRUCPRecalibrate";
            this.buttonMRUCPRecalibrate.Size = new System.Drawing.Size(110, 20);
            this.buttonMRUCPRecalibrate.TabIndex = 2;
            this.buttonMRUCPRecalibrate.Text = "Recalibrate";
            // 
            // labelMRKCP
            // 
            this.labelMRKCP.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelMRKCP.Location = new System.Drawing.Point(4, 68);
            this.labelMRKCP.Name = "labelMRKCP";
            this.labelMRKCP.Size = new System.Drawing.Size(232, 16);
            this.labelMRKCP.Text = "Reference: known coordinates";
            // 
            // labelLat
            // 
            this.labelLat.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelLat.Location = new System.Drawing.Point(4, 88);
            this.labelLat.Name = "labelLat";
            this.labelLat.Size = new System.Drawing.Size(62, 18);
            this.labelLat.Text = "Latitude:";
            // 
            // labelLon
            // 
            this.labelLon.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelLon.Location = new System.Drawing.Point(4, 110);
            this.labelLon.Name = "labelLon";
            this.labelLon.Size = new System.Drawing.Size(62, 18);
            this.labelLon.Text = "Longitude:";
            // 
            // labelHgt
            // 
            this.labelHgt.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHgt.Location = new System.Drawing.Point(4, 132);
            this.labelHgt.Name = "labelHgt";
            this.labelHgt.Size = new System.Drawing.Size(62, 18);
            this.labelHgt.Text = "Hgt (m):";
            // 
            // textBoxLat
            // 
            this.textBoxLat.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxLat.Location = new System.Drawing.Point(70, 86);
            this.textBoxLat.Multiline = true;
            this.textBoxLat.Name = "textBoxLat";
            this.textBoxLat.Size = new System.Drawing.Size(163, 19);
            this.textBoxLat.TabIndex = 3;
            this.textBoxLat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxLon
            // 
            this.textBoxLon.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxLon.Location = new System.Drawing.Point(70, 108);
            this.textBoxLon.Multiline = true;
            this.textBoxLon.Name = "textBoxLon";
            this.textBoxLon.Size = new System.Drawing.Size(163, 19);
            this.textBoxLon.TabIndex = 4;
            this.textBoxLon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxHgt
            // 
            this.textBoxHgt.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxHgt.Location = new System.Drawing.Point(70, 130);
            this.textBoxHgt.Multiline = true;
            this.textBoxHgt.Name = "textBoxHgt";
            this.textBoxHgt.Size = new System.Drawing.Size(163, 19);
            this.textBoxHgt.TabIndex = 5;
            this.textBoxHgt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonMRKCPInitialize
            // 
            this.buttonMRKCPInitialize.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonMRKCPInitialize.Location = new System.Drawing.Point(7, 154);
            this.buttonMRKCPInitialize.Name = "buttonMRKCPInitialize";
            this.buttonMRKCPInitialize.Size = new System.Drawing.Size(110, 20);
            this.buttonMRKCPInitialize.TabIndex = 6;
            this.buttonMRKCPInitialize.Text = "Initialize";
            // 
            // buttonMRKCPRecalibrate
            // 
            this.buttonMRKCPRecalibrate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonMRKCPRecalibrate.Location = new System.Drawing.Point(123, 154);
            this.buttonMRKCPRecalibrate.Name = "buttonMRKCPRecalibrate";
            this.buttonMRKCPRecalibrate.Size = new System.Drawing.Size(110, 20);
            this.buttonMRKCPRecalibrate.TabIndex = 7;
            this.buttonMRKCPRecalibrate.Text = "Recalibrate";
            // 
            // labelSR
            // 
            this.labelSR.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelSR.Location = new System.Drawing.Point(4, 182);
            this.labelSR.Name = "labelSR";
            this.labelSR.Size = new System.Drawing.Size(112, 16);
            this.labelSR.Text = "SR:";
            // 
            // buttonSRInitialize
            // 
            this.buttonSRInitialize.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSRInitialize.Location = new System.Drawing.Point(123, 180);
            this.buttonSRInitialize.Name = "buttonSRInitialize";
            this.buttonSRInitialize.Size = new System.Drawing.Size(110, 20);
            this.buttonSRInitialize.TabIndex = 8;
            this.buttonSRInitialize.Text = "Initialize";
            // 
            // pictureBoxeDifLED
            // 
            this.pictureBoxeDifLED.Location = new System.Drawing.Point(7, 210);
            this.pictureBoxeDifLED.Name = "pictureBoxeDifLED";
            this.pictureBoxeDifLED.Size = new System.Drawing.Size(16, 16);
            // 
            // labelStatusInformation
            // 
            this.labelStatusInformation.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelStatusInformation.Location = new System.Drawing.Point(28, 210);
            this.labelStatusInformation.Name = "labelStatusInformation";
            this.labelStatusInformation.Size = new System.Drawing.Size(208, 36);
            // 
            // EDiffSetupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelStatusInformation);
            this.Controls.Add(this.pictureBoxeDifLED);
            this.Controls.Add(this.buttonSRInitialize);
            this.Controls.Add(this.labelSR);
            this.Controls.Add(this.buttonMRKCPRecalibrate);
            this.Controls.Add(this.buttonMRKCPInitialize);
            this.Controls.Add(this.textBoxHgt);
            this.Controls.Add(this.textBoxLon);
            this.Controls.Add(this.textBoxLat);
            this.Controls.Add(this.labelHgt);
            this.Controls.Add(this.labelLon);
            this.Controls.Add(this.labelLat);
            this.Controls.Add(this.labelMRKCP);
            this.Controls.Add(this.buttonMRUCPRecalibrate);
            this.Controls.Add(this.buttonMRUCPInitialize);
            this.Controls.Add(this.labelMRUCP);
            this.Controls.Add(this.panel1);
            this.Name = "EDiffSetupControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public EDiffSetupControl()
        {
            InitializeComponent();
        }
    }
}
