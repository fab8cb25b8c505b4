using System;
using System.Windows.Forms;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// A view method with no arguments, run on the view's thread through Invoke.
    /// </summary>
    public delegate void InvokeDelegate();

    /// <summary>
    /// Passive view of the connection dialog. The stream's events arrive on a worker thread, so
    /// the presenter checks InvokeRequired and marshals through Invoke where the view does not.
    /// </summary>
    public interface IConnectionControl
    {
        /// <summary>
        /// Named ControlLoad here, not ControlLoaded as in the other views.
        /// </summary>
        event EventHandler ControlLoad;
        event EventHandler ControlDisposed;
        event EventHandler buttonSearchClick;
        event EventHandler buttonDemoClick;
        event EventHandler buttonGoToPocketMAXClick;
        event EventHandler buttonGoToConfigMinClick;
        event EventHandler comboBoxModeSelectedIndexChanged;
        event EventHandler menuItemExitClick;
        event EventHandler buttonDemoFileOKClick;
        event EventHandler buttonDemoFileCancelClick;
        event EventHandler comboBoxDemoFileOptionsSelectedIndexChanged;
        event EventHandler comboBoxConnectionTypeSelectedIndexChanged;

        string comboBoxPorts_Text { get; set; }
        /// <summary>
        /// Returns the live item collection, so adds and removes show in the list at once.
        /// </summary>
        ComboBox.ObjectCollection comboBoxPorts_Items { get; }
        string comboBoxBaudRate_Text { get; set; }
        bool comboBoxBaudRate_Enabled { get; set; }
        int comboBoxPorts_SelectedIndex { get; set; }
        bool buttonSearch_Enabled { get; set; }
        bool buttonDemo_Enabled { get; set; }
        string textBoxPort_Text { get; set; }
        string textBoxIP_Text { get; set; }
        bool textBoxPort_Enabled { get; set; }
        bool textBoxIP_Enabled { get; set; }
        bool comboBoxPorts_Enabled { get; set; }
        string buttonSearch_Text { get; set; }
        string buttonDemo_Text { get; set; }
        string labelStatusLine1_Text { get; set; }
        string labelStatusLine2_Text { get; set; }
        string labelStatusLine3_Text { get; set; }
        int comboBoxMode_SelectedIndex { get; set; }
        bool comboBoxMode_Enabled { get; set; }
        int comboBoxDemoFileOptions_SelectedIndex { get; set; }
        bool comboBoxConnectionType_Enabled { get; set; }
        int comboBoxConnectionType_SelectedIndex { get; set; }

        /// <summary>
        /// Each panel is shown or hidden by z-order, through these BringToFront and SendToBack
        /// pairs.
        /// </summary>
        void panelDemoFile_BringToFront();
        void panelDemoFile_SendToBack();
        void panelStatus_BringToFront();
        void panelStatus_SendToBack();
        void panelSerialSettings_BringToFront();
        void panelSerialSettings_SendToBack();
        void panelTCPIPSettings_BringToFront();
        void panelTCPIPSettings_SendToBack();
        void ShowControlButtons();
        void DisableControlButtons();
        void HideControlButtons();
        void OnLoadConfigMinControls();
        void OnLoadPocketMaxControls();

        FormDialogResult FormDialogResult { get; set; }
        /// <summary>
        /// Settable here, unlike the other views, so the dialog can hand the chosen connection
        /// back.
        /// </summary>
        SerialConnection SerialConnection { get; set; }
        DialogResult DialogResult { get; set; }
        /// <summary>
        /// These match Control's own members, so a form implements them without extra code. Invoke
        /// blocks the worker until the UI thread runs the delegate. A UI thread waiting on that
        /// worker therefore deadlocks.
        /// </summary>
        bool InvokeRequired { get; }
        object Invoke(Delegate method, params object[] args);
    }
}
