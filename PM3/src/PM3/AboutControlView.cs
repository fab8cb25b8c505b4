using System;
using System.Drawing;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// View of the About screen
    /// </summary>
    public class AboutControlView : AboutControl, IAboutControlView
    {
        /// <summary>
        /// Raised from the constructor only, before any handler can be attached, so subscribers
        /// added afterwards never receive it.
        /// </summary>
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;
        public event EventHandler buttonCloseClick;

        private CommonCode.GPSDatabase db = CommonCode.GPSDatabase.Instance;

        /// <summary>
        /// Constructor
        /// </summary>
        public AboutControlView()
        {
            // Product name and logos are set before the presenter is created, so the presenter can
            // read them back through the view interface.
            labelPocketMaxVersionInfo_Text = SR.SharedResources.ApplicationNameHGPS;
            pictureBoxPocketMaxBean_Image = SR.SharedResources.pocketmax_bean_small;
            pictureBoxHemisphereLogo_Image = SR.SharedResources.hemisphere_gps_logo_small;

            IAboutControlView view = this;
            // The presenter is not stored in a field; it stays alive only through whatever
            // references it keeps to this view, such as event subscriptions.
            AboutControlPresenter presenter = new AboutControlPresenter(view);

            // Close clicks are relayed through buttonCloseClick so the presenter, not the view,
            // decides what closing means.
            buttonClose.Click += new EventHandler(buttonClose_Click);
            // Disposal is relayed through ControlDisposed so the presenter can release its own
            // resources when the screen goes away.
            this.Disposed += new EventHandler(AboutControlView_Disposed);

            // Still null here unless the presenter subscribed inside its own constructor, because
            // no outside code can hold this instance yet.
            if (ControlLoaded != null)
            {
                ControlLoaded(this, new EventArgs());
            }
        }

        /// <summary>
        /// Forwards the control's own sender and arguments unchanged.
        /// </summary>
        private void AboutControlView_Disposed(object sender, EventArgs e)
        {
            if (ControlDisposed != null)
            {
                ControlDisposed(sender, e);
            }
        }

        /// <summary>
        /// The sender passed on is the button, not this view.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (buttonCloseClick != null)
            {
                buttonCloseClick(sender, e);
            }
        }

        public string labelPocketMaxVersionInfo_Text
        {
            get { return labelPocketMaxVersionInfo.Text; }
            set
            {
                // Assigns only on change, so repeated identical updates do not repaint the label
                // or raise TextChanged.
                if (labelPocketMaxVersionInfo.Text != value)
                    labelPocketMaxVersionInfo.Text = value;
            }
        }

        public Image pictureBoxHemisphereLogo_Image
        {
            get { return pictureBoxHemisphereLogo.Image; }
            set
            {
                // Compares references, not pixels: a different Image object with the same content
                // is still assigned.
                if (!ReferenceEquals(pictureBoxHemisphereLogo.Image, value))
                    pictureBoxHemisphereLogo.Image = value;
            }
        }

        public Image pictureBoxPocketMaxBean_Image
        {
            get { return pictureBoxPocketMaxBean.Image; }
            set
            {
                if (!ReferenceEquals(pictureBoxPocketMaxBean.Image, value))
                    pictureBoxPocketMaxBean.Image = value;
            }
        }

        /// <summary>
        /// The text setters below follow the same rule and skip the assignment when the text is
        /// unchanged.
        /// </summary>
        public string textBoxApplication1_Text
        {
            get { return textBoxApplication1.Text; }
            set
            {
                if (textBoxApplication1.Text != value)
                    textBoxApplication1.Text = value;
            }
        }

        public string textBoxApplication2_Text
        {
            get { return textBoxApplication2.Text; }
            set
            {
                if (textBoxApplication2.Text != value)
                    textBoxApplication2.Text = value;
            }
        }

        public string textBoxBeaconEngine_Text
        {
            get { return textBoxBeaconEngine.Text; }
            set
            {
                if (textBoxBeaconEngine.Text != value)
                    textBoxBeaconEngine.Text = value;
            }
        }

        public string textBoxControlSoftware_Text
        {
            get { return textBoxControlSoftware.Text; }
            set
            {
                if (textBoxControlSoftware.Text != value)
                    textBoxControlSoftware.Text = value;
            }
        }

        public string textBoxDSPVersion_Text
        {
            get { return textBoxDSPVersion.Text; }
            set
            {
                if (textBoxDSPVersion.Text != value)
                    textBoxDSPVersion.Text = value;
            }
        }

        public string textBoxReceiverEngine_Text
        {
            get { return textBoxReceiverEngine.Text; }
            set
            {
                if (textBoxReceiverEngine.Text != value)
                    textBoxReceiverEngine.Text = value;
            }
        }

        public string textBoxRxSubscriptions_Text
        {
            get { return textBoxRxSubscriptions.Text; }
            set
            {
                if (textBoxRxSubscriptions.Text != value)
                    textBoxRxSubscriptions.Text = value;
            }
        }

        /// <summary>
        /// The visibility, font and location properties below assign unconditionally and let the
        /// presenter hide and reposition rows.
        /// </summary>
        public bool labelDeviceVersion_Visible
        {
            get { return labelDeviceVersion.Visible; }
            set { labelDeviceVersion.Visible = value; }
        }

        public bool labelBeaconEngine_Visible
        {
            get { return labelBeaconEngine.Visible; }
            set { labelBeaconEngine.Visible = value; }
        }

        public bool labelDSPVersion_Visible
        {
            get { return labelDSPVersion.Visible; }
            set { labelDSPVersion.Visible = value; }
        }

        public bool textBoxBeaconEngine_Visible
        {
            get { return textBoxBeaconEngine.Visible; }
            set { textBoxBeaconEngine.Visible = value; }
        }

        public bool textBoxControlSoftware_Visible
        {
            get { return textBoxControlSoftware.Visible; }
            set { textBoxControlSoftware.Visible = value; }
        }

        public bool textBoxDSPVersion_Visible
        {
            get { return textBoxDSPVersion.Visible; }
            set { textBoxDSPVersion.Visible = value; }
        }

        public Font labelApplication1_Font
        {
            get { return labelApplication1.Font; }
            set { labelApplication1.Font = value; }
        }

        public Font labelApplication2_Font
        {
            get { return labelApplication2.Font; }
            set { labelApplication2.Font = value; }
        }

        public Point labelDeviceVersion_Location
        {
            get { return labelDeviceVersion.Location; }
            set { labelDeviceVersion.Location = value; }
        }

        public Point labelBeaconEngine_Location
        {
            get { return labelBeaconEngine.Location; }
            set { labelBeaconEngine.Location = value; }
        }

        public Point labelDSPVersion_Location
        {
            get { return labelDSPVersion.Location; }
            set { labelDSPVersion.Location = value; }
        }

        public Point textBoxBeaconEngine_Location
        {
            get { return textBoxBeaconEngine.Location; }
            set { textBoxBeaconEngine.Location = value; }
        }

        public Point textBoxControlSoftware_Location
        {
            get { return textBoxControlSoftware.Location; }
            set { textBoxControlSoftware.Location = value; }
        }

        public Point textBoxDSPVersion_Location
        {
            get { return textBoxDSPVersion.Location; }
            set { textBoxDSPVersion.Location = value; }
        }

        /// <summary>
        /// Read-only: the Y position of the second application box, usable as the top from which
        /// later rows are laid out.
        /// </summary>
        public int textBoxStartingPointY
        {
            get { return textBoxApplication2.Location.Y; }
        }

        public Color textBoxApplication1_BackColor
        {
            get { return textBoxApplication1.BackColor; }
            set
            {
                if (textBoxApplication1.BackColor != value)
                    textBoxApplication1.BackColor = value;
            }
        }

        public Color textBoxApplication2_BackColor
        {
            get { return textBoxApplication2.BackColor; }
            set
            {
                if (textBoxApplication2.BackColor != value)
                    textBoxApplication2.BackColor = value;
            }
        }

        public Font textBoxApplication1_Font
        {
            get { return textBoxApplication1.Font; }
            set { textBoxApplication1.Font = value; }
        }

        public Font textBoxApplication2_Font
        {
            get { return textBoxApplication2.Font; }
            set { textBoxApplication2.Font = value; }
        }

        /// <summary>
        /// Unlike the other text properties, this one always assigns, even when the value is
        /// unchanged.
        /// </summary>
        public string textBoxSerialNumber_Text
        {
            get { return textBoxSerialNumber.Text; }
            set { textBoxSerialNumber.Text = value; }
        }
    }
}
