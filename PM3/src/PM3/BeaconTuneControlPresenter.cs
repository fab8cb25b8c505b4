using System;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Tunes the beacon receiver with the NMEA 0183 MSK sentence (frequency, auto/manual, bit
    /// rate, auto/manual) and shows, once a second, what the beacon reports in $PCSI,CS0.
    /// </summary>
    public class BeaconTuneControlPresenter
    {
        IBeaconTuneControlView view;
        CommonCode.GPSDatabase db = CommonCode.GPSDatabase.Instance;
        CommonCode.CommonResources cr = new CommonCode.CommonResources();

        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private bool TimerEnabled = false;

        public BeaconTuneControlPresenter(IBeaconTuneControlView View)
        {
            view = View;
            view.buttonAutomaticTuneClick += new EventHandler(view_buttonAutomaticTuneClick);
            view.buttonManualTuneClick += new EventHandler(view_buttonManualTuneClick);
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
        }

        void view_ControlLoaded(object sender, EventArgs e)
        {
            timer1.Interval = 1000;
            timer1.Enabled = true;
            TimerEnabled = true;
            timer1.Tick += new EventHandler(timer1_Tick);
            timer1_Tick(null, null);
        }

        void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        void OnWriteLine(string str)
        {
            view.SerialConnection.Stream.WriteLine(str);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                view.textBoxFrequency_Text = db.BeaconFrequency.ToString("0.0");
                view.textBoxTuneMode_Text = db.sBeaconFrequencyMode;
                view.textBoxBitRate_Text = db.BeaconBaudrate.ToString();
            }
        }

        /// <summary>
        /// Frequency and bit rate both set to A: the beacon searches for its station itself.
        /// </summary>
        private void view_buttonAutomaticTuneClick(object sender, EventArgs e)
        {
            OnWriteLine("$GPMSK,,A,,A");
        }

        /// <summary>
        /// The frequency (kHz) is read in the user's number format and sent with a '.' decimal,
        /// e.g. "304" and "100" give $GPMSK,304.0,M,100,M. Text that does not parse throws here
        /// and nothing is sent.
        /// </summary>
        private void view_buttonManualTuneClick(object sender, EventArgs e)
        {
            if (view.textBoxManualFreq_Text != "" && view.comboBoxManualBitRate_Text != "")
            {
                string txString = "$GPMSK," + double.Parse(view.textBoxManualFreq_Text, cr.userNFI).ToString("0.0", cr.defaultNFI) + ",M," + view.comboBoxManualBitRate_Text + ",M";
                OnWriteLine(txString);
            }
        }
    }
}
