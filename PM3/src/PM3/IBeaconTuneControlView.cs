using System;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Passive view of the beacon tune screen: automatic tuning, manual frequency and bit rate,
    /// and the frequency, tune mode and bit rate the beacon reports.
    /// </summary>
    public interface IBeaconTuneControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonAutomaticTuneClick;
        event EventHandler buttonManualTuneClick;

        SerialConnection SerialConnection { get; }

        string textBoxManualFreq_Text { get; set; }
        string comboBoxManualBitRate_Text { get; set; }
        string textBoxFrequency_Text { set; }
        string textBoxTuneMode_Text { set; }
        string textBoxBitRate_Text { set; }
    }
}
