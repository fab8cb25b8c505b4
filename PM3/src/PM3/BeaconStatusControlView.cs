using System;
using System.Windows.Forms;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Code-behind view for the beacon status panel: it raises its own events for the presenter and
    /// exposes the property list and the four level bars through IBeaconStatusControlView.
    /// </summary>
    public class BeaconStatusControlView : BeaconStatusControl, IBeaconStatusControlView
    {
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;
        public event EventHandler buttonCloseClick;

        public BeaconStatusControlView()
        {
            // The presenter receives the view through the interface, so it can use only the
            // members that IBeaconStatusControlView declares.
            IBeaconStatusControlView view = this;
            BeaconStatusControlPresenter presenter = new BeaconStatusControlPresenter(view);

            // Button clicks are passed on through buttonCloseClick, so subscribers never touch the
            // button directly.
            this.buttonClose.Click += new EventHandler(buttonClose_Click);
            this.Disposed += new EventHandler(BeaconStatusControlView_Disposed);

            if (ControlLoaded != null)
            {
                ControlLoaded(this, new EventArgs());
            }
        }

        void BeaconStatusControlView_Disposed(object sender, EventArgs e)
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


        /// <summary>
        /// The members below pass straight through to the child controls. The interface exposes
        /// them, so child controls can be replaced without changing the presenter.
        /// </summary>
        public void propertiesControlView1_Bind()
        {
            this.propertiesControlView1.Bind();
        }

        public CustomRowCollection propertiesControlView1_Rows
        {
            get { return this.propertiesControlView1.Rows; }

        }

        public CustomColumnCollection propertiesControlView1_Columns
        {
            get { return this.propertiesControlView1.Columns; }
        }

        public void propertiesControlView1_UpdateRows()
        {
            this.propertiesControlView1.UpdateRows();
        }


        /// <summary>
        /// The four bar properties each write Value1 on their own bar. The bars are numbered 1 to
        /// 4, and that numbering is how the presenter tells them apart.
        /// </summary>
        public int verticalProgressBar1_Value1
        {
            get { return this.verticalProgressBar1.Value1; }
            set { this.verticalProgressBar1.Value1 = value; }
        }

        public int verticalProgressBar2_Value1
        {
            get { return this.verticalProgressBar2.Value1; }
            set { this.verticalProgressBar2.Value1 = value; }
        }

        public int verticalProgressBar3_Value1
        {
            get { return this.verticalProgressBar3.Value1; }
            set { this.verticalProgressBar3.Value1 = value; }
        }

        public int verticalProgressBar4_Value1
        {
            get { return this.verticalProgressBar4.Value1; }
            set { this.verticalProgressBar4.Value1 = value; }
        }

    }
}
