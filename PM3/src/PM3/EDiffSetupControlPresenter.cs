using System;

using System.Windows.Forms;

using CommonCode;

namespace PM3
{
	/// <summary>
	/// Drives differential calibration. It sends $JRAD commands over the view's serial stream and
	/// polls the status every 5 s while the screen is open.
	/// </summary>
	public class EDiffSetupControlPresenter
	{
		IEDiffSetupControlView view;
		GPSDatabase db = GPSDatabase.Instance;
		Timer timer1 = new Timer();
		/// <summary>
		/// The timer itself is never stopped. This flag is what silences ticks once the view is
		/// disposed.
		/// </summary>
		bool TimerEnabled = false;


		public EDiffSetupControlPresenter(IEDiffSetupControlView View)
		{
			view = View;

			
			view.ControlDisposed += new EventHandler(view_ControlDisposed);
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.buttonMRKCPInitializeClick += new EventHandler(view_buttonMRKCPInitializeClick);
            view.buttonMRKCPRecalibrateClick += new EventHandler(view_buttonMRKCPRecalibrateClick);
            view.buttonMRUCPInitializeClick += new EventHandler(view_buttonMRUCPInitializeClick);
            view.buttonMRUCPRecalibrateClick += new EventHandler(view_buttonMRUCPRecalibrateClick);
            view.buttonSRInitializeClick += new EventHandler(view_buttonSRInitializeClick);
        }


        /// <summary>
        /// Each tick re-queries the receiver with "$JRAD,1". It then shows whatever status and LED
        /// image db currently hold, which may still reflect the previous answer.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                OnWriteLine("$JRAD,1");
                view.labelStatusInformation_Text = db.edifStatus;
                view.pictureBoxeDifLED_Image = db.ImageeDifStatus;
            }
        }

        void view_ControlLoaded(object sender, EventArgs e)
        {
            // Temporarily switches the coordinate format to "DDD" and the height to metres, the
            // units $JRAD,1 takes, so the known-coordinate boxes are filled in them. The user's
            // formats are restored right after.
            int orgDMSTypeIndex = PocketMaxRegistryHandler.Instance.DMSTypeIndex;
            int orgHeightTypeIndex = PocketMaxRegistryHandler.Instance.HeightTypeIndex;
            PocketMaxRegistryHandler.Instance.sDMSTypeIndex = "DDD";
            PocketMaxRegistryHandler.Instance.HeightTypeIndex = 0;
            view.textBoxLat_Text = db.sLatitude;
            view.textBoxLon_Text = db.sLongitude;
            view.textBoxHgt_Text = db.sHeight;
            PocketMaxRegistryHandler.Instance.DMSTypeIndex = orgDMSTypeIndex;
            PocketMaxRegistryHandler.Instance.HeightTypeIndex = orgHeightTypeIndex;

            // Poll every 5000 ms, which is 5 s.
            timer1.Interval = 5000;
            timer1.Enabled = true;
            TimerEnabled = true;
            // Ticks are also invoked directly, with null arguments. The handler must not use
            // sender or e.
            timer1.Tick += new EventHandler(timer1_Tick);
           
            //Initiate a tick so that the data is initially shown and not wait
            timer1_Tick(null, null);
        }

		void view_ControlDisposed(object sender, EventArgs e)
		{
           TimerEnabled = false;
           timer1.Dispose();
		}

        /// <summary>
        /// Expects the view's SerialConnection and its Stream to be present. Every button and every
        /// tick writes through here.
        /// </summary>
        private void OnWriteLine(string str)
        {
            view.SerialConnection.Stream.WriteLine(str);
        }

        /// <summary>
        /// Each button sends its command, clears edifOK, sets an interim status, and ticks at once.
        /// This shows the new state without waiting up to 5 s.
        /// </summary>
        void view_buttonMRUCPInitializeClick(object sender, EventArgs e)
        {
            OnWriteLine("$JRAD,1,P");
            db.edifOK = false;
            db.edifStatus = "Initializing with current position...";
            timer1_Tick(null, null);
        }

        void view_buttonMRUCPRecalibrateClick(object sender, EventArgs e)
        {
            OnWriteLine("$JRAD,2");
            db.edifOK = false;
            db.edifStatus = "Recalibrating...";
            timer1_Tick(null, null);
        }

        void view_buttonMRKCPInitializeClick(object sender, EventArgs e)
        {
            // The text box contents are sent exactly as typed. Commas inside them would split into
            // extra fields.
            OnWriteLine("$JRAD,1," + view.textBoxLat_Text + "," + view.textBoxLon_Text + "," + view.textBoxHgt_Text);
            db.edifOK = false;
            db.edifStatus = "Initializing with known coordinates...";
            timer1_Tick(null, null);
        }

        void view_buttonMRKCPRecalibrateClick(object sender, EventArgs e)
        {
            OnWriteLine("$JRAD,2");
            db.edifOK = false;
            db.edifStatus = "Recalibrating...";
            timer1_Tick(null, null);
        }

        void view_buttonSRInitializeClick(object sender, EventArgs e)
        {
            OnWriteLine("$JRAD,3");
            db.edifOK = false;
            db.edifStatus = "Initializing...";
            timer1_Tick(null, null);
        }
	}
}
