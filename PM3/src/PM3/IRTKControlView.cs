using System;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Passive view of the RTK screen: the distance to the base and its unit.
    /// </summary>
    public interface IRTKControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler comboBoxDistanceSelectedIndexChanged;

        SerialConnection SerialConnection { get; }

        string textBoxDistanceToBase_Text { set; }
        int comboBoxDistance_SelectedIndex { get; set; }
    }
}
