using System;
using System.Windows.Forms;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Presenter for the terminal panel. It sends typed commands and hot key values, keeps the
    /// command history, mirrors the update checkbox with GPSDatabase, and refreshes the terminal
    /// text on a timer. All state apart from the history lives in the GPSDatabase and
    /// HotKeyRegistryHandler singletons, so other presenters using them see the same values.
    /// </summary>
    public class TerminalControlPresenter
    {
        private ITerminalControlView view;
        private GPSDatabase db = GPSDatabase.Instance;
        private HotKeyRegistryHandler hotKeys = HotKeyRegistryHandler.Instance;
        private Timer timer1 = new Timer();
        /// <summary>
        /// Set to false when the view is disposed. Ticks that arrive after that do nothing instead
        /// of touching a disposed view.
        /// </summary>
        private bool TimerEnabled = false;
        /// <summary>
        /// Lets the first tick clear the database terminal buffer exactly once, so the panel starts
        /// without data received before it opened.
        /// </summary>
        private bool ClearedTerminalData = false;
        
        /// <summary>
        /// Order matters here. The text boxes are filled from the saved hot keys before any
        /// TextChanged handler is attached, so filling them does not write anything back. The
        /// handlers are then called by hand to set the button captions, and only after that are
        /// they attached for user edits.
        /// </summary>
        public TerminalControlPresenter(ITerminalControlView View)
        {
            view = View;

            view.ControlDisposed += new EventHandler(view_ControlDisposed);            

            view.buttonCommandSendClick += new EventHandler(view_buttonCommandSendClick);            
            view.buttonTerminalPauseClick += new EventHandler(view_buttonTerminalPauseClick);
          
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.checkBoxJShowUpdateEnabledClick += new EventHandler(view_checkBoxJShowUpdateEnabledClick);

            // GPSDatabase is a singleton that outlives this view. The handler is removed again in
            // view_ControlDisposed so the database does not keep calling into a disposed control.
            db.JshowMessagesUpdateEnabledChanged += new EventHandler(db_JshowMessagesUpdateEnabledChanged);
            
            //Setup controls
            view.textBoxName1Lvl1_Text = hotKeys.HotKeyName1Lvl1;
            // Each of the 24 name and 24 value boxes gets the stored hot key text. Levels 1 to 4
            // each have slots 1 to 6.
            view.textBoxName2Lvl1_Text = hotKeys.HotKeyName2Lvl1;
            view.textBoxName3Lvl1_Text = hotKeys.HotKeyName3Lvl1;
            view.textBoxName4Lvl1_Text = hotKeys.HotKeyName4Lvl1;
            view.textBoxName5Lvl1_Text = hotKeys.HotKeyName5Lvl1;
            view.textBoxName6Lvl1_Text = hotKeys.HotKeyName6Lvl1;

            view.textBoxName1Lvl2_Text = hotKeys.HotKeyName1Lvl2;
            view.textBoxName2Lvl2_Text = hotKeys.HotKeyName2Lvl2;
            view.textBoxName3Lvl2_Text = hotKeys.HotKeyName3Lvl2;
            view.textBoxName4Lvl2_Text = hotKeys.HotKeyName4Lvl2;
            view.textBoxName5Lvl2_Text = hotKeys.HotKeyName5Lvl2;
            view.textBoxName6Lvl2_Text = hotKeys.HotKeyName6Lvl2;

            view.textBoxName1Lvl3_Text = hotKeys.HotKeyName1Lvl3;
            view.textBoxName2Lvl3_Text = hotKeys.HotKeyName2Lvl3;
            view.textBoxName3Lvl3_Text = hotKeys.HotKeyName3Lvl3;
            view.textBoxName4Lvl3_Text = hotKeys.HotKeyName4Lvl3;
            view.textBoxName5Lvl3_Text = hotKeys.HotKeyName5Lvl3;
            view.textBoxName6Lvl3_Text = hotKeys.HotKeyName6Lvl3;

            view.textBoxName1Lvl4_Text = hotKeys.HotKeyName1Lvl4;
            view.textBoxName2Lvl4_Text = hotKeys.HotKeyName2Lvl4;
            view.textBoxName3Lvl4_Text = hotKeys.HotKeyName3Lvl4;
            view.textBoxName4Lvl4_Text = hotKeys.HotKeyName4Lvl4;
            view.textBoxName5Lvl4_Text = hotKeys.HotKeyName5Lvl4;
            view.textBoxName6Lvl4_Text = hotKeys.HotKeyName6Lvl4;

            view.textBoxValue1Lvl1_Text = hotKeys.HotKeyValue1Lvl1;
            view.textBoxValue2Lvl1_Text = hotKeys.HotKeyValue2Lvl1;
            view.textBoxValue3Lvl1_Text = hotKeys.HotKeyValue3Lvl1;
            view.textBoxValue4Lvl1_Text = hotKeys.HotKeyValue4Lvl1;
            view.textBoxValue5Lvl1_Text = hotKeys.HotKeyValue5Lvl1;
            view.textBoxValue6Lvl1_Text = hotKeys.HotKeyValue6Lvl1;

            view.textBoxValue1Lvl2_Text = hotKeys.HotKeyValue1Lvl2;
            view.textBoxValue2Lvl2_Text = hotKeys.HotKeyValue2Lvl2;
            view.textBoxValue3Lvl2_Text = hotKeys.HotKeyValue3Lvl2;
            view.textBoxValue4Lvl2_Text = hotKeys.HotKeyValue4Lvl2;
            view.textBoxValue5Lvl2_Text = hotKeys.HotKeyValue5Lvl2;
            view.textBoxValue6Lvl2_Text = hotKeys.HotKeyValue6Lvl2;

            view.textBoxValue1Lvl3_Text = hotKeys.HotKeyValue1Lvl3;
            view.textBoxValue2Lvl3_Text = hotKeys.HotKeyValue2Lvl3;
            view.textBoxValue3Lvl3_Text = hotKeys.HotKeyValue3Lvl3;
            view.textBoxValue4Lvl3_Text = hotKeys.HotKeyValue4Lvl3;
            view.textBoxValue5Lvl3_Text = hotKeys.HotKeyValue5Lvl3;
            view.textBoxValue6Lvl3_Text = hotKeys.HotKeyValue6Lvl3;

            view.textBoxValue1Lvl4_Text = hotKeys.HotKeyValue1Lvl4;
            view.textBoxValue2Lvl4_Text = hotKeys.HotKeyValue2Lvl4;
            view.textBoxValue3Lvl4_Text = hotKeys.HotKeyValue3Lvl4;
            view.textBoxValue4Lvl4_Text = hotKeys.HotKeyValue4Lvl4;
            view.textBoxValue5Lvl4_Text = hotKeys.HotKeyValue5Lvl4;
            view.textBoxValue6Lvl4_Text = hotKeys.HotKeyValue6Lvl4;

            // The handlers ignore sender and e, so passing null is allowed. Each call copies a
            // name box into its button caption and writes the same text back to the store. Values
            // go through the same round trip, so this leaves the stored values unchanged.
            view_textBoxName1Lvl1TextChanged(null, null);
            view_textBoxName2Lvl1TextChanged(null, null);
            view_textBoxName3Lvl1TextChanged(null, null);
            view_textBoxName4Lvl1TextChanged(null, null);
            view_textBoxName5Lvl1TextChanged(null, null);
            view_textBoxName6Lvl1TextChanged(null, null);

            view_textBoxName1Lvl2TextChanged(null, null);
            view_textBoxName2Lvl2TextChanged(null, null);
            view_textBoxName3Lvl2TextChanged(null, null);
            view_textBoxName4Lvl2TextChanged(null, null);
            view_textBoxName5Lvl2TextChanged(null, null);
            view_textBoxName6Lvl2TextChanged(null, null);

            view_textBoxName1Lvl3TextChanged(null, null);
            view_textBoxName2Lvl3TextChanged(null, null);
            view_textBoxName3Lvl3TextChanged(null, null);
            view_textBoxName4Lvl3TextChanged(null, null);
            view_textBoxName5Lvl3TextChanged(null, null);
            view_textBoxName6Lvl3TextChanged(null, null);

            view_textBoxName1Lvl4TextChanged(null, null);
            view_textBoxName2Lvl4TextChanged(null, null);
            view_textBoxName3Lvl4TextChanged(null, null);
            view_textBoxName4Lvl4TextChanged(null, null);
            view_textBoxName5Lvl4TextChanged(null, null);
            view_textBoxName6Lvl4TextChanged(null, null);

            view_textBoxValue1Lvl1TextChanged(null, null);
            view_textBoxValue2Lvl1TextChanged(null, null);
            view_textBoxValue3Lvl1TextChanged(null, null);
            view_textBoxValue4Lvl1TextChanged(null, null);
            view_textBoxValue5Lvl1TextChanged(null, null);
            view_textBoxValue6Lvl1TextChanged(null, null);

            view_textBoxValue1Lvl2TextChanged(null, null);
            view_textBoxValue2Lvl2TextChanged(null, null);
            view_textBoxValue3Lvl2TextChanged(null, null);
            view_textBoxValue4Lvl2TextChanged(null, null);
            view_textBoxValue5Lvl2TextChanged(null, null);
            view_textBoxValue6Lvl2TextChanged(null, null);

            view_textBoxValue1Lvl3TextChanged(null, null);
            view_textBoxValue2Lvl3TextChanged(null, null);
            view_textBoxValue3Lvl3TextChanged(null, null);
            view_textBoxValue4Lvl3TextChanged(null, null);
            view_textBoxValue5Lvl3TextChanged(null, null);
            view_textBoxValue6Lvl3TextChanged(null, null);

            view_textBoxValue1Lvl4TextChanged(null, null);
            view_textBoxValue2Lvl4TextChanged(null, null);
            view_textBoxValue3Lvl4TextChanged(null, null);
            view_textBoxValue4Lvl4TextChanged(null, null);
            view_textBoxValue5Lvl4TextChanged(null, null);
            view_textBoxValue6Lvl4TextChanged(null, null);
                        
            // Button clicks read the stored value from the registry, not the text box. The value
            // handlers keep the two equal.
            view.button1Lvl1Click += new EventHandler(view_button1Lvl1Click);
            view.button2Lvl1Click += new EventHandler(view_button2Lvl1Click);
            view.button3Lvl1Click += new EventHandler(view_button3Lvl1Click);
            view.button4Lvl1Click += new EventHandler(view_button4Lvl1Click);
            view.button5Lvl1Click += new EventHandler(view_button5Lvl1Click);
            view.button6Lvl1Click += new EventHandler(view_button6Lvl1Click);

            view.button1Lvl2Click += new EventHandler(view_button1Lvl2Click);
            view.button2Lvl2Click += new EventHandler(view_button2Lvl2Click);
            view.button3Lvl2Click += new EventHandler(view_button3Lvl2Click);
            view.button4Lvl2Click += new EventHandler(view_button4Lvl2Click);
            view.button5Lvl2Click += new EventHandler(view_button5Lvl2Click);
            view.button6Lvl2Click += new EventHandler(view_button6Lvl2Click);

            view.button1Lvl3Click += new EventHandler(view_button1Lvl3Click);
            view.button2Lvl3Click += new EventHandler(view_button2Lvl3Click);
            view.button3Lvl3Click += new EventHandler(view_button3Lvl3Click);
            view.button4Lvl3Click += new EventHandler(view_button4Lvl3Click);
            view.button5Lvl3Click += new EventHandler(view_button5Lvl3Click);
            view.button6Lvl3Click += new EventHandler(view_button6Lvl3Click);

            view.button1Lvl4Click += new EventHandler(view_button1Lvl4Click);
            view.button2Lvl4Click += new EventHandler(view_button2Lvl4Click);
            view.button3Lvl4Click += new EventHandler(view_button3Lvl4Click);
            view.button4Lvl4Click += new EventHandler(view_button4Lvl4Click);
            view.button5Lvl4Click += new EventHandler(view_button5Lvl4Click);
            view.button6Lvl4Click += new EventHandler(view_button6Lvl4Click);

            // TextChanged fires on every keystroke, so names and values are saved after each edit,
            // with no separate save step.
            view.textBoxName1Lvl1TextChanged += new EventHandler(view_textBoxName1Lvl1TextChanged);
            view.textBoxName2Lvl1TextChanged += new EventHandler(view_textBoxName2Lvl1TextChanged);
            view.textBoxName3Lvl1TextChanged += new EventHandler(view_textBoxName3Lvl1TextChanged);
            view.textBoxName4Lvl1TextChanged += new EventHandler(view_textBoxName4Lvl1TextChanged);
            view.textBoxName5Lvl1TextChanged += new EventHandler(view_textBoxName5Lvl1TextChanged);
            view.textBoxName6Lvl1TextChanged += new EventHandler(view_textBoxName6Lvl1TextChanged);

            view.textBoxName1Lvl2TextChanged += new EventHandler(view_textBoxName1Lvl2TextChanged);
            view.textBoxName2Lvl2TextChanged += new EventHandler(view_textBoxName2Lvl2TextChanged);
            view.textBoxName3Lvl2TextChanged += new EventHandler(view_textBoxName3Lvl2TextChanged);
            view.textBoxName4Lvl2TextChanged += new EventHandler(view_textBoxName4Lvl2TextChanged);
            view.textBoxName5Lvl2TextChanged += new EventHandler(view_textBoxName5Lvl2TextChanged);
            view.textBoxName6Lvl2TextChanged += new EventHandler(view_textBoxName6Lvl2TextChanged);

            view.textBoxName1Lvl3TextChanged += new EventHandler(view_textBoxName1Lvl3TextChanged);
            view.textBoxName2Lvl3TextChanged += new EventHandler(view_textBoxName2Lvl3TextChanged);
            view.textBoxName3Lvl3TextChanged += new EventHandler(view_textBoxName3Lvl3TextChanged);
            view.textBoxName4Lvl3TextChanged += new EventHandler(view_textBoxName4Lvl3TextChanged);
            view.textBoxName5Lvl3TextChanged += new EventHandler(view_textBoxName5Lvl3TextChanged);
            view.textBoxName6Lvl3TextChanged += new EventHandler(view_textBoxName6Lvl3TextChanged);

            view.textBoxName1Lvl4TextChanged += new EventHandler(view_textBoxName1Lvl4TextChanged);
            view.textBoxName2Lvl4TextChanged += new EventHandler(view_textBoxName2Lvl4TextChanged);
            view.textBoxName3Lvl4TextChanged += new EventHandler(view_textBoxName3Lvl4TextChanged);
            view.textBoxName4Lvl4TextChanged += new EventHandler(view_textBoxName4Lvl4TextChanged);
            view.textBoxName5Lvl4TextChanged += new EventHandler(view_textBoxName5Lvl4TextChanged);
            view.textBoxName6Lvl4TextChanged += new EventHandler(view_textBoxName6Lvl4TextChanged);

            view.textBoxValue1Lvl1TextChanged += new EventHandler(view_textBoxValue1Lvl1TextChanged);
            view.textBoxValue2Lvl1TextChanged += new EventHandler(view_textBoxValue2Lvl1TextChanged);
            view.textBoxValue3Lvl1TextChanged += new EventHandler(view_textBoxValue3Lvl1TextChanged);
            view.textBoxValue4Lvl1TextChanged += new EventHandler(view_textBoxValue4Lvl1TextChanged);
            view.textBoxValue5Lvl1TextChanged += new EventHandler(view_textBoxValue5Lvl1TextChanged);
            view.textBoxValue6Lvl1TextChanged += new EventHandler(view_textBoxValue6Lvl1TextChanged);

            view.textBoxValue1Lvl2TextChanged += new EventHandler(view_textBoxValue1Lvl2TextChanged);
            view.textBoxValue2Lvl2TextChanged += new EventHandler(view_textBoxValue2Lvl2TextChanged);
            view.textBoxValue3Lvl2TextChanged += new EventHandler(view_textBoxValue3Lvl2TextChanged);
            view.textBoxValue4Lvl2TextChanged += new EventHandler(view_textBoxValue4Lvl2TextChanged);
            view.textBoxValue5Lvl2TextChanged += new EventHandler(view_textBoxValue5Lvl2TextChanged);
            view.textBoxValue6Lvl2TextChanged += new EventHandler(view_textBoxValue6Lvl2TextChanged);

            view.textBoxValue1Lvl3TextChanged += new EventHandler(view_textBoxValue1Lvl3TextChanged);
            view.textBoxValue2Lvl3TextChanged += new EventHandler(view_textBoxValue2Lvl3TextChanged);
            view.textBoxValue3Lvl3TextChanged += new EventHandler(view_textBoxValue3Lvl3TextChanged);
            view.textBoxValue4Lvl3TextChanged += new EventHandler(view_textBoxValue4Lvl3TextChanged);
            view.textBoxValue5Lvl3TextChanged += new EventHandler(view_textBoxValue5Lvl3TextChanged);
            view.textBoxValue6Lvl3TextChanged += new EventHandler(view_textBoxValue6Lvl3TextChanged);

            view.textBoxValue1Lvl4TextChanged += new EventHandler(view_textBoxValue1Lvl4TextChanged);
            view.textBoxValue2Lvl4TextChanged += new EventHandler(view_textBoxValue2Lvl4TextChanged);
            view.textBoxValue3Lvl4TextChanged += new EventHandler(view_textBoxValue3Lvl4TextChanged);
            view.textBoxValue4Lvl4TextChanged += new EventHandler(view_textBoxValue4Lvl4TextChanged);
            view.textBoxValue5Lvl4TextChanged += new EventHandler(view_textBoxValue5Lvl4TextChanged);
            view.textBoxValue6Lvl4TextChanged += new EventHandler(view_textBoxValue6Lvl4TextChanged);

            // The timer is enabled before Tick is attached. That is harmless because a Windows
            // Forms timer ticks through the message loop, which cannot run until the constructor
            // returns.
            timer1.Enabled = true;
            TimerEnabled = true;
            // 200 ms means about five refreshes per second. A System.Windows.Forms.Timer raises
            // Tick on the UI thread, so the handler can set view properties directly.
            timer1.Interval = 200;
            timer1.Tick += new EventHandler(timer1_Tick);
        }
        /// <summary>
        /// Runs once when the control loads and pulls the current checkbox state from the database.
        /// From then on the database change event keeps the two in step.
        /// </summary>
        void view_ControlLoaded(object sender, EventArgs e)
        {
            db_JshowMessagesUpdateEnabledChanged(null, null);
        }
        /// <summary>
        /// The checkbox writes the flag to the database. The database then raises
        /// JshowMessagesUpdateEnabledChanged, which sets the same value back on the checkbox.
        /// </summary>
        void view_checkBoxJShowUpdateEnabledClick(object sender, EventArgs e)
        {
            db.JshowMessagesUpdateEnabled = view.checkBoxJShowUpdateEnabled_Checked;
        }
        /// <summary>
        /// Also raised when another part of the program changes the flag, so the checkbox follows
        /// changes it did not make.
        /// </summary>
        void db_JshowMessagesUpdateEnabledChanged(object sender, EventArgs e)
        {
            view.checkBoxJShowUpdateEnabled_Checked = db.JshowMessagesUpdateEnabled;
        }

        /// <summary>
        /// In C#, removing a new delegate that has the same target and method removes the one added
        /// in the constructor.
        /// </summary>
        void view_ControlDisposed(object sender, EventArgs e)
        {
            db.JshowMessagesUpdateEnabledChanged -= new EventHandler(db_JshowMessagesUpdateEnabledChanged);
            TimerEnabled = false;            
            timer1.Dispose();
        }
        /// <summary>
        /// Sends the combo box text as one line, then adds it to the history list if it is not
        /// already there. Empty text is sent too, as a bare line ending.
        /// </summary>
        void view_buttonCommandSendClick(object sender, EventArgs e)
        {
            OnWriteLine(view.comboBoxTerminalCommands_Text);                       
            if (!view.comboBoxTerminalCommands_Items.Contains(view.comboBoxTerminalCommands_Text))
            {
                view.comboBoxTerminalCommands_Items.Add(view.comboBoxTerminalCommands_Text);
            }
            // The box and its selection are cleared only after the text has been sent and
            // recorded, because both of those steps read the current text.
            view.comboBoxTerminalCommands_Text = "";
            view.comboBoxTerminalCommands_SelectedIndex = -1;
        }

        /// <summary>
        /// Pause is stored in the database, so the state is shared by everything that reads
        /// PauseTerminal. The button caption shows the action the next click will take.
        /// </summary>
        void view_buttonTerminalPauseClick(object sender, EventArgs e)
        {
            db.PauseTerminal = !db.PauseTerminal;

            if (db.PauseTerminal)
            {
                view.buttonTerminalPause_Text = "resume";                
            }
            else
            {
                view.buttonTerminalPause_Text = "pause";
            }                            
        }
        /// <summary>
        /// While paused, the text box keeps the last text it was given and is not refreshed from
        /// the database. Resuming shows the whole current TerminalData at once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                // The clear happens on the first tick rather than in the constructor, so it runs
                // only after the view is up and the message loop is running.
                if (!ClearedTerminalData)
                {
                    db.ClearTerminalData();
                    ClearedTerminalData = true;
                }

                if (!db.PauseTerminal)
                {
                    // The whole TerminalData string replaces the text box contents on every tick.
                    // It is not appended.
                    view.textBoxTerminal_Text = db.TerminalData;
                }
            }
        }
  
        /// <summary>
        /// Every send path in this class goes through here. The line ending comes from the stream's
        /// WriteLine.
        /// </summary>
        private void OnWriteLine(string str)
        {            
            view.SerialConnection.Stream.WriteLine(str);  
        }

        /// <summary>
        /// An empty stored value sends nothing, so an unassigned hot key button does nothing when
        /// clicked. The other 23 button handlers follow the same pattern for their own slot.
        /// </summary>
        void view_button1Lvl1Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue1Lvl1.Length > 0) OnWriteLine(hotKeys.HotKeyValue1Lvl1);
        }

        void view_button2Lvl1Click(object sender, EventArgs e)
        {
           if (hotKeys.HotKeyValue2Lvl1.Length > 0) OnWriteLine(hotKeys.HotKeyValue2Lvl1);
        }

        void view_button3Lvl1Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue3Lvl1.Length > 0) OnWriteLine(hotKeys.HotKeyValue3Lvl1);
        }

        void view_button4Lvl1Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue4Lvl1.Length > 0)  OnWriteLine(hotKeys.HotKeyValue4Lvl1);
        }

        void view_button5Lvl1Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue5Lvl1.Length > 0) OnWriteLine(hotKeys.HotKeyValue5Lvl1);
        }

        void view_button6Lvl1Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue6Lvl1.Length > 0) OnWriteLine(hotKeys.HotKeyValue6Lvl1);
        }

        void view_button1Lvl2Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue1Lvl2.Length > 0) OnWriteLine(hotKeys.HotKeyValue1Lvl2);
        }

        void view_button2Lvl2Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue2Lvl2.Length > 0) OnWriteLine(hotKeys.HotKeyValue2Lvl2);
        }

        void view_button3Lvl2Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue3Lvl2.Length > 0) OnWriteLine(hotKeys.HotKeyValue3Lvl2);
        }

        void view_button4Lvl2Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue4Lvl2.Length > 0) OnWriteLine(hotKeys.HotKeyValue4Lvl2);
        }

        void view_button5Lvl2Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue5Lvl2.Length > 0) OnWriteLine(hotKeys.HotKeyValue5Lvl2);
        }

        void view_button6Lvl2Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue6Lvl2.Length > 0) OnWriteLine(hotKeys.HotKeyValue6Lvl2);
        }

        void view_button1Lvl3Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue1Lvl3.Length > 0) OnWriteLine(hotKeys.HotKeyValue1Lvl3);
        }

        void view_button2Lvl3Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue2Lvl3.Length > 0) OnWriteLine(hotKeys.HotKeyValue2Lvl3);
        }

        void view_button3Lvl3Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue3Lvl3.Length > 0) OnWriteLine(hotKeys.HotKeyValue3Lvl3);
        }

        void view_button4Lvl3Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue4Lvl3.Length > 0) OnWriteLine(hotKeys.HotKeyValue4Lvl3);
        }

        void view_button5Lvl3Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue5Lvl3.Length > 0) OnWriteLine(hotKeys.HotKeyValue5Lvl3);
        }

        void view_button6Lvl3Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue6Lvl3.Length > 0) OnWriteLine(hotKeys.HotKeyValue6Lvl3);
        }

        void view_button1Lvl4Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue1Lvl4.Length > 0) OnWriteLine(hotKeys.HotKeyValue1Lvl4);
        }

        void view_button2Lvl4Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue2Lvl4.Length > 0) OnWriteLine(hotKeys.HotKeyValue2Lvl4);
        }

        void view_button3Lvl4Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue3Lvl4.Length > 0) OnWriteLine(hotKeys.HotKeyValue3Lvl4);
        }

        void view_button4Lvl4Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue4Lvl4.Length > 0) OnWriteLine(hotKeys.HotKeyValue4Lvl4);
        }

        void view_button5Lvl4Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue5Lvl4.Length > 0) OnWriteLine(hotKeys.HotKeyValue5Lvl4);
        }

        void view_button6Lvl4Click(object sender, EventArgs e)
        {
            if (hotKeys.HotKeyValue6Lvl4.Length > 0) OnWriteLine(hotKeys.HotKeyValue6Lvl4);
        }

        /// <summary>
        /// Saves the name and uses it as the caption of the matching button. The other 23 name
        /// handlers do the same for their own slot and level.
        /// </summary>
        void view_textBoxName1Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName1Lvl1 = view.textBoxName1Lvl1_Text;
            view.button1Lvl1_Text = view.textBoxName1Lvl1_Text;
        }

        void view_textBoxName2Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName2Lvl1 = view.textBoxName2Lvl1_Text;
            view.button2Lvl1_Text = view.textBoxName2Lvl1_Text;
        }

        void view_textBoxName3Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName3Lvl1 = view.textBoxName3Lvl1_Text;
            view.button3Lvl1_Text = view.textBoxName3Lvl1_Text;
        }

        void view_textBoxName4Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName4Lvl1 = view.textBoxName4Lvl1_Text;
            view.button4Lvl1_Text = view.textBoxName4Lvl1_Text;
        }

        void view_textBoxName5Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName5Lvl1 = view.textBoxName5Lvl1_Text;
            view.button5Lvl1_Text = view.textBoxName5Lvl1_Text;
        }

        void view_textBoxName6Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName6Lvl1 = view.textBoxName6Lvl1_Text;
            view.button6Lvl1_Text = view.textBoxName6Lvl1_Text;
        }

        void view_textBoxName1Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName1Lvl2 = view.textBoxName1Lvl2_Text;
            view.button1Lvl2_Text = view.textBoxName1Lvl2_Text;
        }

        void view_textBoxName2Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName2Lvl2 = view.textBoxName2Lvl2_Text;
            view.button2Lvl2_Text = view.textBoxName2Lvl2_Text;
        }

        void view_textBoxName3Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName3Lvl2 = view.textBoxName3Lvl2_Text;
            view.button3Lvl2_Text = view.textBoxName3Lvl2_Text;
        }

        void view_textBoxName4Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName4Lvl2 = view.textBoxName4Lvl2_Text;
            view.button4Lvl2_Text = view.textBoxName4Lvl2_Text;
        }

        void view_textBoxName5Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName5Lvl2 = view.textBoxName5Lvl2_Text;
            view.button5Lvl2_Text = view.textBoxName5Lvl2_Text;
        }

        void view_textBoxName6Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName6Lvl2 = view.textBoxName6Lvl2_Text;
            view.button6Lvl2_Text = view.textBoxName6Lvl2_Text;
        }

        void view_textBoxName1Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName1Lvl3 = view.textBoxName1Lvl3_Text;
            view.button1Lvl3_Text = view.textBoxName1Lvl3_Text;
        }

        void view_textBoxName2Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName2Lvl3 = view.textBoxName2Lvl3_Text;
            view.button2Lvl3_Text = view.textBoxName2Lvl3_Text;
        }

        void view_textBoxName3Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName3Lvl3 = view.textBoxName3Lvl3_Text;
            view.button3Lvl3_Text = view.textBoxName3Lvl3_Text;
        }

        void view_textBoxName4Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName4Lvl3 = view.textBoxName4Lvl3_Text;
            view.button4Lvl3_Text = view.textBoxName4Lvl3_Text;
        }

        void view_textBoxName5Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName5Lvl3 = view.textBoxName5Lvl3_Text;
            view.button5Lvl3_Text = view.textBoxName5Lvl3_Text;
        }

        void view_textBoxName6Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName6Lvl3 = view.textBoxName6Lvl3_Text;
            view.button6Lvl3_Text = view.textBoxName6Lvl3_Text;
        }

        void view_textBoxName1Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName1Lvl4 = view.textBoxName1Lvl4_Text;
            view.button1Lvl4_Text = view.textBoxName1Lvl4_Text;
        }

        void view_textBoxName2Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName2Lvl4 = view.textBoxName2Lvl4_Text;
            view.button2Lvl4_Text = view.textBoxName2Lvl4_Text;
        }

        void view_textBoxName3Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName3Lvl4 = view.textBoxName3Lvl4_Text;
            view.button3Lvl4_Text = view.textBoxName3Lvl4_Text;
        }

        void view_textBoxName4Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName4Lvl4 = view.textBoxName4Lvl4_Text;
            view.button4Lvl4_Text = view.textBoxName4Lvl4_Text;
        }

        void view_textBoxName5Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName5Lvl4 = view.textBoxName5Lvl4_Text;
            view.button5Lvl4_Text = view.textBoxName5Lvl4_Text;
        }

        void view_textBoxName6Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyName6Lvl4 = view.textBoxName6Lvl4_Text;
            view.button6Lvl4_Text = view.textBoxName6Lvl4_Text;
        }

        /// <summary>
        /// Saves the value that the matching button sends. The other 23 value handlers do the same
        /// for their own slot and level.
        /// </summary>
        void view_textBoxValue1Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue1Lvl1 = view.textBoxValue1Lvl1_Text;
        }

        void view_textBoxValue2Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue2Lvl1 = view.textBoxValue2Lvl1_Text;
        }

        void view_textBoxValue3Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue3Lvl1 = view.textBoxValue3Lvl1_Text;
        }

        void view_textBoxValue4Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue4Lvl1 = view.textBoxValue4Lvl1_Text;
        }

        void view_textBoxValue5Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue5Lvl1 = view.textBoxValue5Lvl1_Text;
        }

        void view_textBoxValue6Lvl1TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue6Lvl1 = view.textBoxValue6Lvl1_Text;
        }

        void view_textBoxValue1Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue1Lvl2 = view.textBoxValue1Lvl2_Text;
        }

        void view_textBoxValue2Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue2Lvl2 = view.textBoxValue2Lvl2_Text;
        }

        void view_textBoxValue3Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue3Lvl2 = view.textBoxValue3Lvl2_Text;
        }

        void view_textBoxValue4Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue4Lvl2 = view.textBoxValue4Lvl2_Text;
        }

        void view_textBoxValue5Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue5Lvl2 = view.textBoxValue5Lvl2_Text;
        }

        void view_textBoxValue6Lvl2TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue6Lvl2 = view.textBoxValue6Lvl2_Text;
        }

        void view_textBoxValue1Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue1Lvl3 = view.textBoxValue1Lvl3_Text;
        }

        void view_textBoxValue2Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue2Lvl3 = view.textBoxValue2Lvl3_Text;
        }

        void view_textBoxValue3Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue3Lvl3 = view.textBoxValue3Lvl3_Text;
        }

        void view_textBoxValue4Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue4Lvl3 = view.textBoxValue4Lvl3_Text;
        }

        void view_textBoxValue5Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue5Lvl3 = view.textBoxValue5Lvl3_Text;
        }

        void view_textBoxValue6Lvl3TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue6Lvl3 = view.textBoxValue6Lvl3_Text;
        }

        void view_textBoxValue1Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue1Lvl4 = view.textBoxValue1Lvl4_Text;
        }

        void view_textBoxValue2Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue2Lvl4 = view.textBoxValue2Lvl4_Text;
        }

        void view_textBoxValue3Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue3Lvl4 = view.textBoxValue3Lvl4_Text;
        }

        void view_textBoxValue4Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue4Lvl4 = view.textBoxValue4Lvl4_Text;
        }

        void view_textBoxValue5Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue5Lvl4 = view.textBoxValue5Lvl4_Text;
        }

        void view_textBoxValue6Lvl4TextChanged(object sender, EventArgs e)
        {
            hotKeys.HotKeyValue6Lvl4 = view.textBoxValue6Lvl4_Text;
        }
    }
}
