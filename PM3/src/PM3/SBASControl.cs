using System.Windows.Forms;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Layout only for the SBAS screen: the automatic/manual choice, one row per channel (PRN
    /// choice, PRN, azimuth, elevation, longitude, BER), the BER history plot with its BER bars
    /// and time-scale labels. The plot is painted by the presenter; its context menu and the two
    /// buttons change the time span. BER runs 0 to 500, so the bars' Maximum1 is 500.
    /// </summary>
    public class SBASControl : System.Windows.Forms.UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.ContextMenu contextMenuPlot;
        protected System.Windows.Forms.MenuItem scrollLeftMenuItem;
        protected System.Windows.Forms.MenuItem scrollRightMenuItem;
        protected System.Windows.Forms.RadioButton radioButtonSBASAutoMode;
        protected System.Windows.Forms.RadioButton radioButtonSBASPRNManual;
        private System.Windows.Forms.Label labelHeaderChannel;
        private System.Windows.Forms.Label labelHeaderSelect;
        private System.Windows.Forms.Label labelHeaderPRN;
        private System.Windows.Forms.Label labelHeaderAz;
        private System.Windows.Forms.Label labelHeaderEle;
        private System.Windows.Forms.Label labelHeaderLon;
        private System.Windows.Forms.Label labelHeaderBER;
        private System.Windows.Forms.Label labelChannel1PRN;
        /// <summary>
        /// DropDownList allows only the nine listed PRNs. All three channel combos hold the same
        /// list in the same order, so one index means the same PRN on every channel.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxSBASPRN1;
        protected System.Windows.Forms.TextBox textBoxPRN1;
        protected System.Windows.Forms.TextBox textBoxPRN1_Az;
        protected System.Windows.Forms.TextBox textBoxPRN1_Ele;
        protected System.Windows.Forms.TextBox textBoxPRN1_Lon;
        protected System.Windows.Forms.Label labelPRN1_BER;
        private System.Windows.Forms.Label labelChannel2PRN;
        protected System.Windows.Forms.ComboBox comboBoxSBASPRN2;
        protected System.Windows.Forms.TextBox textBoxPRN2;
        protected System.Windows.Forms.TextBox textBoxPRN2_Az;
        protected System.Windows.Forms.TextBox textBoxPRN2_Ele;
        protected System.Windows.Forms.TextBox textBoxPRN2_Lon;
        protected System.Windows.Forms.Label labelPRN2_BER;
        protected System.Windows.Forms.Label labelChannel3PRN;
        protected System.Windows.Forms.ComboBox comboBoxSBASPRN3;
        protected System.Windows.Forms.TextBox textBoxPRN3;
        protected System.Windows.Forms.TextBox textBoxPRN3_Az;
        protected System.Windows.Forms.TextBox textBoxPRN3_Ele;
        protected System.Windows.Forms.TextBox textBoxPRN3_Lon;
        protected System.Windows.Forms.Label labelPRN3_BER;
        /// <summary>
        /// The plot spans x 2 to 196, and the five 38-pixel scale labels under it cover the same
        /// span, the last ending at 158 + 38 = 196. The context menu is set only on this panel, so
        /// the scroll items appear only over the plot.
        /// </summary>
        protected CustomControls.CustomPanel panelBERErrorPlot;
        /// <summary>
        /// The three bars start at Value1 = 500, their maximum, so they show full until a value is
        /// set.
        /// </summary>
        protected CustomControls.VerticalProgressBar verticalProgressBar1;
        protected CustomControls.VerticalProgressBar verticalProgressBar2;
        protected CustomControls.VerticalProgressBar verticalProgressBar3;
        protected System.Windows.Forms.Label labelPlotScaleX1;
        protected System.Windows.Forms.Label labelPlotScaleX2;
        protected System.Windows.Forms.Label labelPlotScaleX3;
        protected System.Windows.Forms.Label labelPlotScaleX4;
        protected System.Windows.Forms.Label labelPlotScaleX5;
        protected System.Windows.Forms.Button buttonXLeft;
        protected System.Windows.Forms.Button buttonXRight;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        public SBASControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Laid out at 96 DPI with Dpi scaling, so at 192 DPI every location and size doubles. Rows
        /// sit 22 pixels apart. Tab order runs 3 to 7 for channel 1, 8 to 12 for channel 2 and 13
        /// to 17 for channel 3.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.contextMenuPlot = new System.Windows.Forms.ContextMenu();
            this.scrollLeftMenuItem = new System.Windows.Forms.MenuItem();
            this.scrollRightMenuItem = new System.Windows.Forms.MenuItem();
            this.radioButtonSBASAutoMode = new System.Windows.Forms.RadioButton();
            this.radioButtonSBASPRNManual = new System.Windows.Forms.RadioButton();
            this.labelHeaderChannel = new System.Windows.Forms.Label();
            this.labelHeaderSelect = new System.Windows.Forms.Label();
            this.labelHeaderPRN = new System.Windows.Forms.Label();
            this.labelHeaderAz = new System.Windows.Forms.Label();
            this.labelHeaderEle = new System.Windows.Forms.Label();
            this.labelHeaderLon = new System.Windows.Forms.Label();
            this.labelHeaderBER = new System.Windows.Forms.Label();
            this.labelChannel1PRN = new System.Windows.Forms.Label();
            this.comboBoxSBASPRN1 = new System.Windows.Forms.ComboBox();
            this.textBoxPRN1 = new System.Windows.Forms.TextBox();
            this.textBoxPRN1_Az = new System.Windows.Forms.TextBox();
            this.textBoxPRN1_Ele = new System.Windows.Forms.TextBox();
            this.textBoxPRN1_Lon = new System.Windows.Forms.TextBox();
            this.labelPRN1_BER = new System.Windows.Forms.Label();
            this.labelChannel2PRN = new System.Windows.Forms.Label();
            this.comboBoxSBASPRN2 = new System.Windows.Forms.ComboBox();
            this.textBoxPRN2 = new System.Windows.Forms.TextBox();
            this.textBoxPRN2_Az = new System.Windows.Forms.TextBox();
            this.textBoxPRN2_Ele = new System.Windows.Forms.TextBox();
            this.textBoxPRN2_Lon = new System.Windows.Forms.TextBox();
            this.labelPRN2_BER = new System.Windows.Forms.Label();
            this.labelChannel3PRN = new System.Windows.Forms.Label();
            this.comboBoxSBASPRN3 = new System.Windows.Forms.ComboBox();
            this.textBoxPRN3 = new System.Windows.Forms.TextBox();
            this.textBoxPRN3_Az = new System.Windows.Forms.TextBox();
            this.textBoxPRN3_Ele = new System.Windows.Forms.TextBox();
            this.textBoxPRN3_Lon = new System.Windows.Forms.TextBox();
            this.labelPRN3_BER = new System.Windows.Forms.Label();
            this.panelBERErrorPlot = new CustomControls.CustomPanel();
            this.verticalProgressBar1 = new CustomControls.VerticalProgressBar();
            this.verticalProgressBar2 = new CustomControls.VerticalProgressBar();
            this.verticalProgressBar3 = new CustomControls.VerticalProgressBar();
            this.labelPlotScaleX1 = new System.Windows.Forms.Label();
            this.labelPlotScaleX2 = new System.Windows.Forms.Label();
            this.labelPlotScaleX3 = new System.Windows.Forms.Label();
            this.labelPlotScaleX4 = new System.Windows.Forms.Label();
            this.labelPlotScaleX5 = new System.Windows.Forms.Label();
            this.buttonXLeft = new System.Windows.Forms.Button();
            this.buttonXRight = new System.Windows.Forms.Button();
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
            this.labelTitle.Text = "SBAS";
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
            // contextMenuPlot
            // 
            this.contextMenuPlot.MenuItems.Add(this.scrollLeftMenuItem);
            this.contextMenuPlot.MenuItems.Add(this.scrollRightMenuItem);
            // 
            // scrollLeftMenuItem
            // 
            this.scrollLeftMenuItem.Text = "Scroll Left";
            // 
            // scrollRightMenuItem
            // 
            this.scrollRightMenuItem.Text = "Scroll Right";
            // 
            // radioButtonSBASAutoMode
            // 
            this.radioButtonSBASAutoMode.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonSBASAutoMode.Location = new System.Drawing.Point(4, 22);
            this.radioButtonSBASAutoMode.Size = new System.Drawing.Size(90, 18);
            this.radioButtonSBASAutoMode.TabIndex = 1;
            this.radioButtonSBASAutoMode.Text = "Automatic";
            this.radioButtonSBASAutoMode.Name = "radioButtonSBASAutoMode";
            // 
            // radioButtonSBASPRNManual
            // 
            this.radioButtonSBASPRNManual.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.radioButtonSBASPRNManual.Location = new System.Drawing.Point(100, 22);
            this.radioButtonSBASPRNManual.Size = new System.Drawing.Size(90, 18);
            this.radioButtonSBASPRNManual.TabIndex = 2;
            this.radioButtonSBASPRNManual.Text = "Manual";
            this.radioButtonSBASPRNManual.Name = "radioButtonSBASPRNManual";
            // 
            // labelHeaderChannel
            // 
            this.labelHeaderChannel.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeaderChannel.Location = new System.Drawing.Point(2, 44);
            this.labelHeaderChannel.Size = new System.Drawing.Size(16, 14);
            this.labelHeaderChannel.Text = "Ch";
            this.labelHeaderChannel.Name = "labelHeaderChannel";
            // 
            // labelHeaderSelect
            // 
            this.labelHeaderSelect.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeaderSelect.Location = new System.Drawing.Point(20, 44);
            this.labelHeaderSelect.Size = new System.Drawing.Size(46, 14);
            this.labelHeaderSelect.Text = "Select";
            this.labelHeaderSelect.Name = "labelHeaderSelect";
            // 
            // labelHeaderPRN
            // 
            this.labelHeaderPRN.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeaderPRN.Location = new System.Drawing.Point(68, 44);
            this.labelHeaderPRN.Size = new System.Drawing.Size(32, 14);
            this.labelHeaderPRN.Text = "PRN";
            this.labelHeaderPRN.Name = "labelHeaderPRN";
            // 
            // labelHeaderAz
            // 
            this.labelHeaderAz.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeaderAz.Location = new System.Drawing.Point(102, 44);
            this.labelHeaderAz.Size = new System.Drawing.Size(32, 14);
            this.labelHeaderAz.Text = "Az";
            this.labelHeaderAz.Name = "labelHeaderAz";
            // 
            // labelHeaderEle
            // 
            this.labelHeaderEle.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeaderEle.Location = new System.Drawing.Point(136, 44);
            this.labelHeaderEle.Size = new System.Drawing.Size(30, 14);
            this.labelHeaderEle.Text = "El";
            this.labelHeaderEle.Name = "labelHeaderEle";
            // 
            // labelHeaderLon
            // 
            this.labelHeaderLon.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeaderLon.Location = new System.Drawing.Point(168, 44);
            this.labelHeaderLon.Size = new System.Drawing.Size(32, 14);
            this.labelHeaderLon.Text = "Lon";
            this.labelHeaderLon.Name = "labelHeaderLon";
            // 
            // labelHeaderBER
            // 
            this.labelHeaderBER.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelHeaderBER.Location = new System.Drawing.Point(204, 44);
            this.labelHeaderBER.Size = new System.Drawing.Size(34, 14);
            this.labelHeaderBER.Text = "BER";
            this.labelHeaderBER.Name = "labelHeaderBER";
            // 
            // labelChannel1PRN
            // 
            this.labelChannel1PRN.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelChannel1PRN.Location = new System.Drawing.Point(2, 60);
            this.labelChannel1PRN.Size = new System.Drawing.Size(16, 18);
            this.labelChannel1PRN.Text = "1";
            this.labelChannel1PRN.Name = "labelChannel1PRN";
            // 
            // comboBoxSBASPRN1
            // 
            this.comboBoxSBASPRN1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSBASPRN1.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxSBASPRN1.Items.Add("120");
            this.comboBoxSBASPRN1.Items.Add("124");
            this.comboBoxSBASPRN1.Items.Add("126");
            this.comboBoxSBASPRN1.Items.Add("127");
            this.comboBoxSBASPRN1.Items.Add("129");
            this.comboBoxSBASPRN1.Items.Add("133");
            this.comboBoxSBASPRN1.Items.Add("135");
            this.comboBoxSBASPRN1.Items.Add("137");
            this.comboBoxSBASPRN1.Items.Add("138");
            this.comboBoxSBASPRN1.Location = new System.Drawing.Point(20, 58);
            this.comboBoxSBASPRN1.Size = new System.Drawing.Size(46, 19);
            this.comboBoxSBASPRN1.TabIndex = 3;
            this.comboBoxSBASPRN1.Name = "comboBoxSBASPRN1";
            // 
            // textBoxPRN1
            // 
            this.textBoxPRN1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN1.Location = new System.Drawing.Point(68, 58);
            this.textBoxPRN1.Multiline = true;
            this.textBoxPRN1.Size = new System.Drawing.Size(32, 19);
            this.textBoxPRN1.TabIndex = 4;
            this.textBoxPRN1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN1.Name = "textBoxPRN1";
            // 
            // textBoxPRN1_Az
            // 
            this.textBoxPRN1_Az.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN1_Az.Location = new System.Drawing.Point(102, 58);
            this.textBoxPRN1_Az.Multiline = true;
            this.textBoxPRN1_Az.ReadOnly = true;
            this.textBoxPRN1_Az.Size = new System.Drawing.Size(32, 19);
            this.textBoxPRN1_Az.TabIndex = 5;
            this.textBoxPRN1_Az.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN1_Az.Name = "textBoxPRN1_Az";
            // 
            // textBoxPRN1_Ele
            // 
            this.textBoxPRN1_Ele.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN1_Ele.Location = new System.Drawing.Point(136, 58);
            this.textBoxPRN1_Ele.Multiline = true;
            this.textBoxPRN1_Ele.ReadOnly = true;
            this.textBoxPRN1_Ele.Size = new System.Drawing.Size(30, 19);
            this.textBoxPRN1_Ele.TabIndex = 6;
            this.textBoxPRN1_Ele.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN1_Ele.Name = "textBoxPRN1_Ele";
            // 
            // textBoxPRN1_Lon
            // 
            this.textBoxPRN1_Lon.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN1_Lon.Location = new System.Drawing.Point(168, 58);
            this.textBoxPRN1_Lon.Multiline = true;
            this.textBoxPRN1_Lon.ReadOnly = true;
            this.textBoxPRN1_Lon.Size = new System.Drawing.Size(32, 19);
            this.textBoxPRN1_Lon.TabIndex = 7;
            this.textBoxPRN1_Lon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN1_Lon.Name = "textBoxPRN1_Lon";
            // 
            // labelPRN1_BER
            // 
            this.labelPRN1_BER.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelPRN1_BER.Location = new System.Drawing.Point(204, 60);
            this.labelPRN1_BER.Size = new System.Drawing.Size(34, 18);
            this.labelPRN1_BER.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPRN1_BER.Name = "labelPRN1_BER";
            // 
            // labelChannel2PRN
            // 
            this.labelChannel2PRN.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelChannel2PRN.Location = new System.Drawing.Point(2, 82);
            this.labelChannel2PRN.Size = new System.Drawing.Size(16, 18);
            this.labelChannel2PRN.Text = "2";
            this.labelChannel2PRN.Name = "labelChannel2PRN";
            // 
            // comboBoxSBASPRN2
            // 
            this.comboBoxSBASPRN2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSBASPRN2.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxSBASPRN2.Items.Add("120");
            this.comboBoxSBASPRN2.Items.Add("124");
            this.comboBoxSBASPRN2.Items.Add("126");
            this.comboBoxSBASPRN2.Items.Add("127");
            this.comboBoxSBASPRN2.Items.Add("129");
            this.comboBoxSBASPRN2.Items.Add("133");
            this.comboBoxSBASPRN2.Items.Add("135");
            this.comboBoxSBASPRN2.Items.Add("137");
            this.comboBoxSBASPRN2.Items.Add("138");
            this.comboBoxSBASPRN2.Location = new System.Drawing.Point(20, 80);
            this.comboBoxSBASPRN2.Size = new System.Drawing.Size(46, 19);
            this.comboBoxSBASPRN2.TabIndex = 8;
            this.comboBoxSBASPRN2.Name = "comboBoxSBASPRN2";
            // 
            // textBoxPRN2
            // 
            this.textBoxPRN2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN2.Location = new System.Drawing.Point(68, 80);
            this.textBoxPRN2.Multiline = true;
            this.textBoxPRN2.Size = new System.Drawing.Size(32, 19);
            this.textBoxPRN2.TabIndex = 9;
            this.textBoxPRN2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN2.Name = "textBoxPRN2";
            // 
            // textBoxPRN2_Az
            // 
            this.textBoxPRN2_Az.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN2_Az.Location = new System.Drawing.Point(102, 80);
            this.textBoxPRN2_Az.Multiline = true;
            this.textBoxPRN2_Az.ReadOnly = true;
            this.textBoxPRN2_Az.Size = new System.Drawing.Size(32, 19);
            this.textBoxPRN2_Az.TabIndex = 10;
            this.textBoxPRN2_Az.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN2_Az.Name = "textBoxPRN2_Az";
            // 
            // textBoxPRN2_Ele
            // 
            this.textBoxPRN2_Ele.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN2_Ele.Location = new System.Drawing.Point(136, 80);
            this.textBoxPRN2_Ele.Multiline = true;
            this.textBoxPRN2_Ele.ReadOnly = true;
            this.textBoxPRN2_Ele.Size = new System.Drawing.Size(30, 19);
            this.textBoxPRN2_Ele.TabIndex = 11;
            this.textBoxPRN2_Ele.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN2_Ele.Name = "textBoxPRN2_Ele";
            // 
            // textBoxPRN2_Lon
            // 
            this.textBoxPRN2_Lon.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN2_Lon.Location = new System.Drawing.Point(168, 80);
            this.textBoxPRN2_Lon.Multiline = true;
            this.textBoxPRN2_Lon.ReadOnly = true;
            this.textBoxPRN2_Lon.Size = new System.Drawing.Size(32, 19);
            this.textBoxPRN2_Lon.TabIndex = 12;
            this.textBoxPRN2_Lon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN2_Lon.Name = "textBoxPRN2_Lon";
            // 
            // labelPRN2_BER
            // 
            this.labelPRN2_BER.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelPRN2_BER.Location = new System.Drawing.Point(204, 82);
            this.labelPRN2_BER.Size = new System.Drawing.Size(34, 18);
            this.labelPRN2_BER.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPRN2_BER.Name = "labelPRN2_BER";
            // 
            // labelChannel3PRN
            // 
            this.labelChannel3PRN.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelChannel3PRN.Location = new System.Drawing.Point(2, 104);
            this.labelChannel3PRN.Size = new System.Drawing.Size(16, 18);
            this.labelChannel3PRN.Text = "3";
            this.labelChannel3PRN.Name = "labelChannel3PRN";
            // 
            // comboBoxSBASPRN3
            // 
            this.comboBoxSBASPRN3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSBASPRN3.Font = new System.Drawing.Font("Verdana", 7.25F, System.Drawing.FontStyle.Regular);
            this.comboBoxSBASPRN3.Items.Add("120");
            this.comboBoxSBASPRN3.Items.Add("124");
            this.comboBoxSBASPRN3.Items.Add("126");
            this.comboBoxSBASPRN3.Items.Add("127");
            this.comboBoxSBASPRN3.Items.Add("129");
            this.comboBoxSBASPRN3.Items.Add("133");
            this.comboBoxSBASPRN3.Items.Add("135");
            this.comboBoxSBASPRN3.Items.Add("137");
            this.comboBoxSBASPRN3.Items.Add("138");
            this.comboBoxSBASPRN3.Location = new System.Drawing.Point(20, 102);
            this.comboBoxSBASPRN3.Size = new System.Drawing.Size(46, 19);
            this.comboBoxSBASPRN3.TabIndex = 13;
            this.comboBoxSBASPRN3.Name = "comboBoxSBASPRN3";
            // 
            // textBoxPRN3
            // 
            this.textBoxPRN3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN3.Location = new System.Drawing.Point(68, 102);
            this.textBoxPRN3.Multiline = true;
            this.textBoxPRN3.Size = new System.Drawing.Size(32, 19);
            this.textBoxPRN3.TabIndex = 14;
            this.textBoxPRN3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN3.Name = "textBoxPRN3";
            // 
            // textBoxPRN3_Az
            // 
            this.textBoxPRN3_Az.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN3_Az.Location = new System.Drawing.Point(102, 102);
            this.textBoxPRN3_Az.Multiline = true;
            this.textBoxPRN3_Az.ReadOnly = true;
            this.textBoxPRN3_Az.Size = new System.Drawing.Size(32, 19);
            this.textBoxPRN3_Az.TabIndex = 15;
            this.textBoxPRN3_Az.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN3_Az.Name = "textBoxPRN3_Az";
            // 
            // textBoxPRN3_Ele
            // 
            this.textBoxPRN3_Ele.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN3_Ele.Location = new System.Drawing.Point(136, 102);
            this.textBoxPRN3_Ele.Multiline = true;
            this.textBoxPRN3_Ele.ReadOnly = true;
            this.textBoxPRN3_Ele.Size = new System.Drawing.Size(30, 19);
            this.textBoxPRN3_Ele.TabIndex = 16;
            this.textBoxPRN3_Ele.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN3_Ele.Name = "textBoxPRN3_Ele";
            // 
            // textBoxPRN3_Lon
            // 
            this.textBoxPRN3_Lon.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPRN3_Lon.Location = new System.Drawing.Point(168, 102);
            this.textBoxPRN3_Lon.Multiline = true;
            this.textBoxPRN3_Lon.ReadOnly = true;
            this.textBoxPRN3_Lon.Size = new System.Drawing.Size(32, 19);
            this.textBoxPRN3_Lon.TabIndex = 17;
            this.textBoxPRN3_Lon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPRN3_Lon.Name = "textBoxPRN3_Lon";
            // 
            // labelPRN3_BER
            // 
            this.labelPRN3_BER.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelPRN3_BER.Location = new System.Drawing.Point(204, 104);
            this.labelPRN3_BER.Size = new System.Drawing.Size(34, 18);
            this.labelPRN3_BER.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPRN3_BER.Name = "labelPRN3_BER";
            // 
            // panelBERErrorPlot
            // 
            this.panelBERErrorPlot.ContextMenu = this.contextMenuPlot;
            this.panelBERErrorPlot.Location = new System.Drawing.Point(2, 126);
            this.panelBERErrorPlot.Size = new System.Drawing.Size(194, 100);
            this.panelBERErrorPlot.Name = "panelBERErrorPlot";
            // 
            // verticalProgressBar1
            // 
            this.verticalProgressBar1.Bars = 1;
            this.verticalProgressBar1.BarColor1 = System.Drawing.Color.Blue;
            this.verticalProgressBar1.Location = new System.Drawing.Point(200, 126);
            this.verticalProgressBar1.Maximum1 = 500;
            this.verticalProgressBar1.Size = new System.Drawing.Size(12, 100);
            this.verticalProgressBar1.Value1 = 500;
            this.verticalProgressBar1.Name = "verticalProgressBar1";
            // 
            // verticalProgressBar2
            // 
            this.verticalProgressBar2.Bars = 1;
            this.verticalProgressBar2.BarColor1 = System.Drawing.Color.Green;
            this.verticalProgressBar2.Location = new System.Drawing.Point(213, 126);
            this.verticalProgressBar2.Maximum1 = 500;
            this.verticalProgressBar2.Size = new System.Drawing.Size(12, 100);
            this.verticalProgressBar2.Value1 = 500;
            this.verticalProgressBar2.Name = "verticalProgressBar2";
            // 
            // verticalProgressBar3
            // 
            this.verticalProgressBar3.Bars = 1;
            this.verticalProgressBar3.BarColor1 = System.Drawing.Color.Maroon;
            this.verticalProgressBar3.Location = new System.Drawing.Point(226, 126);
            this.verticalProgressBar3.Maximum1 = 500;
            this.verticalProgressBar3.Size = new System.Drawing.Size(12, 100);
            this.verticalProgressBar3.Value1 = 500;
            this.verticalProgressBar3.Name = "verticalProgressBar3";
            // 
            // labelPlotScaleX1
            // 
            this.labelPlotScaleX1.Font = new System.Drawing.Font("Verdana", 6.5F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX1.Location = new System.Drawing.Point(2, 228);
            this.labelPlotScaleX1.Size = new System.Drawing.Size(38, 14);
            this.labelPlotScaleX1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPlotScaleX1.Name = "labelPlotScaleX1";
            // 
            // labelPlotScaleX2
            // 
            this.labelPlotScaleX2.Font = new System.Drawing.Font("Verdana", 6.5F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX2.Location = new System.Drawing.Point(41, 228);
            this.labelPlotScaleX2.Size = new System.Drawing.Size(38, 14);
            this.labelPlotScaleX2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPlotScaleX2.Name = "labelPlotScaleX2";
            // 
            // labelPlotScaleX3
            // 
            this.labelPlotScaleX3.Font = new System.Drawing.Font("Verdana", 6.5F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX3.Location = new System.Drawing.Point(80, 228);
            this.labelPlotScaleX3.Size = new System.Drawing.Size(38, 14);
            this.labelPlotScaleX3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPlotScaleX3.Name = "labelPlotScaleX3";
            // 
            // labelPlotScaleX4
            // 
            this.labelPlotScaleX4.Font = new System.Drawing.Font("Verdana", 6.5F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX4.Location = new System.Drawing.Point(119, 228);
            this.labelPlotScaleX4.Size = new System.Drawing.Size(38, 14);
            this.labelPlotScaleX4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPlotScaleX4.Name = "labelPlotScaleX4";
            // 
            // labelPlotScaleX5
            // 
            this.labelPlotScaleX5.Font = new System.Drawing.Font("Verdana", 6.5F, System.Drawing.FontStyle.Regular);
            this.labelPlotScaleX5.Location = new System.Drawing.Point(158, 228);
            this.labelPlotScaleX5.Size = new System.Drawing.Size(38, 14);
            this.labelPlotScaleX5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelPlotScaleX5.Name = "labelPlotScaleX5";
            // 
            // buttonXLeft
            // 
            this.buttonXLeft.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonXLeft.Location = new System.Drawing.Point(200, 228);
            this.buttonXLeft.Size = new System.Drawing.Size(18, 18);
            this.buttonXLeft.TabIndex = 30;
            this.buttonXLeft.Text = "<";
            this.buttonXLeft.Name = "buttonXLeft";
            // 
            // buttonXRight
            // 
            this.buttonXRight.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.buttonXRight.Location = new System.Drawing.Point(220, 228);
            this.buttonXRight.Size = new System.Drawing.Size(18, 18);
            this.buttonXRight.TabIndex = 31;
            this.buttonXRight.Text = ">";
            this.buttonXRight.Name = "buttonXRight";
            // 
            // SBASControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonXRight);
            this.Controls.Add(this.buttonXLeft);
            this.Controls.Add(this.labelPlotScaleX5);
            this.Controls.Add(this.labelPlotScaleX4);
            this.Controls.Add(this.labelPlotScaleX3);
            this.Controls.Add(this.labelPlotScaleX2);
            this.Controls.Add(this.labelPlotScaleX1);
            this.Controls.Add(this.verticalProgressBar3);
            this.Controls.Add(this.verticalProgressBar2);
            this.Controls.Add(this.verticalProgressBar1);
            this.Controls.Add(this.panelBERErrorPlot);
            this.Controls.Add(this.labelPRN3_BER);
            this.Controls.Add(this.textBoxPRN3_Lon);
            this.Controls.Add(this.textBoxPRN3_Ele);
            this.Controls.Add(this.textBoxPRN3_Az);
            this.Controls.Add(this.textBoxPRN3);
            this.Controls.Add(this.comboBoxSBASPRN3);
            this.Controls.Add(this.labelChannel3PRN);
            this.Controls.Add(this.labelPRN2_BER);
            this.Controls.Add(this.textBoxPRN2_Lon);
            this.Controls.Add(this.textBoxPRN2_Ele);
            this.Controls.Add(this.textBoxPRN2_Az);
            this.Controls.Add(this.textBoxPRN2);
            this.Controls.Add(this.comboBoxSBASPRN2);
            this.Controls.Add(this.labelChannel2PRN);
            this.Controls.Add(this.labelPRN1_BER);
            this.Controls.Add(this.textBoxPRN1_Lon);
            this.Controls.Add(this.textBoxPRN1_Ele);
            this.Controls.Add(this.textBoxPRN1_Az);
            this.Controls.Add(this.textBoxPRN1);
            this.Controls.Add(this.comboBoxSBASPRN1);
            this.Controls.Add(this.labelChannel1PRN);
            this.Controls.Add(this.labelHeaderBER);
            this.Controls.Add(this.labelHeaderLon);
            this.Controls.Add(this.labelHeaderEle);
            this.Controls.Add(this.labelHeaderAz);
            this.Controls.Add(this.labelHeaderPRN);
            this.Controls.Add(this.labelHeaderSelect);
            this.Controls.Add(this.labelHeaderChannel);
            this.Controls.Add(this.radioButtonSBASPRNManual);
            this.Controls.Add(this.radioButtonSBASAutoMode);
            this.Controls.Add(this.panel1);
            this.Name = "SBASControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
