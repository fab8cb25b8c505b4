using System;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// What BaseControlPresenter needs from the base reference screen.
    /// </summary>
    public interface IBaseControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler numericUpDownBaseCoordsValueChanged;
        event EventHandler buttonReAverageClick;
        event EventHandler buttonSetNewReferenceClick;
        event EventHandler labelBaseStatusTextChanged;
        event EventHandler comboBoxDMSSelectedIndexChanged;
        event EventHandler comboBoxDMS2SelectedIndexChanged;
        event EventHandler comboBoxAltitudeSelectedIndexChanged;

        /// <summary>
        /// Read-only: the view fixes the connection and the presenter cannot swap it.
        /// </summary>
        SerialConnection SerialConnection { get; }

        /// <summary>
        /// Write-only members are outputs the presenter pushes and never reads back.
        /// </summary>
        bool numericUpDownBaseCoords_Visible { set; }
        decimal numericUpDownBaseCoords_Value { get; set; }
        string labelBaseStatus_Text { get; set; }
        string labelBaseConvergedCoords_Text { set; }
        string labelMemoryLocation_Text { set; }
        /// <summary>
        /// If backed by a ComboBox, setting the index from code raises the matching
        /// SelectedIndexChanged event and re-enters the presenter.
        /// </summary>
        int comboBoxDMS_SelectedIndex { get; set; }
        int comboBoxDMS2_SelectedIndex { get; set; }
        int comboBoxAltitude_SelectedIndex { get; set; }
        string textBoxLatitude_Text { get; set; }
        string textBoxLongitude_Text { get; set; }
        string textBoxHeight_Text { get; set; }

        void textBoxLatitude_Focus();
        void textBoxLongitude_Focus();
        void textBoxHeight_Focus();
    }
}
