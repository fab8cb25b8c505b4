/*
 * Links a base-station settings view to a GPS receiver on a serial line. The constructor
 * subscribes to the view's events. Once the view loads, a two-second UI timer polls the receiver
 * with $JRTK sentences and copies the status held in the shared GPSDatabase into the status label.
 * SetupBaseReferenceInfo fills the latitude, longitude and height boxes from the selected entry of
 * db.BaseKnownCoordinatesList, using the angle format and height unit stored in
 * PocketMaxRegistryHandler. The set-new-reference handler reverses that conversion to decimal
 * degrees and metres before sending the values, and disposing the view stops the polling.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

using CommonCode;

namespace PM3
{
    public class BaseControlPresenter
    {
        private IBaseControlView view;
        /// <summary>
        /// Shared database instance: this class reads the base reference status and known
        /// coordinates from it, and resets sBaseReferenceStatus and BaseReferenceTimeToConverge
        /// after sending a new reference or a re-average.
        /// </summary>
        private GPSDatabase db = GPSDatabase.Instance;
        /// <summary>
        /// Supplies userNFI, used to parse what the user typed, and defaultNFI, used to format
        /// numbers in outgoing sentences.
        /// </summary>
        private CommonResources cr = new CommonResources();
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so the Thread.Sleep calls in
        /// timer1_Tick pause the interface for about 300 ms per tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();

        public BaseControlPresenter(IBaseControlView View)
        {
            view = View;
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.numericUpDownBaseCoordsValueChanged += new System.EventHandler(this.view_numericUpDownBaseCoordsValueChanged);
            view.buttonReAverageClick += new System.EventHandler(this.view_buttonReAverageClick);
            view.buttonSetNewReferenceClick += new System.EventHandler(this.view_buttonSetNewReferenceClick);
            view.labelBaseStatusTextChanged += new System.EventHandler(this.view_labelBaseStatusTextChanged);
            view.comboBoxDMSSelectedIndexChanged += new System.EventHandler(this.view_comboBoxDMSSelectedIndexChanged);
            view.comboBoxDMS2SelectedIndexChanged += new System.EventHandler(this.view_comboBoxDMS2SelectedIndexChanged);
            view.comboBoxAltitudeSelectedIndexChanged += new System.EventHandler(this.view_comboBoxAltitudeSelectedIndexChanged);
        }

        private void OnWriteLine(string str)
        {
            // Each command is sent as one line on the view's serial stream; nothing here reads a
            // reply.
            view.SerialConnection.Stream.WriteLine(str);
        }
        
        /// <summary>
        /// Set when the view loads and cleared when it is disposed; timer1_Tick sends nothing while
        /// it is false.
        /// </summary>
        private bool TimerEnabled = false;
        /// <summary>
        /// Each tick sends two $JRTK,1 queries, and also $JRTK,6 while BaseReferenceTimeToConverge
        /// is non-zero. It then copies db.sBaseReferenceStatus into the status label, so the label
        /// shows whatever the database last holds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                OnWriteLine("$JRTK,1");
                // The 100 ms pauses space the sentences on the serial line.
                Thread.Sleep(100);
                OnWriteLine("$JRTK,1,O");
                Thread.Sleep(100);
                if (db.BaseReferenceTimeToConverge != 0)
                    OnWriteLine("$JRTK,6");
                Thread.Sleep(100);
                view.numericUpDownBaseCoords_Visible = true;
                view.labelBaseStatus_Text = db.sBaseReferenceStatus;
            }
        }

        private void view_ControlLoaded(object sender, EventArgs e)
        {
            view.numericUpDownBaseCoords_Visible = true;
            view.comboBoxDMS_SelectedIndex = PocketMaxRegistryHandler.Instance.DMSTypeIndex;
            view.comboBoxAltitude_SelectedIndex = PocketMaxRegistryHandler.Instance.HeightTypeIndex;
            // The timer is started before the Tick handler is attached. This is harmless because
            // ticks are only delivered through the message loop after this handler returns.
            timer1.Interval = 2000;
            timer1.Enabled = true;
            TimerEnabled = true;
            timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // Fills the text boxes from the entry the numeric control currently selects.
            SetupBaseReferenceInfo();
        }

        /// <summary>
        /// Parses the three text boxes and sends them only if all succeed. Any parse failure puts
        /// focus on the bad box and returns before anything is written. Example in format 0: "45 30
        /// 15" gives 45 + 30/60 + 15/3600 = 45.5041667.
        /// </summary>
        private void view_buttonSetNewReferenceClick(object sender, EventArgs e)
        {
            double lat_base = 0.0;
            double lon_base = 0.0;
            float height_base = 0.0f;
            string[] LatLonDMS;
            Int32 IsNegative;

            // convert/validate latitude string
            try
            {
                // Consecutive separators give empty fields. For example "45° 30'" splits into
                // "45", "", "30", "". Parsing the empty field throws, and the catch handles it.
                LatLonDMS = view.textBoxLatitude_Text.Split(new char[] { '\'', '\"', '°', ' ' });
                IsNegative = 1;
                // The sign of the degrees is applied to minutes and seconds too. For example, -45
                // 30 0 gives -45.5, not -44.5, and -0 30 gives -0.5.
                if (double.Parse(LatLonDMS[0], cr.userNFI) < 0 || LatLonDMS[0].StartsWith("-"))
                    IsNegative = -1;
                // Index 0 expects degrees, minutes and seconds; 1 expects degrees and decimal
                // minutes; 2 expects decimal degrees. Fewer fields than the format needs throws
                // IndexOutOfRangeException, which is caught. Any other index leaves lat_base at
                // 0.0.
                switch (PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    case 0:
                        lat_base = double.Parse(LatLonDMS[0], cr.userNFI) + (IsNegative) * (double.Parse(LatLonDMS[1], cr.userNFI) / 60) + IsNegative * (double.Parse(LatLonDMS[2], cr.userNFI) / 3600);
                        break;
                    case 1:
                        lat_base = double.Parse(LatLonDMS[0], cr.userNFI) + (IsNegative) * (double.Parse(LatLonDMS[1], cr.userNFI) / 60);
                        break;
                    case 2:
                        lat_base = double.Parse(LatLonDMS[0], cr.userNFI);
                        break;
                }
            }
            catch (Exception)
            {
                view.textBoxLatitude_Focus();
                return;
            }

            // convert/validate longitude string
            try
            {
                LatLonDMS = view.textBoxLongitude_Text.Split(new char[] { '\'', '\"', '°', ' ' });
                IsNegative = 1;
                // Applies the same sign rule as the latitude above.
                if (double.Parse(LatLonDMS[0], cr.userNFI) < 0 || LatLonDMS[0].StartsWith("-"))
                    IsNegative = -1;
                switch (PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    case 0:
                        lon_base = double.Parse(LatLonDMS[0], cr.userNFI) + (IsNegative) * (double.Parse(LatLonDMS[1], cr.userNFI) / 60) + IsNegative * (double.Parse(LatLonDMS[2], cr.userNFI) / 3600);
                        break;
                    case 1:
                        lon_base = double.Parse(LatLonDMS[0], cr.userNFI) + (IsNegative) * (double.Parse(LatLonDMS[1], cr.userNFI) / 60);
                        break;
                    case 2:
                        lon_base = double.Parse(LatLonDMS[0], cr.userNFI);
                        break;
                }
            }
            catch (Exception)
            {
                view.textBoxLongitude_Focus();
                return;
            }

            // convert/validate height string
            try
            {
                // With HeightTypeIndex 1 the entry is taken as feet and divided by 3.28084 to give
                // metres. For example, 100 gives 30.48.
                height_base = float.Parse(view.textBoxHeight_Text, cr.userNFI);
                if (PocketMaxRegistryHandler.Instance.HeightTypeIndex == 1)
                    height_base /= 3.28084f;
            }
            catch (Exception)
            {
                view.textBoxHeight_Focus();
                return;
            }

            // All strings were converted/validated, send info to GPS
            OnWriteLine("$JRTK,1," + lat_base.ToString("0.########", cr.defaultNFI) + "," + lon_base.ToString("0.########", cr.defaultNFI) + "," + height_base.ToString("0.###", cr.defaultNFI));
            // The reference has just been sent, formatted with defaultNFI to at most eight
            // decimals for the degrees and three for the height. After this pause the receiver is
            // queried again.
            Thread.Sleep(250);
            OnWriteLine("$JRTK,1");
            OnWriteLine("$JRTK,1,O");
            Thread.Sleep(100);
            // Clearing the status and setting the countdown to 300 makes timer1_Tick send $JRTK,6
            // again.
            db.sBaseReferenceStatus = "";
            db.BaseReferenceTimeToConverge = 300;
        }

        private void view_comboBoxDMSSelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps both angle-format selectors in step and stores the choice.
            // SetupBaseReferenceInfo then reformats the boxes from the stored coordinates, so any
            // unsent edits are lost.
            view.comboBoxDMS2_SelectedIndex = view.comboBoxDMS_SelectedIndex;
            PocketMaxRegistryHandler.Instance.DMSTypeIndex = view.comboBoxDMS_SelectedIndex;
            SetupBaseReferenceInfo();
            // Refreshes the converged-coordinates label under the new settings.
            view_labelBaseStatusTextChanged(null, null);
        }

        private void view_comboBoxDMS2SelectedIndexChanged(object sender, EventArgs e)
        {
            view.comboBoxDMS_SelectedIndex = view.comboBoxDMS2_SelectedIndex;
            PocketMaxRegistryHandler.Instance.DMSTypeIndex = view.comboBoxDMS2_SelectedIndex;
            SetupBaseReferenceInfo();
            view_labelBaseStatusTextChanged(null, null);
        }

        private void view_comboBoxAltitudeSelectedIndexChanged(object sender, EventArgs e)
        {
            PocketMaxRegistryHandler.Instance.HeightTypeIndex = view.comboBoxAltitude_SelectedIndex;
            SetupBaseReferenceInfo();
            view_labelBaseStatusTextChanged(null, null);
        }

        private void view_labelBaseStatusTextChanged(object sender, EventArgs e)
        {
            // Only the exact text "Converged" shows the stored reference. The database strings are
            // shown as stored and are not reformatted to the chosen units.
            if (view.labelBaseStatus_Text == "Converged")
            {
                view.labelBaseConvergedCoords_Text = "Current Reference Location:\n       " + db.sBaseReferenceLatitude + "\n       " + db.sBaseReferenceLongitude + "\n       " + db.sBaseReferenceHeight;
                // Refills the boxes only when the latitude box is empty, for example after
                // SetupBaseReferenceInfo cleared them on an error.
                if (view.textBoxLatitude_Text.Length == 0)
                    SetupBaseReferenceInfo();
            }
            else
                view.labelBaseConvergedCoords_Text = "";
        }

        private void buttonReAverage_Click(object sender, EventArgs e)
        {
            OnWriteLine("$JRTK,1,R");
            db.sBaseReferenceStatus = "";
            db.BaseReferenceTimeToConverge = 300;
        }
        private void view_numericUpDownBaseCoordsValueChanged(object sender, EventArgs e)
        {
            // Clamps the selector to the number of stored coordinate sets. Values 1 to 3 pick the
            // label text; any other value leaves the label unchanged.
            if (view.numericUpDownBaseCoords_Value > db.BaseKnownCoordinatesList.Length)
            {
                view.numericUpDownBaseCoords_Value = db.BaseKnownCoordinatesList.Length;
            }

            if (view.numericUpDownBaseCoords_Value == 1)
            {
                view.labelMemoryLocation_Text = "Memory Location - [Reference]";
            }
            else if (view.numericUpDownBaseCoords_Value == 2)
            {
                view.labelMemoryLocation_Text = "Memory Location - [Manual]";
            }
            else if (view.numericUpDownBaseCoords_Value == 3)
            {
                view.labelMemoryLocation_Text = "Memory Location - [Auto]";
            }

            SetupBaseReferenceInfo();
        }

        /// <summary>
        /// Sends the re-average command, then resets the status and countdown the same way as
        /// setting a new reference.
        /// </summary>
        private void view_buttonReAverageClick(object sender, EventArgs e)
        {
            OnWriteLine("$JRTK,1,R");
            db.sBaseReferenceStatus = "";
            db.BaseReferenceTimeToConverge = 300;
        }

        /// <summary>
        /// Entry numbers are 1-based, so entry value-1 is read. Example for format 0 with latitude
        /// 45.5041667: the fraction 0.5041667 × 60 = 30.25 minutes, the fraction 0.25 × 60 = 15
        /// seconds, giving "&lt;degrees&gt; 30 15". The "0#" format pads minutes to two digits. The
        /// sign comes only from SignedWholeDegrees, because minutes and seconds use Math.Abs.
        /// </summary>
        private void SetupBaseReferenceInfo()
        {
            try
            {
                double temp1, temp2;
                switch (PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    case 0:
                        temp1 = (Math.Abs(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLatitude) - (int)Math.Abs(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLatitude)) * 60;
                        temp2 = (temp1 - (int)temp1) * 60;
                        temp1 = (int)temp1;
                        view.textBoxLatitude_Text = GPSDatabase.SignedWholeDegrees(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLatitude) + " " + temp1.ToString("0#") + " " + temp2.ToString("0#.#####");
                        break;
                    case 1:
                        temp1 = (Math.Abs(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLatitude) - (int)Math.Abs(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLatitude)) * 60;
                        view.textBoxLatitude_Text = GPSDatabase.SignedWholeDegrees(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLatitude) + " " + temp1.ToString("0#.######");
                        break;
                    case 2:
                    default:
                        view.textBoxLatitude_Text = db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLatitude.ToString("###.########");
                        break;
                }
                // Longitude follows the same steps as latitude.
                switch (PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    case 0:
                        temp1 = (Math.Abs(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLongitude) - (int)Math.Abs(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLongitude)) * 60;
                        temp2 = (temp1 - (int)temp1) * 60;
                        temp1 = (int)temp1;
                        view.textBoxLongitude_Text = GPSDatabase.SignedWholeDegrees(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLongitude) + " " + temp1.ToString("0#") + " " + temp2.ToString("0#.#####");
                        break;
                    case 1:
                        temp1 = (Math.Abs(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLongitude) - (int)Math.Abs(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLongitude)) * 60;
                        view.textBoxLongitude_Text = GPSDatabase.SignedWholeDegrees(db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLongitude) + " " + temp1.ToString("0#.######");
                        break;
                    case 2:
                    default:
                        view.textBoxLongitude_Text = db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].dLongitude.ToString("###.########");
                        break;
                }
                // Heights are stored in metres and shown in feet when HeightTypeIndex is 1. This
                // is the inverse of the division in view_buttonSetNewReferenceClick.
                if (PocketMaxRegistryHandler.Instance.HeightTypeIndex == 1)
                    view.textBoxHeight_Text = (db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].fHeight * 3.28084f).ToString();
                else
                    view.textBoxHeight_Text = db.BaseKnownCoordinatesList[(int)(view.numericUpDownBaseCoords_Value - 1)].fHeight.ToString();
            }
            catch (Exception)
            {
                // Any failure, such as a selector value of 0 or one beyond the list, blanks all
                // three boxes rather than leaving a mix of old and new values.
                view.textBoxLatitude_Text = "";
                view.textBoxLongitude_Text = "";
                view.textBoxHeight_Text = "";
            }
        }

        private void view_ControlDisposed(object sender, EventArgs e)
        {
            // The flag is cleared before the timer is disposed, so a Tick handled after this point
            // sends nothing on the serial line.
            TimerEnabled = false;
            timer1.Dispose();
        }      
    }
}
