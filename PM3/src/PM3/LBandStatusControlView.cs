using System;

namespace PM3
{
    /// <summary>
    /// Passive view of the L-band status screen. It creates its presenter, forwards its own
    /// events and passes each value straight to its control.
    /// </summary>
    public class LBandStatusControlView : LBandStatusControl, ILBANDControlView
    {
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;
        public event EventHandler buttonCloseClick;

        /// <summary>
        /// Builds the presenter first so its handlers are attached when ControlLoaded fires. In
        /// this class, ControlLoaded fires only here, once per instance.
        /// </summary>
        public LBandStatusControlView()
        {
            // The presenter is not kept in a field. The handlers it adds to this view's events
            // keep it reachable for as long as the view is.
            ILBANDControlView view = this;
            // The presenter subscribes in its constructor; nothing else can have subscribed
            // before ControlLoaded is raised at the end of this constructor.
            LBandStatusControlPresenter presenter = new LBandStatusControlPresenter(view);

            // These forwarders are hooked after the presenter is built. Close and dispose happen
            // later, so subscribers still receive them.
            this.buttonClose.Click += new EventHandler(buttonClose_Click);
            this.Disposed += new EventHandler(LBandStatusControlView_Disposed);

            // With no subscriber the event field is null, so raising it unchecked would throw
            // NullReferenceException.
            if (ControlLoaded != null)
            {
                ControlLoaded(this, new EventArgs());
            }
        }

        /// <summary>
        /// Passes on the sender that Disposed gave, not a new one.
        /// </summary>
        void LBandStatusControlView_Disposed(object sender, EventArgs e)
        {
            if (ControlDisposed != null)
            {
                ControlDisposed(sender, e);
            }
        }

        /// <summary>
        /// Forwards the button as sender, not this view.
        /// </summary>
        void buttonClose_Click(object sender, EventArgs e)
        {
            if (buttonCloseClick != null)
            {
                buttonCloseClick(sender, e);
            }
        }

        #region ILBANDControlView Members

        /// <summary>
        /// Each setter is write-only and assigns only when the text differs, so repeating an
        /// unchanged value leaves the box as it is.
        /// </summary>
        public string textBoxSpotBeam_Text
        {
            set { if (this.textBoxSpotBeam.Text != value) { this.textBoxSpotBeam.Text = value; } }
        }

        public string textBoxOmnistarFreqUsed_Text
        {
            set { if (this.textBoxOmnistarFreqUsed.Text != value) { this.textBoxOmnistarFreqUsed.Text = value; } }
        }

        public string textBoxOmnistarDataRate_Text
        {
            set { if (this.textBoxOmnistarDataRate.Text != value) { this.textBoxOmnistarDataRate.Text = value; } }
        }

        public string textBoxSubscriptionStatus_Text
        {
            set { if (this.textBoxSubscriptionStatus.Text != value) { this.textBoxSubscriptionStatus.Text = value; } }
        }

        public string textBoxRegionStatus_Text
        {
            set { if (this.textBoxRegionStatus.Text != value) { this.textBoxRegionStatus.Text = value; } }
        }

        public string textBoxMaritimeStatus_Text
        {
            set { if (this.textBoxMaritimeStatus.Text != value) { this.textBoxMaritimeStatus.Text = value; } }
        }

        public string textBoxSatLinkStatus_Text
        {
            set { if (this.textBoxSatLinkStatus.Text != value) { this.textBoxSatLinkStatus.Text = value; } }
        }

        public string textBoxRemoteSiteStatus_Text
        {
            set { if (this.textBoxRemoteSiteStatus.Text != value) { this.textBoxRemoteSiteStatus.Text = value; } }
        }

        public string textBoxAlmanacStatus_Text
        {
            set { if (this.textBoxAlmanacStatus.Text != value) { this.textBoxAlmanacStatus.Text = value; } }
        }

        public string textBoxPositionStatus_Text
        {
            set { if (this.textBoxPositionStatus.Text != value) { this.textBoxPositionStatus.Text = value; } }
        }

        public string textBoxTimeStatus_Text
        {
            set { if (this.textBoxTimeStatus.Text != value) { this.textBoxTimeStatus.Text = value; } }
        }

        public string textBoxSatUpdateStatus_Text
        {
            set { if (this.textBoxSatUpdateStatus.Text != value) { this.textBoxSatUpdateStatus.Text = value; } }
        }

        public string textBoxOmnistarLongitude_Text
        {
            set { if (this.textBoxOmnistarLongitude.Text != value) { this.textBoxOmnistarLongitude.Text = value; } }
        }

        public string textBoxOmnistarElevation_Text
        {
            set { if (this.textBoxOmnistarElevation.Text != value) { this.textBoxOmnistarElevation.Text = value; } }
        }

        public string textBoxOmniStarAzimuth_Text
        {
            set { if (this.textBoxOmniStarAzimuth.Text != value) { this.textBoxOmniStarAzimuth.Text = value; } }
        }

        /// <summary>
        /// Same compare-before-write rule for the bar; the value is not range-checked here.
        /// </summary>
        public int verticalProgressBar1_Value1
        {
            set { if (this.verticalProgressBar1.Value1 != value) { this.verticalProgressBar1.Value1 = value; } }
        }
        #endregion
    }
}
