using System;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Fully inherit from TerminalControl and implement the interface ITerminalControlView.
    /// </summary>
    public class TerminalControlView : TerminalControl, ITerminalControlView
    {
        private CommonCode.SerialConnection _myConnection;

        #region "Constructor"
        /// <summary>
        /// The connection is stored before the presenter is created. The presenter fills the hot
        /// key boxes and captions while it is built, which the designer controls of the base
        /// class are ready for.
        /// </summary>
        public TerminalControlView(CommonCode.SerialConnection inConnection)
        {
            this._myConnection = inConnection;
            ITerminalControlView view = this;
            // The presenter is held only in this local. It stays reachable afterwards only through
            // the handlers it attaches to this view's events, so it lives as long as the view
            // keeps those delegates.
            TerminalControlPresenter presenter = new TerminalControlPresenter(view);

            // These forwarders are attached only after the presenter has been built, so the text
            // the presenter writes into the name and value boxes while it initialises raises no
            // textBox...TextChanged event back to it. If this wiring moved above the presenter's
            // creation, every box it fills would come back as an edit.
            buttonClose.Click += new EventHandler(buttonClose_Click);
            buttonCommandSend.Click += new EventHandler(buttonCommandSend_Click);
            buttonTerminalPause.Click += new EventHandler(buttonTerminalPause_Click);
            checkBoxJShowUpdateEnabled.Click += new EventHandler(checkBoxJShowUpdateEnabled_Click);
            button1Lvl1.Click += new EventHandler(button1Lvl1_Click);
            button2Lvl1.Click += new EventHandler(button2Lvl1_Click);
            button3Lvl1.Click += new EventHandler(button3Lvl1_Click);
            button4Lvl1.Click += new EventHandler(button4Lvl1_Click);
            button5Lvl1.Click += new EventHandler(button5Lvl1_Click);
            button6Lvl1.Click += new EventHandler(button6Lvl1_Click);
            button1Lvl2.Click += new EventHandler(button1Lvl2_Click);
            button2Lvl2.Click += new EventHandler(button2Lvl2_Click);
            button3Lvl2.Click += new EventHandler(button3Lvl2_Click);
            button4Lvl2.Click += new EventHandler(button4Lvl2_Click);
            button5Lvl2.Click += new EventHandler(button5Lvl2_Click);
            button6Lvl2.Click += new EventHandler(button6Lvl2_Click);
            button1Lvl3.Click += new EventHandler(button1Lvl3_Click);
            button2Lvl3.Click += new EventHandler(button2Lvl3_Click);
            button3Lvl3.Click += new EventHandler(button3Lvl3_Click);
            button4Lvl3.Click += new EventHandler(button4Lvl3_Click);
            button5Lvl3.Click += new EventHandler(button5Lvl3_Click);
            button6Lvl3.Click += new EventHandler(button6Lvl3_Click);
            button1Lvl4.Click += new EventHandler(button1Lvl4_Click);
            button2Lvl4.Click += new EventHandler(button2Lvl4_Click);
            button3Lvl4.Click += new EventHandler(button3Lvl4_Click);
            button4Lvl4.Click += new EventHandler(button4Lvl4_Click);
            button5Lvl4.Click += new EventHandler(button5Lvl4_Click);
            button6Lvl4.Click += new EventHandler(button6Lvl4_Click);
            // TextChanged fires for assignments from code as well as for typing. Once this is
            // wired, any later write through the textBox..._Text setters that changes the text is
            // forwarded to the presenter too.
            textBoxName1Lvl1.TextChanged += new EventHandler(textBoxName1Lvl1_TextChanged);
            textBoxName2Lvl1.TextChanged += new EventHandler(textBoxName2Lvl1_TextChanged);
            textBoxName3Lvl1.TextChanged += new EventHandler(textBoxName3Lvl1_TextChanged);
            textBoxName4Lvl1.TextChanged += new EventHandler(textBoxName4Lvl1_TextChanged);
            textBoxName5Lvl1.TextChanged += new EventHandler(textBoxName5Lvl1_TextChanged);
            textBoxName6Lvl1.TextChanged += new EventHandler(textBoxName6Lvl1_TextChanged);
            textBoxName1Lvl2.TextChanged += new EventHandler(textBoxName1Lvl2_TextChanged);
            textBoxName2Lvl2.TextChanged += new EventHandler(textBoxName2Lvl2_TextChanged);
            textBoxName3Lvl2.TextChanged += new EventHandler(textBoxName3Lvl2_TextChanged);
            textBoxName4Lvl2.TextChanged += new EventHandler(textBoxName4Lvl2_TextChanged);
            textBoxName5Lvl2.TextChanged += new EventHandler(textBoxName5Lvl2_TextChanged);
            textBoxName6Lvl2.TextChanged += new EventHandler(textBoxName6Lvl2_TextChanged);
            textBoxName1Lvl3.TextChanged += new EventHandler(textBoxName1Lvl3_TextChanged);
            textBoxName2Lvl3.TextChanged += new EventHandler(textBoxName2Lvl3_TextChanged);
            textBoxName3Lvl3.TextChanged += new EventHandler(textBoxName3Lvl3_TextChanged);
            textBoxName4Lvl3.TextChanged += new EventHandler(textBoxName4Lvl3_TextChanged);
            textBoxName5Lvl3.TextChanged += new EventHandler(textBoxName5Lvl3_TextChanged);
            textBoxName6Lvl3.TextChanged += new EventHandler(textBoxName6Lvl3_TextChanged);
            textBoxName1Lvl4.TextChanged += new EventHandler(textBoxName1Lvl4_TextChanged);
            textBoxName2Lvl4.TextChanged += new EventHandler(textBoxName2Lvl4_TextChanged);
            textBoxName3Lvl4.TextChanged += new EventHandler(textBoxName3Lvl4_TextChanged);
            textBoxName4Lvl4.TextChanged += new EventHandler(textBoxName4Lvl4_TextChanged);
            textBoxName5Lvl4.TextChanged += new EventHandler(textBoxName5Lvl4_TextChanged);
            textBoxName6Lvl4.TextChanged += new EventHandler(textBoxName6Lvl4_TextChanged);
            textBoxValue1Lvl1.TextChanged += new EventHandler(textBoxValue1Lvl1_TextChanged);
            textBoxValue2Lvl1.TextChanged += new EventHandler(textBoxValue2Lvl1_TextChanged);
            textBoxValue3Lvl1.TextChanged += new EventHandler(textBoxValue3Lvl1_TextChanged);
            textBoxValue4Lvl1.TextChanged += new EventHandler(textBoxValue4Lvl1_TextChanged);
            textBoxValue5Lvl1.TextChanged += new EventHandler(textBoxValue5Lvl1_TextChanged);
            textBoxValue6Lvl1.TextChanged += new EventHandler(textBoxValue6Lvl1_TextChanged);
            textBoxValue1Lvl2.TextChanged += new EventHandler(textBoxValue1Lvl2_TextChanged);
            textBoxValue2Lvl2.TextChanged += new EventHandler(textBoxValue2Lvl2_TextChanged);
            textBoxValue3Lvl2.TextChanged += new EventHandler(textBoxValue3Lvl2_TextChanged);
            textBoxValue4Lvl2.TextChanged += new EventHandler(textBoxValue4Lvl2_TextChanged);
            textBoxValue5Lvl2.TextChanged += new EventHandler(textBoxValue5Lvl2_TextChanged);
            textBoxValue6Lvl2.TextChanged += new EventHandler(textBoxValue6Lvl2_TextChanged);
            textBoxValue1Lvl3.TextChanged += new EventHandler(textBoxValue1Lvl3_TextChanged);
            textBoxValue2Lvl3.TextChanged += new EventHandler(textBoxValue2Lvl3_TextChanged);
            textBoxValue3Lvl3.TextChanged += new EventHandler(textBoxValue3Lvl3_TextChanged);
            textBoxValue4Lvl3.TextChanged += new EventHandler(textBoxValue4Lvl3_TextChanged);
            textBoxValue5Lvl3.TextChanged += new EventHandler(textBoxValue5Lvl3_TextChanged);
            textBoxValue6Lvl3.TextChanged += new EventHandler(textBoxValue6Lvl3_TextChanged);
            textBoxValue1Lvl4.TextChanged += new EventHandler(textBoxValue1Lvl4_TextChanged);
            textBoxValue2Lvl4.TextChanged += new EventHandler(textBoxValue2Lvl4_TextChanged);
            textBoxValue3Lvl4.TextChanged += new EventHandler(textBoxValue3Lvl4_TextChanged);
            textBoxValue4Lvl4.TextChanged += new EventHandler(textBoxValue4Lvl4_TextChanged);
            textBoxValue5Lvl4.TextChanged += new EventHandler(textBoxValue5Lvl4_TextChanged);
            textBoxValue6Lvl4.TextChanged += new EventHandler(textBoxValue6Lvl4_TextChanged);
            // Forwarding Disposed is the only signal subscribers get that the view is gone.
            // Without it, they would keep holding on to its controls.
            this.Disposed += new EventHandler(TerminalControlView_Disposed);

            // Only the presenter, subscribed while it was built above, can receive this.
            if (this.ControlLoaded != null)
                this.ControlLoaded(this, new EventArgs());
        }
        #endregion

        #region "Events"
        /// <summary>
        /// ControlLoaded is raised once per instance, at the end of the constructor, and from
        /// nowhere else in this class.
        /// </summary>
        public event EventHandler ControlLoaded;
        /// <summary>
        /// ControlDisposed passes on the Disposed arguments unchanged, so its sender is this view.
        /// </summary>
        public event EventHandler ControlDisposed;
        /// <summary>
        /// Each public event below mirrors one designer control. The forwarded sender is that
        /// control, not the view, and the EventArgs are passed through untouched.
        /// </summary>
        public event EventHandler buttonCloseClick;
        public event EventHandler buttonCommandSendClick;
        public event EventHandler buttonTerminalPauseClick;
        public event EventHandler checkBoxJShowUpdateEnabledClick;
        /// <summary>
        /// The button grid is six buttons on each of four levels, named button{1-6}Lvl{1-4}, which
        /// makes 24 click events.
        /// </summary>
        public event EventHandler button1Lvl1Click;
        public event EventHandler button2Lvl1Click;
        public event EventHandler button3Lvl1Click;
        public event EventHandler button4Lvl1Click;
        public event EventHandler button5Lvl1Click;
        public event EventHandler button6Lvl1Click;
        public event EventHandler button1Lvl2Click;
        public event EventHandler button2Lvl2Click;
        public event EventHandler button3Lvl2Click;
        public event EventHandler button4Lvl2Click;
        public event EventHandler button5Lvl2Click;
        public event EventHandler button6Lvl2Click;
        public event EventHandler button1Lvl3Click;
        public event EventHandler button2Lvl3Click;
        public event EventHandler button3Lvl3Click;
        public event EventHandler button4Lvl3Click;
        public event EventHandler button5Lvl3Click;
        public event EventHandler button6Lvl3Click;
        public event EventHandler button1Lvl4Click;
        public event EventHandler button2Lvl4Click;
        public event EventHandler button3Lvl4Click;
        public event EventHandler button4Lvl4Click;
        public event EventHandler button5Lvl4Click;
        public event EventHandler button6Lvl4Click;
        /// <summary>
        /// The name boxes use the same six-by-four grid as the buttons, giving 24 TextChanged
        /// events.
        /// </summary>
        public event EventHandler textBoxName1Lvl1TextChanged;
        public event EventHandler textBoxName2Lvl1TextChanged;
        public event EventHandler textBoxName3Lvl1TextChanged;
        public event EventHandler textBoxName4Lvl1TextChanged;
        public event EventHandler textBoxName5Lvl1TextChanged;
        public event EventHandler textBoxName6Lvl1TextChanged;
        public event EventHandler textBoxName1Lvl2TextChanged;
        public event EventHandler textBoxName2Lvl2TextChanged;
        public event EventHandler textBoxName3Lvl2TextChanged;
        public event EventHandler textBoxName4Lvl2TextChanged;
        public event EventHandler textBoxName5Lvl2TextChanged;
        public event EventHandler textBoxName6Lvl2TextChanged;
        public event EventHandler textBoxName1Lvl3TextChanged;
        public event EventHandler textBoxName2Lvl3TextChanged;
        public event EventHandler textBoxName3Lvl3TextChanged;
        public event EventHandler textBoxName4Lvl3TextChanged;
        public event EventHandler textBoxName5Lvl3TextChanged;
        public event EventHandler textBoxName6Lvl3TextChanged;
        public event EventHandler textBoxName1Lvl4TextChanged;
        public event EventHandler textBoxName2Lvl4TextChanged;
        public event EventHandler textBoxName3Lvl4TextChanged;
        public event EventHandler textBoxName4Lvl4TextChanged;
        public event EventHandler textBoxName5Lvl4TextChanged;
        public event EventHandler textBoxName6Lvl4TextChanged;
        /// <summary>
        /// The value boxes use the same six-by-four grid again, giving another 24 TextChanged
        /// events.
        /// </summary>
        public event EventHandler textBoxValue1Lvl1TextChanged;
        public event EventHandler textBoxValue2Lvl1TextChanged;
        public event EventHandler textBoxValue3Lvl1TextChanged;
        public event EventHandler textBoxValue4Lvl1TextChanged;
        public event EventHandler textBoxValue5Lvl1TextChanged;
        public event EventHandler textBoxValue6Lvl1TextChanged;
        public event EventHandler textBoxValue1Lvl2TextChanged;
        public event EventHandler textBoxValue2Lvl2TextChanged;
        public event EventHandler textBoxValue3Lvl2TextChanged;
        public event EventHandler textBoxValue4Lvl2TextChanged;
        public event EventHandler textBoxValue5Lvl2TextChanged;
        public event EventHandler textBoxValue6Lvl2TextChanged;
        public event EventHandler textBoxValue1Lvl3TextChanged;
        public event EventHandler textBoxValue2Lvl3TextChanged;
        public event EventHandler textBoxValue3Lvl3TextChanged;
        public event EventHandler textBoxValue4Lvl3TextChanged;
        public event EventHandler textBoxValue5Lvl3TextChanged;
        public event EventHandler textBoxValue6Lvl3TextChanged;
        public event EventHandler textBoxValue1Lvl4TextChanged;
        public event EventHandler textBoxValue2Lvl4TextChanged;
        public event EventHandler textBoxValue3Lvl4TextChanged;
        public event EventHandler textBoxValue4Lvl4TextChanged;
        public event EventHandler textBoxValue5Lvl4TextChanged;
        public event EventHandler textBoxValue6Lvl4TextChanged;
        #endregion

        #region "Events handlers"
        /// <summary>
        /// Disposed is raised by the component itself, so the sender forwarded here is this view.
        /// </summary>
        private void TerminalControlView_Disposed(object sender, EventArgs e)
        {
            if (this.ControlDisposed != null)
                this.ControlDisposed(sender, e);
        }

        /// <summary>
        /// If nothing has subscribed, the click is simply dropped. Every forwarder below follows
        /// the same pattern.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (this.buttonCloseClick != null)
                this.buttonCloseClick(sender, e);
        }

        private void buttonCommandSend_Click(object sender, EventArgs e)
        {
            if (this.buttonCommandSendClick != null)
                this.buttonCommandSendClick(sender, e);
        }

        private void buttonTerminalPause_Click(object sender, EventArgs e)
        {
            if (this.buttonTerminalPauseClick != null)
                this.buttonTerminalPauseClick(sender, e);
        }

        /// <summary>
        /// This is wired to Click rather than CheckedChanged, so only user toggles are forwarded.
        /// By the time Click is raised the box has already flipped Checked, so subscribers read the
        /// new state.
        /// </summary>
        private void checkBoxJShowUpdateEnabled_Click(object sender, EventArgs e)
        {
            if (this.checkBoxJShowUpdateEnabledClick != null)
                this.checkBoxJShowUpdateEnabledClick(sender, e);
        }

        /// <summary>
        /// For the grid buttons, the sender is the concrete button. That lets a single subscriber
        /// attached to several of these events tell the buttons apart.
        /// </summary>
        private void button1Lvl1_Click(object sender, EventArgs e)
        {
            if (this.button1Lvl1Click != null)
                this.button1Lvl1Click(sender, e);
        }

        private void button2Lvl1_Click(object sender, EventArgs e)
        {
            if (this.button2Lvl1Click != null)
                this.button2Lvl1Click(sender, e);
        }

        private void button3Lvl1_Click(object sender, EventArgs e)
        {
            if (this.button3Lvl1Click != null)
                this.button3Lvl1Click(sender, e);
        }

        private void button4Lvl1_Click(object sender, EventArgs e)
        {
            if (this.button4Lvl1Click != null)
                this.button4Lvl1Click(sender, e);
        }

        private void button5Lvl1_Click(object sender, EventArgs e)
        {
            if (this.button5Lvl1Click != null)
                this.button5Lvl1Click(sender, e);
        }

        private void button6Lvl1_Click(object sender, EventArgs e)
        {
            if (this.button6Lvl1Click != null)
                this.button6Lvl1Click(sender, e);
        }

        private void button1Lvl2_Click(object sender, EventArgs e)
        {
            if (this.button1Lvl2Click != null)
                this.button1Lvl2Click(sender, e);
        }

        private void button2Lvl2_Click(object sender, EventArgs e)
        {
            if (this.button2Lvl2Click != null)
                this.button2Lvl2Click(sender, e);
        }

        private void button3Lvl2_Click(object sender, EventArgs e)
        {
            if (this.button3Lvl2Click != null)
                this.button3Lvl2Click(sender, e);
        }

        private void button4Lvl2_Click(object sender, EventArgs e)
        {
            if (this.button4Lvl2Click != null)
                this.button4Lvl2Click(sender, e);
        }

        private void button5Lvl2_Click(object sender, EventArgs e)
        {
            if (this.button5Lvl2Click != null)
                this.button5Lvl2Click(sender, e);
        }

        private void button6Lvl2_Click(object sender, EventArgs e)
        {
            if (this.button6Lvl2Click != null)
                this.button6Lvl2Click(sender, e);
        }

        private void button1Lvl3_Click(object sender, EventArgs e)
        {
            if (this.button1Lvl3Click != null)
                this.button1Lvl3Click(sender, e);
        }

        private void button2Lvl3_Click(object sender, EventArgs e)
        {
            if (this.button2Lvl3Click != null)
                this.button2Lvl3Click(sender, e);
        }

        private void button3Lvl3_Click(object sender, EventArgs e)
        {
            if (this.button3Lvl3Click != null)
                this.button3Lvl3Click(sender, e);
        }

        private void button4Lvl3_Click(object sender, EventArgs e)
        {
            if (this.button4Lvl3Click != null)
                this.button4Lvl3Click(sender, e);
        }

        private void button5Lvl3_Click(object sender, EventArgs e)
        {
            if (this.button5Lvl3Click != null)
                this.button5Lvl3Click(sender, e);
        }

        private void button6Lvl3_Click(object sender, EventArgs e)
        {
            if (this.button6Lvl3Click != null)
                this.button6Lvl3Click(sender, e);
        }

        private void button1Lvl4_Click(object sender, EventArgs e)
        {
            if (this.button1Lvl4Click != null)
                this.button1Lvl4Click(sender, e);
        }

        private void button2Lvl4_Click(object sender, EventArgs e)
        {
            if (this.button2Lvl4Click != null)
                this.button2Lvl4Click(sender, e);
        }

        private void button3Lvl4_Click(object sender, EventArgs e)
        {
            if (this.button3Lvl4Click != null)
                this.button3Lvl4Click(sender, e);
        }

        private void button4Lvl4_Click(object sender, EventArgs e)
        {
            if (this.button4Lvl4Click != null)
                this.button4Lvl4Click(sender, e);
        }

        private void button5Lvl4_Click(object sender, EventArgs e)
        {
            if (this.button5Lvl4Click != null)
                this.button5Lvl4Click(sender, e);
        }

        private void button6Lvl4_Click(object sender, EventArgs e)
        {
            if (this.button6Lvl4Click != null)
                this.button6Lvl4Click(sender, e);
        }

        /// <summary>
        /// This runs for every text change, whether from the keyboard or from code, including each
        /// keystroke. Subscribers should expect many calls per edit.
        /// </summary>
        private void textBoxName1Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName1Lvl1TextChanged != null)
                this.textBoxName1Lvl1TextChanged(sender, e);
        }

        private void textBoxName2Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName2Lvl1TextChanged != null)
                this.textBoxName2Lvl1TextChanged(sender, e);
        }

        private void textBoxName3Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName3Lvl1TextChanged != null)
                this.textBoxName3Lvl1TextChanged(sender, e);
        }

        private void textBoxName4Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName4Lvl1TextChanged != null)
                this.textBoxName4Lvl1TextChanged(sender, e);
        }

        private void textBoxName5Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName5Lvl1TextChanged != null)
                this.textBoxName5Lvl1TextChanged(sender, e);
        }

        private void textBoxName6Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName6Lvl1TextChanged != null)
                this.textBoxName6Lvl1TextChanged(sender, e);
        }

        private void textBoxName1Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName1Lvl2TextChanged != null)
                this.textBoxName1Lvl2TextChanged(sender, e);
        }

        private void textBoxName2Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName2Lvl2TextChanged != null)
                this.textBoxName2Lvl2TextChanged(sender, e);
        }

        private void textBoxName3Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName3Lvl2TextChanged != null)
                this.textBoxName3Lvl2TextChanged(sender, e);
        }

        private void textBoxName4Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName4Lvl2TextChanged != null)
                this.textBoxName4Lvl2TextChanged(sender, e);
        }

        private void textBoxName5Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName5Lvl2TextChanged != null)
                this.textBoxName5Lvl2TextChanged(sender, e);
        }

        private void textBoxName6Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName6Lvl2TextChanged != null)
                this.textBoxName6Lvl2TextChanged(sender, e);
        }

        private void textBoxName1Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName1Lvl3TextChanged != null)
                this.textBoxName1Lvl3TextChanged(sender, e);
        }

        private void textBoxName2Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName2Lvl3TextChanged != null)
                this.textBoxName2Lvl3TextChanged(sender, e);
        }

        private void textBoxName3Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName3Lvl3TextChanged != null)
                this.textBoxName3Lvl3TextChanged(sender, e);
        }

        private void textBoxName4Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName4Lvl3TextChanged != null)
                this.textBoxName4Lvl3TextChanged(sender, e);
        }

        private void textBoxName5Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName5Lvl3TextChanged != null)
                this.textBoxName5Lvl3TextChanged(sender, e);
        }

        private void textBoxName6Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName6Lvl3TextChanged != null)
                this.textBoxName6Lvl3TextChanged(sender, e);
        }

        private void textBoxName1Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName1Lvl4TextChanged != null)
                this.textBoxName1Lvl4TextChanged(sender, e);
        }

        private void textBoxName2Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName2Lvl4TextChanged != null)
                this.textBoxName2Lvl4TextChanged(sender, e);
        }

        private void textBoxName3Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName3Lvl4TextChanged != null)
                this.textBoxName3Lvl4TextChanged(sender, e);
        }

        private void textBoxName4Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName4Lvl4TextChanged != null)
                this.textBoxName4Lvl4TextChanged(sender, e);
        }

        private void textBoxName5Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName5Lvl4TextChanged != null)
                this.textBoxName5Lvl4TextChanged(sender, e);
        }

        private void textBoxName6Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxName6Lvl4TextChanged != null)
                this.textBoxName6Lvl4TextChanged(sender, e);
        }

        private void textBoxValue1Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue1Lvl1TextChanged != null)
                this.textBoxValue1Lvl1TextChanged(sender, e);
        }

        private void textBoxValue2Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue2Lvl1TextChanged != null)
                this.textBoxValue2Lvl1TextChanged(sender, e);
        }

        private void textBoxValue3Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue3Lvl1TextChanged != null)
                this.textBoxValue3Lvl1TextChanged(sender, e);
        }

        private void textBoxValue4Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue4Lvl1TextChanged != null)
                this.textBoxValue4Lvl1TextChanged(sender, e);
        }

        private void textBoxValue5Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue5Lvl1TextChanged != null)
                this.textBoxValue5Lvl1TextChanged(sender, e);
        }

        private void textBoxValue6Lvl1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue6Lvl1TextChanged != null)
                this.textBoxValue6Lvl1TextChanged(sender, e);
        }

        private void textBoxValue1Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue1Lvl2TextChanged != null)
                this.textBoxValue1Lvl2TextChanged(sender, e);
        }

        private void textBoxValue2Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue2Lvl2TextChanged != null)
                this.textBoxValue2Lvl2TextChanged(sender, e);
        }

        private void textBoxValue3Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue3Lvl2TextChanged != null)
                this.textBoxValue3Lvl2TextChanged(sender, e);
        }

        private void textBoxValue4Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue4Lvl2TextChanged != null)
                this.textBoxValue4Lvl2TextChanged(sender, e);
        }

        private void textBoxValue5Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue5Lvl2TextChanged != null)
                this.textBoxValue5Lvl2TextChanged(sender, e);
        }

        private void textBoxValue6Lvl2_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue6Lvl2TextChanged != null)
                this.textBoxValue6Lvl2TextChanged(sender, e);
        }

        private void textBoxValue1Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue1Lvl3TextChanged != null)
                this.textBoxValue1Lvl3TextChanged(sender, e);
        }

        private void textBoxValue2Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue2Lvl3TextChanged != null)
                this.textBoxValue2Lvl3TextChanged(sender, e);
        }

        private void textBoxValue3Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue3Lvl3TextChanged != null)
                this.textBoxValue3Lvl3TextChanged(sender, e);
        }

        private void textBoxValue4Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue4Lvl3TextChanged != null)
                this.textBoxValue4Lvl3TextChanged(sender, e);
        }

        private void textBoxValue5Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue5Lvl3TextChanged != null)
                this.textBoxValue5Lvl3TextChanged(sender, e);
        }

        private void textBoxValue6Lvl3_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue6Lvl3TextChanged != null)
                this.textBoxValue6Lvl3TextChanged(sender, e);
        }

        private void textBoxValue1Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue1Lvl4TextChanged != null)
                this.textBoxValue1Lvl4TextChanged(sender, e);
        }

        private void textBoxValue2Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue2Lvl4TextChanged != null)
                this.textBoxValue2Lvl4TextChanged(sender, e);
        }

        private void textBoxValue3Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue3Lvl4TextChanged != null)
                this.textBoxValue3Lvl4TextChanged(sender, e);
        }

        private void textBoxValue4Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue4Lvl4TextChanged != null)
                this.textBoxValue4Lvl4TextChanged(sender, e);
        }

        private void textBoxValue5Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue5Lvl4TextChanged != null)
                this.textBoxValue5Lvl4TextChanged(sender, e);
        }

        private void textBoxValue6Lvl4_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxValue6Lvl4TextChanged != null)
                this.textBoxValue6Lvl4TextChanged(sender, e);
        }
        #endregion

        #region "Interface features"
        /// <summary>
        /// This returns whatever the constructor was given. The constructor does not check the
        /// argument, so a null connection passed in comes back out unchanged.
        /// </summary>
        public CommonCode.SerialConnection SerialConnection
        {
            get { return this._myConnection; }
        }

        public bool checkBoxJShowUpdateEnabled_Checked
        {
            get { return this.checkBoxJShowUpdateEnabled.Checked; }
            // Setting Checked in code does not raise Click, so values pushed by the presenter
            // never reach checkBoxJShowUpdateEnabledClick. The comparison also skips
            // CheckedChanged when the state is already the requested one.
            set { if (this.checkBoxJShowUpdateEnabled.Checked != value) this.checkBoxJShowUpdateEnabled.Checked = value; }
        }

        public string comboBoxTerminalCommands_Text
        {
            get { return this.comboBoxTerminalCommands.Text; }
            // The comparison skips a redundant assignment, so TextChanged on the combo box is
            // raised only when the text really changes.
            set { if (this.comboBoxTerminalCommands.Text != value) this.comboBoxTerminalCommands.Text = value; }
        }

        /// <summary>
        /// This returns the combo box's own item collection, not a copy. Adding or clearing items
        /// through it changes the drop-down list at once.
        /// </summary>
        public ComboBox.ObjectCollection comboBoxTerminalCommands_Items
        {
            get { return this.comboBoxTerminalCommands.Items; }
        }

        /// <summary>
        /// This property is write-only. An index of -1 clears the selection, while an index outside
        /// the item range makes the combo box throw ArgumentOutOfRangeException. Changing the
        /// selection also replaces the combo box's Text.
        /// </summary>
        public int comboBoxTerminalCommands_SelectedIndex
        {
            set { if (this.comboBoxTerminalCommands.SelectedIndex != value) this.comboBoxTerminalCommands.SelectedIndex = value; }
        }

        /// <summary>
        /// This is write-only. The presenter sets the pause caption but cannot read it back from
        /// the view.
        /// </summary>
        public string buttonTerminalPause_Text
        {
            set { if (this.buttonTerminalPause.Text != value) this.buttonTerminalPause.Text = value; }
        }

        /// <summary>
        /// The whole buffer comes in on every refresh; it is assigned only when it changed, and the
        /// box is then scrolled to its end so the newest lines show.
        /// </summary>
        public string textBoxTerminal_Text
        {
            set
            {
                // Strings are compared ordinally, so an identical buffer skips the assignment
                // entirely. An unchanged refresh then leaves the user's scroll position and any
                // selection alone instead of jumping to the end.
                if (this.textBoxTerminal.Text != value)
                {
                    // Assigning Text replaces the whole content and moves the view back to the
                    // top. The next two lines restore the view to the end.
                    this.textBoxTerminal.Text = value;
                    // A caret index equal to Text.Length sits after the last character. For
                    // example, "ok\r\n" has a length of 4, so the caret goes to index 4, below the
                    // final line break.
                    this.textBoxTerminal.SelectionStart = this.textBoxTerminal.Text.Length;
                    // Placing the caret alone does not bring it into view; this call scrolls the
                    // box so the caret, and with it the newest text, is visible.
                    this.textBoxTerminal.ScrollToCaret();
                }
            }
        }

        /// <summary>
        /// The button captions are write-only. The comparison avoids repainting a button when its
        /// caption is unchanged.
        /// </summary>
        public string button1Lvl1_Text
        {
            set { if (this.button1Lvl1.Text != value) this.button1Lvl1.Text = value; }
        }

        public string button2Lvl1_Text
        {
            set { if (this.button2Lvl1.Text != value) this.button2Lvl1.Text = value; }
        }

        public string button3Lvl1_Text
        {
            set { if (this.button3Lvl1.Text != value) this.button3Lvl1.Text = value; }
        }

        public string button4Lvl1_Text
        {
            set { if (this.button4Lvl1.Text != value) this.button4Lvl1.Text = value; }
        }

        public string button5Lvl1_Text
        {
            set { if (this.button5Lvl1.Text != value) this.button5Lvl1.Text = value; }
        }

        public string button6Lvl1_Text
        {
            set { if (this.button6Lvl1.Text != value) this.button6Lvl1.Text = value; }
        }

        public string button1Lvl2_Text
        {
            set { if (this.button1Lvl2.Text != value) this.button1Lvl2.Text = value; }
        }

        public string button2Lvl2_Text
        {
            set { if (this.button2Lvl2.Text != value) this.button2Lvl2.Text = value; }
        }

        public string button3Lvl2_Text
        {
            set { if (this.button3Lvl2.Text != value) this.button3Lvl2.Text = value; }
        }

        public string button4Lvl2_Text
        {
            set { if (this.button4Lvl2.Text != value) this.button4Lvl2.Text = value; }
        }

        public string button5Lvl2_Text
        {
            set { if (this.button5Lvl2.Text != value) this.button5Lvl2.Text = value; }
        }

        public string button6Lvl2_Text
        {
            set { if (this.button6Lvl2.Text != value) this.button6Lvl2.Text = value; }
        }

        public string button1Lvl3_Text
        {
            set { if (this.button1Lvl3.Text != value) this.button1Lvl3.Text = value; }
        }

        public string button2Lvl3_Text
        {
            set { if (this.button2Lvl3.Text != value) this.button2Lvl3.Text = value; }
        }

        public string button3Lvl3_Text
        {
            set { if (this.button3Lvl3.Text != value) this.button3Lvl3.Text = value; }
        }

        public string button4Lvl3_Text
        {
            set { if (this.button4Lvl3.Text != value) this.button4Lvl3.Text = value; }
        }

        public string button5Lvl3_Text
        {
            set { if (this.button5Lvl3.Text != value) this.button5Lvl3.Text = value; }
        }

        public string button6Lvl3_Text
        {
            set { if (this.button6Lvl3.Text != value) this.button6Lvl3.Text = value; }
        }

        public string button1Lvl4_Text
        {
            set { if (this.button1Lvl4.Text != value) this.button1Lvl4.Text = value; }
        }

        public string button2Lvl4_Text
        {
            set { if (this.button2Lvl4.Text != value) this.button2Lvl4.Text = value; }
        }

        public string button3Lvl4_Text
        {
            set { if (this.button3Lvl4.Text != value) this.button3Lvl4.Text = value; }
        }

        public string button4Lvl4_Text
        {
            set { if (this.button4Lvl4.Text != value) this.button4Lvl4.Text = value; }
        }

        public string button5Lvl4_Text
        {
            set { if (this.button5Lvl4.Text != value) this.button5Lvl4.Text = value; }
        }

        public string button6Lvl4_Text
        {
            set { if (this.button6Lvl4.Text != value) this.button6Lvl4.Text = value; }
        }

        /// <summary>
        /// The name boxes are read and written as raw strings, with no trimming or validation here.
        /// The setter assigns only when the text differs, so writing the current text again raises
        /// no TextChanged. A different text, including one that differs only in letter case, raises
        /// it and reaches the forwarded event.
        /// </summary>
        public string textBoxName1Lvl1_Text
        {
            get { return this.textBoxName1Lvl1.Text; }
            set { if (this.textBoxName1Lvl1.Text != value) this.textBoxName1Lvl1.Text = value; }
        }

        public string textBoxName2Lvl1_Text
        {
            get { return this.textBoxName2Lvl1.Text; }
            set { if (this.textBoxName2Lvl1.Text != value) this.textBoxName2Lvl1.Text = value; }
        }

        public string textBoxName3Lvl1_Text
        {
            get { return this.textBoxName3Lvl1.Text; }
            set { if (this.textBoxName3Lvl1.Text != value) this.textBoxName3Lvl1.Text = value; }
        }

        public string textBoxName4Lvl1_Text
        {
            get { return this.textBoxName4Lvl1.Text; }
            set { if (this.textBoxName4Lvl1.Text != value) this.textBoxName4Lvl1.Text = value; }
        }

        public string textBoxName5Lvl1_Text
        {
            get { return this.textBoxName5Lvl1.Text; }
            set { if (this.textBoxName5Lvl1.Text != value) this.textBoxName5Lvl1.Text = value; }
        }

        public string textBoxName6Lvl1_Text
        {
            get { return this.textBoxName6Lvl1.Text; }
            set { if (this.textBoxName6Lvl1.Text != value) this.textBoxName6Lvl1.Text = value; }
        }

        public string textBoxName1Lvl2_Text
        {
            get { return this.textBoxName1Lvl2.Text; }
            set { if (this.textBoxName1Lvl2.Text != value) this.textBoxName1Lvl2.Text = value; }
        }

        public string textBoxName2Lvl2_Text
        {
            get { return this.textBoxName2Lvl2.Text; }
            set { if (this.textBoxName2Lvl2.Text != value) this.textBoxName2Lvl2.Text = value; }
        }

        public string textBoxName3Lvl2_Text
        {
            get { return this.textBoxName3Lvl2.Text; }
            set { if (this.textBoxName3Lvl2.Text != value) this.textBoxName3Lvl2.Text = value; }
        }

        public string textBoxName4Lvl2_Text
        {
            get { return this.textBoxName4Lvl2.Text; }
            set { if (this.textBoxName4Lvl2.Text != value) this.textBoxName4Lvl2.Text = value; }
        }

        public string textBoxName5Lvl2_Text
        {
            get { return this.textBoxName5Lvl2.Text; }
            set { if (this.textBoxName5Lvl2.Text != value) this.textBoxName5Lvl2.Text = value; }
        }

        public string textBoxName6Lvl2_Text
        {
            get { return this.textBoxName6Lvl2.Text; }
            set { if (this.textBoxName6Lvl2.Text != value) this.textBoxName6Lvl2.Text = value; }
        }

        public string textBoxName1Lvl3_Text
        {
            get { return this.textBoxName1Lvl3.Text; }
            set { if (this.textBoxName1Lvl3.Text != value) this.textBoxName1Lvl3.Text = value; }
        }

        public string textBoxName2Lvl3_Text
        {
            get { return this.textBoxName2Lvl3.Text; }
            set { if (this.textBoxName2Lvl3.Text != value) this.textBoxName2Lvl3.Text = value; }
        }

        public string textBoxName3Lvl3_Text
        {
            get { return this.textBoxName3Lvl3.Text; }
            set { if (this.textBoxName3Lvl3.Text != value) this.textBoxName3Lvl3.Text = value; }
        }

        public string textBoxName4Lvl3_Text
        {
            get { return this.textBoxName4Lvl3.Text; }
            set { if (this.textBoxName4Lvl3.Text != value) this.textBoxName4Lvl3.Text = value; }
        }

        public string textBoxName5Lvl3_Text
        {
            get { return this.textBoxName5Lvl3.Text; }
            set { if (this.textBoxName5Lvl3.Text != value) this.textBoxName5Lvl3.Text = value; }
        }

        public string textBoxName6Lvl3_Text
        {
            get { return this.textBoxName6Lvl3.Text; }
            set { if (this.textBoxName6Lvl3.Text != value) this.textBoxName6Lvl3.Text = value; }
        }

        public string textBoxName1Lvl4_Text
        {
            get { return this.textBoxName1Lvl4.Text; }
            set { if (this.textBoxName1Lvl4.Text != value) this.textBoxName1Lvl4.Text = value; }
        }

        public string textBoxName2Lvl4_Text
        {
            get { return this.textBoxName2Lvl4.Text; }
            set { if (this.textBoxName2Lvl4.Text != value) this.textBoxName2Lvl4.Text = value; }
        }

        public string textBoxName3Lvl4_Text
        {
            get { return this.textBoxName3Lvl4.Text; }
            set { if (this.textBoxName3Lvl4.Text != value) this.textBoxName3Lvl4.Text = value; }
        }

        public string textBoxName4Lvl4_Text
        {
            get { return this.textBoxName4Lvl4.Text; }
            set { if (this.textBoxName4Lvl4.Text != value) this.textBoxName4Lvl4.Text = value; }
        }

        public string textBoxName5Lvl4_Text
        {
            get { return this.textBoxName5Lvl4.Text; }
            set { if (this.textBoxName5Lvl4.Text != value) this.textBoxName5Lvl4.Text = value; }
        }

        public string textBoxName6Lvl4_Text
        {
            get { return this.textBoxName6Lvl4.Text; }
            set { if (this.textBoxName6Lvl4.Text != value) this.textBoxName6Lvl4.Text = value; }
        }

        /// <summary>
        /// The value boxes follow the same rule as the name boxes. The text stays a string here,
        /// and any parsing is left to the caller of the getter.
        /// </summary>
        public string textBoxValue1Lvl1_Text
        {
            get { return this.textBoxValue1Lvl1.Text; }
            set { if (this.textBoxValue1Lvl1.Text != value) this.textBoxValue1Lvl1.Text = value; }
        }

        public string textBoxValue2Lvl1_Text
        {
            get { return this.textBoxValue2Lvl1.Text; }
            set { if (this.textBoxValue2Lvl1.Text != value) this.textBoxValue2Lvl1.Text = value; }
        }

        public string textBoxValue3Lvl1_Text
        {
            get { return this.textBoxValue3Lvl1.Text; }
            set { if (this.textBoxValue3Lvl1.Text != value) this.textBoxValue3Lvl1.Text = value; }
        }

        public string textBoxValue4Lvl1_Text
        {
            get { return this.textBoxValue4Lvl1.Text; }
            set { if (this.textBoxValue4Lvl1.Text != value) this.textBoxValue4Lvl1.Text = value; }
        }

        public string textBoxValue5Lvl1_Text
        {
            get { return this.textBoxValue5Lvl1.Text; }
            set { if (this.textBoxValue5Lvl1.Text != value) this.textBoxValue5Lvl1.Text = value; }
        }

        public string textBoxValue6Lvl1_Text
        {
            get { return this.textBoxValue6Lvl1.Text; }
            set { if (this.textBoxValue6Lvl1.Text != value) this.textBoxValue6Lvl1.Text = value; }
        }

        public string textBoxValue1Lvl2_Text
        {
            get { return this.textBoxValue1Lvl2.Text; }
            set { if (this.textBoxValue1Lvl2.Text != value) this.textBoxValue1Lvl2.Text = value; }
        }

        public string textBoxValue2Lvl2_Text
        {
            get { return this.textBoxValue2Lvl2.Text; }
            set { if (this.textBoxValue2Lvl2.Text != value) this.textBoxValue2Lvl2.Text = value; }
        }

        public string textBoxValue3Lvl2_Text
        {
            get { return this.textBoxValue3Lvl2.Text; }
            set { if (this.textBoxValue3Lvl2.Text != value) this.textBoxValue3Lvl2.Text = value; }
        }

        public string textBoxValue4Lvl2_Text
        {
            get { return this.textBoxValue4Lvl2.Text; }
            set { if (this.textBoxValue4Lvl2.Text != value) this.textBoxValue4Lvl2.Text = value; }
        }

        public string textBoxValue5Lvl2_Text
        {
            get { return this.textBoxValue5Lvl2.Text; }
            set { if (this.textBoxValue5Lvl2.Text != value) this.textBoxValue5Lvl2.Text = value; }
        }

        public string textBoxValue6Lvl2_Text
        {
            get { return this.textBoxValue6Lvl2.Text; }
            set { if (this.textBoxValue6Lvl2.Text != value) this.textBoxValue6Lvl2.Text = value; }
        }

        public string textBoxValue1Lvl3_Text
        {
            get { return this.textBoxValue1Lvl3.Text; }
            set { if (this.textBoxValue1Lvl3.Text != value) this.textBoxValue1Lvl3.Text = value; }
        }

        public string textBoxValue2Lvl3_Text
        {
            get { return this.textBoxValue2Lvl3.Text; }
            set { if (this.textBoxValue2Lvl3.Text != value) this.textBoxValue2Lvl3.Text = value; }
        }

        public string textBoxValue3Lvl3_Text
        {
            get { return this.textBoxValue3Lvl3.Text; }
            set { if (this.textBoxValue3Lvl3.Text != value) this.textBoxValue3Lvl3.Text = value; }
        }

        public string textBoxValue4Lvl3_Text
        {
            get { return this.textBoxValue4Lvl3.Text; }
            set { if (this.textBoxValue4Lvl3.Text != value) this.textBoxValue4Lvl3.Text = value; }
        }

        public string textBoxValue5Lvl3_Text
        {
            get { return this.textBoxValue5Lvl3.Text; }
            set { if (this.textBoxValue5Lvl3.Text != value) this.textBoxValue5Lvl3.Text = value; }
        }

        public string textBoxValue6Lvl3_Text
        {
            get { return this.textBoxValue6Lvl3.Text; }
            set { if (this.textBoxValue6Lvl3.Text != value) this.textBoxValue6Lvl3.Text = value; }
        }

        public string textBoxValue1Lvl4_Text
        {
            get { return this.textBoxValue1Lvl4.Text; }
            set { if (this.textBoxValue1Lvl4.Text != value) this.textBoxValue1Lvl4.Text = value; }
        }

        public string textBoxValue2Lvl4_Text
        {
            get { return this.textBoxValue2Lvl4.Text; }
            set { if (this.textBoxValue2Lvl4.Text != value) this.textBoxValue2Lvl4.Text = value; }
        }

        public string textBoxValue3Lvl4_Text
        {
            get { return this.textBoxValue3Lvl4.Text; }
            set { if (this.textBoxValue3Lvl4.Text != value) this.textBoxValue3Lvl4.Text = value; }
        }

        public string textBoxValue4Lvl4_Text
        {
            get { return this.textBoxValue4Lvl4.Text; }
            set { if (this.textBoxValue4Lvl4.Text != value) this.textBoxValue4Lvl4.Text = value; }
        }

        public string textBoxValue5Lvl4_Text
        {
            get { return this.textBoxValue5Lvl4.Text; }
            set { if (this.textBoxValue5Lvl4.Text != value) this.textBoxValue5Lvl4.Text = value; }
        }

        public string textBoxValue6Lvl4_Text
        {
            get { return this.textBoxValue6Lvl4.Text; }
            set { if (this.textBoxValue6Lvl4.Text != value) this.textBoxValue6Lvl4.Text = value; }
        }
        #endregion
    }
}
