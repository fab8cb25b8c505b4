using System;
using System.Windows.Forms;
using System.Threading;

namespace PM3
{
    public class LBandTuneControlPresenter
    {
        ILBandTuneControlView view;
        CommonCode.GPSDatabase db = CommonCode.GPSDatabase.Instance;
        CommonCode.CommonResources cr = new CommonCode.CommonResources();

        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private bool TimerEnabled = false;

        public LBandTuneControlPresenter(ILBandTuneControlView View)
        {
            view = View;
            view.buttonAutomaticTuneClick += new EventHandler(view_buttonAutomaticTuneClick);
            view.buttonManualTuneClick += new EventHandler(view_buttonManualTuneClick);
            view.buttonTuneNameClick += new EventHandler(view_buttonTuneNameClick);
            view.comboBoxContinentSelectedIndexChanged += new EventHandler(view_comboBoxContinentSelectedIndexChanged);
            // The default data rate matches the rate most fixed beams use.
            view.comboBoxManualDatarate_Text = "1200";

            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
        }

        void view_ControlLoaded(object sender, EventArgs e)
        {
            timer1.Interval = 1000;
            timer1.Enabled = true;
            TimerEnabled = true;
            // The handler is attached on every load, so a second load would add a second tick
            // handler.
            timer1.Tick += new EventHandler(timer1_Tick);

            // Polls once right away so the fields are filled without waiting a full second.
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
            // Ticks that arrive after disposal must not touch the serial stream or the view.
            if (TimerEnabled)
            {
                // Each tick sends a query and shows the values currently held in the database.
                // Those values may lag the query by one tick.
                OnWriteLine("$JGEO");
                view.textBoxSentFrequency_Text = db.Omnistar_FreqSent.ToString("0.0000");
                view.textBoxUsedFrequency_Text = db.Omnistar_FreqUsed.ToString("0.0000");
            }
        }

        private void view_comboBoxContinentSelectedIndexChanged(object sender, EventArgs e)
        {
            view.comboBoxBeam_Items.Clear();
            switch (view.comboBoxContinent_SelectedIndex)
            {
                case 0:
                    view.comboBoxBeam_Items.Add("MSV-E [Eastern U.S.]");
                    view.comboBoxBeam_Items.Add("MSV-C [Central U.S.]");
                    view.comboBoxBeam_Items.Add("MSV-W [Western U.S.]");
                    view.comboBoxBeam_Items.Add("ASAT [North, Central and South America]");
                    view.comboBoxBeam_Items.Add("AORW [Atlantic Ocean West]");
                    break;
                case 1:
                    view.comboBoxBeam_Items.Add("AORE [Atlantic Ocean East]");
                    view.comboBoxBeam_Items.Add("ESAT [Europe, Africa & Middle-East]");
                    view.comboBoxBeam_Items.Add("IOR [India, CIS, Middle-East]");
                    break;
                case 2:
                    view.comboBoxBeam_Items.Add("PASAT [Asia]");
                    view.comboBoxBeam_Items.Add("AUSAT [Australia & Pacific Rim]");
                    break;

            }
            // Selecting the first beam needs at least one item. An index outside 0 to 2 leaves the
            // list empty.
            view.comboBoxBeam_SelectedIndex = 0;
        }

        private void view_buttonAutomaticTuneClick(object sender, EventArgs e)
        {
            OnWriteLine("$JFREQ,AUTO");
            // Waits 200 ms on the UI thread so the frequency command reaches the receiver before
            // the boot command. The form is unresponsive during the wait.
            Thread.Sleep(200);
            OnWriteLine("$JBOOT,OMNI");
        }

        private void view_buttonManualTuneClick(object sender, EventArgs e)
        {
            if (view.comboBoxManualFreq_Text != "" && view.comboBoxManualDatarate_Text != "")
            {
                // The entry is read in the user's number format and multiplied by 1000 before
                // sending. For example, 1557.845 becomes 1557845 in the command, matching the
                // scale of the fixed beam commands below. "#.##" drops trailing zeros and keeps at
                // most two decimals, written with a '.' decimal whatever the user's culture. Input
                // that does not parse throws here and nothing is sent.
                string txString = "$JFREQ," + (double.Parse(view.comboBoxManualFreq_Text, cr.userNFI) * 1000).ToString("#.##", cr.defaultNFI) + "," + view.comboBoxManualDatarate_Text;
                OnWriteLine(txString);
            }
        }

        /// <summary>
        /// The beam is matched by the prefix of its display text, so the labels in the continent
        /// handler and these prefixes must stay in step.
        /// </summary>
        private void view_buttonTuneNameClick(object sender, EventArgs e)
        {
            if (view.comboBoxBeam_Text.StartsWith("MSV-E"))
            {
                OnWriteLine("$JFREQ,1557845.0,1200");
            }
            else if (view.comboBoxBeam_Text.StartsWith("MSV-C"))
            {
                OnWriteLine("$JFREQ,1557835.0,1200");
            }
            else if (view.comboBoxBeam_Text.StartsWith("MSV-W"))
            {
                OnWriteLine("$JFREQ,1557855.0,1200");
            }
            else if (view.comboBoxBeam_Text.StartsWith("ASAT"))
            {
                OnWriteLine("$JFREQ,1539932.5,1200");
            }
            else if (view.comboBoxBeam_Text.StartsWith("AORW"))
            {
                OnWriteLine("$JFREQ,1539962.5,600");
            }
            else if (view.comboBoxBeam_Text.StartsWith("AORE"))
            {
                OnWriteLine("$JFREQ,1539972.5,600");
            }
            else if (view.comboBoxBeam_Text.StartsWith("ESAT"))
            {
                OnWriteLine("$JFREQ,1539912.5,1200");
            }
            else if (view.comboBoxBeam_Text.StartsWith("IOR"))
            {
                OnWriteLine("$JFREQ,1539932.5,600");
            }
            else if (view.comboBoxBeam_Text.StartsWith("PASAT"))
            {
                OnWriteLine("$JFREQ,1539922.5,1200");
            }
            else if (view.comboBoxBeam_Text.StartsWith("AUSAT"))
            {
                OnWriteLine("$JFREQ,1539962.5,1200");
            }
            // This pause also runs when no beam prefix matched, so the boot command is sent even
            // without a frequency command.
            Thread.Sleep(200);

            OnWriteLine("$JBOOT,OMNI");
        }
    }
}
