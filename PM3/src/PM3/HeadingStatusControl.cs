/*
 * A Windows Forms user control that lays out a fixed status view: a title strip with a close
 * button, and a body panel holding three custom panels and labelled text boxes for heading, COG,
 * ROT, yaw, pitch, roll, heave and speed, plus a speed unit combo box. The constructor builds
 * every child through InitializeComponent. No code here fills the boxes, draws the panels or
 * handles the close button, so other code must do that through the protected fields.
 */
using System.Drawing;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Fixed 240x250 layout: a 20-pixel title strip at the top, then the body panel at y=21 with
    /// height 229, so 21 + 229 = 250. Positions are at 96 DPI and scale with the screen DPI.
    /// </summary>
    public class HeadingStatusControl : System.Windows.Forms.UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        /// <summary>
        /// No Click handler is attached in this class.
        /// </summary>
        protected System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// AutoScroll matters here: comboBoxSpeedType starts at y=215 with height 19, reaching 234,
        /// which is past the panel's 229-pixel height, so a scroll bar can appear.
        /// </summary>
        protected System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Multiline lets the 19-pixel height set in InitializeComponent stand, instead of the
        /// height a single-line box takes from its font.
        /// </summary>
        protected System.Windows.Forms.TextBox textBoxHeave;
        private System.Windows.Forms.Label labelHeave;
        private System.Windows.Forms.Label labelRoll;
        private System.Windows.Forms.Label labelPitch;
        private System.Windows.Forms.Label labelROT;
        private System.Windows.Forms.Label labelCOG;
        private System.Windows.Forms.Label labelHeading;
        protected System.Windows.Forms.TextBox textBoxRoll;
        protected System.Windows.Forms.TextBox textBoxPitch;
        protected System.Windows.Forms.TextBox textBoxROT;
        protected System.Windows.Forms.TextBox textBoxHeading;
        /// <summary>
        /// Items are m/s, km/h, mph, knots at indices 0 to 3. No selection is set, so SelectedIndex
        /// starts at -1.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxSpeedType;
        protected System.Windows.Forms.TextBox textBoxSpeed;
        protected System.Windows.Forms.TextBox textBoxCOG;
        /// <summary>
        /// Sits at (135,72), 91x60, under panelVectorDashboardROT at (135,3), beside the 130x130
        /// panelVectorDashboard.
        /// </summary>
        protected CustomPanel panelVectorDashboardSpeed;
        protected CustomPanel panelVectorDashboardROT;
        protected CustomPanel panelVectorDashboard;
        protected System.Windows.Forms.TextBox textBoxYAW;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelYAW;

        protected override void Dispose(bool disposing)
        {
            // Nothing here assigns components, so this check skips it. base.Dispose still disposes
            // the child controls.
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
            this.comboBoxSpeedType = new System.Windows.Forms.ComboBox();
            this.textBoxHeave = new System.Windows.Forms.TextBox();
            this.labelHeave = new System.Windows.Forms.Label();
            this.labelRoll = new System.Windows.Forms.Label();
            this.labelPitch = new System.Windows.Forms.Label();
            this.labelROT = new System.Windows.Forms.Label();
            this.labelCOG = new System.Windows.Forms.Label();
            this.labelHeading = new System.Windows.Forms.Label();
            this.textBoxRoll = new System.Windows.Forms.TextBox();
            this.textBoxPitch = new System.Windows.Forms.TextBox();
            this.textBoxSpeed = new System.Windows.Forms.TextBox();
            this.textBoxROT = new System.Windows.Forms.TextBox();
            this.textBoxCOG = new System.Windows.Forms.TextBox();
            this.textBoxHeading = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panelVectorDashboard = new CustomControls.CustomPanel();
            this.panelVectorDashboardROT = new CustomControls.CustomPanel();
            this.panelVectorDashboardSpeed = new CustomControls.CustomPanel();
            this.textBoxYAW = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelYAW = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.labelTitle.Text = "Heading - Status";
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
            // comboBoxSpeedType
            // 
            this.comboBoxSpeedType.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxSpeedType.Items.Add("m/s");
            this.comboBoxSpeedType.Items.Add("km/h");
            this.comboBoxSpeedType.Items.Add("mph");
            this.comboBoxSpeedType.Items.Add("knots");
            this.comboBoxSpeedType.Location = new System.Drawing.Point(130, 215);
            this.comboBoxSpeedType.Name = "comboBoxSpeedType";
            this.comboBoxSpeedType.Size = new System.Drawing.Size(55, 19);
            this.comboBoxSpeedType.TabIndex = 44;
            // 
            // textBoxHeave
            // 
            this.textBoxHeave.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxHeave.Location = new System.Drawing.Point(163, 173);
            this.textBoxHeave.Multiline = true;
            this.textBoxHeave.Name = "textBoxHeave";
            this.textBoxHeave.Size = new System.Drawing.Size(58, 19);
            this.textBoxHeave.TabIndex = 45;
            this.textBoxHeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelHeave
            // 
            this.labelHeave.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeave.Location = new System.Drawing.Point(116, 174);
            this.labelHeave.Name = "labelHeave";
            this.labelHeave.Size = new System.Drawing.Size(57, 19);
            this.labelHeave.Text = "Heave:";
            // 
            // labelRoll
            // 
            this.labelRoll.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelRoll.Location = new System.Drawing.Point(118, 156);
            this.labelRoll.Name = "labelRoll";
            this.labelRoll.Size = new System.Drawing.Size(39, 20);
            this.labelRoll.Text = "Roll:";
            // 
            // labelPitch
            // 
            this.labelPitch.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelPitch.Location = new System.Drawing.Point(118, 137);
            this.labelPitch.Name = "labelPitch";
            this.labelPitch.Size = new System.Drawing.Size(39, 20);
            this.labelPitch.Text = "Pitch:";
            // 
            // labelROT
            // 
            this.labelROT.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelROT.Location = new System.Drawing.Point(7, 175);
            this.labelROT.Name = "labelROT";
            this.labelROT.Size = new System.Drawing.Size(59, 20);
            this.labelROT.Text = "ROT:";
            // 
            // labelCOG
            // 
            this.labelCOG.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelCOG.ForeColor = System.Drawing.Color.Orange;
            this.labelCOG.Location = new System.Drawing.Point(7, 157);
            this.labelCOG.Name = "labelCOG";
            this.labelCOG.Size = new System.Drawing.Size(59, 20);
            this.labelCOG.Text = "COG:";
            // 
            // labelHeading
            // 
            this.labelHeading.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelHeading.ForeColor = System.Drawing.Color.Blue;
            this.labelHeading.Location = new System.Drawing.Point(7, 139);
            this.labelHeading.Name = "labelHeading";
            this.labelHeading.Size = new System.Drawing.Size(59, 20);
            this.labelHeading.Text = "HDG:";
            // 
            // textBoxRoll
            // 
            this.textBoxRoll.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxRoll.Location = new System.Drawing.Point(163, 155);
            this.textBoxRoll.Multiline = true;
            this.textBoxRoll.Name = "textBoxRoll";
            this.textBoxRoll.Size = new System.Drawing.Size(58, 19);
            this.textBoxRoll.TabIndex = 43;
            this.textBoxRoll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxPitch
            // 
            this.textBoxPitch.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPitch.Location = new System.Drawing.Point(163, 137);
            this.textBoxPitch.Multiline = true;
            this.textBoxPitch.Name = "textBoxPitch";
            this.textBoxPitch.Size = new System.Drawing.Size(58, 19);
            this.textBoxPitch.TabIndex = 42;
            this.textBoxPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSpeed
            // 
            this.textBoxSpeed.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSpeed.Location = new System.Drawing.Point(70, 215);
            this.textBoxSpeed.Multiline = true;
            this.textBoxSpeed.Name = "textBoxSpeed";
            this.textBoxSpeed.Size = new System.Drawing.Size(60, 19);
            this.textBoxSpeed.TabIndex = 40;
            this.textBoxSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxROT
            // 
            this.textBoxROT.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxROT.Location = new System.Drawing.Point(52, 173);
            this.textBoxROT.Multiline = true;
            this.textBoxROT.Name = "textBoxROT";
            this.textBoxROT.Size = new System.Drawing.Size(58, 19);
            this.textBoxROT.TabIndex = 39;
            this.textBoxROT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxCOG
            // 
            this.textBoxCOG.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxCOG.Location = new System.Drawing.Point(52, 155);
            this.textBoxCOG.Multiline = true;
            this.textBoxCOG.Name = "textBoxCOG";
            this.textBoxCOG.Size = new System.Drawing.Size(58, 19);
            this.textBoxCOG.TabIndex = 37;
            this.textBoxCOG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxHeading
            // 
            this.textBoxHeading.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxHeading.Location = new System.Drawing.Point(52, 137);
            this.textBoxHeading.Multiline = true;
            this.textBoxHeading.Name = "textBoxHeading";
            this.textBoxHeading.Size = new System.Drawing.Size(58, 19);
            this.textBoxHeading.TabIndex = 35;
            this.textBoxHeading.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.panelVectorDashboardSpeed);
            this.panel2.Controls.Add(this.panelVectorDashboard);
            this.panel2.Controls.Add(this.panelVectorDashboardROT);
            this.panel2.Controls.Add(this.textBoxHeave);
            this.panel2.Controls.Add(this.textBoxRoll);
            this.panel2.Controls.Add(this.textBoxPitch);
            this.panel2.Controls.Add(this.textBoxYAW);
            this.panel2.Controls.Add(this.textBoxROT);
            this.panel2.Controls.Add(this.textBoxCOG);
            this.panel2.Controls.Add(this.textBoxHeading);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.labelYAW);
            this.panel2.Controls.Add(this.comboBoxSpeedType);
            this.panel2.Controls.Add(this.labelHeave);
            this.panel2.Controls.Add(this.labelRoll);
            this.panel2.Controls.Add(this.labelPitch);
            this.panel2.Controls.Add(this.labelROT);
            this.panel2.Controls.Add(this.labelCOG);
            this.panel2.Controls.Add(this.labelHeading);
            this.panel2.Controls.Add(this.textBoxSpeed);
            this.panel2.Location = new System.Drawing.Point(0, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 229);
            // 
            // panelVectorDashboard
            // 
            this.panelVectorDashboard.Location = new System.Drawing.Point(3, 3);
            this.panelVectorDashboard.Name = "panelVectorDashboard";
            this.panelVectorDashboard.Size = new System.Drawing.Size(130, 130);
            // 
            // panelVectorDashboardROT
            // 
            this.panelVectorDashboardROT.Location = new System.Drawing.Point(135, 3);
            this.panelVectorDashboardROT.Name = "panelVectorDashboardROT";
            this.panelVectorDashboardROT.Size = new System.Drawing.Size(91, 60);
            // 
            // panelVectorDashboardSpeed
            // 
            this.panelVectorDashboardSpeed.Location = new System.Drawing.Point(135, 72);
            this.panelVectorDashboardSpeed.Name = "panelVectorDashboardSpeed";
            this.panelVectorDashboardSpeed.Size = new System.Drawing.Size(91, 60);
            // 
            // textBoxYAW
            // 
            this.textBoxYAW.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxYAW.Location = new System.Drawing.Point(52, 191);
            this.textBoxYAW.Multiline = true;
            this.textBoxYAW.Name = "textBoxYAW";
            this.textBoxYAW.Size = new System.Drawing.Size(58, 19);
            this.textBoxYAW.TabIndex = 52;
            this.textBoxYAW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(8, 215);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 20);
            this.label1.Text = "Speed:";
            // 
            // labelYAW
            // 
            this.labelYAW.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelYAW.Location = new System.Drawing.Point(7, 195);
            this.labelYAW.Name = "labelYAW";
            this.labelYAW.Size = new System.Drawing.Size(41, 19);
            this.labelYAW.Text = "YAW:";
            // 
            // HeadingStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "HeadingStatusControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stays null, because InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public HeadingStatusControl()
        {
            // Every control field is null until this runs.
            InitializeComponent();
        }
    }
}
