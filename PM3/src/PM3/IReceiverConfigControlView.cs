using System;

namespace PM3
{
    /// <summary>
    /// What ReceiverConfigControlPresenter needs from the RX Config page: the general settings
    /// grid, the two reset buttons with their status panel, the diff include check boxes and the
    /// link the resets go out on.
    /// </summary>
    public interface IReceiverConfigControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonCloseClick;
        event EventHandler buttonFactoryResetClick;
        event EventHandler buttonResetAlmanacClick;
        /// <summary>
        /// Each check box has a CheckStateChanged event and a Checked property below. The ROX event
        /// pairs with checkBoxRox_Checked, which differs only in case.
        /// </summary>
        event EventHandler checkBoxROXCheckStateChanged;
        event EventHandler checkBoxCMRCheckStateChanged;
        event EventHandler checkBoxSBASCheckStateChanged;
        event EventHandler checkBoxDFXCheckStateChanged;
        event EventHandler checkBoxRTCM2CheckStateChanged;
        event EventHandler checkBoxRTCM3CheckStateChanged;
        event EventHandler checkBoxOmniVBSCheckStateChanged;
        event EventHandler checkBoxOmniHPCheckStateChanged;
        event EventHandler checkBoxEDIFCheckStateChanged;

        /// <summary>
        /// Read-only: the resets go out on the connection the view was built with.
        /// </summary>
        CommonCode.SerialConnection SerialConnection { get; }

        void propertiesControlView1_UpdateRows();
        void propertiesControlView1_Bind();
        CustomControls.CustomRowCollection propertiesControlView1_Rows { get; }
        CustomControls.CustomColumnCollection propertiesControlView1_Columns { get; }
        /// <summary>
        /// The grid and reset controls expose get as well as set, so the presenter can read back
        /// the state it set.
        /// </summary>
        bool propertiesControlView1_Enabled { get; set; }

        bool buttonFactoryReset_Enabled { get; set; }
        bool buttonResetAlmanac_Enabled { get; set; }
        /// <summary>
        /// panelResetStatus_Visible and panelMFA_Visible toggle whole panels, not single controls.
        /// </summary>
        bool panelResetStatus_Visible { get; set; }
        bool panelMFA_Visible { get; set; }

        /// <summary>
        /// If backed by CheckBoxes, setting Checked from code raises CheckStateChanged. Writing
        /// these re-enters the presenter's handlers.
        /// </summary>
        bool checkBoxRox_Checked { get; set; }
        bool checkBoxCMR_Checked { get; set; }
        bool checkBoxSBAS_Checked { get; set; }
        bool checkBoxDFX_Checked { get; set; }
        bool checkBoxRTCM2_Checked { get; set; }
        bool checkBoxRTCM3_Checked { get; set; }
        bool checkBoxOmniVBS_Checked { get; set; }
        bool checkBoxOmniHP_Checked { get; set; }
        bool checkBoxEDIF_Checked { get; set; }
    }
}
