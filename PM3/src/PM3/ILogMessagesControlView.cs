using System;
using CommonCode;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// What LogMessagesControlPresenter needs from the message logging screen.
    /// </summary>
    public interface ILogMessagesControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonBrowseClick;
        event EventHandler buttonLogMessagesClick;
        event EventHandler buttonApplyClick;

        SerialConnection SerialConnection { get; }

        /// <summary>
        /// Read-only: the presenter reads the chosen setting but never selects one.
        /// </summary>
        int comboBoxSettings_SelectedIndex { get; }
        bool comboBoxSettings_Enabled { set; }
        bool buttonApply_Enabled { set; }
        bool buttonBrowse_Enabled { set; }
        bool textBoxLogFilename_Enabled { set; }
        bool checkBoxIncludeReceiverConfig_Enabled { set; }
        bool checkBoxTimestamps_Enabled { set; }
        bool buttonLogMessages_Enabled { set; }
        bool propertiesControlView1_Enabled { set; }
        bool checkBoxIncludeReceiverConfig_Checked { get; set; }
        bool checkBoxTimestamps_Checked { get; set; }
        string textBoxLogFilename_Text { get; set; }
        string buttonLogMessages_Text { get; set; }
        System.Drawing.Image pictureBoxLogging_Image { set; }
        string labelLogFileInfo_Text { get; set; }

        /// <summary>
        /// Rows and Columns return the grid's collections for the presenter to fill. Bind and
        /// UpdateRows then push them to the display.
        /// </summary>
        void propertiesControlView1_Bind();
        void propertiesControlView1_UpdateRows();
        CustomRowCollection propertiesControlView1_Rows { get; }
        CustomColumnCollection propertiesControlView1_Columns { get; }

        /// <summary>
        /// A Control satisfies this with its own Update, which repaints invalidated areas at once
        /// instead of waiting for the message loop.
        /// </summary>
        void Update();
    }
}
