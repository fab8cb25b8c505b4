using System;

using System.Windows.Forms;

using CommonCode;

using CustomControls;


namespace PM3
{
    /// <summary>
    /// View half of the serial port settings screen: it forwards button clicks and disposal to the
    /// presenter as events and exposes the property grid to it.
    /// </summary>
    public class SetupPortUControlView : SetupPortUControl, ISetupPortUControlView
    {
        public event EventHandler ControlLoaded;

        public event EventHandler buttonCloseClick;

        public event EventHandler ControlDisposed;

        public event EventHandler buttonAllOffClick;

        #region Constructors

        public SetupPortUControlView()
        {
            ISetupPortUControlView view = this;
            SetupPortUControlPresenter presenter = new SetupPortUControlPresenter(view);

            // The presenter is not stored here, so these subscriptions and the presenter's own
            // handlers on this view are what keep it reachable.
            this.Disposed += SetupPortUControlView_Disposed;
            this.buttonClose.Click += buttonClose_Click;
            this.buttonAllOff.Click += buttonAllOff_Click;

            // Runs inside the constructor, so only handlers attached before this point could see
            // it; subscribers added afterwards never receive ControlLoaded.
            if(ControlLoaded != null)
            {
                this.ControlLoaded(this, new EventArgs());
            }
        }
        /// <summary>
        /// Sender is the button, not this view, so handlers should not cast it to the view.
        /// </summary>
        void buttonAllOff_Click(object sender, EventArgs e)
        {
            if (buttonAllOffClick != null)
            {
                this.buttonAllOffClick(sender, e);
            }
        }
        /// <summary>
        /// Lets the presenter detach or release its resources when the control goes away.
        /// </summary>
        void SetupPortUControlView_Disposed(object sender, EventArgs e)
        {
            if(ControlDisposed != null)
            {
                ControlDisposed(sender, e);
            }
        }
        void buttonClose_Click(object sender, EventArgs e)
        {
            if(buttonCloseClick != null)
            {
                buttonCloseClick(sender, e);
            }
        }
        #endregion

        public void propertiesControlView1_UpdateRows()
        {
            this.propertiesControlView1.UpdateRows();
        }

        public void propertiesControlView1_Bind()
        {
            this.propertiesControlView1.Bind();
        }

        public CustomRowCollection propertiesControlView1_Rows
        {
            get
            {
                return this.propertiesControlView1.Rows;
            }
        }

        public CustomColumnCollection propertiesControlView1_Columns
        {
            get
            {
                return this.propertiesControlView1.Columns;
            }
        }
        
        public String labelTitle_Text
        {
            set
            {
                // Skipping an unchanged title avoids a needless repaint of the label.
                if (this.labelTitle.Text != value)
                {
                    this.labelTitle.Text = value;
                }
            }
            get { return this.labelTitle.Text; }
        }

 
        
    }

}
