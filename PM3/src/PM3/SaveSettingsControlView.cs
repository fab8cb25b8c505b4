using System;
using System.Resources;
using System.Drawing;
using System.Windows.Forms;

using System.IO.Ports;
using System.Threading;

using CustomControls;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// View half of the save dialog: every button click is re-raised as an event for the presenter,
    /// and enable flags and status text are exposed as properties.
    /// </summary>
    public class SaveSettingsControlView : SaveSettingsControl, ISaveSettingsControlView
    {
        #region Instantiation

        public event EventHandler buttonCloseClick;
        public event EventHandler buttonSaveClick;
        public event EventHandler buttonSaveDisconnectClick;
        public event EventHandler buttonSaveProfileClick;
        public event EventHandler buttonDisconnectClick;
        public event EventHandler ControlLoaded;
        public event EventHandler buttonSwapAppsClick;
        
        private SynchronizationContext context;
        private SerialConnection _myConnection;
        private FormDialogResult formDialogResult;

        public SerialConnection SerialConnection
        {
            get
            {
                return _myConnection;
            }
        }

        /// <summary>
        /// The connection is only stored and exposed through SerialConnection for the presenter to
        /// use.
        /// </summary>
        public SaveSettingsControlView(SerialConnection inConnection)
        {

            _myConnection = inConnection;
            this.Icon = SR.SharedResources.dorvivo;
            this.Text = SR.SharedResources.ApplicationNameMELTANO;
            ISaveSettingsControlView view = this;
            SaveSettingsControlPresenter presenter = new SaveSettingsControlPresenter(view);

            buttonClose.Click += new EventHandler(buttonClose_Click);
            buttonSave.Click += new EventHandler(buttonSave_Click);
            buttonSaveDisconnect.Click += new EventHandler(buttonSaveDisconnect_Click);
            buttonSaveProfile.Click += new EventHandler(buttonSaveProfile_Click);
            buttonDisconnect.Click += new EventHandler(buttonDisconnect_Click);
            buttonCancel.Click += new EventHandler(buttonCancel_Click);
            buttonSwapApps.Click += new EventHandler(buttonSwapApps_Click);

            // Captures the UI thread's context while the constructor runs on it; on a thread
            // without a context this is null.
            context = SynchronizationContext.Current;

            // Fires before the constructor returns, so a handler attached by the caller later
            // never sees it.
            if(ControlLoaded != null)
            {
                ControlLoaded(this, new EventArgs());
            }
            // Forces an immediate paint so the dialog shows before any slow work that follows.
            this.Update();
        }
        #endregion

        #region Event handlers
        void buttonSwapApps_Click(object sender, EventArgs e)
        {
            if (buttonSwapAppsClick != null)
            {
                buttonSwapAppsClick(sender, e);
            }
        }
        void buttonSave_Click(object sender, EventArgs e)
        {
            if (buttonSaveClick != null)
            {
                this.buttonSaveClick(sender, e);
            }
        }

        void buttonSaveDisconnect_Click(object sender, EventArgs e)
        {
            if (buttonSaveDisconnectClick != null)
            {
                this.buttonSaveDisconnectClick(sender, e);
            }
        }

        void buttonSaveProfile_Click(object sender, EventArgs e)
        {
            if (buttonSaveProfileClick != null)
            {
                this.buttonSaveProfileClick(sender, e);
            }
        }

        void buttonDisconnect_Click(object sender, EventArgs e)
        {
            if (buttonDisconnectClick != null)
            {
                this.buttonDisconnectClick(sender, e);
            }
        }


        /// <summary>
        /// Cancel and Close raise the same buttonCloseClick event, so the presenter cannot tell
        /// them apart.
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e)
        {
	        if( this.buttonCloseClick != null)
		    {
                this.buttonCloseClick(sender, e);
            }
        }

        void buttonClose_Click(object sender, EventArgs e)
        {
	        if( this.buttonCloseClick != null)
		    {
                this.buttonCloseClick(sender, e);
            }
        }
        #endregion

        #region Properties
        public bool buttonSave_Enabled
        {
            set
            {
                this.buttonSave.Enabled = value;
            }
            get { return this.buttonSave.Enabled; }
        }
        public bool buttonSaveDisconnect_Enabled
        {
            set
            {
                this.buttonSaveDisconnect.Enabled = value;
            }
            get { return this.buttonSaveDisconnect.Enabled; }
        }
        public bool buttonSaveProfile_Enabled
        {
            set
            {
                this.buttonSaveProfile.Enabled = value;
            }
            get { return this.buttonSaveProfile.Enabled; }
        }
        public bool buttonDisconnect_Enabled
        {
            set
            {
                this.buttonDisconnect.Enabled = value;
            }
            get { return this.buttonDisconnect.Enabled; }
        }
        public bool buttonCancel_Enabled
        {
            set
            {
                this.buttonCancel.Enabled = value;
            }
            get { return this.buttonCancel.Enabled; }
        }

        public bool panelStatus_Visible
        {
            set
            {
                this.panelStatus.Visible = value;
            }
            get { return this.panelStatus.Visible; }
        }
        
        public String labelStatus_Text
        {
            set
            {
                // Status can be set while the dialog is closing; a disposed label is skipped, and
                // the catch covers disposal between the check and the write.
                try
                {
                    if (!this.labelStatus.IsDisposed)
                    {
                        this.labelStatus.Text = value;
                        // Repaints the label at once so the status shows even while the UI thread
                        // is busy with a long operation.
                        this.labelStatus.Update();

                    }
                }
                catch (ObjectDisposedException)
                {
                }

            }
            get { return this.labelStatus.Text; }
        }
        public bool buttonSwapApps_Enabled
        {
            set
            {
                this.buttonSwapApps.Enabled = value;
            }
            get { return this.buttonSwapApps.Enabled; }
        }
        #endregion



        #region IPageTabView Implementation

        /// <summary>
        /// Lets code outside the dialog trigger a save exactly as a click on the Save button would,
        /// with this view as sender.
        /// </summary>
        public void OnButtonSaveClick()
        {
            buttonSave_Click(this, new EventArgs());
        }

        public event EventHandler ResetControls;
        public void OnResetControls()
        {
            if (ResetControls != null)
                ResetControls(this, new EventArgs());
        }

        #endregion


        public FormDialogResult FormDialogResult
        {
            get { return formDialogResult; }
            set { formDialogResult = value; }
        }

        #region ISaveSettingsControlView Members


        /// <summary>
        /// Explicit implementation routes the interface through the form's own DialogResult, so
        /// setting it closes a modally shown dialog.
        /// </summary>
        DialogResult ISaveSettingsControlView.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }

        /// <summary>
        /// Explicit so callers holding only the interface can force a synchronous repaint.
        /// </summary>
        void ISaveSettingsControlView.Update()
        {
            base.Update();
        }

        #endregion
    }
}
