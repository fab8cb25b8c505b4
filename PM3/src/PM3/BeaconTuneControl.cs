using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout only for the beacon tune screen, after LBandTuneControl: automatic tuning, manual
    /// frequency and bit rate, then the frequency, tune mode and bit rate in use.
    /// </summary>
    public class BeaconTuneControl : System.Windows.Forms.UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        protected System.Windows.Forms.Button buttonAutomaticTune;
        /// <summary>
        /// Editable: a frequency in kHz, e.g. 304.0.
        /// </summary>
        protected System.Windows.Forms.TextBox textBoxManualFreq;
        /// <summary>
        /// The list is left at the default DropDown style, so the user can type a rate other than
        /// 25, 50, 100 or 200. The chosen rate is therefore in Text, and SelectedIndex can be -1.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxManualBitRate;
        protected System.Windows.Forms.Button buttonManualTune;
        protected System.Windows.Forms.TextBox textBoxFrequency;
        protected System.Windows.Forms.TextBox textBoxTuneMode;
        protected System.Windows.Forms.TextBox textBoxBitRate;
        private System.Windows.Forms.Label labelManual;
        private System.Windows.Forms.Label labelManualFreq;
        private System.Windows.Forms.Label labelManualBitRate;
        private System.Windows.Forms.Label labelCurrent;
        private System.Windows.Forms.Label labelFrequency;
        private System.Windows.Forms.Label labelTuneMode;
        private System.Windows.Forms.Label labelBitRate;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        public BeaconTuneControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tab order comes from the explicit TabIndex values 0 to 7, not from the reverse order in
        /// which the controls are added at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonAutomaticTune = new System.Windows.Forms.Button();
            this.labelManual = new System.Windows.Forms.Label();
            this.labelManualFreq = new System.Windows.Forms.Label();
            this.textBoxManualFreq = new System.Windows.Forms.TextBox();
            this.labelManualBitRate = new System.Windows.Forms.Label();
            this.comboBoxManualBitRate = new System.Windows.Forms.ComboBox();
            this.buttonManualTune = new System.Windows.Forms.Button();
            this.labelCurrent = new System.Windows.Forms.Label();
            this.labelFrequency = new System.Windows.Forms.Label();
            this.textBoxFrequency = new System.Windows.Forms.TextBox();
            this.labelTuneMode = new System.Windows.Forms.Label();
            this.textBoxTuneMode = new System.Windows.Forms.TextBox();
            this.labelBitRate = new System.Windows.Forms.Label();
            this.textBoxBitRate = new System.Windows.Forms.TextBox();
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
            this.labelTitle.Text = "Beacon - Tune";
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
            // buttonAutomaticTune
            // 
            this.buttonAutomaticTune.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonAutomaticTune.Location = new System.Drawing.Point(4, 24);
            this.buttonAutomaticTune.Name = "buttonAutomaticTune";
            this.buttonAutomaticTune.Size = new System.Drawing.Size(120, 20);
            this.buttonAutomaticTune.TabIndex = 1;
            this.buttonAutomaticTune.Text = "Automatic Tune";
            // 
            // labelManual
            // 
            this.labelManual.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelManual.Location = new System.Drawing.Point(2, 50);
            this.labelManual.Name = "labelManual";
            this.labelManual.Size = new System.Drawing.Size(120, 16);
            this.labelManual.Text = "Manual";
            // 
            // labelManualFreq
            // 
            this.labelManualFreq.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelManualFreq.Location = new System.Drawing.Point(2, 70);
            this.labelManualFreq.Name = "labelManualFreq";
            this.labelManualFreq.Size = new System.Drawing.Size(80, 18);
            this.labelManualFreq.Text = "Freq (kHz):";
            // 
            // textBoxManualFreq
            // 
            this.textBoxManualFreq.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxManualFreq.Location = new System.Drawing.Point(84, 68);
            this.textBoxManualFreq.Name = "textBoxManualFreq";
            this.textBoxManualFreq.Size = new System.Drawing.Size(90, 19);
            this.textBoxManualFreq.TabIndex = 2;
            // 
            // labelManualBitRate
            // 
            this.labelManualBitRate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelManualBitRate.Location = new System.Drawing.Point(2, 94);
            this.labelManualBitRate.Name = "labelManualBitRate";
            this.labelManualBitRate.Size = new System.Drawing.Size(80, 18);
            this.labelManualBitRate.Text = "Rate (bps):";
            // 
            // comboBoxManualBitRate
            // 
            this.comboBoxManualBitRate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxManualBitRate.Items.Add("25");
            this.comboBoxManualBitRate.Items.Add("50");
            this.comboBoxManualBitRate.Items.Add("100");
            this.comboBoxManualBitRate.Items.Add("200");
            this.comboBoxManualBitRate.Location = new System.Drawing.Point(84, 92);
            this.comboBoxManualBitRate.Name = "comboBoxManualBitRate";
            this.comboBoxManualBitRate.Size = new System.Drawing.Size(60, 21);
            this.comboBoxManualBitRate.TabIndex = 3;
            // 
            // buttonManualTune
            // 
            this.buttonManualTune.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonManualTune.Location = new System.Drawing.Point(178, 92);
            this.buttonManualTune.Name = "buttonManualTune";
            this.buttonManualTune.Size = new System.Drawing.Size(58, 20);
            this.buttonManualTune.TabIndex = 4;
            this.buttonManualTune.Text = "Tune";
            // 
            // labelCurrent
            // 
            this.labelCurrent.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelCurrent.Location = new System.Drawing.Point(2, 120);
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.Size = new System.Drawing.Size(120, 16);
            this.labelCurrent.Text = "Current";
            // 
            // labelFrequency
            // 
            this.labelFrequency.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelFrequency.Location = new System.Drawing.Point(2, 142);
            this.labelFrequency.Name = "labelFrequency";
            this.labelFrequency.Size = new System.Drawing.Size(110, 18);
            this.labelFrequency.Text = "Freq (kHz):";
            // 
            // textBoxFrequency
            // 
            this.textBoxFrequency.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxFrequency.Location = new System.Drawing.Point(116, 140);
            this.textBoxFrequency.Multiline = true;
            this.textBoxFrequency.Name = "textBoxFrequency";
            this.textBoxFrequency.ReadOnly = true;
            this.textBoxFrequency.Size = new System.Drawing.Size(90, 19);
            this.textBoxFrequency.TabIndex = 5;
            this.textBoxFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelTuneMode
            // 
            this.labelTuneMode.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelTuneMode.Location = new System.Drawing.Point(2, 164);
            this.labelTuneMode.Name = "labelTuneMode";
            this.labelTuneMode.Size = new System.Drawing.Size(110, 18);
            this.labelTuneMode.Text = "Tune Mode:";
            // 
            // textBoxTuneMode
            // 
            this.textBoxTuneMode.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxTuneMode.Location = new System.Drawing.Point(116, 162);
            this.textBoxTuneMode.Multiline = true;
            this.textBoxTuneMode.Name = "textBoxTuneMode";
            this.textBoxTuneMode.ReadOnly = true;
            this.textBoxTuneMode.Size = new System.Drawing.Size(90, 19);
            this.textBoxTuneMode.TabIndex = 6;
            this.textBoxTuneMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelBitRate
            // 
            this.labelBitRate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelBitRate.Location = new System.Drawing.Point(2, 186);
            this.labelBitRate.Name = "labelBitRate";
            this.labelBitRate.Size = new System.Drawing.Size(110, 18);
            this.labelBitRate.Text = "Bit Rate (bps):";
            // 
            // textBoxBitRate
            // 
            this.textBoxBitRate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxBitRate.Location = new System.Drawing.Point(116, 184);
            this.textBoxBitRate.Multiline = true;
            this.textBoxBitRate.Name = "textBoxBitRate";
            this.textBoxBitRate.ReadOnly = true;
            this.textBoxBitRate.Size = new System.Drawing.Size(90, 19);
            this.textBoxBitRate.TabIndex = 7;
            this.textBoxBitRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BeaconTuneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBoxBitRate);
            this.Controls.Add(this.labelBitRate);
            this.Controls.Add(this.textBoxTuneMode);
            this.Controls.Add(this.labelTuneMode);
            this.Controls.Add(this.textBoxFrequency);
            this.Controls.Add(this.labelFrequency);
            this.Controls.Add(this.labelCurrent);
            this.Controls.Add(this.buttonManualTune);
            this.Controls.Add(this.comboBoxManualBitRate);
            this.Controls.Add(this.labelManualBitRate);
            this.Controls.Add(this.textBoxManualFreq);
            this.Controls.Add(this.labelManualFreq);
            this.Controls.Add(this.labelManual);
            this.Controls.Add(this.buttonAutomaticTune);
            this.Controls.Add(this.panel1);
            this.Name = "BeaconTuneControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
