using System;
using System.Windows.Forms;
using SR;

namespace PM3
{
    /// <summary>
    /// The view creates its own presenter, so constructing the control is enough to wire the
    /// heading setup screen.
    /// </summary>
    public class HeadingSetupControlView : HeadingSetupControl, IHeadingSetupControlView
    {
        public event EventHandler buttonCloseClick;
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;

        public HeadingSetupControlView()
        {
            IHeadingSetupControlView view = this;
            // The presenter must be created before ControlLoaded is raised below. Its constructor
            // is the only subscriber, and without it the event would find no handler and the grid
            // would never load.
            HeadingSetupControlPresenter presenter = new HeadingSetupControlPresenter(view);

            this.Disposed += new EventHandler(HeadingSetupControlView_Disposed);
            this.buttonClose.Click += new EventHandler(buttonClose_Click);

            // ControlLoaded is raised from inside the constructor, so the presenter builds the
            // columns and rows before the control is shown.
            if (ControlLoaded != null)
            {
                ControlLoaded(this, new EventArgs());
            }
        }

        void HeadingSetupControlView_Disposed(object sender, EventArgs e)
        {
            if (ControlDisposed != null) { ControlDisposed(sender, e); }
        }

        void buttonClose_Click(object sender, EventArgs e)
        {
            if (buttonCloseClick != null) { buttonCloseClick(sender, e); }
        }
        #region IHeadingSetupControlView Members

        public void propertiesControlView1_UpdateRows()
        {
            this.propertiesControlView1.UpdateRows();
        }

        public void propertiesControlView1_Bind()
        {
            this.propertiesControlView1.Bind();
        }

        public CustomControls.CustomRowCollection propertiesControlView1_Rows
        {
            get { return this.propertiesControlView1.Rows; }
        }

        public CustomControls.CustomColumnCollection propertiesControlView1_Columns
        {
            get { return this.propertiesControlView1.Columns; }
        }
        #endregion
    }

}
