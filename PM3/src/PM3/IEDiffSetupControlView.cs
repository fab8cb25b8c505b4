using System;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// What EDiffSetupControlPresenter needs from the eDif setup screen.
    /// </summary>
    public interface IEDiffSetupControlView
    {
        /// <summary>
        /// buttonCloseClick is raised by EDiffSetupControlView but is not part of this interface.
        /// Close is reachable only through the concrete type.
        /// </summary>
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonMRUCPInitializeClick;
        event EventHandler buttonMRUCPRecalibrateClick;
        event EventHandler buttonMRKCPInitializeClick;
        event EventHandler buttonMRKCPRecalibrateClick;
        event EventHandler buttonSRInitializeClick;

        SerialConnection SerialConnection { get; }

        /// <summary>
        /// Write-only: status and LED image are outputs the presenter never reads.
        /// </summary>
        string labelStatusInformation_Text { set; }
        System.Drawing.Image pictureBoxeDifLED_Image { set; }
        /// <summary>
        /// Coordinates are read and written as unparsed text.
        /// </summary>
        string textBoxLat_Text { get; set; }
        string textBoxLon_Text { get; set; }
        string textBoxHgt_Text { get; set; }
    }
}
