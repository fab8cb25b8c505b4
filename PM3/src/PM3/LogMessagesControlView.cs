using System;
using System.Windows.Forms;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// Fully inherit from LogMessagesControl and implement the interface ILogMessagesControlView.
    /// </summary>
    public class LogMessagesControlView : LogMessagesControl, ILogMessagesControlView
    {
        /// <summary>
        /// Set once in the constructor and returned unchanged by SerialConnection.
        /// </summary>
        private CommonCode.SerialConnection _myConnection;

        #region "Constructor"
        /// <summary>
        /// The connection is stored before the presenter is created, because the presenter
        /// subscribes to the connection's processor in its constructor.
        /// </summary>
        public LogMessagesControlView(CommonCode.SerialConnection inConnection)
        {
            this._myConnection = inConnection;
            ILogMessagesControlView view = this;
            // The presenter is not stored here; only delegates it registers on this view keep it
            // reachable.
            LogMessagesControlPresenter presenter = new LogMessagesControlPresenter(view);

            buttonClose.Click += new EventHandler(buttonClose_Click);
            buttonBrowse.Click += new EventHandler(buttonBrowse_Click);
            buttonLogMessages.Click += new EventHandler(buttonLogMessages_Click);
            buttonApply.Click += new EventHandler(buttonApply_Click);
            this.Disposed += new EventHandler(LogMessagesControlView_Disposed);

            // Only the presenter, subscribed while it was built above, can receive this.
            if (this.ControlLoaded != null)
                this.ControlLoaded(this, new EventArgs());
        }
        #endregion

        #region "Events"
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;
        public event EventHandler buttonCloseClick;
        public event EventHandler buttonBrowseClick;
        public event EventHandler buttonLogMessagesClick;
        public event EventHandler buttonApplyClick;
        #endregion

        #region "Events handlers"
        /// <summary>
        /// sender is this control, passed on unchanged.
        /// </summary>
        private void LogMessagesControlView_Disposed(object sender, EventArgs e)
        {
            if (this.ControlDisposed != null)
                this.ControlDisposed(sender, e);
        }

        /// <summary>
        /// sender is the clicked button, not this view; the same holds for every click forwarder
        /// below.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (this.buttonCloseClick != null)
                this.buttonCloseClick(sender, e);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            if (this.buttonBrowseClick != null)
                this.buttonBrowseClick(sender, e);
        }

        private void buttonLogMessages_Click(object sender, EventArgs e)
        {
            if (this.buttonLogMessagesClick != null)
                this.buttonLogMessagesClick(sender, e);
        }

        private void buttonApply_Click(object sender, EventArgs e)
        {
            if (this.buttonApplyClick != null)
                this.buttonApplyClick(sender, e);
        }
        #endregion

        #region "Interface features"
        /// <summary>
        /// Returns the connection passed to the constructor, null included if that was passed.
        /// </summary>
        public CommonCode.SerialConnection SerialConnection
        {
            get { return this._myConnection; }
        }

        /// <summary>
        /// Returns -1 until something is selected, since the layout sets no initial selection.
        /// </summary>
        public int comboBoxSettings_SelectedIndex
        {
            get { return this.comboBoxSettings.SelectedIndex; }
        }

        /// <summary>
        /// Enabled properties are write-only: callers can set the state but not read it back.
        /// </summary>
        public bool comboBoxSettings_Enabled
        {
            // Every setter here writes only on a change, so repeating a value leaves the control
            // untouched.
            set { if (this.comboBoxSettings.Enabled != value) this.comboBoxSettings.Enabled = value; }
        }

        public bool buttonApply_Enabled
        {
            set { if (this.buttonApply.Enabled != value) this.buttonApply.Enabled = value; }
        }

        public bool buttonBrowse_Enabled
        {
            set { if (this.buttonBrowse.Enabled != value) this.buttonBrowse.Enabled = value; }
        }

        public bool textBoxLogFilename_Enabled
        {
            set { if (this.textBoxLogFilename.Enabled != value) this.textBoxLogFilename.Enabled = value; }
        }

        public bool checkBoxIncludeReceiverConfig_Enabled
        {
            set { if (this.checkBoxIncludeReceiverConfig.Enabled != value) this.checkBoxIncludeReceiverConfig.Enabled = value; }
        }

        public bool checkBoxTimestamps_Enabled
        {
            set { if (this.checkBoxTimestamps.Enabled != value) this.checkBoxTimestamps.Enabled = value; }
        }

        public bool buttonLogMessages_Enabled
        {
            set { if (this.buttonLogMessages.Enabled != value) this.buttonLogMessages.Enabled = value; }
        }

        public bool propertiesControlView1_Enabled
        {
            set { if (this.propertiesControlView1.Enabled != value) this.propertiesControlView1.Enabled = value; }
        }

        public bool checkBoxIncludeReceiverConfig_Checked
        {
            get { return this.checkBoxIncludeReceiverConfig.Checked; }
            set { if (this.checkBoxIncludeReceiverConfig.Checked != value) this.checkBoxIncludeReceiverConfig.Checked = value; }
        }

        public bool checkBoxTimestamps_Checked
        {
            get { return this.checkBoxTimestamps.Checked; }
            set { if (this.checkBoxTimestamps.Checked != value) this.checkBoxTimestamps.Checked = value; }
        }

        public string textBoxLogFilename_Text
        {
            get { return this.textBoxLogFilename.Text; }
            // Strings compare by value, so assigning equal text does nothing.
            set { if (this.textBoxLogFilename.Text != value) this.textBoxLogFilename.Text = value; }
        }

        public string buttonLogMessages_Text
        {
            get { return this.buttonLogMessages.Text; }
            set { if (this.buttonLogMessages.Text != value) this.buttonLogMessages.Text = value; }
        }

        public System.Drawing.Image pictureBoxLogging_Image
        {
            // Images compare by reference, so a different Image object is always assigned even if
            // it shows the same picture.
            set { if (this.pictureBoxLogging.Image != value) this.pictureBoxLogging.Image = value; }
        }

        public string labelLogFileInfo_Text
        {
            get { return this.labelLogFileInfo.Text; }
            set { if (this.labelLogFileInfo.Text != value) this.labelLogFileInfo.Text = value; }
        }

        public void propertiesControlView1_Bind()
        {
            this.propertiesControlView1.Bind();
        }

        public void propertiesControlView1_UpdateRows()
        {
            this.propertiesControlView1.UpdateRows();
        }

        public CustomRowCollection propertiesControlView1_Rows
        {
            get { return this.propertiesControlView1.Rows; }
        }

        public CustomColumnCollection propertiesControlView1_Columns
        {
            get { return this.propertiesControlView1.Columns; }
        }
        #endregion
    }
}
