using System;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Passive view of the L-band subscription screen. The presenter sends its query through
    /// SerialConnection and writes the five fields.
    /// </summary>
    public interface ILBandSubscriptionControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;

        SerialConnection SerialConnection { get; }

        string textBoxBeginDate_Text { set; }
        string textBoxEndDate_Text { set; }
        string textBoxLibraryVersion_Text { set; }
        string textBoxOmnistarType_Text { set; }
        string textBoxSerialNumber_Text { set; }
    }
}
