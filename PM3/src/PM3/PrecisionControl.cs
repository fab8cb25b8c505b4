using System.Drawing;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Layout only: a 20-pixel title strip, then a scrolling body with the DOPs, the northing,
    /// easting and altitude precision with their unit and probability combos, the error ellipse
    /// values, and the ellipse panel. The panel is 201x201 so that, once the presenter takes one
    /// pixel off, its half width is the 100 pixels its corner scale labels assume.
    /// </summary>
    public class PrecisionControl : System.Windows.Forms.UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// AutoScroll is needed because the content reaches y=388 (scale labels at 374 plus 14
        /// high), while the panel is 229 high. It starts at y=21 and ends at 250, the control's
        /// height.
        /// </summary>
        protected System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelHDOP;
        protected System.Windows.Forms.TextBox textBoxPrecisionHDOP;
        private System.Windows.Forms.Label labelVDOP;
        protected System.Windows.Forms.TextBox textBoxPrecisionVDOP;
        private System.Windows.Forms.Label labelPDOP;
        protected System.Windows.Forms.TextBox textBoxPrecisionPDOP;
        private System.Windows.Forms.Label labelNorthingPrecision;
        protected System.Windows.Forms.TextBox textBoxNorthingPrecision;
        /// <summary>
        /// Item order is the index the presenter reads: 0 is m and 1 is ft. The same order is used
        /// in the longitude combo.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxPrecisionUnitsLatitude;
        private System.Windows.Forms.Label labelEastingPrecision;
        protected System.Windows.Forms.TextBox textBoxEastingPrecision;
        protected System.Windows.Forms.ComboBox comboBoxPrecisionUnitsLongitude;
        private System.Windows.Forms.Label labelAltitudePrecision;
        protected System.Windows.Forms.TextBox textBoxAltitudePrecision;
        private System.Windows.Forms.Label labelProbability;
        /// <summary>
        /// Items follow the PrecisionTypeIndex scaling in GPSDatabase: 0 one sigma, 1 two sigma
        /// (95%), 2 the rms factor (CEP), 3 three sigma (99%).
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxPrecisionProbability;
        private System.Windows.Forms.Label labelErrorEllipse;
        private System.Windows.Forms.Label labelErrorEllipseA;
        protected System.Windows.Forms.TextBox textBoxErrorEllipseA;
        private System.Windows.Forms.Label labelErrorEllipseB;
        protected System.Windows.Forms.TextBox textBoxErrorEllipseB;
        private System.Windows.Forms.Label labelErrorEllipseAzimuth;
        protected System.Windows.Forms.TextBox textBoxErrorEllipseAzimuth;
        /// <summary>
        /// Each corner label is 100 wide, half the ellipse panel. The top pair sits just above the
        /// panel (157 + 14 = 171, panel at 172), and the bottom pair starts just below it (172 +
        /// 201 = 373, labels at 374).
        /// </summary>
        protected System.Windows.Forms.Label labelPrecisionScaleTopLeft;
        protected System.Windows.Forms.Label labelPrecisionScaleTopRight;
        /// <summary>
        /// The left edge at x=9 lines up with the left scale labels. The right edge at 9 + 201 =
        /// 210 lines up with the right labels' edge (110 + 100).
        /// </summary>
        protected CustomPanel panelPrecisionErrorEllipse;
        protected System.Windows.Forms.Label labelPrecisionScaleBottomLeft;
        protected System.Windows.Forms.Label labelPrecisionScaleBottomRight;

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
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelHDOP = new System.Windows.Forms.Label();
            this.textBoxPrecisionHDOP = new System.Windows.Forms.TextBox();
            this.labelVDOP = new System.Windows.Forms.Label();
            this.textBoxPrecisionVDOP = new System.Windows.Forms.TextBox();
            this.labelPDOP = new System.Windows.Forms.Label();
            this.textBoxPrecisionPDOP = new System.Windows.Forms.TextBox();
            this.labelNorthingPrecision = new System.Windows.Forms.Label();
            this.textBoxNorthingPrecision = new System.Windows.Forms.TextBox();
            this.comboBoxPrecisionUnitsLatitude = new System.Windows.Forms.ComboBox();
            this.labelEastingPrecision = new System.Windows.Forms.Label();
            this.textBoxEastingPrecision = new System.Windows.Forms.TextBox();
            this.comboBoxPrecisionUnitsLongitude = new System.Windows.Forms.ComboBox();
            this.labelAltitudePrecision = new System.Windows.Forms.Label();
            this.textBoxAltitudePrecision = new System.Windows.Forms.TextBox();
            this.labelProbability = new System.Windows.Forms.Label();
            this.comboBoxPrecisionProbability = new System.Windows.Forms.ComboBox();
            this.labelErrorEllipse = new System.Windows.Forms.Label();
            this.labelErrorEllipseA = new System.Windows.Forms.Label();
            this.textBoxErrorEllipseA = new System.Windows.Forms.TextBox();
            this.labelErrorEllipseB = new System.Windows.Forms.Label();
            this.textBoxErrorEllipseB = new System.Windows.Forms.TextBox();
            this.labelErrorEllipseAzimuth = new System.Windows.Forms.Label();
            this.textBoxErrorEllipseAzimuth = new System.Windows.Forms.TextBox();
            this.labelPrecisionScaleTopLeft = new System.Windows.Forms.Label();
            this.labelPrecisionScaleTopRight = new System.Windows.Forms.Label();
            this.panelPrecisionErrorEllipse = new CustomControls.CustomPanel();
            this.labelPrecisionScaleBottomLeft = new System.Windows.Forms.Label();
            this.labelPrecisionScaleBottomRight = new System.Windows.Forms.Label();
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
            this.labelTitle.Text = "Precision";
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
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.labelPrecisionScaleBottomRight);
            this.panel2.Controls.Add(this.labelPrecisionScaleBottomLeft);
            this.panel2.Controls.Add(this.panelPrecisionErrorEllipse);
            this.panel2.Controls.Add(this.labelPrecisionScaleTopRight);
            this.panel2.Controls.Add(this.labelPrecisionScaleTopLeft);
            this.panel2.Controls.Add(this.textBoxErrorEllipseAzimuth);
            this.panel2.Controls.Add(this.labelErrorEllipseAzimuth);
            this.panel2.Controls.Add(this.textBoxErrorEllipseB);
            this.panel2.Controls.Add(this.labelErrorEllipseB);
            this.panel2.Controls.Add(this.textBoxErrorEllipseA);
            this.panel2.Controls.Add(this.labelErrorEllipseA);
            this.panel2.Controls.Add(this.labelErrorEllipse);
            this.panel2.Controls.Add(this.comboBoxPrecisionProbability);
            this.panel2.Controls.Add(this.labelProbability);
            this.panel2.Controls.Add(this.textBoxAltitudePrecision);
            this.panel2.Controls.Add(this.labelAltitudePrecision);
            this.panel2.Controls.Add(this.comboBoxPrecisionUnitsLongitude);
            this.panel2.Controls.Add(this.textBoxEastingPrecision);
            this.panel2.Controls.Add(this.labelEastingPrecision);
            this.panel2.Controls.Add(this.comboBoxPrecisionUnitsLatitude);
            this.panel2.Controls.Add(this.textBoxNorthingPrecision);
            this.panel2.Controls.Add(this.labelNorthingPrecision);
            this.panel2.Controls.Add(this.textBoxPrecisionPDOP);
            this.panel2.Controls.Add(this.labelPDOP);
            this.panel2.Controls.Add(this.textBoxPrecisionVDOP);
            this.panel2.Controls.Add(this.labelVDOP);
            this.panel2.Controls.Add(this.textBoxPrecisionHDOP);
            this.panel2.Controls.Add(this.labelHDOP);
            this.panel2.Location = new System.Drawing.Point(0, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 229);
            // 
            // labelHDOP
            // 
            this.labelHDOP.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHDOP.Location = new System.Drawing.Point(1, 5);
            this.labelHDOP.Name = "labelHDOP";
            this.labelHDOP.Size = new System.Drawing.Size(36, 18);
            this.labelHDOP.Text = "HDOP:";
            // 
            // textBoxPrecisionHDOP
            // 
            this.textBoxPrecisionHDOP.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPrecisionHDOP.Location = new System.Drawing.Point(36, 3);
            this.textBoxPrecisionHDOP.Multiline = true;
            this.textBoxPrecisionHDOP.Name = "textBoxPrecisionHDOP";
            this.textBoxPrecisionHDOP.Size = new System.Drawing.Size(36, 19);
            this.textBoxPrecisionHDOP.TabIndex = 1;
            this.textBoxPrecisionHDOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVDOP
            // 
            this.labelVDOP.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelVDOP.Location = new System.Drawing.Point(74, 5);
            this.labelVDOP.Name = "labelVDOP";
            this.labelVDOP.Size = new System.Drawing.Size(36, 18);
            this.labelVDOP.Text = "VDOP:";
            // 
            // textBoxPrecisionVDOP
            // 
            this.textBoxPrecisionVDOP.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPrecisionVDOP.Location = new System.Drawing.Point(109, 3);
            this.textBoxPrecisionVDOP.Multiline = true;
            this.textBoxPrecisionVDOP.Name = "textBoxPrecisionVDOP";
            this.textBoxPrecisionVDOP.Size = new System.Drawing.Size(36, 19);
            this.textBoxPrecisionVDOP.TabIndex = 2;
            this.textBoxPrecisionVDOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPDOP
            // 
            this.labelPDOP.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelPDOP.Location = new System.Drawing.Point(147, 5);
            this.labelPDOP.Name = "labelPDOP";
            this.labelPDOP.Size = new System.Drawing.Size(36, 18);
            this.labelPDOP.Text = "PDOP:";
            // 
            // textBoxPrecisionPDOP
            // 
            this.textBoxPrecisionPDOP.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPrecisionPDOP.Location = new System.Drawing.Point(182, 3);
            this.textBoxPrecisionPDOP.Multiline = true;
            this.textBoxPrecisionPDOP.Name = "textBoxPrecisionPDOP";
            this.textBoxPrecisionPDOP.Size = new System.Drawing.Size(36, 19);
            this.textBoxPrecisionPDOP.TabIndex = 3;
            this.textBoxPrecisionPDOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelNorthingPrecision
            // 
            this.labelNorthingPrecision.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelNorthingPrecision.Location = new System.Drawing.Point(1, 28);
            this.labelNorthingPrecision.Name = "labelNorthingPrecision";
            this.labelNorthingPrecision.Size = new System.Drawing.Size(76, 18);
            this.labelNorthingPrecision.Text = "Northing:";
            // 
            // textBoxNorthingPrecision
            // 
            this.textBoxNorthingPrecision.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxNorthingPrecision.Location = new System.Drawing.Point(78, 26);
            this.textBoxNorthingPrecision.Multiline = true;
            this.textBoxNorthingPrecision.Name = "textBoxNorthingPrecision";
            this.textBoxNorthingPrecision.Size = new System.Drawing.Size(82, 19);
            this.textBoxNorthingPrecision.TabIndex = 4;
            this.textBoxNorthingPrecision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBoxPrecisionUnitsLatitude
            // 
            this.comboBoxPrecisionUnitsLatitude.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxPrecisionUnitsLatitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrecisionUnitsLatitude.Items.Add("m");
            this.comboBoxPrecisionUnitsLatitude.Items.Add("ft");
            this.comboBoxPrecisionUnitsLatitude.Location = new System.Drawing.Point(164, 26);
            this.comboBoxPrecisionUnitsLatitude.Name = "comboBoxPrecisionUnitsLatitude";
            this.comboBoxPrecisionUnitsLatitude.Size = new System.Drawing.Size(54, 19);
            this.comboBoxPrecisionUnitsLatitude.TabIndex = 5;
            // 
            // labelEastingPrecision
            // 
            this.labelEastingPrecision.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelEastingPrecision.Location = new System.Drawing.Point(1, 50);
            this.labelEastingPrecision.Name = "labelEastingPrecision";
            this.labelEastingPrecision.Size = new System.Drawing.Size(76, 18);
            this.labelEastingPrecision.Text = "Easting:";
            // 
            // textBoxEastingPrecision
            // 
            this.textBoxEastingPrecision.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxEastingPrecision.Location = new System.Drawing.Point(78, 48);
            this.textBoxEastingPrecision.Multiline = true;
            this.textBoxEastingPrecision.Name = "textBoxEastingPrecision";
            this.textBoxEastingPrecision.Size = new System.Drawing.Size(82, 19);
            this.textBoxEastingPrecision.TabIndex = 6;
            this.textBoxEastingPrecision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBoxPrecisionUnitsLongitude
            // 
            this.comboBoxPrecisionUnitsLongitude.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxPrecisionUnitsLongitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrecisionUnitsLongitude.Items.Add("m");
            this.comboBoxPrecisionUnitsLongitude.Items.Add("ft");
            this.comboBoxPrecisionUnitsLongitude.Location = new System.Drawing.Point(164, 48);
            this.comboBoxPrecisionUnitsLongitude.Name = "comboBoxPrecisionUnitsLongitude";
            this.comboBoxPrecisionUnitsLongitude.Size = new System.Drawing.Size(54, 19);
            this.comboBoxPrecisionUnitsLongitude.TabIndex = 7;
            // 
            // labelAltitudePrecision
            // 
            this.labelAltitudePrecision.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelAltitudePrecision.Location = new System.Drawing.Point(1, 72);
            this.labelAltitudePrecision.Name = "labelAltitudePrecision";
            this.labelAltitudePrecision.Size = new System.Drawing.Size(76, 18);
            this.labelAltitudePrecision.Text = "Altitude:";
            // 
            // textBoxAltitudePrecision
            // 
            this.textBoxAltitudePrecision.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxAltitudePrecision.Location = new System.Drawing.Point(78, 70);
            this.textBoxAltitudePrecision.Multiline = true;
            this.textBoxAltitudePrecision.Name = "textBoxAltitudePrecision";
            this.textBoxAltitudePrecision.Size = new System.Drawing.Size(82, 19);
            this.textBoxAltitudePrecision.TabIndex = 8;
            this.textBoxAltitudePrecision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelProbability
            // 
            this.labelProbability.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelProbability.Location = new System.Drawing.Point(1, 94);
            this.labelProbability.Name = "labelProbability";
            this.labelProbability.Size = new System.Drawing.Size(76, 18);
            this.labelProbability.Text = "Probability:";
            // 
            // comboBoxPrecisionProbability
            // 
            this.comboBoxPrecisionProbability.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxPrecisionProbability.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrecisionProbability.Items.Add("1σ");
            this.comboBoxPrecisionProbability.Items.Add("95%");
            this.comboBoxPrecisionProbability.Items.Add("CEP");
            this.comboBoxPrecisionProbability.Items.Add("99%");
            this.comboBoxPrecisionProbability.Location = new System.Drawing.Point(78, 92);
            this.comboBoxPrecisionProbability.Name = "comboBoxPrecisionProbability";
            this.comboBoxPrecisionProbability.Size = new System.Drawing.Size(82, 19);
            this.comboBoxPrecisionProbability.TabIndex = 9;
            // 
            // labelErrorEllipse
            // 
            this.labelErrorEllipse.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelErrorEllipse.Location = new System.Drawing.Point(1, 116);
            this.labelErrorEllipse.Name = "labelErrorEllipse";
            this.labelErrorEllipse.Size = new System.Drawing.Size(217, 18);
            this.labelErrorEllipse.Text = "Error ellipse (A, B, azimuth):";
            // 
            // labelErrorEllipseA
            // 
            this.labelErrorEllipseA.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelErrorEllipseA.Location = new System.Drawing.Point(1, 136);
            this.labelErrorEllipseA.Name = "labelErrorEllipseA";
            this.labelErrorEllipseA.Size = new System.Drawing.Size(17, 18);
            this.labelErrorEllipseA.Text = "A:";
            // 
            // textBoxErrorEllipseA
            // 
            this.textBoxErrorEllipseA.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxErrorEllipseA.Location = new System.Drawing.Point(18, 134);
            this.textBoxErrorEllipseA.Multiline = true;
            this.textBoxErrorEllipseA.Name = "textBoxErrorEllipseA";
            this.textBoxErrorEllipseA.Size = new System.Drawing.Size(48, 19);
            this.textBoxErrorEllipseA.TabIndex = 10;
            this.textBoxErrorEllipseA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelErrorEllipseB
            // 
            this.labelErrorEllipseB.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelErrorEllipseB.Location = new System.Drawing.Point(72, 136);
            this.labelErrorEllipseB.Name = "labelErrorEllipseB";
            this.labelErrorEllipseB.Size = new System.Drawing.Size(17, 18);
            this.labelErrorEllipseB.Text = "B:";
            // 
            // textBoxErrorEllipseB
            // 
            this.textBoxErrorEllipseB.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxErrorEllipseB.Location = new System.Drawing.Point(89, 134);
            this.textBoxErrorEllipseB.Multiline = true;
            this.textBoxErrorEllipseB.Name = "textBoxErrorEllipseB";
            this.textBoxErrorEllipseB.Size = new System.Drawing.Size(48, 19);
            this.textBoxErrorEllipseB.TabIndex = 11;
            this.textBoxErrorEllipseB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelErrorEllipseAzimuth
            // 
            this.labelErrorEllipseAzimuth.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelErrorEllipseAzimuth.Location = new System.Drawing.Point(142, 136);
            this.labelErrorEllipseAzimuth.Name = "labelErrorEllipseAzimuth";
            this.labelErrorEllipseAzimuth.Size = new System.Drawing.Size(25, 18);
            this.labelErrorEllipseAzimuth.Text = "Az:";
            // 
            // textBoxErrorEllipseAzimuth
            // 
            this.textBoxErrorEllipseAzimuth.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxErrorEllipseAzimuth.Location = new System.Drawing.Point(166, 134);
            this.textBoxErrorEllipseAzimuth.Multiline = true;
            this.textBoxErrorEllipseAzimuth.Name = "textBoxErrorEllipseAzimuth";
            this.textBoxErrorEllipseAzimuth.Size = new System.Drawing.Size(52, 19);
            this.textBoxErrorEllipseAzimuth.TabIndex = 12;
            this.textBoxErrorEllipseAzimuth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelPrecisionScaleTopLeft
            // 
            this.labelPrecisionScaleTopLeft.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPrecisionScaleTopLeft.Location = new System.Drawing.Point(9, 157);
            this.labelPrecisionScaleTopLeft.Name = "labelPrecisionScaleTopLeft";
            this.labelPrecisionScaleTopLeft.Size = new System.Drawing.Size(100, 14);
            this.labelPrecisionScaleTopLeft.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelPrecisionScaleTopRight
            // 
            this.labelPrecisionScaleTopRight.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPrecisionScaleTopRight.Location = new System.Drawing.Point(110, 157);
            this.labelPrecisionScaleTopRight.Name = "labelPrecisionScaleTopRight";
            this.labelPrecisionScaleTopRight.Size = new System.Drawing.Size(100, 14);
            this.labelPrecisionScaleTopRight.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panelPrecisionErrorEllipse
            // 
            this.panelPrecisionErrorEllipse.Location = new System.Drawing.Point(9, 172);
            this.panelPrecisionErrorEllipse.Name = "panelPrecisionErrorEllipse";
            this.panelPrecisionErrorEllipse.Size = new System.Drawing.Size(201, 201);
            // 
            // labelPrecisionScaleBottomLeft
            // 
            this.labelPrecisionScaleBottomLeft.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPrecisionScaleBottomLeft.Location = new System.Drawing.Point(9, 374);
            this.labelPrecisionScaleBottomLeft.Name = "labelPrecisionScaleBottomLeft";
            this.labelPrecisionScaleBottomLeft.Size = new System.Drawing.Size(100, 14);
            this.labelPrecisionScaleBottomLeft.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // labelPrecisionScaleBottomRight
            // 
            this.labelPrecisionScaleBottomRight.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPrecisionScaleBottomRight.Location = new System.Drawing.Point(110, 374);
            this.labelPrecisionScaleBottomRight.Name = "labelPrecisionScaleBottomRight";
            this.labelPrecisionScaleBottomRight.Size = new System.Drawing.Size(100, 14);
            this.labelPrecisionScaleBottomRight.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PrecisionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "PrecisionControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls exist only after InitializeComponent, so a derived constructor may use them
        /// in its own body.
        /// </summary>
        public PrecisionControl()
        {
            InitializeComponent();
        }
    }
}
