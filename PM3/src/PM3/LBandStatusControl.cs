using System.Windows.Forms;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Layout only for the L-band status screen: beam, frequency and rate at the top, the
    /// satellite position below, then the nine alarm flags and the BER bar. All fields are
    /// written by LBandStatusControlView.
    /// </summary>
    public class LBandStatusControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The value boxes and the BER bar are protected so a derived class can write them. The
        /// labels stay private because their text is fixed in InitializeComponent.
        /// </summary>
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label labelTitle;
        protected System.Windows.Forms.Button buttonClose;
        protected System.Windows.Forms.TextBox textBoxSpotBeam;
        protected System.Windows.Forms.TextBox textBoxOmnistarFreqUsed;
        protected System.Windows.Forms.TextBox textBoxOmnistarDataRate;
        protected System.Windows.Forms.TextBox textBoxOmnistarLongitude;
        protected System.Windows.Forms.TextBox textBoxOmnistarElevation;
        protected System.Windows.Forms.TextBox textBoxOmniStarAzimuth;
        protected System.Windows.Forms.TextBox textBoxSubscriptionStatus;
        protected System.Windows.Forms.TextBox textBoxRegionStatus;
        protected System.Windows.Forms.TextBox textBoxMaritimeStatus;
        protected System.Windows.Forms.TextBox textBoxSatLinkStatus;
        protected System.Windows.Forms.TextBox textBoxRemoteSiteStatus;
        protected System.Windows.Forms.TextBox textBoxAlmanacStatus;
        protected System.Windows.Forms.TextBox textBoxPositionStatus;
        protected System.Windows.Forms.TextBox textBoxTimeStatus;
        protected System.Windows.Forms.TextBox textBoxSatUpdateStatus;
        /// <summary>
        /// BER runs 0 to 500, as on the SBAS screen, so Maximum1 is 500.
        /// </summary>
        protected CustomControls.VerticalProgressBar verticalProgressBar1;
        private System.Windows.Forms.Label labelSpotBeam;
        private System.Windows.Forms.Label labelFreqUsed;
        private System.Windows.Forms.Label labelDataRate;
        private System.Windows.Forms.Label labelLongitude;
        private System.Windows.Forms.Label labelElevation;
        private System.Windows.Forms.Label labelAzimuth;
        private System.Windows.Forms.Label labelAlarms;
        private System.Windows.Forms.Label labelSubscription;
        private System.Windows.Forms.Label labelRegion;
        private System.Windows.Forms.Label labelMaritime;
        private System.Windows.Forms.Label labelSatLink;
        private System.Windows.Forms.Label labelRemoteSite;
        private System.Windows.Forms.Label labelAlmanac;
        private System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.Label labelSatUpdate;
        private System.Windows.Forms.Label labelBER;

        /// <summary>
        /// components is never assigned here, so it stays null. The child controls are still
        /// disposed by base.Dispose through Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        public LBandStatusControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes are pixels at 96 DPI. AutoScaleMode.Dpi scales them by the screen DPI over 96, so
        /// at 144 DPI the 240 by 250 control becomes 360 by 375. Multiline lets the status boxes
        /// keep their 19 pixel height; a single-line box takes its height from the font.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.textBoxSpotBeam = new System.Windows.Forms.TextBox();
            this.textBoxOmnistarFreqUsed = new System.Windows.Forms.TextBox();
            this.textBoxOmnistarDataRate = new System.Windows.Forms.TextBox();
            this.textBoxOmnistarLongitude = new System.Windows.Forms.TextBox();
            this.textBoxOmnistarElevation = new System.Windows.Forms.TextBox();
            this.textBoxOmniStarAzimuth = new System.Windows.Forms.TextBox();
            this.textBoxSubscriptionStatus = new System.Windows.Forms.TextBox();
            this.textBoxRegionStatus = new System.Windows.Forms.TextBox();
            this.textBoxMaritimeStatus = new System.Windows.Forms.TextBox();
            this.textBoxSatLinkStatus = new System.Windows.Forms.TextBox();
            this.textBoxRemoteSiteStatus = new System.Windows.Forms.TextBox();
            this.textBoxAlmanacStatus = new System.Windows.Forms.TextBox();
            this.textBoxPositionStatus = new System.Windows.Forms.TextBox();
            this.textBoxTimeStatus = new System.Windows.Forms.TextBox();
            this.textBoxSatUpdateStatus = new System.Windows.Forms.TextBox();
            this.verticalProgressBar1 = new CustomControls.VerticalProgressBar();
            this.labelSpotBeam = new System.Windows.Forms.Label();
            this.labelFreqUsed = new System.Windows.Forms.Label();
            this.labelDataRate = new System.Windows.Forms.Label();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.labelElevation = new System.Windows.Forms.Label();
            this.labelAzimuth = new System.Windows.Forms.Label();
            this.labelAlarms = new System.Windows.Forms.Label();
            this.labelSubscription = new System.Windows.Forms.Label();
            this.labelRegion = new System.Windows.Forms.Label();
            this.labelMaritime = new System.Windows.Forms.Label();
            this.labelSatLink = new System.Windows.Forms.Label();
            this.labelRemoteSite = new System.Windows.Forms.Label();
            this.labelAlmanac = new System.Windows.Forms.Label();
            this.labelPosition = new System.Windows.Forms.Label();
            this.labelTime = new System.Windows.Forms.Label();
            this.labelSatUpdate = new System.Windows.Forms.Label();
            this.labelBER = new System.Windows.Forms.Label();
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
            this.labelTitle.Text = "LBand - Status";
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
            // labelSpotBeam
            // 
            this.labelSpotBeam.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelSpotBeam.Location = new System.Drawing.Point(2, 26);
            this.labelSpotBeam.Name = "labelSpotBeam";
            this.labelSpotBeam.Size = new System.Drawing.Size(44, 18);
            this.labelSpotBeam.Text = "Beam:";
            // 
            // textBoxSpotBeam
            // 
            this.textBoxSpotBeam.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSpotBeam.Location = new System.Drawing.Point(48, 24);
            this.textBoxSpotBeam.Multiline = true;
            this.textBoxSpotBeam.Name = "textBoxSpotBeam";
            this.textBoxSpotBeam.ReadOnly = true;
            this.textBoxSpotBeam.Size = new System.Drawing.Size(188, 19);
            this.textBoxSpotBeam.TabIndex = 1;
            // 
            // labelFreqUsed
            // 
            this.labelFreqUsed.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelFreqUsed.Location = new System.Drawing.Point(2, 48);
            this.labelFreqUsed.Name = "labelFreqUsed";
            this.labelFreqUsed.Size = new System.Drawing.Size(44, 18);
            this.labelFreqUsed.Text = "Freq:";
            // 
            // textBoxOmnistarFreqUsed
            // 
            this.textBoxOmnistarFreqUsed.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxOmnistarFreqUsed.Location = new System.Drawing.Point(48, 46);
            this.textBoxOmnistarFreqUsed.Multiline = true;
            this.textBoxOmnistarFreqUsed.Name = "textBoxOmnistarFreqUsed";
            this.textBoxOmnistarFreqUsed.ReadOnly = true;
            this.textBoxOmnistarFreqUsed.Size = new System.Drawing.Size(80, 19);
            this.textBoxOmnistarFreqUsed.TabIndex = 2;
            this.textBoxOmnistarFreqUsed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelDataRate
            // 
            this.labelDataRate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelDataRate.Location = new System.Drawing.Point(134, 48);
            this.labelDataRate.Name = "labelDataRate";
            this.labelDataRate.Size = new System.Drawing.Size(40, 18);
            this.labelDataRate.Text = "Rate:";
            // 
            // textBoxOmnistarDataRate
            // 
            this.textBoxOmnistarDataRate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxOmnistarDataRate.Location = new System.Drawing.Point(176, 46);
            this.textBoxOmnistarDataRate.Multiline = true;
            this.textBoxOmnistarDataRate.Name = "textBoxOmnistarDataRate";
            this.textBoxOmnistarDataRate.ReadOnly = true;
            this.textBoxOmnistarDataRate.Size = new System.Drawing.Size(60, 19);
            this.textBoxOmnistarDataRate.TabIndex = 3;
            this.textBoxOmnistarDataRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelLongitude
            // 
            this.labelLongitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelLongitude.Location = new System.Drawing.Point(2, 70);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Size = new System.Drawing.Size(30, 18);
            this.labelLongitude.Text = "Lon:";
            // 
            // textBoxOmnistarLongitude
            // 
            this.textBoxOmnistarLongitude.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxOmnistarLongitude.Location = new System.Drawing.Point(32, 68);
            this.textBoxOmnistarLongitude.Multiline = true;
            this.textBoxOmnistarLongitude.Name = "textBoxOmnistarLongitude";
            this.textBoxOmnistarLongitude.ReadOnly = true;
            this.textBoxOmnistarLongitude.Size = new System.Drawing.Size(44, 19);
            this.textBoxOmnistarLongitude.TabIndex = 4;
            this.textBoxOmnistarLongitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelElevation
            // 
            this.labelElevation.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelElevation.Location = new System.Drawing.Point(80, 70);
            this.labelElevation.Name = "labelElevation";
            this.labelElevation.Size = new System.Drawing.Size(26, 18);
            this.labelElevation.Text = "El:";
            // 
            // textBoxOmnistarElevation
            // 
            this.textBoxOmnistarElevation.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxOmnistarElevation.Location = new System.Drawing.Point(106, 68);
            this.textBoxOmnistarElevation.Multiline = true;
            this.textBoxOmnistarElevation.Name = "textBoxOmnistarElevation";
            this.textBoxOmnistarElevation.ReadOnly = true;
            this.textBoxOmnistarElevation.Size = new System.Drawing.Size(50, 19);
            this.textBoxOmnistarElevation.TabIndex = 5;
            this.textBoxOmnistarElevation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAzimuth
            // 
            this.labelAzimuth.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelAzimuth.Location = new System.Drawing.Point(160, 70);
            this.labelAzimuth.Name = "labelAzimuth";
            this.labelAzimuth.Size = new System.Drawing.Size(26, 18);
            this.labelAzimuth.Text = "Az:";
            // 
            // textBoxOmniStarAzimuth
            // 
            this.textBoxOmniStarAzimuth.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxOmniStarAzimuth.Location = new System.Drawing.Point(186, 68);
            this.textBoxOmniStarAzimuth.Multiline = true;
            this.textBoxOmniStarAzimuth.Name = "textBoxOmniStarAzimuth";
            this.textBoxOmniStarAzimuth.ReadOnly = true;
            this.textBoxOmniStarAzimuth.Size = new System.Drawing.Size(50, 19);
            this.textBoxOmniStarAzimuth.TabIndex = 6;
            this.textBoxOmniStarAzimuth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelAlarms
            // 
            this.labelAlarms.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold);
            this.labelAlarms.Location = new System.Drawing.Point(2, 94);
            this.labelAlarms.Name = "labelAlarms";
            this.labelAlarms.Size = new System.Drawing.Size(100, 16);
            this.labelAlarms.Text = "Alarms";
            // 
            // labelSubscription
            // 
            this.labelSubscription.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelSubscription.Location = new System.Drawing.Point(2, 114);
            this.labelSubscription.Name = "labelSubscription";
            this.labelSubscription.Size = new System.Drawing.Size(62, 18);
            this.labelSubscription.Text = "Subscr.:";
            // 
            // textBoxSubscriptionStatus
            // 
            this.textBoxSubscriptionStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSubscriptionStatus.Location = new System.Drawing.Point(64, 112);
            this.textBoxSubscriptionStatus.Multiline = true;
            this.textBoxSubscriptionStatus.Name = "textBoxSubscriptionStatus";
            this.textBoxSubscriptionStatus.ReadOnly = true;
            this.textBoxSubscriptionStatus.Size = new System.Drawing.Size(36, 19);
            this.textBoxSubscriptionStatus.TabIndex = 7;
            // 
            // labelRegion
            // 
            this.labelRegion.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelRegion.Location = new System.Drawing.Point(2, 136);
            this.labelRegion.Name = "labelRegion";
            this.labelRegion.Size = new System.Drawing.Size(62, 18);
            this.labelRegion.Text = "Region:";
            // 
            // textBoxRegionStatus
            // 
            this.textBoxRegionStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxRegionStatus.Location = new System.Drawing.Point(64, 134);
            this.textBoxRegionStatus.Multiline = true;
            this.textBoxRegionStatus.Name = "textBoxRegionStatus";
            this.textBoxRegionStatus.ReadOnly = true;
            this.textBoxRegionStatus.Size = new System.Drawing.Size(36, 19);
            this.textBoxRegionStatus.TabIndex = 8;
            // 
            // labelMaritime
            // 
            this.labelMaritime.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelMaritime.Location = new System.Drawing.Point(2, 158);
            this.labelMaritime.Name = "labelMaritime";
            this.labelMaritime.Size = new System.Drawing.Size(62, 18);
            this.labelMaritime.Text = "Maritime:";
            // 
            // textBoxMaritimeStatus
            // 
            this.textBoxMaritimeStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxMaritimeStatus.Location = new System.Drawing.Point(64, 156);
            this.textBoxMaritimeStatus.Multiline = true;
            this.textBoxMaritimeStatus.Name = "textBoxMaritimeStatus";
            this.textBoxMaritimeStatus.ReadOnly = true;
            this.textBoxMaritimeStatus.Size = new System.Drawing.Size(36, 19);
            this.textBoxMaritimeStatus.TabIndex = 9;
            // 
            // labelSatLink
            // 
            this.labelSatLink.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelSatLink.Location = new System.Drawing.Point(2, 180);
            this.labelSatLink.Name = "labelSatLink";
            this.labelSatLink.Size = new System.Drawing.Size(62, 18);
            this.labelSatLink.Text = "Sat Link:";
            // 
            // textBoxSatLinkStatus
            // 
            this.textBoxSatLinkStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSatLinkStatus.Location = new System.Drawing.Point(64, 178);
            this.textBoxSatLinkStatus.Multiline = true;
            this.textBoxSatLinkStatus.Name = "textBoxSatLinkStatus";
            this.textBoxSatLinkStatus.ReadOnly = true;
            this.textBoxSatLinkStatus.Size = new System.Drawing.Size(36, 19);
            this.textBoxSatLinkStatus.TabIndex = 10;
            // 
            // labelRemoteSite
            // 
            this.labelRemoteSite.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelRemoteSite.Location = new System.Drawing.Point(2, 202);
            this.labelRemoteSite.Name = "labelRemoteSite";
            this.labelRemoteSite.Size = new System.Drawing.Size(62, 18);
            this.labelRemoteSite.Text = "Remote:";
            // 
            // textBoxRemoteSiteStatus
            // 
            this.textBoxRemoteSiteStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxRemoteSiteStatus.Location = new System.Drawing.Point(64, 200);
            this.textBoxRemoteSiteStatus.Multiline = true;
            this.textBoxRemoteSiteStatus.Name = "textBoxRemoteSiteStatus";
            this.textBoxRemoteSiteStatus.ReadOnly = true;
            this.textBoxRemoteSiteStatus.Size = new System.Drawing.Size(36, 19);
            this.textBoxRemoteSiteStatus.TabIndex = 11;
            // 
            // labelAlmanac
            // 
            this.labelAlmanac.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelAlmanac.Location = new System.Drawing.Point(104, 114);
            this.labelAlmanac.Name = "labelAlmanac";
            this.labelAlmanac.Size = new System.Drawing.Size(62, 18);
            this.labelAlmanac.Text = "Almanac:";
            // 
            // textBoxAlmanacStatus
            // 
            this.textBoxAlmanacStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxAlmanacStatus.Location = new System.Drawing.Point(166, 112);
            this.textBoxAlmanacStatus.Multiline = true;
            this.textBoxAlmanacStatus.Name = "textBoxAlmanacStatus";
            this.textBoxAlmanacStatus.ReadOnly = true;
            this.textBoxAlmanacStatus.Size = new System.Drawing.Size(36, 19);
            this.textBoxAlmanacStatus.TabIndex = 12;
            // 
            // labelPosition
            // 
            this.labelPosition.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelPosition.Location = new System.Drawing.Point(104, 136);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(62, 18);
            this.labelPosition.Text = "Position:";
            // 
            // textBoxPositionStatus
            // 
            this.textBoxPositionStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxPositionStatus.Location = new System.Drawing.Point(166, 134);
            this.textBoxPositionStatus.Multiline = true;
            this.textBoxPositionStatus.Name = "textBoxPositionStatus";
            this.textBoxPositionStatus.ReadOnly = true;
            this.textBoxPositionStatus.Size = new System.Drawing.Size(36, 19);
            this.textBoxPositionStatus.TabIndex = 13;
            // 
            // labelTime
            // 
            this.labelTime.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelTime.Location = new System.Drawing.Point(104, 158);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(62, 18);
            this.labelTime.Text = "Time:";
            // 
            // textBoxTimeStatus
            // 
            this.textBoxTimeStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxTimeStatus.Location = new System.Drawing.Point(166, 156);
            this.textBoxTimeStatus.Multiline = true;
            this.textBoxTimeStatus.Name = "textBoxTimeStatus";
            this.textBoxTimeStatus.ReadOnly = true;
            this.textBoxTimeStatus.Size = new System.Drawing.Size(36, 19);
            this.textBoxTimeStatus.TabIndex = 14;
            // 
            // labelSatUpdate
            // 
            this.labelSatUpdate.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelSatUpdate.Location = new System.Drawing.Point(104, 180);
            this.labelSatUpdate.Name = "labelSatUpdate";
            this.labelSatUpdate.Size = new System.Drawing.Size(62, 18);
            this.labelSatUpdate.Text = "Sat Upd.:";
            // 
            // textBoxSatUpdateStatus
            // 
            this.textBoxSatUpdateStatus.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.textBoxSatUpdateStatus.Location = new System.Drawing.Point(166, 178);
            this.textBoxSatUpdateStatus.Multiline = true;
            this.textBoxSatUpdateStatus.Name = "textBoxSatUpdateStatus";
            this.textBoxSatUpdateStatus.ReadOnly = true;
            this.textBoxSatUpdateStatus.Size = new System.Drawing.Size(36, 19);
            this.textBoxSatUpdateStatus.TabIndex = 15;
            // 
            // labelBER
            // 
            this.labelBER.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular);
            this.labelBER.Location = new System.Drawing.Point(206, 94);
            this.labelBER.Name = "labelBER";
            this.labelBER.Size = new System.Drawing.Size(32, 16);
            this.labelBER.Text = "BER";
            // 
            // verticalProgressBar1
            // 
            this.verticalProgressBar1.Bars = 1;
            this.verticalProgressBar1.Location = new System.Drawing.Point(208, 112);
            this.verticalProgressBar1.Maximum1 = 500;
            this.verticalProgressBar1.Name = "verticalProgressBar1";
            this.verticalProgressBar1.Size = new System.Drawing.Size(26, 130);
            this.verticalProgressBar1.Value1 = 0;
            // 
            // LBandStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.verticalProgressBar1);
            this.Controls.Add(this.labelBER);
            this.Controls.Add(this.textBoxSatUpdateStatus);
            this.Controls.Add(this.labelSatUpdate);
            this.Controls.Add(this.textBoxTimeStatus);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.textBoxPositionStatus);
            this.Controls.Add(this.labelPosition);
            this.Controls.Add(this.textBoxAlmanacStatus);
            this.Controls.Add(this.labelAlmanac);
            this.Controls.Add(this.textBoxRemoteSiteStatus);
            this.Controls.Add(this.labelRemoteSite);
            this.Controls.Add(this.textBoxSatLinkStatus);
            this.Controls.Add(this.labelSatLink);
            this.Controls.Add(this.textBoxMaritimeStatus);
            this.Controls.Add(this.labelMaritime);
            this.Controls.Add(this.textBoxRegionStatus);
            this.Controls.Add(this.labelRegion);
            this.Controls.Add(this.textBoxSubscriptionStatus);
            this.Controls.Add(this.labelSubscription);
            this.Controls.Add(this.labelAlarms);
            this.Controls.Add(this.textBoxOmniStarAzimuth);
            this.Controls.Add(this.labelAzimuth);
            this.Controls.Add(this.textBoxOmnistarElevation);
            this.Controls.Add(this.labelElevation);
            this.Controls.Add(this.textBoxOmnistarLongitude);
            this.Controls.Add(this.labelLongitude);
            this.Controls.Add(this.textBoxOmnistarDataRate);
            this.Controls.Add(this.labelDataRate);
            this.Controls.Add(this.textBoxOmnistarFreqUsed);
            this.Controls.Add(this.labelFreqUsed);
            this.Controls.Add(this.textBoxSpotBeam);
            this.Controls.Add(this.labelSpotBeam);
            this.Controls.Add(this.panel1);
            this.Name = "LBandStatusControl";
            this.Size = new System.Drawing.Size(240, 250);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
