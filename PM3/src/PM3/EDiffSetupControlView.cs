using System;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Fully inherit from EDiffSetupControl and implement the interface IEDiffSetupControlView.
    /// </summary>
    public class EDiffSetupControlView : EDiffSetupControl, IEDiffSetupControlView
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every presenter call through
        /// SerialConnection reaches the same link.
        /// </summary>
        private CommonCode.SerialConnection _myConnection;

        #region "Constructor"
        /// <summary>
        /// The connection is stored before the presenter is created, because the presenter's load
        /// handler already writes through it.
        /// </summary>
        public EDiffSetupControlView(CommonCode.SerialConnection inConnection)
        {
            this._myConnection = inConnection;
            IEDiffSetupControlView view = this;
            // Held only in a local. The presenter stays alive through the handlers it attaches to
            // this view's events, so it lives as long as the view does.
            EDiffSetupControlPresenter presenter = new EDiffSetupControlPresenter(view);

            // Click handlers are wired after the presenter exists. A click cannot arrive before
            // the constructor returns, so none is lost.
            buttonClose.Click += new EventHandler(buttonClose_Click);
            buttonMRUCPInitialize.Click += new EventHandler(buttonMRUCPInitialize_Click);
            buttonMRUCPRecalibrate.Click += new EventHandler(buttonMRUCPRecalibrate_Click);
            buttonMRKCPInitialize.Click += new EventHandler(buttonMRKCPInitialize_Click);
            buttonMRKCPRecalibrate.Click += new EventHandler(buttonMRKCPRecalibrate_Click);
            buttonSRInitialize.Click += new EventHandler(buttonSRInitialize_Click);
            // Forwarded as ControlDisposed so the presenter learns when the control goes away.
            this.Disposed += new EventHandler(EDiffSetupControlView_Disposed);

            // Only the presenter, subscribed while it was built above, can receive this.
            if (this.ControlLoaded != null)
                this.ControlLoaded(this, new EventArgs());
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Each event stays null until the presenter subscribes. The handlers below check for that
        /// before raising.
        /// </summary>
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;
        public event EventHandler buttonCloseClick;
        public event EventHandler buttonMRUCPInitializeClick;
        public event EventHandler buttonMRUCPRecalibrateClick;
        public event EventHandler buttonMRKCPInitializeClick;
        public event EventHandler buttonMRKCPRecalibrateClick;
        public event EventHandler buttonSRInitializeClick;
        #endregion

        #region "Events handlers"
        private void EDiffSetupControlView_Disposed(object sender, EventArgs e)
        {
            if (this.ControlDisposed != null)
                this.ControlDisposed(sender, e);
        }

        /// <summary>
        /// Passes on the button as sender, not this view, so subscribers get the clicked control.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (this.buttonCloseClick != null)
                this.buttonCloseClick(sender, e);
        }

        private void buttonMRUCPInitialize_Click(object sender, EventArgs e)
        {
            if (this.buttonMRUCPInitializeClick != null)
                this.buttonMRUCPInitializeClick(sender, e);
        }

        private void buttonMRUCPRecalibrate_Click(object sender, EventArgs e)
        {
            if (this.buttonMRUCPRecalibrateClick != null)
                this.buttonMRUCPRecalibrateClick(sender, e);
        }

        private void buttonMRKCPInitialize_Click(object sender, EventArgs e)
        {
            if (this.buttonMRKCPInitializeClick != null)
                this.buttonMRKCPInitializeClick(sender, e);
        }

        private void buttonMRKCPRecalibrate_Click(object sender, EventArgs e)
        {
            if (this.buttonMRKCPRecalibrateClick != null)
                this.buttonMRKCPRecalibrateClick(sender, e);
        }

        private void buttonSRInitialize_Click(object sender, EventArgs e)
        {
            if (this.buttonSRInitializeClick != null)
                this.buttonSRInitializeClick(sender, e);
        }
        #endregion

        #region "Interface features"
        public CommonCode.SerialConnection SerialConnection
        {
            get { return this._myConnection; }
        }

        public string labelStatusInformation_Text
        {
            // Only assigns when the value differs, so repeated updates with the same text cause no
            // redraw or TextChanged.
            set { if (this.labelStatusInformation.Text != value) this.labelStatusInformation.Text = value; }
        }

        public System.Drawing.Image pictureBoxeDifLED_Image
        {
            // Reference comparison: a new Image object is assigned even if it looks the same as
            // the current one.
            set { if (this.pictureBoxeDifLED.Image != value) this.pictureBoxeDifLED.Image = value; }
        }

        public string textBoxLat_Text
        {
            // Returns the raw box text. Nothing here checks that it is a number.
            get { return this.textBoxLat.Text; }
            set { if (this.textBoxLat.Text != value) this.textBoxLat.Text = value; }
        }

        public string textBoxLon_Text
        {
            get { return this.textBoxLon.Text; }
            set { if (this.textBoxLon.Text != value) this.textBoxLon.Text = value; }
        }

        public string textBoxHgt_Text
        {
            get { return this.textBoxHgt.Text; }
            set { if (this.textBoxHgt.Text != value) this.textBoxHgt.Text = value; }
        }
        #endregion
    }
}
