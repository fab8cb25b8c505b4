using System.Windows.Forms;
using CustomControls;
using System.Drawing;

namespace PM3
{
    /// <summary>
    /// Layout only for the beacon status screen: the read-only status grid, then the bars for
    /// signal strength, signal-to-noise ratio, message throughput and word error rate (0 to 100).
    /// </summary>
    public class BeaconStatusControl : UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        protected CustomControls.PropertiesControlView propertiesControlView1;
        protected CustomControls.VerticalProgressBar verticalProgressBar1;
        protected CustomControls.VerticalProgressBar verticalProgressBar2;
        protected CustomControls.VerticalProgressBar verticalProgressBar3;
        protected CustomControls.VerticalProgressBar verticalProgressBar4;
        private System.Windows.Forms.Label labelSS;
        private System.Windows.Forms.Label labelSNR;
        private System.Windows.Forms.Label labelMTP;
        private System.Windows.Forms.Label labelWER;

        /// <summary>
        /// Stays null in this class, so Dispose leaves the child controls to base.Dispose.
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

        /// <summary>
        /// The four columns repeat every 56 pixels from x = 12. Each 24-wide bar sits 8 pixels
        /// right of its 40-wide label, centring it beneath: 12 + (40 - 24) / 2 = 20.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.propertiesControlView1 = new CustomControls.PropertiesControlView();
            this.verticalProgressBar1 = new CustomControls.VerticalProgressBar();
            this.labelSS = new System.Windows.Forms.Label();
            this.verticalProgressBar2 = new CustomControls.VerticalProgressBar();
            this.labelSNR = new System.Windows.Forms.Label();
            this.verticalProgressBar3 = new CustomControls.VerticalProgressBar();
            this.labelMTP = new System.Windows.Forms.Label();
            this.verticalProgressBar4 = new CustomControls.VerticalProgressBar();
            this.labelWER = new System.Windows.Forms.Label();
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
            this.labelTitle.Text = "Beacon - Status";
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
            this.propertiesControlView1.Size = new System.Drawing.Size(240, 142);
            this.propertiesControlView1.TabIndex = 1;
            this.propertiesControlView1.textBox1_Text = "";
            this.propertiesControlView1.textBox1_Visible = false;
            // 
            // labelSS
            // 
            this.labelSS.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelSS.Location = new System.Drawing.Point(12, 164);
            this.labelSS.Name = "labelSS";
            this.labelSS.Size = new System.Drawing.Size(40, 14);
            this.labelSS.Text = "SS";
            this.labelSS.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // verticalProgressBar1
            // 
            this.verticalProgressBar1.Bars = 1;
            this.verticalProgressBar1.Location = new System.Drawing.Point(20, 180);
            this.verticalProgressBar1.Name = "verticalProgressBar1";
            this.verticalProgressBar1.Size = new System.Drawing.Size(24, 66);
            this.verticalProgressBar1.Value1 = 0;
            // 
            // labelSNR
            // 
            this.labelSNR.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelSNR.Location = new System.Drawing.Point(68, 164);
            this.labelSNR.Name = "labelSNR";
            this.labelSNR.Size = new System.Drawing.Size(40, 14);
            this.labelSNR.Text = "SNR";
            this.labelSNR.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // verticalProgressBar2
            // 
            this.verticalProgressBar2.Bars = 1;
            this.verticalProgressBar2.Location = new System.Drawing.Point(76, 180);
            this.verticalProgressBar2.Name = "verticalProgressBar2";
            this.verticalProgressBar2.Size = new System.Drawing.Size(24, 66);
            this.verticalProgressBar2.Value1 = 0;
            // 
            // labelMTP
            // 
            this.labelMTP.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelMTP.Location = new System.Drawing.Point(124, 164);
            this.labelMTP.Name = "labelMTP";
            this.labelMTP.Size = new System.Drawing.Size(40, 14);
            this.labelMTP.Text = "MTP";
            this.labelMTP.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // verticalProgressBar3
            // 
            this.verticalProgressBar3.Bars = 1;
            this.verticalProgressBar3.Location = new System.Drawing.Point(132, 180);
            this.verticalProgressBar3.Name = "verticalProgressBar3";
            this.verticalProgressBar3.Size = new System.Drawing.Size(24, 66);
            this.verticalProgressBar3.Value1 = 0;
            // 
            // labelWER
            // 
            this.labelWER.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelWER.Location = new System.Drawing.Point(180, 164);
            this.labelWER.Name = "labelWER";
            this.labelWER.Size = new System.Drawing.Size(40, 14);
            this.labelWER.Text = "WER";
            this.labelWER.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // verticalProgressBar4
            // 
            this.verticalProgressBar4.Bars = 1;
            this.verticalProgressBar4.Location = new System.Drawing.Point(188, 180);
            this.verticalProgressBar4.Name = "verticalProgressBar4";
            this.verticalProgressBar4.Size = new System.Drawing.Size(24, 66);
            this.verticalProgressBar4.Value1 = 0;
            // 
            // BeaconStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.verticalProgressBar1);
            this.Controls.Add(this.labelSS);
            this.Controls.Add(this.verticalProgressBar2);
            this.Controls.Add(this.labelSNR);
            this.Controls.Add(this.verticalProgressBar3);
            this.Controls.Add(this.labelMTP);
            this.Controls.Add(this.verticalProgressBar4);
            this.Controls.Add(this.labelWER);
            this.Controls.Add(this.propertiesControlView1);
            this.Controls.Add(this.panel1);
            this.Name = "BeaconStatusControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public BeaconStatusControl()
        {
            InitializeComponent();
        }
    }
}
