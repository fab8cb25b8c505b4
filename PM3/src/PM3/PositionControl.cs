using System.Windows.Forms;
using CustomControls;
using System.Drawing;

namespace PM3
{
    /// <summary>
    /// Fixed 240x250 layout: the 20-pixel title strip, the property list from y=20 to 228, and a
    /// strip of status lights at the bottom. The heading light and its label are for Vector
    /// receivers; the presenter hides them on others.
    /// </summary>
    public class PositionControl : UserControl
    {
        /// <summary>
        /// Protected so that a derived view can reach the controls. The plain text labels stay
        /// private.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        protected CustomControls.PropertiesControlView propertiesControlView1;
        protected System.Windows.Forms.PictureBox pictureBoxCommsLED;
        protected System.Windows.Forms.PictureBox pictureBoxGPSLED;
        protected System.Windows.Forms.PictureBox pictureBoxDiffLED;
        protected System.Windows.Forms.PictureBox pictureBoxHeadingLED;
        /// <summary>
        /// Protected, unlike the other status labels, so it can be hidden together with the heading
        /// light.
        /// </summary>
        protected System.Windows.Forms.Label labelHeadingStatus;
        private System.Windows.Forms.Label labelComms;
        private System.Windows.Forms.Label labelGPS;
        private System.Windows.Forms.Label labelDiff;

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
            this.propertiesControlView1 = new CustomControls.PropertiesControlView();
            this.pictureBoxCommsLED = new System.Windows.Forms.PictureBox();
            this.pictureBoxGPSLED = new System.Windows.Forms.PictureBox();
            this.pictureBoxDiffLED = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeadingLED = new System.Windows.Forms.PictureBox();
            this.labelComms = new System.Windows.Forms.Label();
            this.labelGPS = new System.Windows.Forms.Label();
            this.labelDiff = new System.Windows.Forms.Label();
            this.labelHeadingStatus = new System.Windows.Forms.Label();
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
            this.labelTitle.Text = "GNSS - Position";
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
            this.propertiesControlView1.Location = new System.Drawing.Point(0, 20);
            this.propertiesControlView1.Name = "propertiesControlView1";
            this.propertiesControlView1.Size = new System.Drawing.Size(240, 208);
            this.propertiesControlView1.TabIndex = 1;
            this.propertiesControlView1.textBox1_Text = "";
            this.propertiesControlView1.textBox1_Visible = false;
            // 
            // pictureBoxCommsLED
            // 
            this.pictureBoxCommsLED.Location = new System.Drawing.Point(4, 231);
            this.pictureBoxCommsLED.Name = "pictureBoxCommsLED";
            this.pictureBoxCommsLED.Size = new System.Drawing.Size(16, 16);
            // 
            // labelComms
            // 
            this.labelComms.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelComms.Location = new System.Drawing.Point(22, 232);
            this.labelComms.Name = "labelComms";
            this.labelComms.Size = new System.Drawing.Size(40, 14);
            this.labelComms.Text = "Comms";
            // 
            // pictureBoxGPSLED
            // 
            this.pictureBoxGPSLED.Location = new System.Drawing.Point(64, 231);
            this.pictureBoxGPSLED.Name = "pictureBoxGPSLED";
            this.pictureBoxGPSLED.Size = new System.Drawing.Size(16, 16);
            // 
            // labelGPS
            // 
            this.labelGPS.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelGPS.Location = new System.Drawing.Point(82, 232);
            this.labelGPS.Name = "labelGPS";
            this.labelGPS.Size = new System.Drawing.Size(30, 14);
            this.labelGPS.Text = "GPS";
            // 
            // pictureBoxDiffLED
            // 
            this.pictureBoxDiffLED.Location = new System.Drawing.Point(114, 231);
            this.pictureBoxDiffLED.Name = "pictureBoxDiffLED";
            this.pictureBoxDiffLED.Size = new System.Drawing.Size(16, 16);
            // 
            // labelDiff
            // 
            this.labelDiff.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelDiff.Location = new System.Drawing.Point(132, 232);
            this.labelDiff.Name = "labelDiff";
            this.labelDiff.Size = new System.Drawing.Size(30, 14);
            this.labelDiff.Text = "Diff";
            // 
            // pictureBoxHeadingLED
            // 
            this.pictureBoxHeadingLED.Location = new System.Drawing.Point(164, 231);
            this.pictureBoxHeadingLED.Name = "pictureBoxHeadingLED";
            this.pictureBoxHeadingLED.Size = new System.Drawing.Size(16, 16);
            // 
            // labelHeadingStatus
            // 
            this.labelHeadingStatus.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeadingStatus.Location = new System.Drawing.Point(182, 232);
            this.labelHeadingStatus.Name = "labelHeadingStatus";
            this.labelHeadingStatus.Size = new System.Drawing.Size(56, 14);
            this.labelHeadingStatus.Text = "Heading";
            // 
            // PositionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelHeadingStatus);
            this.Controls.Add(this.pictureBoxHeadingLED);
            this.Controls.Add(this.labelDiff);
            this.Controls.Add(this.pictureBoxDiffLED);
            this.Controls.Add(this.labelGPS);
            this.Controls.Add(this.pictureBoxGPSLED);
            this.Controls.Add(this.labelComms);
            this.Controls.Add(this.pictureBoxCommsLED);
            this.Controls.Add(this.propertiesControlView1);
            this.Controls.Add(this.panel1);
            this.Name = "PositionControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public PositionControl()
        {
            // Every control field is null until this runs. Because a base constructor finishes
            // before a derived one's body, a derived class can wire events in its own constructor.
            InitializeComponent();
        }
    }
}
