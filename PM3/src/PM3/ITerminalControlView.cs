using System;
using System.Windows.Forms;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// What TerminalControlPresenter needs from the terminal screen: the received text, the command
    /// line with its history, and 24 hot keys (six on each of four levels), each with a name box, a
    /// value box and a button.
    /// </summary>
    public interface ITerminalControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonCommandSendClick;
        /// <summary>
        /// The pause button's caption is set-only, so whether the terminal is paused cannot be read
        /// back from the view and has to be kept by the caller.
        /// </summary>
        event EventHandler buttonTerminalPauseClick;
        /// <summary>
        /// This is Click, not CheckedChanged: it fires on a user click but not when
        /// checkBoxJShowUpdateEnabled_Checked is set from code.
        /// </summary>
        event EventHandler checkBoxJShowUpdateEnabledClick;

        /// <summary>
        /// Hot key buttons are numbered 1 to 6 within each of levels 1 to 4. Each button goes with
        /// the name and value boxes of the same number and level; button3Lvl2 pairs with
        /// textBoxName3Lvl2 and textBoxValue3Lvl2.
        /// </summary>
        event EventHandler button1Lvl1Click;
        event EventHandler button2Lvl1Click;
        event EventHandler button3Lvl1Click;
        event EventHandler button4Lvl1Click;
        event EventHandler button5Lvl1Click;
        event EventHandler button6Lvl1Click;
        event EventHandler button1Lvl2Click;
        event EventHandler button2Lvl2Click;
        event EventHandler button3Lvl2Click;
        event EventHandler button4Lvl2Click;
        event EventHandler button5Lvl2Click;
        event EventHandler button6Lvl2Click;
        event EventHandler button1Lvl3Click;
        event EventHandler button2Lvl3Click;
        event EventHandler button3Lvl3Click;
        event EventHandler button4Lvl3Click;
        event EventHandler button5Lvl3Click;
        event EventHandler button6Lvl3Click;
        event EventHandler button1Lvl4Click;
        event EventHandler button2Lvl4Click;
        event EventHandler button3Lvl4Click;
        event EventHandler button4Lvl4Click;
        event EventHandler button5Lvl4Click;
        event EventHandler button6Lvl4Click;

        /// <summary>
        /// TextChanged fires for writes from code as well as for typing. Filling these boxes
        /// through textBoxName1Lvl1_Text and the rest therefore raises one event per box.
        /// </summary>
        event EventHandler textBoxName1Lvl1TextChanged;
        event EventHandler textBoxName2Lvl1TextChanged;
        event EventHandler textBoxName3Lvl1TextChanged;
        event EventHandler textBoxName4Lvl1TextChanged;
        event EventHandler textBoxName5Lvl1TextChanged;
        event EventHandler textBoxName6Lvl1TextChanged;
        event EventHandler textBoxName1Lvl2TextChanged;
        event EventHandler textBoxName2Lvl2TextChanged;
        event EventHandler textBoxName3Lvl2TextChanged;
        event EventHandler textBoxName4Lvl2TextChanged;
        event EventHandler textBoxName5Lvl2TextChanged;
        event EventHandler textBoxName6Lvl2TextChanged;
        event EventHandler textBoxName1Lvl3TextChanged;
        event EventHandler textBoxName2Lvl3TextChanged;
        event EventHandler textBoxName3Lvl3TextChanged;
        event EventHandler textBoxName4Lvl3TextChanged;
        event EventHandler textBoxName5Lvl3TextChanged;
        event EventHandler textBoxName6Lvl3TextChanged;
        event EventHandler textBoxName1Lvl4TextChanged;
        event EventHandler textBoxName2Lvl4TextChanged;
        event EventHandler textBoxName3Lvl4TextChanged;
        event EventHandler textBoxName4Lvl4TextChanged;
        event EventHandler textBoxName5Lvl4TextChanged;
        event EventHandler textBoxName6Lvl4TextChanged;

        /// <summary>
        /// Like the name events, these also fire when the value boxes are filled from code.
        /// </summary>
        event EventHandler textBoxValue1Lvl1TextChanged;
        event EventHandler textBoxValue2Lvl1TextChanged;
        event EventHandler textBoxValue3Lvl1TextChanged;
        event EventHandler textBoxValue4Lvl1TextChanged;
        event EventHandler textBoxValue5Lvl1TextChanged;
        event EventHandler textBoxValue6Lvl1TextChanged;
        event EventHandler textBoxValue1Lvl2TextChanged;
        event EventHandler textBoxValue2Lvl2TextChanged;
        event EventHandler textBoxValue3Lvl2TextChanged;
        event EventHandler textBoxValue4Lvl2TextChanged;
        event EventHandler textBoxValue5Lvl2TextChanged;
        event EventHandler textBoxValue6Lvl2TextChanged;
        event EventHandler textBoxValue1Lvl3TextChanged;
        event EventHandler textBoxValue2Lvl3TextChanged;
        event EventHandler textBoxValue3Lvl3TextChanged;
        event EventHandler textBoxValue4Lvl3TextChanged;
        event EventHandler textBoxValue5Lvl3TextChanged;
        event EventHandler textBoxValue6Lvl3TextChanged;
        event EventHandler textBoxValue1Lvl4TextChanged;
        event EventHandler textBoxValue2Lvl4TextChanged;
        event EventHandler textBoxValue3Lvl4TextChanged;
        event EventHandler textBoxValue4Lvl4TextChanged;
        event EventHandler textBoxValue5Lvl4TextChanged;
        event EventHandler textBoxValue6Lvl4TextChanged;

        SerialConnection SerialConnection { get; }

        bool checkBoxJShowUpdateEnabled_Checked { get; set; }
        /// <summary>
        /// The command line's text and its drop-down history are separate. Writing this text adds
        /// nothing to comboBoxTerminalCommands_Items.
        /// </summary>
        string comboBoxTerminalCommands_Text { get; set; }
        ComboBox.ObjectCollection comboBoxTerminalCommands_Items { get; }
        /// <summary>
        /// Must be -1, which clears the selection, or below the item count. Any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        int comboBoxTerminalCommands_SelectedIndex { set; }
        string buttonTerminalPause_Text { set; }
        /// <summary>
        /// Set-only: each write replaces the whole terminal text. Anything that should stay on
        /// screen must be held by the caller and written back in full.
        /// </summary>
        string textBoxTerminal_Text { set; }

        /// <summary>
        /// Captions are write-only. The name and value boxes are the readable side of each hot key.
        /// </summary>
        string button1Lvl1_Text { set; }
        string button2Lvl1_Text { set; }
        string button3Lvl1_Text { set; }
        string button4Lvl1_Text { set; }
        string button5Lvl1_Text { set; }
        string button6Lvl1_Text { set; }
        string button1Lvl2_Text { set; }
        string button2Lvl2_Text { set; }
        string button3Lvl2_Text { set; }
        string button4Lvl2_Text { set; }
        string button5Lvl2_Text { set; }
        string button6Lvl2_Text { set; }
        string button1Lvl3_Text { set; }
        string button2Lvl3_Text { set; }
        string button3Lvl3_Text { set; }
        string button4Lvl3_Text { set; }
        string button5Lvl3_Text { set; }
        string button6Lvl3_Text { set; }
        string button1Lvl4_Text { set; }
        string button2Lvl4_Text { set; }
        string button3Lvl4_Text { set; }
        string button4Lvl4_Text { set; }
        string button5Lvl4_Text { set; }
        string button6Lvl4_Text { set; }

        string textBoxName1Lvl1_Text { get; set; }
        string textBoxName2Lvl1_Text { get; set; }
        string textBoxName3Lvl1_Text { get; set; }
        string textBoxName4Lvl1_Text { get; set; }
        string textBoxName5Lvl1_Text { get; set; }
        string textBoxName6Lvl1_Text { get; set; }
        string textBoxName1Lvl2_Text { get; set; }
        string textBoxName2Lvl2_Text { get; set; }
        string textBoxName3Lvl2_Text { get; set; }
        string textBoxName4Lvl2_Text { get; set; }
        string textBoxName5Lvl2_Text { get; set; }
        string textBoxName6Lvl2_Text { get; set; }
        string textBoxName1Lvl3_Text { get; set; }
        string textBoxName2Lvl3_Text { get; set; }
        string textBoxName3Lvl3_Text { get; set; }
        string textBoxName4Lvl3_Text { get; set; }
        string textBoxName5Lvl3_Text { get; set; }
        string textBoxName6Lvl3_Text { get; set; }
        string textBoxName1Lvl4_Text { get; set; }
        string textBoxName2Lvl4_Text { get; set; }
        string textBoxName3Lvl4_Text { get; set; }
        string textBoxName4Lvl4_Text { get; set; }
        string textBoxName5Lvl4_Text { get; set; }
        string textBoxName6Lvl4_Text { get; set; }

        string textBoxValue1Lvl1_Text { get; set; }
        string textBoxValue2Lvl1_Text { get; set; }
        string textBoxValue3Lvl1_Text { get; set; }
        string textBoxValue4Lvl1_Text { get; set; }
        string textBoxValue5Lvl1_Text { get; set; }
        string textBoxValue6Lvl1_Text { get; set; }
        string textBoxValue1Lvl2_Text { get; set; }
        string textBoxValue2Lvl2_Text { get; set; }
        string textBoxValue3Lvl2_Text { get; set; }
        string textBoxValue4Lvl2_Text { get; set; }
        string textBoxValue5Lvl2_Text { get; set; }
        string textBoxValue6Lvl2_Text { get; set; }
        string textBoxValue1Lvl3_Text { get; set; }
        string textBoxValue2Lvl3_Text { get; set; }
        string textBoxValue3Lvl3_Text { get; set; }
        string textBoxValue4Lvl3_Text { get; set; }
        string textBoxValue5Lvl3_Text { get; set; }
        string textBoxValue6Lvl3_Text { get; set; }
        string textBoxValue1Lvl4_Text { get; set; }
        string textBoxValue2Lvl4_Text { get; set; }
        string textBoxValue3Lvl4_Text { get; set; }
        string textBoxValue4Lvl4_Text { get; set; }
        string textBoxValue5Lvl4_Text { get; set; }
        string textBoxValue6Lvl4_Text { get; set; }
    }
}
