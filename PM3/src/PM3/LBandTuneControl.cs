using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Layout only for the L-band tune screen: automatic tuning, manual frequency and rate,
    /// tuning by continent and beam, then the frequencies sent and in use.
    /// </summary>
    public class LBandTuneControl : System.Windows.Forms.UserControl
    {
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// Protected for the derived view; the labels stay private.
        /// </summary>
        protected System.Windows.Forms.Button buttonAutomaticTune;
        /// <summary>
        /// Editable: a frequency in MHz, e.g. 1557.8450.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxManualFreq;
        /// <summary>
        /// Left at the default DropDown style, so a rate in bps not in the list can be typed.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxManualDatarate;
        protected System.Windows.Forms.Button buttonManualTune;
        /// <summary>
        /// The item order is the order of the presenter's switch: 0 Americas, 1 Europe, Africa,
        /// Middle East and India, 2 Asia and Pacific.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxContinent;
        /// <summary>
        /// Filled by the presenter when a continent is chosen.
        /// </summary>
        protected System.Windows.Forms.ComboBox comboBoxBeam;
        protected System.Windows.Forms.Button buttonTuneName;
        /// <summary>
        /// Read-only and right-aligned, so the sent and used frequencies line up on the right.
        /// </summary>
        protected System.Windows.Forms.TextBox textBoxSentFrequency;
        protected System.Windows.Forms.TextBox textBoxUsedFrequency;
        private System.Windows.Forms.Label labelManual;
        private System.Windows.Forms.Label labelManualFreq;
        private System.Windows.Forms.Label labelManualDatarate;
        private System.Windows.Forms.Label labelByName;
        private System.Windows.Forms.Label labelContinent;
        private System.Windows.Forms.Label labelBeam;
        private System.Windows.Forms.Label labelSentFrequency;
        private System.Windows.Forms.Label labelUsedFrequency;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        public LBandTuneControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Continent and beam use DropDownList, so only listed items can be chosen; the two manual
        /// lists accept typed text. Continent items must keep the order the presenter switches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonAutomaticTune = new System.Windows.Forms.Button();
            this.labelManual = new System.Windows.Forms.Label();
            this.labelManualFreq = new System.Windows.Forms.Label();
            this.comboBoxManualFreq = new System.Windows.Forms.ComboBox();
            this.labelManualDatarate = new System.Windows.Forms.Label();
            this.comboBoxManualDatarate = new System.Windows.Forms.ComboBox();
            this.buttonManualTune = new System.Windows.Forms.Button();
            this.labelByName = new System.Windows.Forms.Label();
            this.labelContinent = new System.Windows.Forms.Label();
            this.comboBoxContinent = new System.Windows.Forms.ComboBox();
            this.labelBeam = new System.Windows.Forms.Label();
            this.comboBoxBeam = new System.Windows.Forms.ComboBox();
            this.buttonTuneName = new System.Windows.Forms.Button();
            this.labelSentFrequency = new System.Windows.Forms.Label();
            this.textBoxSentFrequency = new System.Windows.Forms.TextBox();
            this.labelUsedFrequency = new System.Windows.Forms.Label();
            this.textBoxUsedFrequency = new System.Windows.Forms.TextBox();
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
            this.labelTitle.Text = "LBand - Tune";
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
            this.labelManualFreq.Text = "Freq (MHz):";
            // 
            // comboBoxManualFreq
            // 
            this.comboBoxManualFreq.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxManualFreq.Items.Add("1557.8450");
            this.comboBoxManualFreq.Items.Add("1557.8350");
            this.comboBoxManualFreq.Items.Add("1557.8550");
            this.comboBoxManualFreq.Items.Add("1539.9325");
            this.comboBoxManualFreq.Items.Add("1539.9225");
            this.comboBoxManualFreq.Items.Add("1539.9125");
            this.comboBoxManualFreq.Items.Add("1539.9625");
            this.comboBoxManualFreq.Items.Add("1539.9725");
            this.comboBoxManualFreq.Location = new System.Drawing.Point(84, 68);
            this.comboBoxManualFreq.Name = "comboBoxManualFreq";
            this.comboBoxManualFreq.Size = new System.Drawing.Size(90, 21);
            this.comboBoxManualFreq.TabIndex = 2;
            // 
            // labelManualDatarate
            // 
            this.labelManualDatarate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelManualDatarate.Location = new System.Drawing.Point(2, 94);
            this.labelManualDatarate.Name = "labelManualDatarate";
            this.labelManualDatarate.Size = new System.Drawing.Size(80, 18);
            this.labelManualDatarate.Text = "Rate (bps):";
            // 
            // comboBoxManualDatarate
            // 
            this.comboBoxManualDatarate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxManualDatarate.Items.Add("600");
            this.comboBoxManualDatarate.Items.Add("1200");
            this.comboBoxManualDatarate.Items.Add("2400");
            this.comboBoxManualDatarate.Location = new System.Drawing.Point(84, 92);
            this.comboBoxManualDatarate.Name = "comboBoxManualDatarate";
            this.comboBoxManualDatarate.Size = new System.Drawing.Size(60, 21);
            this.comboBoxManualDatarate.TabIndex = 3;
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
            // labelByName
            // 
            this.labelByName.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelByName.Location = new System.Drawing.Point(2, 120);
            this.labelByName.Name = "labelByName";
            this.labelByName.Size = new System.Drawing.Size(120, 16);
            this.labelByName.Text = "By Beam";
            // 
            // labelContinent
            // 
            this.labelContinent.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelContinent.Location = new System.Drawing.Point(2, 140);
            this.labelContinent.Name = "labelContinent";
            this.labelContinent.Size = new System.Drawing.Size(50, 18);
            this.labelContinent.Text = "Region:";
            // 
            // comboBoxContinent
            // 
            this.comboBoxContinent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxContinent.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxContinent.Items.Add("Americas");
            this.comboBoxContinent.Items.Add("Europe, Africa, Middle East, India");
            this.comboBoxContinent.Items.Add("Asia, Pacific");
            this.comboBoxContinent.Location = new System.Drawing.Point(54, 138);
            this.comboBoxContinent.Name = "comboBoxContinent";
            this.comboBoxContinent.Size = new System.Drawing.Size(182, 21);
            this.comboBoxContinent.TabIndex = 5;
            // 
            // labelBeam
            // 
            this.labelBeam.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelBeam.Location = new System.Drawing.Point(2, 164);
            this.labelBeam.Name = "labelBeam";
            this.labelBeam.Size = new System.Drawing.Size(50, 18);
            this.labelBeam.Text = "Beam:";
            // 
            // comboBoxBeam
            // 
            this.comboBoxBeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBeam.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.comboBoxBeam.Location = new System.Drawing.Point(54, 162);
            this.comboBoxBeam.Name = "comboBoxBeam";
            this.comboBoxBeam.Size = new System.Drawing.Size(120, 21);
            this.comboBoxBeam.TabIndex = 6;
            // 
            // buttonTuneName
            // 
            this.buttonTuneName.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.buttonTuneName.Location = new System.Drawing.Point(178, 162);
            this.buttonTuneName.Name = "buttonTuneName";
            this.buttonTuneName.Size = new System.Drawing.Size(58, 20);
            this.buttonTuneName.TabIndex = 7;
            this.buttonTuneName.Text = "Tune";
            // 
            // labelSentFrequency
            // 
            this.labelSentFrequency.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelSentFrequency.Location = new System.Drawing.Point(2, 198);
            this.labelSentFrequency.Name = "labelSentFrequency";
            this.labelSentFrequency.Size = new System.Drawing.Size(110, 18);
            this.labelSentFrequency.Text = "Sent Freq (MHz):";
            // 
            // textBoxSentFrequency
            // 
            this.textBoxSentFrequency.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSentFrequency.Location = new System.Drawing.Point(116, 196);
            this.textBoxSentFrequency.Multiline = true;
            this.textBoxSentFrequency.Name = "textBoxSentFrequency";
            this.textBoxSentFrequency.ReadOnly = true;
            this.textBoxSentFrequency.Size = new System.Drawing.Size(90, 19);
            this.textBoxSentFrequency.TabIndex = 8;
            this.textBoxSentFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelUsedFrequency
            // 
            this.labelUsedFrequency.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelUsedFrequency.Location = new System.Drawing.Point(2, 220);
            this.labelUsedFrequency.Name = "labelUsedFrequency";
            this.labelUsedFrequency.Size = new System.Drawing.Size(110, 18);
            this.labelUsedFrequency.Text = "Used Freq (MHz):";
            // 
            // textBoxUsedFrequency
            // 
            this.textBoxUsedFrequency.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxUsedFrequency.Location = new System.Drawing.Point(116, 218);
            this.textBoxUsedFrequency.Multiline = true;
            this.textBoxUsedFrequency.Name = "textBoxUsedFrequency";
            this.textBoxUsedFrequency.ReadOnly = true;
            this.textBoxUsedFrequency.Size = new System.Drawing.Size(90, 19);
            this.textBoxUsedFrequency.TabIndex = 9;
            this.textBoxUsedFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LBandTuneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textBoxUsedFrequency);
            this.Controls.Add(this.labelUsedFrequency);
            this.Controls.Add(this.textBoxSentFrequency);
            this.Controls.Add(this.labelSentFrequency);
            this.Controls.Add(this.buttonTuneName);
            this.Controls.Add(this.comboBoxBeam);
            this.Controls.Add(this.labelBeam);
            this.Controls.Add(this.comboBoxContinent);
            this.Controls.Add(this.labelContinent);
            this.Controls.Add(this.labelByName);
            this.Controls.Add(this.buttonManualTune);
            this.Controls.Add(this.comboBoxManualDatarate);
            this.Controls.Add(this.labelManualDatarate);
            this.Controls.Add(this.comboBoxManualFreq);
            this.Controls.Add(this.labelManualFreq);
            this.Controls.Add(this.labelManual);
            this.Controls.Add(this.buttonAutomaticTune);
            this.Controls.Add(this.panel1);
            this.Name = "LBandTuneControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
