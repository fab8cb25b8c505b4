using System;
using System.Windows.Forms;
using System.Media;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// View half of the BT1 port setup screen, same pattern as the port C view: clicks, load and
    /// dispose go to the presenter, the property grid is exposed through ISetupPortBT1ControlView.
    /// </summary>
    public class SetupPortBT1ControlView : SetupPortBT1Control, ISetupPortBT1ControlView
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
        public SetupPortBT1ControlView()
        {
            ISetupPortBT1ControlView Iview = this;
            // Kept only as a local; the presenter lives on through its subscriptions to this
            // view's events.
            SetupPortBT1ControlPresenter SetupPortBT1ControlPresenter = new SetupPortBT1ControlPresenter(Iview);
            // Setup the event handlers for the UI
            this.buttonClose.Click += new EventHandler(buttonClose_Click);
            this.buttonAllOff.Click += new EventHandler(buttonAllOff_Click);
            // Relayed as ControlDisposed so the presenter learns the screen is gone.
            this.Disposed += new EventHandler(SetupPortBT1ControlView_Disposed);
            // Raise the form loaded event since we can't override form loaded.
            if (ControlLoaded != null)
            {
                // Fires only if the presenter created above subscribed during its own constructor,
                // since nothing else has had a chance to.
                ControlLoaded(this, new EventArgs());
            }
        }

        private void buttonAllOff_Click(object sender, EventArgs e)
        {
            if (buttonAllOffClick != null)
            {
                // Sender and args pass through unchanged; with no subscriber nothing happens.
                buttonAllOffClick(sender, e);
            }
        }

        private void SetupPortBT1ControlView_Disposed(object sender, EventArgs e)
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

        #region "ISETUPPORTBT1CONTROLVIEW Implementation"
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
                // Skips the assignment when unchanged so the label is not repainted.
                if (this.labelTitle.Text != value)
                {
                    this.labelTitle.Text = value;
                }
            }
        }
        #endregion
    }
}
