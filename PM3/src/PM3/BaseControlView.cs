using System;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Fully inherit from BaseControl and implement the interface IBaseControlView.
    /// </summary>
    public class BaseControlView : BaseControl, IBaseControlView
    {
        /// <summary>
        /// Set once in the constructor and only read back through SerialConnection. No null check
        /// is made, so a null passed in comes back as null.
        /// </summary>
        private CommonCode.SerialConnection _myConnection;

        #region "Constructor"
        /// <summary>
        /// The connection is stored before the presenter is created, because the presenter writes
        /// through it from its first tick.
        /// </summary>
        public BaseControlView(CommonCode.SerialConnection inConnection)
        {
            this._myConnection = inConnection;
            IBaseControlView view = this;
            // Only this local refers to the presenter. It stays reachable through the handlers it
            // attaches to this view's events, so it lives as long as the view is reachable.
            BaseControlPresenter presenter = new BaseControlPresenter(view);

            // The control handlers are attached only after the presenter exists. Any control
            // values the presenter sets in its own constructor therefore raise no forwarded
            // events.
            buttonClose.Click += new EventHandler(buttonClose_Click);
            numericUpDownBaseCoords.ValueChanged += new EventHandler(numericUpDownBaseCoords_ValueChanged);
            buttonReAverage.Click += new EventHandler(buttonReAverage_Click);
            buttonSetNewReference.Click += new EventHandler(buttonSetNewReference_Click);
            labelBaseStatus.TextChanged += new EventHandler(labelBaseStatus_TextChanged);
            comboBoxDMS.SelectedIndexChanged += new EventHandler(comboBoxDMS_SelectedIndexChanged);
            comboBoxDMS2.SelectedIndexChanged += new EventHandler(comboBoxDMS2_SelectedIndexChanged);
            comboBoxAltitude.SelectedIndexChanged += new EventHandler(comboBoxAltitude_SelectedIndexChanged);
            // Disposal is forwarded as ControlDisposed, with the view itself as sender.
            this.Disposed += new EventHandler(BaseControlView_Disposed);

            // Only the presenter, subscribed while it was built above, can receive this.
            if (this.ControlLoaded != null)
                this.ControlLoaded(this, new EventArgs());
        }
        #endregion

        #region "Events"
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;
        /// <summary>
        /// Each event below is raised with the inner control as sender, not this view.
        /// </summary>
        public event EventHandler buttonCloseClick;
        public event EventHandler numericUpDownBaseCoordsValueChanged;
        public event EventHandler buttonReAverageClick;
        public event EventHandler buttonSetNewReferenceClick;
        public event EventHandler labelBaseStatusTextChanged;
        public event EventHandler comboBoxDMSSelectedIndexChanged;
        public event EventHandler comboBoxDMS2SelectedIndexChanged;
        public event EventHandler comboBoxAltitudeSelectedIndexChanged;
        #endregion

        #region "Events handlers"
        private void BaseControlView_Disposed(object sender, EventArgs e)
        {
            if (this.ControlDisposed != null)
                this.ControlDisposed(sender, e);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (this.buttonCloseClick != null)
                this.buttonCloseClick(sender, e);
        }

        private void numericUpDownBaseCoords_ValueChanged(object sender, EventArgs e)
        {
            if (this.numericUpDownBaseCoordsValueChanged != null)
                this.numericUpDownBaseCoordsValueChanged(sender, e);
        }

        private void buttonReAverage_Click(object sender, EventArgs e)
        {
            if (this.buttonReAverageClick != null)
                this.buttonReAverageClick(sender, e);
        }

        private void buttonSetNewReference_Click(object sender, EventArgs e)
        {
            if (this.buttonSetNewReferenceClick != null)
                this.buttonSetNewReferenceClick(sender, e);
        }

        /// <summary>
        /// Writing labelBaseStatus_Text with a different text raises this, so the presenter hears
        /// of its own writes to the label. Writing the same text raises nothing.
        /// </summary>
        private void labelBaseStatus_TextChanged(object sender, EventArgs e)
        {
            if (this.labelBaseStatusTextChanged != null)
                this.labelBaseStatusTextChanged(sender, e);
        }

        private void comboBoxDMS_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxDMSSelectedIndexChanged != null)
                this.comboBoxDMSSelectedIndexChanged(sender, e);
        }

        private void comboBoxDMS2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxDMS2SelectedIndexChanged != null)
                this.comboBoxDMS2SelectedIndexChanged(sender, e);
        }

        private void comboBoxAltitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxAltitudeSelectedIndexChanged != null)
                this.comboBoxAltitudeSelectedIndexChanged(sender, e);
        }
        #endregion

        #region "Interface features"
        public CommonCode.SerialConnection SerialConnection
        {
            get { return this._myConnection; }
        }

        /// <summary>
        /// Each setter below assigns only when the value differs. Writing the current value raises
        /// no ValueChanged, TextChanged or SelectedIndexChanged event.
        /// </summary>
        public bool numericUpDownBaseCoords_Visible
        {
            set { if (this.numericUpDownBaseCoords.Visible != value) this.numericUpDownBaseCoords.Visible = value; }
        }

        public decimal numericUpDownBaseCoords_Value
        {
            get { return this.numericUpDownBaseCoords.Value; }
            // A value outside the control's Minimum to Maximum range throws
            // ArgumentOutOfRangeException.
            set { if (this.numericUpDownBaseCoords.Value != value) this.numericUpDownBaseCoords.Value = value; }
        }

        public string labelBaseStatus_Text
        {
            get { return this.labelBaseStatus.Text; }
            set { if (this.labelBaseStatus.Text != value) this.labelBaseStatus.Text = value; }
        }

        public string labelBaseConvergedCoords_Text
        {
            set { if (this.labelBaseConvergedCoords.Text != value) this.labelBaseConvergedCoords.Text = value; }
        }

        public string labelMemoryLocation_Text
        {
            set { if (this.labelMemoryLocation.Text != value) this.labelMemoryLocation.Text = value; }
        }

        /// <summary>
        /// Returns -1 when nothing is selected. The setter accepts -1 to clear the selection and
        /// throws for an index past the last item; the two lists below behave the same.
        /// </summary>
        public int comboBoxDMS_SelectedIndex
        {
            get { return this.comboBoxDMS.SelectedIndex; }
            set { if (this.comboBoxDMS.SelectedIndex != value) this.comboBoxDMS.SelectedIndex = value; }
        }

        public int comboBoxDMS2_SelectedIndex
        {
            get { return this.comboBoxDMS2.SelectedIndex; }
            set { if (this.comboBoxDMS2.SelectedIndex != value) this.comboBoxDMS2.SelectedIndex = value; }
        }

        public int comboBoxAltitude_SelectedIndex
        {
            get { return this.comboBoxAltitude.SelectedIndex; }
            set { if (this.comboBoxAltitude.SelectedIndex != value) this.comboBoxAltitude.SelectedIndex = value; }
        }

        public string textBoxLatitude_Text
        {
            get { return this.textBoxLatitude.Text; }
            set { if (this.textBoxLatitude.Text != value) this.textBoxLatitude.Text = value; }
        }

        public string textBoxLongitude_Text
        {
            get { return this.textBoxLongitude.Text; }
            set { if (this.textBoxLongitude.Text != value) this.textBoxLongitude.Text = value; }
        }

        public string textBoxHeight_Text
        {
            get { return this.textBoxHeight.Text; }
            set { if (this.textBoxHeight.Text != value) this.textBoxHeight.Text = value; }
        }

        /// <summary>
        /// Focus returns false when the box cannot take focus, for example while hidden. That
        /// result is dropped here and in the two methods below.
        /// </summary>
        public void textBoxLatitude_Focus()
        {
            this.textBoxLatitude.Focus();
        }

        public void textBoxLongitude_Focus()
        {
            this.textBoxLongitude.Focus();
        }

        public void textBoxHeight_Focus()
        {
            this.textBoxHeight.Focus();
        }
        #endregion
    }
}
