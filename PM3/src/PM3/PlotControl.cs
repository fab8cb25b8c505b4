using System.Drawing;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Layout only: a 20-pixel title strip, then a scrolling body with the error plot and its
    /// scale labels (four on the left at the grid lines, five below at the column lines), the
    /// zoom and span buttons, the current northing, easting and height errors, and the reference
    /// position with its format combos and the Snapshot and Use this point buttons.
    /// </summary>
    public class PlotControl : System.Windows.Forms.UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// Spans y 21 to 250, the control's bottom. Its contents reach y 298, so AutoScroll lets
        /// the reference rows and buttons scroll into view.
        /// </summary>
        protected System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The middle labels centre at y 36 and 96, which is 30 and 90 below the plot's top at 6.
        /// That is about a quarter and three quarters of its 121-pixel height; the outer two align
        /// to its top and bottom.
        /// </summary>
        protected System.Windows.Forms.Label labelPlotUpperScale;
        protected System.Windows.Forms.Label labelPlotMiddleUpScale;
        protected System.Windows.Forms.Label labelMiddleLowScale;
        protected System.Windows.Forms.Label labelPlotLowerScale;
        protected CustomPanel panelPositionErrorPlot;
        /// <summary>
        /// Columns are 185 / 5 = 37 pixels apart. The 28-wide labels centre at plot x 36, 73, 110
        /// and 147, and the last aligns right with the plot's edge.
        /// </summary>
        protected System.Windows.Forms.Label labelPlotScaleX1;
        protected System.Windows.Forms.Label labelPlotScaleX2;
        protected System.Windows.Forms.Label labelPlotScaleX3;
        protected System.Windows.Forms.Label labelPlotScaleX4;
        protected System.Windows.Forms.Label labelPlotScaleX5;
        protected System.Windows.Forms.Button buttonZoomIn;
        protected System.Windows.Forms.Button buttonZoomOut;
        protected System.Windows.Forms.Button buttonXLeft;
        protected System.Windows.Forms.Button buttonXRight;
        private System.Windows.Forms.Label labelNorthingError;
        protected System.Windows.Forms.TextBox textBoxPlotNorthingError;
        private System.Windows.Forms.Label labelEastingError;
        protected System.Windows.Forms.TextBox textBoxPlotEastingError;
        private System.Windows.Forms.Label labelAltitudeError;
        protected System.Windows.Forms.TextBox textBoxPlotAltitudeError;
        private System.Windows.Forms.Label labelReferencePosition;
        private System.Windows.Forms.Label labelReferenceLatitude;
        protected System.Windows.Forms.TextBox textBoxPlotReferenceLatitude;
        protected System.Windows.Forms.ComboBox comboBoxPlotReferenceDMSLatitude;
        private System.Windows.Forms.Label labelReferenceLongitude;
        protected System.Windows.Forms.TextBox textBoxPlotReferenceLongitude;
        protected System.Windows.Forms.ComboBox comboBoxPlotReferenceDMSLongitude;
        private System.Windows.Forms.Label labelReferenceAltitude;
        protected System.Windows.Forms.TextBox textBoxPlotReferenceAltitude;
        protected System.Windows.Forms.ComboBox comboBoxPlotReferenceAltitudeUnits;
        protected System.Windows.Forms.Button buttonSnapshot;
        protected System.Windows.Forms.Button buttonUseThisPoint;

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this check always skips it.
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
            this.labelPlotUpperScale = new System.Windows.Forms.Label();
            this.labelPlotMiddleUpScale = new System.Windows.Forms.Label();
            this.labelMiddleLowScale = new System.Windows.Forms.Label();
            this.labelPlotLowerScale = new System.Windows.Forms.Label();
            this.panelPositionErrorPlot = new CustomControls.CustomPanel();
            this.labelPlotScaleX1 = new System.Windows.Forms.Label();
            this.labelPlotScaleX2 = new System.Windows.Forms.Label();
            this.labelPlotScaleX3 = new System.Windows.Forms.Label();
            this.labelPlotScaleX4 = new System.Windows.Forms.Label();
            this.labelPlotScaleX5 = new System.Windows.Forms.Label();
            this.buttonZoomIn = new System.Windows.Forms.Button();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonXLeft = new System.Windows.Forms.Button();
            this.buttonXRight = new System.Windows.Forms.Button();
            this.labelNorthingError = new System.Windows.Forms.Label();
            this.textBoxPlotNorthingError = new System.Windows.Forms.TextBox();
            this.labelEastingError = new System.Windows.Forms.Label();
            this.textBoxPlotEastingError = new System.Windows.Forms.TextBox();
            this.labelAltitudeError = new System.Windows.Forms.Label();
            this.textBoxPlotAltitudeError = new System.Windows.Forms.TextBox();
            this.labelReferencePosition = new System.Windows.Forms.Label();
            this.labelReferenceLatitude = new System.Windows.Forms.Label();
            this.textBoxPlotReferenceLatitude = new System.Windows.Forms.TextBox();
            this.comboBoxPlotReferenceDMSLatitude = new System.Windows.Forms.ComboBox();
            this.labelReferenceLongitude = new System.Windows.Forms.Label();
            this.textBoxPlotReferenceLongitude = new System.Windows.Forms.TextBox();
            this.comboBoxPlotReferenceDMSLongitude = new System.Windows.Forms.ComboBox();
            this.labelReferenceAltitude = new System.Windows.Forms.Label();
            this.textBoxPlotReferenceAltitude = new System.Windows.Forms.TextBox();
            this.comboBoxPlotReferenceAltitudeUnits = new System.Windows.Forms.ComboBox();
            this.buttonSnapshot = new System.Windows.Forms.Button();
            this.buttonUseThisPoint = new System.Windows.Forms.Button();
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
            this.labelTitle.Text = "Plot";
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
            this.panel2.Controls.Add(this.buttonUseThisPoint);
            this.panel2.Controls.Add(this.buttonSnapshot);
            this.panel2.Controls.Add(this.comboBoxPlotReferenceAltitudeUnits);
            this.panel2.Controls.Add(this.textBoxPlotReferenceAltitude);
            this.panel2.Controls.Add(this.labelReferenceAltitude);
            this.panel2.Controls.Add(this.comboBoxPlotReferenceDMSLongitude);
            this.panel2.Controls.Add(this.textBoxPlotReferenceLongitude);
            this.panel2.Controls.Add(this.labelReferenceLongitude);
            this.panel2.Controls.Add(this.comboBoxPlotReferenceDMSLatitude);
            this.panel2.Controls.Add(this.textBoxPlotReferenceLatitude);
            this.panel2.Controls.Add(this.labelReferenceLatitude);
            this.panel2.Controls.Add(this.labelReferencePosition);
            this.panel2.Controls.Add(this.textBoxPlotAltitudeError);
            this.panel2.Controls.Add(this.labelAltitudeError);
            this.panel2.Controls.Add(this.textBoxPlotEastingError);
            this.panel2.Controls.Add(this.labelEastingError);
            this.panel2.Controls.Add(this.textBoxPlotNorthingError);
            this.panel2.Controls.Add(this.labelNorthingError);
            this.panel2.Controls.Add(this.buttonXRight);
            this.panel2.Controls.Add(this.buttonXLeft);
            this.panel2.Controls.Add(this.buttonZoomOut);
            this.panel2.Controls.Add(this.buttonZoomIn);
            this.panel2.Controls.Add(this.labelPlotScaleX5);
            this.panel2.Controls.Add(this.labelPlotScaleX4);
            this.panel2.Controls.Add(this.labelPlotScaleX3);
            this.panel2.Controls.Add(this.labelPlotScaleX2);
            this.panel2.Controls.Add(this.labelPlotScaleX1);
            this.panel2.Controls.Add(this.panelPositionErrorPlot);
            this.panel2.Controls.Add(this.labelPlotLowerScale);
            this.panel2.Controls.Add(this.labelMiddleLowScale);
            this.panel2.Controls.Add(this.labelPlotMiddleUpScale);
            this.panel2.Controls.Add(this.labelPlotUpperScale);
            this.panel2.Location = new System.Drawing.Point(0, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 229);
            // 
            // labelPlotUpperScale
            // 
            this.labelPlotUpperScale.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPlotUpperScale.Location = new System.Drawing.Point(0, 3);
            this.labelPlotUpperScale.Name = "labelPlotUpperScale";
            this.labelPlotUpperScale.Size = new System.Drawing.Size(33, 12);
            this.labelPlotUpperScale.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelPlotMiddleUpScale
            // 
            this.labelPlotMiddleUpScale.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPlotMiddleUpScale.Location = new System.Drawing.Point(0, 30);
            this.labelPlotMiddleUpScale.Name = "labelPlotMiddleUpScale";
            this.labelPlotMiddleUpScale.Size = new System.Drawing.Size(33, 12);
            this.labelPlotMiddleUpScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMiddleLowScale
            // 
            this.labelMiddleLowScale.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelMiddleLowScale.Location = new System.Drawing.Point(0, 90);
            this.labelMiddleLowScale.Name = "labelMiddleLowScale";
            this.labelMiddleLowScale.Size = new System.Drawing.Size(33, 12);
            this.labelMiddleLowScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPlotLowerScale
            // 
            this.labelPlotLowerScale.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPlotLowerScale.Location = new System.Drawing.Point(0, 117);
            this.labelPlotLowerScale.Name = "labelPlotLowerScale";
            this.labelPlotLowerScale.Size = new System.Drawing.Size(33, 12);
            this.labelPlotLowerScale.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // panelPositionErrorPlot
            // 
            this.panelPositionErrorPlot.Location = new System.Drawing.Point(34, 6);
            this.panelPositionErrorPlot.Name = "panelPositionErrorPlot";
            this.panelPositionErrorPlot.Size = new System.Drawing.Size(185, 121);
            // 
            // labelPlotScaleX1
            // 
            this.labelPlotScaleX1.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX1.Location = new System.Drawing.Point(56, 128);
            this.labelPlotScaleX1.Name = "labelPlotScaleX1";
            this.labelPlotScaleX1.Size = new System.Drawing.Size(28, 12);
            this.labelPlotScaleX1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelPlotScaleX2
            // 
            this.labelPlotScaleX2.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX2.Location = new System.Drawing.Point(93, 128);
            this.labelPlotScaleX2.Name = "labelPlotScaleX2";
            this.labelPlotScaleX2.Size = new System.Drawing.Size(28, 12);
            this.labelPlotScaleX2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelPlotScaleX3
            // 
            this.labelPlotScaleX3.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX3.Location = new System.Drawing.Point(130, 128);
            this.labelPlotScaleX3.Name = "labelPlotScaleX3";
            this.labelPlotScaleX3.Size = new System.Drawing.Size(28, 12);
            this.labelPlotScaleX3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelPlotScaleX4
            // 
            this.labelPlotScaleX4.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX4.Location = new System.Drawing.Point(167, 128);
            this.labelPlotScaleX4.Name = "labelPlotScaleX4";
            this.labelPlotScaleX4.Size = new System.Drawing.Size(28, 12);
            this.labelPlotScaleX4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelPlotScaleX5
            // 
            this.labelPlotScaleX5.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX5.Location = new System.Drawing.Point(196, 128);
            this.labelPlotScaleX5.Name = "labelPlotScaleX5";
            this.labelPlotScaleX5.Size = new System.Drawing.Size(24, 12);
            this.labelPlotScaleX5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // buttonZoomIn
            // 
            this.buttonZoomIn.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonZoomIn.Location = new System.Drawing.Point(1, 143);
            this.buttonZoomIn.Name = "buttonZoomIn";
            this.buttonZoomIn.Size = new System.Drawing.Size(53, 20);
            this.buttonZoomIn.TabIndex = 1;
            this.buttonZoomIn.Text = "Y +";
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonZoomOut.Location = new System.Drawing.Point(56, 143);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(53, 20);
            this.buttonZoomOut.TabIndex = 2;
            this.buttonZoomOut.Text = "Y -";
            // 
            // buttonXLeft
            // 
            this.buttonXLeft.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonXLeft.Location = new System.Drawing.Point(111, 143);
            this.buttonXLeft.Name = "buttonXLeft";
            this.buttonXLeft.Size = new System.Drawing.Size(53, 20);
            this.buttonXLeft.TabIndex = 3;
            this.buttonXLeft.Text = "<<";
            // 
            // buttonXRight
            // 
            this.buttonXRight.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonXRight.Location = new System.Drawing.Point(166, 143);
            this.buttonXRight.Name = "buttonXRight";
            this.buttonXRight.Size = new System.Drawing.Size(53, 20);
            this.buttonXRight.TabIndex = 4;
            this.buttonXRight.Text = ">>";
            // 
            // labelNorthingError
            // 
            this.labelNorthingError.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelNorthingError.Location = new System.Drawing.Point(1, 170);
            this.labelNorthingError.Name = "labelNorthingError";
            this.labelNorthingError.Size = new System.Drawing.Size(16, 18);
            this.labelNorthingError.Text = "N:";
            this.labelNorthingError.ForeColor = System.Drawing.Color.Blue;
            // 
            // textBoxPlotNorthingError
            // 
            this.textBoxPlotNorthingError.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPlotNorthingError.Location = new System.Drawing.Point(16, 168);
            this.textBoxPlotNorthingError.Multiline = true;
            this.textBoxPlotNorthingError.Name = "textBoxPlotNorthingError";
            this.textBoxPlotNorthingError.Size = new System.Drawing.Size(52, 19);
            this.textBoxPlotNorthingError.TabIndex = 5;
            this.textBoxPlotNorthingError.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelEastingError
            // 
            this.labelEastingError.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelEastingError.Location = new System.Drawing.Point(73, 170);
            this.labelEastingError.Name = "labelEastingError";
            this.labelEastingError.Size = new System.Drawing.Size(16, 18);
            this.labelEastingError.Text = "E:";
            this.labelEastingError.ForeColor = System.Drawing.Color.DarkOrange;
            // 
            // textBoxPlotEastingError
            // 
            this.textBoxPlotEastingError.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPlotEastingError.Location = new System.Drawing.Point(88, 168);
            this.textBoxPlotEastingError.Multiline = true;
            this.textBoxPlotEastingError.Name = "textBoxPlotEastingError";
            this.textBoxPlotEastingError.Size = new System.Drawing.Size(52, 19);
            this.textBoxPlotEastingError.TabIndex = 6;
            this.textBoxPlotEastingError.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAltitudeError
            // 
            this.labelAltitudeError.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelAltitudeError.Location = new System.Drawing.Point(145, 170);
            this.labelAltitudeError.Name = "labelAltitudeError";
            this.labelAltitudeError.Size = new System.Drawing.Size(18, 18);
            this.labelAltitudeError.Text = "H:";
            // 
            // textBoxPlotAltitudeError
            // 
            this.textBoxPlotAltitudeError.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPlotAltitudeError.Location = new System.Drawing.Point(162, 168);
            this.textBoxPlotAltitudeError.Multiline = true;
            this.textBoxPlotAltitudeError.Name = "textBoxPlotAltitudeError";
            this.textBoxPlotAltitudeError.Size = new System.Drawing.Size(56, 19);
            this.textBoxPlotAltitudeError.TabIndex = 7;
            this.textBoxPlotAltitudeError.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelReferencePosition
            // 
            this.labelReferencePosition.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelReferencePosition.Location = new System.Drawing.Point(1, 192);
            this.labelReferencePosition.Name = "labelReferencePosition";
            this.labelReferencePosition.Size = new System.Drawing.Size(217, 18);
            this.labelReferencePosition.Text = "Reference Position";
            // 
            // labelReferenceLatitude
            // 
            this.labelReferenceLatitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelReferenceLatitude.Location = new System.Drawing.Point(1, 212);
            this.labelReferenceLatitude.Name = "labelReferenceLatitude";
            this.labelReferenceLatitude.Size = new System.Drawing.Size(33, 18);
            this.labelReferenceLatitude.Text = "Lat:";
            // 
            // textBoxPlotReferenceLatitude
            // 
            this.textBoxPlotReferenceLatitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPlotReferenceLatitude.Location = new System.Drawing.Point(34, 210);
            this.textBoxPlotReferenceLatitude.Multiline = true;
            this.textBoxPlotReferenceLatitude.Name = "textBoxPlotReferenceLatitude";
            this.textBoxPlotReferenceLatitude.Size = new System.Drawing.Size(128, 19);
            this.textBoxPlotReferenceLatitude.TabIndex = 8;
            this.textBoxPlotReferenceLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBoxPlotReferenceDMSLatitude
            // 
            this.comboBoxPlotReferenceDMSLatitude.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxPlotReferenceDMSLatitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlotReferenceDMSLatitude.Items.Add("DMS");
            this.comboBoxPlotReferenceDMSLatitude.Items.Add("DMM");
            this.comboBoxPlotReferenceDMSLatitude.Items.Add("DDD");
            this.comboBoxPlotReferenceDMSLatitude.Location = new System.Drawing.Point(166, 210);
            this.comboBoxPlotReferenceDMSLatitude.Name = "comboBoxPlotReferenceDMSLatitude";
            this.comboBoxPlotReferenceDMSLatitude.Size = new System.Drawing.Size(52, 19);
            this.comboBoxPlotReferenceDMSLatitude.TabIndex = 9;
            // 
            // labelReferenceLongitude
            // 
            this.labelReferenceLongitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelReferenceLongitude.Location = new System.Drawing.Point(1, 234);
            this.labelReferenceLongitude.Name = "labelReferenceLongitude";
            this.labelReferenceLongitude.Size = new System.Drawing.Size(33, 18);
            this.labelReferenceLongitude.Text = "Lon:";
            // 
            // textBoxPlotReferenceLongitude
            // 
            this.textBoxPlotReferenceLongitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPlotReferenceLongitude.Location = new System.Drawing.Point(34, 232);
            this.textBoxPlotReferenceLongitude.Multiline = true;
            this.textBoxPlotReferenceLongitude.Name = "textBoxPlotReferenceLongitude";
            this.textBoxPlotReferenceLongitude.Size = new System.Drawing.Size(128, 19);
            this.textBoxPlotReferenceLongitude.TabIndex = 10;
            this.textBoxPlotReferenceLongitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBoxPlotReferenceDMSLongitude
            // 
            this.comboBoxPlotReferenceDMSLongitude.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxPlotReferenceDMSLongitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlotReferenceDMSLongitude.Items.Add("DMS");
            this.comboBoxPlotReferenceDMSLongitude.Items.Add("DMM");
            this.comboBoxPlotReferenceDMSLongitude.Items.Add("DDD");
            this.comboBoxPlotReferenceDMSLongitude.Location = new System.Drawing.Point(166, 232);
            this.comboBoxPlotReferenceDMSLongitude.Name = "comboBoxPlotReferenceDMSLongitude";
            this.comboBoxPlotReferenceDMSLongitude.Size = new System.Drawing.Size(52, 19);
            this.comboBoxPlotReferenceDMSLongitude.TabIndex = 11;
            // 
            // labelReferenceAltitude
            // 
            this.labelReferenceAltitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelReferenceAltitude.Location = new System.Drawing.Point(1, 256);
            this.labelReferenceAltitude.Name = "labelReferenceAltitude";
            this.labelReferenceAltitude.Size = new System.Drawing.Size(33, 18);
            this.labelReferenceAltitude.Text = "Hgt:";
            // 
            // textBoxPlotReferenceAltitude
            // 
            this.textBoxPlotReferenceAltitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPlotReferenceAltitude.Location = new System.Drawing.Point(34, 254);
            this.textBoxPlotReferenceAltitude.Multiline = true;
            this.textBoxPlotReferenceAltitude.Name = "textBoxPlotReferenceAltitude";
            this.textBoxPlotReferenceAltitude.Size = new System.Drawing.Size(128, 19);
            this.textBoxPlotReferenceAltitude.TabIndex = 12;
            this.textBoxPlotReferenceAltitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBoxPlotReferenceAltitudeUnits
            // 
            this.comboBoxPlotReferenceAltitudeUnits.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxPlotReferenceAltitudeUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlotReferenceAltitudeUnits.Items.Add("m");
            this.comboBoxPlotReferenceAltitudeUnits.Items.Add("ft");
            this.comboBoxPlotReferenceAltitudeUnits.Location = new System.Drawing.Point(166, 254);
            this.comboBoxPlotReferenceAltitudeUnits.Name = "comboBoxPlotReferenceAltitudeUnits";
            this.comboBoxPlotReferenceAltitudeUnits.Size = new System.Drawing.Size(52, 19);
            this.comboBoxPlotReferenceAltitudeUnits.TabIndex = 13;
            // 
            // buttonSnapshot
            // 
            this.buttonSnapshot.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonSnapshot.Location = new System.Drawing.Point(1, 278);
            this.buttonSnapshot.Name = "buttonSnapshot";
            this.buttonSnapshot.Size = new System.Drawing.Size(106, 20);
            this.buttonSnapshot.TabIndex = 14;
            this.buttonSnapshot.Text = "Snapshot";
            // 
            // buttonUseThisPoint
            // 
            this.buttonUseThisPoint.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonUseThisPoint.Location = new System.Drawing.Point(112, 278);
            this.buttonUseThisPoint.Name = "buttonUseThisPoint";
            this.buttonUseThisPoint.Size = new System.Drawing.Size(106, 20);
            this.buttonUseThisPoint.TabIndex = 15;
            this.buttonUseThisPoint.Text = "Use this point";
            // 
            // PlotControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "PlotControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public PlotControl()
        {
            InitializeComponent();
        }
    }
}
