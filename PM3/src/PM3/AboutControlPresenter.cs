using System;
using System.Drawing; 
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Refreshes the version and application panel every 5 seconds while its view is loaded,
    /// highlighting whichever of the two receiver applications is in use.
    /// </summary>
    public class AboutControlPresenter
    {
        //The IAboutControlView -- where the view is Passsive. We at the presenter layer are assured of the
        //passive states and we interect via interface by registration here to events.
        private IAboutControlView view;

        private GPSDatabase db = GPSDatabase.Instance;

        System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private bool TimerEnabled = false;
        private string ProductName = "";

        #region Constructors
        public AboutControlPresenter(IAboutControlView View)
        {
            view = View;
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);

        }
        #endregion Constructors

        #region privateMethods
        void view_ControlLoaded(object sender, EventArgs e)
        {
            // The view set the product name before the presenter was made.
            ProductName = view.labelPocketMaxVersionInfo_Text;

            timer1.Interval = 5000;
            timer1.Enabled = true;
            TimerEnabled = true;

            timer1.Tick += new EventHandler(timer1_Tick);
            // Runs once immediately so the panel is filled at load rather than 5 seconds later.
            timer1_Tick(null, null);

        }

        private void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled) //Only update this when
            {
                // Reset to the product name first because the next line appends; without it the
                // version text would grow on every tick.
                view.labelPocketMaxVersionInfo_Text = ProductName;

                view.labelPocketMaxVersionInfo_Text += " v" +this.GetType().Assembly.GetName().Version.ToString();

                // Any value other than 1 is treated as application 2 being in use.
                if (db.iInUseApplicationNumber == 1)
                {
                    view.labelApplication1_Font = new Font(view.labelApplication1_Font.Name, view.labelApplication1_Font.Size, FontStyle.Bold);
                    // Reads the label font just replaced above, so the text box gets the same
                    // name, size and bold style.
                    view.textBoxApplication1_Font = new Font(view.labelApplication1_Font.Name, view.labelApplication1_Font.Size, FontStyle.Bold);
                    view.textBoxApplication1_BackColor = Color.LightGreen;

                    view.labelApplication2_Font = new Font(view.labelApplication2_Font.Name, view.labelApplication2_Font.Size, FontStyle.Regular);
                    view.textBoxApplication2_Font = new Font(view.labelApplication2_Font.Name, view.labelApplication2_Font.Size, FontStyle.Regular);
                    view.textBoxApplication2_BackColor = Color.White;

                    view.textBoxApplication1_Text = db.InUseApplicationName + " " + db.InUseAppFWVersion;
                    view.textBoxApplication2_Text = db.OtherApplicationName + " " + db.OtherAppFWVersion;
                }
                else
                {
                    // Takes the name and size from the application 2 label before line 147
                    // replaces it, so each row keeps the other row's font name and size.
                    view.labelApplication1_Font = new Font(view.labelApplication2_Font.Name, view.labelApplication2_Font.Size, FontStyle.Regular);
                    view.textBoxApplication1_Font = new Font(view.labelApplication2_Font.Name, view.labelApplication2_Font.Size, FontStyle.Regular);
                    view.textBoxApplication1_BackColor = Color.White;

                    view.labelApplication2_Font = new Font(view.labelApplication1_Font.Name, view.labelApplication1_Font.Size, FontStyle.Bold);
                    view.textBoxApplication2_Font = new Font(view.labelApplication1_Font.Name, view.labelApplication1_Font.Size, FontStyle.Bold);
                    view.textBoxApplication2_BackColor = Color.LightGreen;

                    view.textBoxApplication1_Text = db.OtherApplicationName + " " + db.OtherAppFWVersion;
                    view.textBoxApplication2_Text = db.InUseApplicationName + " " + db.InUseAppFWVersion;

                }
            

                if (db.ControlSW == true)
                {
                    view.labelDeviceVersion_Visible = true;
                    view.textBoxControlSoftware_Visible = true;
                    
                }
                else
                {
                    view.labelDeviceVersion_Visible = false;
                    view.textBoxControlSoftware_Visible = false;
                }

                // An empty DSP version hides its row rather than showing a blank field.
                if (db.DSPVersion != "")
                {
                    view.labelDSPVersion_Visible = true;
                    view.textBoxDSPVersion_Visible = true;

                }
                else
                {
                    view.labelDSPVersion_Visible = false;
                    view.textBoxDSPVersion_Visible = false;
                }

                if (db.Beacon == true)
                {
                    view.labelBeaconEngine_Visible = true;
                    view.textBoxBeaconEngine_Visible = true;
                }
                else
                {
                    view.labelBeaconEngine_Visible = false;
                    view.textBoxBeaconEngine_Visible = false;
                }


                // Text is written every tick even for hidden rows, so they show current values
                // when they become visible.
                view.textBoxSerialNumber_Text = db.SerialNumber.ToString();  
                view.textBoxControlSoftware_Text = db.ControlVersion;
                view.textBoxDSPVersion_Text = db.DSPVersion;
                view.textBoxBeaconEngine_Text = db.BeaconVersion;
                view.textBoxReceiverEngine_Text = db.ReceiverEngine;
                view.textBoxRxSubscriptions_Text = db.SubscriptionString;
            }
        }
        #endregion

    }
}
