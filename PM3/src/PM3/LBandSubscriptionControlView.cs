using System;

namespace PM3
{
    /// <summary>
    /// Passive view of the L-band subscription screen. It keeps the connection for its
    /// presenter, forwards its own events and passes each value straight to its control.
    /// </summary>
    public class LBandSubscriptionControlView : LBandSubscriptionControl, ILBandSubscriptionControlView
    {
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;
        public event EventHandler buttonCloseClick;

        /// <summary>
        /// Supplied by the caller and only stored; this view neither opens nor closes it.
        /// </summary>
        private CommonCode.SerialConnection _myConnection;

        public CommonCode.SerialConnection SerialConnection
        {
            get { return _myConnection; }
        }

        public LBandSubscriptionControlView(CommonCode.SerialConnection inConnection)
        {
            // Stored before the presenter is built: its first tick, run from ControlLoaded,
            // already writes to the connection.
            _myConnection = inConnection;
            ILBandSubscriptionControlView view = this;
            LBandSubscriptionControlPresenter presenter = new LBandSubscriptionControlPresenter(view);

            this.buttonClose.Click += new EventHandler(buttonClose_Click);
            this.Disposed += new EventHandler(LBandSubscriptionControlView_Disposed);

            if (ControlLoaded != null)
            {
                ControlLoaded(this, new EventArgs());
            }
        }

        void LBandSubscriptionControlView_Disposed(object sender, EventArgs e)
        {
            if (ControlDisposed != null)
            {
                ControlDisposed(sender, e);
            }
        }

        void buttonClose_Click(object sender, EventArgs e)
        {
            if (buttonCloseClick != null)
            {
                buttonCloseClick(sender, e);
            }
        }

        #region ILBandSubscriptionControlView Members

        public string textBoxBeginDate_Text
        {
            set { if (this.textBoxBeginDate.Text != value) { this.textBoxBeginDate.Text = value; } }
        }

        public string textBoxEndDate_Text
        {
            set { if (this.textBoxEndDate.Text != value) { this.textBoxEndDate.Text = value; } }
        }

        public string textBoxLibraryVersion_Text
        {
            set { if (this.textBoxLibraryVersion.Text != value) { this.textBoxLibraryVersion.Text = value; } }
        }

        public string textBoxOmnistarType_Text
        {
            set { if (this.textBoxOmnistarType.Text != value) { this.textBoxOmnistarType.Text = value; } }
        }

        public string textBoxSerialNumber_Text
        {
            set { if (this.textBoxSerialNumber.Text != value) { this.textBoxSerialNumber.Text = value; } }
        }
        #endregion
    }
}
