using System;
using System.Windows.Forms;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Passive view of the timeout dialog. Setting DialogResult closes the modal dialog;
    /// FormDialogResult tells the caller what to do next.
    /// </summary>
    public interface IConnectionTimeoutControlView
    {
        event EventHandler buttonIgnoreClick;
        event EventHandler buttonReConnectClick;

        SerialConnection SerialConnection { get; }
        DialogResult DialogResult { get; set; }
        string labelReset_Text { get; set; }
        string labelDataRx_Text { get; set; }
        FormDialogResult FormDialogResult { get; set; }
    }
}
