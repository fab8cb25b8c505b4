using System;
using System.Windows.Forms;
using System.Media;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// View half of the port C setup screen: forwards button clicks, load and dispose to the
    /// presenter built in the constructor, and exposes the property grid through
    /// ISetupPortCControlView.
    /// </summary>
    public class SetupPortCControlView : SetupPortCControl, ISetupPortCControlView
    {
        #region "Event Implementaion"
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;
        public event EventHandler buttonCloseClick;
        public event EventHandler buttonAllOffClick;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public SetupPortCControlView()
        {
            // The presenter is only held in a local; it stays alive through the handlers it
            // attaches to this view's events.
            ISetupPortCControlView Iview = this;
            SetupPortCControlPresenter SetupPortCControlPresenter = new SetupPortCControlPresenter(Iview);
            // Setup the event handlers for the UI
            this.buttonClose.Click += new EventHandler(buttonClose_Click);
            this.buttonAllOff.Click += new EventHandler(buttonAllOff_Click);
            // Disposed is relayed as ControlDisposed so the presenter can release its own state
            // when the control goes away.
            this.Disposed += new EventHandler(SetupPortCControlView_Disposed);
            // Raise the form loaded event since we can't override form loaded.
            if (ControlLoaded != null)
            {
                // Subscribers are added only by the presenter created above, so this fires only if
                // that presenter subscribed to ControlLoaded in its constructor.
                ControlLoaded(this, new EventArgs());
            }
        }

        private void buttonAllOff_Click(object sender, EventArgs e)
        {
            if (buttonAllOffClick != null)
            {
                // Forwards the original sender and args; with no subscriber the click is ignored.
                buttonAllOffClick(sender, e);
            }
        }

        private void SetupPortCControlView_Disposed(object sender, EventArgs e)
        {
            // Raise the form closed event since we can't override form closed.
            if (ControlDisposed != null)
            {
                ControlDisposed(sender, e);
            }
        }

        #region "Event Handlers"

        void buttonClose_Click(object sender, EventArgs e)
        {
            if (buttonCloseClick != null)
            {
            // Raise event so presenter can handle it
                buttonCloseClick(sender, e);
            }
        }

        #endregion

        #region "ISETUPPORTCCONTROLVIEW Implementation"
        /// <summary>
        /// Update the rows of the properties grid control
        /// </summary>
        public void propertiesControlView1_UpdateRows()
        {
            this.propertiesControlView1.UpdateRows();
        }

        /// <summary>
        /// Bind the properties grid control
        /// </summary>
        public void propertiesControlView1_Bind()
        { 
            this.propertiesControlView1.Bind();
        }

        /// <summary>
        /// Get the Rows collection of the properties grid control
        /// </summary>
        public CustomRowCollection propertiesControlView1_Rows
        {
            get { return propertiesControlView1.Rows; }
        }

        /// <summary>
        /// Get the Columns collection of the properties grid control
        /// </summary>
        public CustomColumnCollection propertiesControlView1_Columns
        {
            get { return propertiesControlView1.Columns; }
        }

        public string labelTitle_Text
        {
            get
            {
                return this.labelTitle.Text;
            }
            set
            {
                // Assigns only on change so an unchanged title does not repaint the label.
                if (this.labelTitle.Text != value)
                {
                    this.labelTitle.Text = value;
                }
            }
        }
        #endregion
    }
}
