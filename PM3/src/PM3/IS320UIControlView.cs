using System;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// What S320UIControlPresenter needs from the S320 settings page: the property grid, the mode
    /// setup choice and button, the status panel shown during receiver exchanges, the SMS boxes
    /// and the link the commands go out on.
    /// </summary>
    public interface IS320UIControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonCloseClick;
        event EventHandler buttonSetupClick;
        event EventHandler buttonSendSMSClick;
        event EventHandler comboBoxSetupSelectedIndexChanged;

        CommonCode.SerialConnection SerialConnection { get; }

        void propertiesControlView1_UpdateRows();
        void propertiesControlView1_Bind();
        CustomControls.CustomRowCollection propertiesControlView1_Rows { get; }
        CustomControls.CustomColumnCollection propertiesControlView1_Columns { get; }
        bool propertiesControlView1_Enabled { get; set; }

        string labelStatus_Text { get; set; }
        bool labelStatus_Visible { get; set; }
        bool panelStatus_Visible { get; set; }

        string buttonSetup_Text { get; set; }
        bool buttonSetup_Enabled { get; set; }
        int comboBoxSetup_SelectedIndex { get; set; }
        bool comboBoxSetup_Enabled { get; set; }

        bool labelMessage_Visible { get; set; }
        bool labelRecipient_Visible { get; set; }
        string comboBoxSendSMS_Text { get; set; }
        ComboBox.ObjectCollection comboBoxSendSMS_Items { get; }
        bool comboBoxSendSMS_Visible { get; set; }
        string comboBoxRecipientSMS_Text { get; set; }
        ComboBox.ObjectCollection comboBoxRecipientSMS_Items { get; }
        bool comboBoxRecipientSMS_Visible { get; set; }
        bool buttonSendSMS_Visible { get; set; }
    }
}
