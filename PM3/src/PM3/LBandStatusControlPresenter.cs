namespace PM3
{
    using System;
    using System.Windows.Forms;
    using CommonCode;
    using SR;

    /// <summary>
    /// Presenter for the satellite correction status panel. It polls the shared GPSDatabase every 2
    /// seconds and copies beam, frequency, rate, alarm bits and signal values into the view.
    /// </summary>
    public class LBandStatusControlPresenter
    {
        ILBANDControlView view;
        GPSDatabase db = GPSDatabase.Instance;
        Timer timer1 = new Timer();
        bool TimerEnabled = false;

        public LBandStatusControlPresenter(ILBANDControlView View)
        {
            view = View;
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
        }

        /// <summary>
        /// The Tick handler is attached only here, so nothing refreshes until the view raises
        /// ControlLoaded. The direct call at the end fills the fields at once instead of leaving
        /// them blank for the first 2 seconds.
        /// </summary>
        private void view_ControlLoaded(object sender, EventArgs e)
        {
            timer1.Interval = 2000;
            timer1.Enabled = true;
            TimerEnabled = true;
            timer1.Tick += new EventHandler(timer1_Tick);
            timer1_Tick(null, null);
        }

        private void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if(TimerEnabled)
            {
                // The frequency is matched as text rounded to four decimals with a '.' decimal, so
                // 1557.845 formats as "1557.8450" and matches. A value that rounds to any other
                // string falls through to "Unknown".
                if(db.Omnistar_FreqUsed.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture) == "1557.8450")
                {
                    view.textBoxSpotBeam_Text = "Eastern U.S. - MSV-E";
                }
                else if(db.Omnistar_FreqUsed.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture) == "1557.8350")
                {
                    view.textBoxSpotBeam_Text = "Central U.S. - MSV-C";
                }
                else if(db.Omnistar_FreqUsed.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture) == "1557.8550")
                {
                    view.textBoxSpotBeam_Text = "Western U.S. - MSV-W";
                }
                else if(db.Omnistar_FreqUsed.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture) == "1539.9325" && db.DataRxConfig.fApproximateLongitude < 0.0)
                {
                    //Americas/Caribean
                    view.textBoxSpotBeam_Text = "Americas,Caribbean - ASAT";
                }
                else if (db.Omnistar_FreqUsed.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture) == "1539.9225" && db.DataRxConfig.fApproximateLongitude > 0.0)
                {
                    //Asia/Pacific Island
                    view.textBoxSpotBeam_Text = "Asia,Pacific Islands - PASAT";
                }
                else if (db.Omnistar_FreqUsed.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture) == "1537.4400")
                {
                    view.textBoxSpotBeam_Text = "Europe,Africa,Middle East - EUSAT";
                }
                else if (db.Omnistar_FreqUsed.ToString("0.0000", System.Globalization.CultureInfo.InvariantCulture) == "1535.1850")
                {
                    view.textBoxSpotBeam_Text = "Australia,Far East - AUSAT";
                }
                else
                {
                    view.textBoxSpotBeam_Text = "Unknown";
                }

                view.textBoxOmnistarFreqUsed_Text = db.Omnistar_FreqUsed.ToString("0.0000");
                view.textBoxOmnistarDataRate_Text = db.Omnistar_baud.ToString();

                // Each alarm is one bit of iDIFFStatus: bits 0 to 7, then bit 15 (32768) for the
                // satellite update. Bits 8 to 14 are not shown. For example, a status of 9 (1 + 8)
                // marks subscription and satellite link BAD and the rest OK.
                if((db.iDIFFStatus & 1) == 1)
                    view.textBoxSubscriptionStatus_Text = SharedResources.StatusBAD;
                else
                    view.textBoxSubscriptionStatus_Text = SharedResources.StatusOK;

                if((db.iDIFFStatus & 2) == 2)
                    view.textBoxRegionStatus_Text = SharedResources.StatusBAD;
                else
                    view.textBoxRegionStatus_Text = SharedResources.StatusOK;

                if((db.iDIFFStatus & 4) == 4)
                    view.textBoxMaritimeStatus_Text = SharedResources.StatusBAD;
                else
                    view.textBoxMaritimeStatus_Text = SharedResources.StatusOK;

                if((db.iDIFFStatus & 8) == 8)
                    view.textBoxSatLinkStatus_Text = SharedResources.StatusBAD;
                else
                    view.textBoxSatLinkStatus_Text = SharedResources.StatusOK;

                if((db.iDIFFStatus & 16) == 16)
                    view.textBoxRemoteSiteStatus_Text = SharedResources.StatusBAD;
                else
                    view.textBoxRemoteSiteStatus_Text = SharedResources.StatusOK;

                if((db.iDIFFStatus & 32) == 32)
                    view.textBoxAlmanacStatus_Text = SharedResources.StatusBAD;
                else
                    view.textBoxAlmanacStatus_Text = SharedResources.StatusOK;

                if((db.iDIFFStatus & 64) == 64)
                    view.textBoxPositionStatus_Text = SharedResources.StatusBAD;
                else
                    view.textBoxPositionStatus_Text = SharedResources.StatusOK;

                if((db.iDIFFStatus & 128) == 128)
                    view.textBoxTimeStatus_Text = SharedResources.StatusBAD;
                else
                    view.textBoxTimeStatus_Text = SharedResources.StatusOK;

                if((db.iDIFFStatus & 32768) == 32768)
                    view.textBoxSatUpdateStatus_Text = SharedResources.StatusBAD;
                else
                    view.textBoxSatUpdateStatus_Text = SharedResources.StatusOK;

                view.textBoxOmnistarLongitude_Text = db.Omnistar_Longitude.ToString();
                view.textBoxOmnistarElevation_Text = db.Omnistar_Elevation.ToString();
                view.textBoxOmniStarAzimuth_Text = db.Omnistar_Azimuth.ToString();
                // The BER value is passed to the progress bar unchanged, with no scaling or
                // clamping here.
                view.verticalProgressBar1_Value1 = db.Omnistar_BER;
            }
        }
    }
}
