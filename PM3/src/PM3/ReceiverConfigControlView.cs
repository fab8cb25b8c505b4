namespace PM3
{
    using System;
    using System.Threading;

    /// <summary>
    /// Passes the receiver configuration screen's actions to its presenter as events. These cover
    /// close, factory reset, almanac reset and one check-state event per correction format. It also
    /// exposes the property grid, labels, panels and check boxes for the presenter to drive.
    /// </summary>
    public class ReceiverConfigControlView : ReceiverConfigControl, IReceiverConfigControlView
    {
        private EventHandler buttonCloseClickHandler;
        private EventHandler controlLoadedHandler;
        private EventHandler controlDisposedHandler;
        private EventHandler buttonFactoryResetClickHandler;
        private EventHandler buttonResetAlmanacClickHandler;
        private EventHandler checkBoxROXCheckStateChangedHandler;
        private EventHandler checkBoxCMRCheckStateChangedHandler;
        private EventHandler checkBoxSBASCheckStateChangedHandler;
        private EventHandler checkBoxDFXCheckStateChangedHandler;
        private EventHandler checkBoxRTCM2CheckStateChangedHandler;
        private EventHandler checkBoxRTCM3CheckStateChangedHandler;
        private EventHandler checkBoxOmniVBSCheckStateChangedHandler;
        private EventHandler checkBoxOmniHPCheckStateChangedHandler;
        private EventHandler checkBoxEDIFCheckStateChangedHandler;
        private CommonCode.SerialConnection _myConnection;

        public event EventHandler buttonCloseClick
        {
            add
            {
                EventHandler handler2;
                // Lock-free subscribe. Build the combined list from the value read, and publish it
                // only if the field was not changed by another thread in between; otherwise retry
                // with the newer list. Every event in this class uses the same pattern on its own
                // field.
                EventHandler handler = this.buttonCloseClickHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.buttonCloseClickHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                // Unsubscribe by the same compare-and-swap retry. Removing a handler that is not
                // present leaves the list unchanged.
                EventHandler handler = this.buttonCloseClickHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.buttonCloseClickHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler ControlLoaded
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.controlLoadedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.controlLoadedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.controlLoadedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.controlLoadedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler ControlDisposed
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.controlDisposedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.controlDisposedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.controlDisposedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.controlDisposedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler buttonFactoryResetClick
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.buttonFactoryResetClickHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.buttonFactoryResetClickHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.buttonFactoryResetClickHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.buttonFactoryResetClickHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler buttonResetAlmanacClick
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.buttonResetAlmanacClickHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.buttonResetAlmanacClickHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.buttonResetAlmanacClickHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.buttonResetAlmanacClickHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// Fires for every check-state change of the check box, whether caused by the user or by
        /// the checkBoxRox_Checked setter below. The other format events behave the same way.
        /// </summary>
        public event EventHandler checkBoxROXCheckStateChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxROXCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxROXCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxROXCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxROXCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler checkBoxCMRCheckStateChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxCMRCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxCMRCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxCMRCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxCMRCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler checkBoxSBASCheckStateChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxSBASCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxSBASCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxSBASCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxSBASCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler checkBoxDFXCheckStateChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxDFXCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxDFXCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxDFXCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxDFXCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler checkBoxRTCM2CheckStateChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxRTCM2CheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxRTCM2CheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxRTCM2CheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxRTCM2CheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler checkBoxRTCM3CheckStateChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxRTCM3CheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxRTCM3CheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxRTCM3CheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxRTCM3CheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler checkBoxOmniVBSCheckStateChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxOmniVBSCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxOmniVBSCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxOmniVBSCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxOmniVBSCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler checkBoxOmniHPCheckStateChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxOmniHPCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxOmniHPCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxOmniHPCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxOmniHPCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler checkBoxEDIFCheckStateChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxEDIFCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxEDIFCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.checkBoxEDIFCheckStateChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = Interlocked.CompareExchange<EventHandler>(ref this.checkBoxEDIFCheckStateChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// The connection passed to the constructor. It is never reassigned here.
        /// </summary>
        public CommonCode.SerialConnection SerialConnection
        {
            get
            {
                return this._myConnection;
            }
        }

        public ReceiverConfigControlView(CommonCode.SerialConnection inConnection)
        {
            this._myConnection = inConnection;
            IReceiverConfigControlView view = this;
            // Created before the controls are wired and before ControlLoaded is raised. This way
            // anything the presenter subscribes during construction receives ControlLoaded.
            ReceiverConfigControlPresenter presenter = new ReceiverConfigControlPresenter(view);
            base.Disposed += new EventHandler(this.ReceiverConfigControlView_Disposed);
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            this.buttonFactoryReset.Click += new EventHandler(this.buttonFactoryReset_Click);
            this.buttonResetAlmanac.Click += new EventHandler(this.buttonResetAlmanac_Click);

            // Each format check box forwards to its own event, so a presenter can react per format
            // without inspecting the sender.
            this.checkBoxROX.CheckStateChanged += new EventHandler(this.checkBoxROX_CheckStateChanged);
            this.checkBoxCMR.CheckStateChanged += new EventHandler(this.checkBoxCMR_CheckStateChanged);
            this.checkBoxSBAS.CheckStateChanged += new EventHandler(this.checkBoxSBAS_CheckStateChanged);
            this.checkBoxDFX.CheckStateChanged += new EventHandler(this.checkBoxDFX_CheckStateChanged);
            this.checkBoxRTCM2.CheckStateChanged += new EventHandler(this.checkBoxRTCM2_CheckStateChanged);
            this.checkBoxRTCM3.CheckStateChanged += new EventHandler(this.checkBoxRTCM3_CheckStateChanged);
            this.checkBoxOmniVBS.CheckStateChanged += new EventHandler(this.checkBoxOmniVBS_CheckStateChanged);
            this.checkBoxOmniHP.CheckStateChanged += new EventHandler(this.checkBoxOmniHP_CheckStateChanged);
            this.checkBoxEDIF.CheckStateChanged += new EventHandler(this.checkBoxEDIF_CheckStateChanged);

            // Raised from inside the constructor, so only handlers attached before this point, for
            // example by the presenter, are called. Later subscribers never see it.
            if (this.controlLoadedHandler != null)
            {
                this.controlLoadedHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Public, so it can also be called directly to raise checkBoxROXCheckStateChanged as if
        /// the box had changed. The other public check-box forwarders below work the same way. The
        /// sender passed through is whatever the caller supplies.
        /// </summary>
        public void checkBoxROX_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxROXCheckStateChangedHandler != null)
            {
                this.checkBoxROXCheckStateChangedHandler(sender, e);
            }
        }

        public void checkBoxCMR_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxCMRCheckStateChangedHandler != null)
            {
                this.checkBoxCMRCheckStateChangedHandler(sender, e);
            }
        }

        public void checkBoxSBAS_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxSBASCheckStateChangedHandler != null)
            {
                this.checkBoxSBASCheckStateChangedHandler(sender, e);
            }
        }

        public void checkBoxDFX_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxDFXCheckStateChangedHandler != null)
            {
                this.checkBoxDFXCheckStateChangedHandler(sender, e);
            }
        }

        public void checkBoxRTCM2_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxRTCM2CheckStateChangedHandler != null)
            {
                this.checkBoxRTCM2CheckStateChangedHandler(sender, e);
            }
        }

        public void checkBoxRTCM3_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxRTCM3CheckStateChangedHandler != null)
            {
                this.checkBoxRTCM3CheckStateChangedHandler(sender, e);
            }
        }

        public void checkBoxOmniVBS_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxOmniVBSCheckStateChangedHandler != null)
            {
                this.checkBoxOmniVBSCheckStateChangedHandler(sender, e);
            }
        }

        public void checkBoxOmniHP_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxOmniHPCheckStateChangedHandler != null)
            {
                this.checkBoxOmniHPCheckStateChangedHandler(sender, e);
            }
        }

        public void checkBoxEDIF_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.checkBoxEDIFCheckStateChangedHandler != null)
            {
                this.checkBoxEDIFCheckStateChangedHandler(sender, e);
            }
        }

        /// <summary>
        /// Forwards with the button as sender.
        /// </summary>
        private void buttonFactoryReset_Click(object sender, EventArgs e)
        {
            if (this.buttonFactoryResetClickHandler != null)
            {
                this.buttonFactoryResetClickHandler(sender, e);
            }
        }

        private void buttonResetAlmanac_Click(object sender, EventArgs e)
        {
            if (this.buttonResetAlmanacClickHandler != null)
            {
                this.buttonResetAlmanacClickHandler(sender, e);
            }
        }

        /// <summary>
        /// Runs after the base control has been disposed. Handlers should not rely on its child
        /// controls.
        /// </summary>
        private void ReceiverConfigControlView_Disposed(object sender, EventArgs e)
        {
            if (this.controlDisposedHandler != null)
            {
                this.controlDisposedHandler(sender, e);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (this.buttonCloseClickHandler != null)
            {
                this.buttonCloseClickHandler(sender, e);
            }
        }

        /// <summary>
        /// Thin pass-throughs, so the presenter can refresh or rebind the property grid without a
        /// direct reference to it.
        /// </summary>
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
            get
            {
                return this.propertiesControlView1.Rows;
            }
        }

        public CustomControls.CustomColumnCollection propertiesControlView1_Columns
        {
            get
            {
                return this.propertiesControlView1.Columns;
            }
        }

        public string labelTitle_Text
        {
            get
            {
                return this.labelTitle.Text;
            }
            set
            {
                // Skips the assignment when the title is already equal, avoiding a redundant text
                // change.
                if (this.labelTitle.Text != value)
                {
                    this.labelTitle.Text = value;
                }
            }
        }

        public bool buttonFactoryReset_Enabled
        {
            get
            {
                return this.buttonFactoryReset.Enabled;
            }
            set
            {
                this.buttonFactoryReset.Enabled = value;
            }
        }

        public bool buttonResetAlmanac_Enabled
        {
            get
            {
                return this.buttonResetAlmanac.Enabled;
            }
            set
            {
                this.buttonResetAlmanac.Enabled = value;
            }
        }

        public bool propertiesControlView1_Enabled
        {
            get
            {
                return this.propertiesControlView1.Enabled;
            }
            set
            {
                this.propertiesControlView1.Enabled = value;
            }
        }

        public bool panelResetStatus_Visible
        {
            get
            {
                return this.panelResetStatus.Visible;
            }
            set
            {
                // The two labels are toggled together with the panel so the status message is
                // never shown half-visible.
                this.panelResetStatus.Visible = value;
                this.label1.Visible = value;
                this.label2.Visible = value;

                // Update forces an immediate repaint. Without it, the status would not appear
                // while the UI thread is still busy, for example during a reset running on that
                // thread, until the message loop resumes.
                this.panelResetStatus.Update();
                this.label1.Update();
                this.label2.Update();
            }
        }

        public bool panelMFA_Visible
        {
            get
            {
                return this.panelMFA.Visible;
            }
            set
            {
                this.panelMFA.Visible = value;
            }
        }

        public bool checkBoxCMR_Checked
        {
            get
            {
                return this.checkBoxCMR.Checked;
            }
            set
            {
                // Unlike the guarded setters, this assigns unconditionally. A real change to
                // Checked raises CheckStateChanged, which is forwarded to
                // checkBoxCMRCheckStateChanged. A presenter that sets this from its own handler
                // must expect to be called back. The same applies to every _Checked setter below.
                this.checkBoxCMR.Checked = value;
            }
        }

        public bool checkBoxDFX_Checked
        {
            get
            {
                return this.checkBoxDFX.Checked;
            }
            set
            {
                this.checkBoxDFX.Checked = value;
            }
        }

        public bool checkBoxEDIF_Checked
        {
            get
            {
                return this.checkBoxEDIF.Checked;
            }
            set
            {
                this.checkBoxEDIF.Checked = value;
            }
        }

        public bool checkBoxOmniHP_Checked
        {
            get
            {
                return this.checkBoxOmniHP.Checked;
            }
            set
            {
                this.checkBoxOmniHP.Checked = value;
            }
        }

        public bool checkBoxOmniVBS_Checked
        {
            get
            {
                return this.checkBoxOmniVBS.Checked;
            }
            set
            {
                this.checkBoxOmniVBS.Checked = value;
            }
        }

        /// <summary>
        /// Wraps checkBoxROX, despite the different casing in the property name.
        /// </summary>
        public bool checkBoxRox_Checked
        {
            get
            {
                return this.checkBoxROX.Checked;
            }
            set
            {
                this.checkBoxROX.Checked = value;
            }
        }

        public bool checkBoxRTCM2_Checked
        {
            get
            {
                return this.checkBoxRTCM2.Checked;
            }
            set
            {
                this.checkBoxRTCM2.Checked = value;
            }
        }

        public bool checkBoxRTCM3_Checked
        {
            get
            {
                return this.checkBoxRTCM3.Checked;
            }
            set
            {
                this.checkBoxRTCM3.Checked = value;
            }
        }

        public bool checkBoxSBAS_Checked
        {
            get
            {
                return this.checkBoxSBAS.Checked;
            }
            set
            {
                this.checkBoxSBAS.Checked = value;
            }
        }

    }
}
