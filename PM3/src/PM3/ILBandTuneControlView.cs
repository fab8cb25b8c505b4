using System;
using System.Windows.Forms;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Passive view of the L-band tune screen: three ways to tune (automatic, manual frequency
    /// and rate, named beam) and the frequencies sent and in use.
    /// </summary>
    public interface ILBandTuneControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonAutomaticTuneClick;
        event EventHandler buttonManualTuneClick;
        event EventHandler buttonTuneNameClick;
        event EventHandler comboBoxContinentSelectedIndexChanged;

        SerialConnection SerialConnection { get; }

        string comboBoxManualFreq_Text { get; set; }
        string comboBoxManualDatarate_Text { get; set; }
        string comboBoxBeam_Text { get; set; }
        ComboBox.ObjectCollection comboBoxBeam_Items { get; }
        int comboBoxContinent_SelectedIndex { get; set; }
        int comboBoxBeam_SelectedIndex { get; set; }
        string textBoxSentFrequency_Text { get; set; }
        string textBoxUsedFrequency_Text { get; set; }
    }
}
