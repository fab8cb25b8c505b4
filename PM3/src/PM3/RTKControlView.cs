namespace PM3
{
    using System;

    /// <summary>
    /// Passes the distance screen's user actions to its presenter as events and exposes the
    /// screen's values to it. Each event keeps its own delegate field, and the accessors below
    /// change that field without taking a lock.
    /// </summary>
    public class RTKControlView : RTKControl, IRTKControlView
    {
        private EventHandler controlLoadedHandler;
        private EventHandler controlDisposedHandler;
        private EventHandler buttonCloseClickHandler;
        private EventHandler comboBoxDistanceSelectedIndexChangedHandler;
        private CommonCode.SerialConnection _myConnection;

        public event EventHandler ControlLoaded
        {
            add
            {
                EventHandler handler2;
                // Lock-free subscribe. Read the current list, build a new list with the handler
                // added, and swap it in only if the field still holds the list that was read. If
                // another thread changed the field in the meantime, the loop retries with the
                // newer list, so neither subscriber is lost.
                EventHandler handler = this.controlLoadedHandler;
                do
                {
                    handler2 = handler;
                    // Delegate.Combine with a null value returns the existing list unchanged.
                    // Subscribing null is therefore harmless.
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.controlLoadedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                // Same compare-and-swap retry as add. Delegate.Remove drops the last matching
                // occurrence, and returns the list unchanged if the handler was never added.
                EventHandler handler = this.controlLoadedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.controlLoadedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler ControlDisposed
        {
            add
            {
                EventHandler handler2;
                // Same compare-and-swap pattern as ControlLoaded. The four events in this class
                // differ only in the field they swap.
                EventHandler handler = this.controlDisposedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.controlDisposedHandler, handler3, handler2);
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
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.controlDisposedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler buttonCloseClick
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.buttonCloseClickHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.buttonCloseClickHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.buttonCloseClickHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.buttonCloseClickHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        public event EventHandler comboBoxDistanceSelectedIndexChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler handler = this.comboBoxDistanceSelectedIndexChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.comboBoxDistanceSelectedIndexChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler handler = this.comboBoxDistanceSelectedIndexChangedHandler;
                do
                {
                    handler2 = handler;
                    EventHandler handler3 = (EventHandler) Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.comboBoxDistanceSelectedIndexChangedHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        /// <summary>
        /// The connection given at construction. Nothing in this class replaces it, so the
        /// presenter sees the same object for the life of the view.
        /// </summary>
        public CommonCode.SerialConnection SerialConnection
        {
            get
            {
                return this._myConnection;
            }
        }

        /// <summary>
        /// In the constructor add the Event Handler.
        /// </summary>
        public RTKControlView(CommonCode.SerialConnection inConnection)
        {
            this._myConnection = inConnection;
            IRTKControlView view = this;
            // The presenter is built before ControlLoaded is raised below. That order matters: a
            // handler attached while the presenter is constructed is already in place when the
            // event fires.
            RTKControlPresenter presenter = new RTKControlPresenter(view);
            // Designer controls are wired to private forwarders. Consumers subscribe to this
            // view's events, not to the child controls.
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            base.Disposed += new EventHandler(this.RTKControlView_Disposed);
            this.comboBoxDistance.SelectedIndexChanged += new EventHandler(this.comboBoxDistance_SelectedIndexChanged);

            // Only subscribers attached earlier in this constructor, such as during presenter
            // construction, can receive this. Anyone subscribing after the constructor returns
            // never sees ControlLoaded. If nobody has subscribed yet, nothing is raised.
            if (this.controlLoadedHandler != null)
            {
                this.controlLoadedHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Forwards with the combo box as sender, not this view. A handler that needs the view must
        /// reach it another way.
        /// </summary>
        private void comboBoxDistance_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxDistanceSelectedIndexChangedHandler != null)
            {
                this.comboBoxDistanceSelectedIndexChangedHandler(sender, e);
            }
        }

        /// <summary>
        /// Raised once the base control has been disposed. Handlers should not rely on child
        /// controls still being usable.
        /// </summary>
        private void RTKControlView_Disposed(object sender, EventArgs e)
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

        public string textBoxDistanceToBase_Text
        {
            get
            {
                return this.textBoxDistanceToBase.Text;
            }
            set
            {
                // Assigns only when the text differs. An unchanged value triggers no reassignment
                // and no text-change notification from this setter.
                if (this.textBoxDistanceToBase.Text != value)
                {
                    this.textBoxDistanceToBase.Text = value;
                }
            }
        }

        public int comboBoxDistance_SelectedIndex
        {
            get
            {
                return this.comboBoxDistance.SelectedIndex;
            }
            set
            {
                // Assigns only when the index differs. Setting the current index again does not
                // raise SelectedIndexChanged, so the presenter is not re-notified through
                // comboBoxDistanceSelectedIndexChanged.
                if (this.comboBoxDistance.SelectedIndex != value)
                {
                    this.comboBoxDistance.SelectedIndex = value;
                }
            }
        }
    }
}
