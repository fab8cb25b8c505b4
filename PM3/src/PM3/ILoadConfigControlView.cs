using System;
using System.Windows.Forms;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Passive view of the profile-load dialog: the presenter waits for Started, sends
    /// ConfigFileName's lines and echoes each one into textBoxFileData_Text.
    /// </summary>
    public interface ILoadConfigControlView
    {
        event EventHandler buttonCloseClick;
        event EventHandler buttonDisconnectCloseClick;
        event EventHandler ControlLoad;

        bool buttonClose_Enabled { get; set; }
        bool buttonDisconnectClose_Enabled { get; set; }
        bool this_ControlBox { get; set; }
        bool Started { get; set; }
        bool panelStatus_Visible { get; set; }
        string textBoxFileData_Text { get; set; }
        string labelStatus_Text { get; set; }
        string ConfigFileName { get; set; }
        SerialConnection SerialConnection { get; }
        DialogResult DialogResult { get; set; }
        FormDialogResult FormDialogResult { get; set; }
    }
}
