using System;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Polls the receiver every 4 seconds while its view is loaded and copies the
    /// correction-service subscription fields from the shared database into the view.
    /// </summary>
    public class LBandSubscriptionControlPresenter
    {
        //The ILBandSubscriptionControlView -- where the view is Passsive. We at the presenter layer are assured of the
        //passive states and we interect via interface by registration here to events.
        private ILBandSubscriptionControlView view;

        private GPSDatabase db = GPSDatabase.Instance;

        System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private bool TimerEnabled = false;

        #region Constructors
        public LBandSubscriptionControlPresenter(ILBandSubscriptionControlView View)
        {
            view = View;
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);

        }
        #endregion Constructors

        #region privateMethods
        void view_ControlLoaded(object sender, EventArgs e)
        {

            timer1.Interval = 4000;
            timer1.Enabled = true;
            TimerEnabled = true;

            timer1.Tick += new EventHandler(timer1_Tick);
            // Called directly once so the fields fill at load instead of after the first 4 second
            // wait.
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

                // Sends the query over the view's serial stream; the fields below show whatever
                // the database holds now, so a reply lands on a later tick.
                OnWriteLine("$JOMS");


                view.textBoxBeginDate_Text = db.OmnistarSubscriptionStart;
                view.textBoxEndDate_Text = db.OmnistarSubscriptionEnd;
                view.textBoxLibraryVersion_Text = db.OmnistarLibraryVersion;
                view.textBoxOmnistarType_Text = db.OmnistarType;
                view.textBoxSerialNumber_Text = db.SerialNumber.ToString();
            }
        }

        void OnWriteLine(string str)
        {
            view.SerialConnection.Stream.WriteLine(str);
        }
        #endregion

    }
}
