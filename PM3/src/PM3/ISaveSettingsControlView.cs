using System;
using System.Windows.Forms;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Passive view of the save dialog. Update and Refresh repaint at once, because the receiver
    /// commands that follow them run on the UI thread.
    /// </summary>
    public interface ISaveSettingsControlView
    {
        event EventHandler buttonCloseClick;
        event EventHandler buttonSaveClick;
        event EventHandler buttonSaveDisconnectClick;
        event EventHandler buttonSaveProfileClick;
        event EventHandler buttonDisconnectClick;
        event EventHandler ControlLoaded;
        event EventHandler buttonSwapAppsClick;

        SerialConnection SerialConnection { get; }
        bool buttonSave_Enabled { get; set; }
        bool buttonSaveDisconnect_Enabled { get; set; }
        bool buttonSaveProfile_Enabled { get; set; }
        bool buttonDisconnect_Enabled { get; set; }
        bool buttonCancel_Enabled { get; set; }
        bool buttonSwapApps_Enabled { get; set; }
        bool panelStatus_Visible { get; set; }
        string labelStatus_Text { get; set; }
        FormDialogResult FormDialogResult { get; set; }
        DialogResult DialogResult { get; set; }

        void Update();
        void Refresh();
        void OnResetControls();
    }
}
