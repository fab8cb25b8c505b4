using System;
using System.Drawing;

namespace PM3
{
    /// <summary>
    /// What AboutControlPresenter needs from the About page: the version label, the two
    /// application boxes it highlights, and the version, engine, subscription and serial number
    /// lines it fills and shows or hides.
    /// </summary>
    public interface IAboutControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonCloseClick;

        string labelPocketMaxVersionInfo_Text { get; set; }

        string textBoxApplication1_Text { get; set; }
        string textBoxApplication2_Text { get; set; }
        string textBoxControlSoftware_Text { get; set; }
        string textBoxDSPVersion_Text { get; set; }
        string textBoxBeaconEngine_Text { get; set; }
        string textBoxReceiverEngine_Text { get; set; }
        string textBoxRxSubscriptions_Text { get; set; }
        string textBoxSerialNumber_Text { get; set; }

        bool labelDeviceVersion_Visible { get; set; }
        bool labelDSPVersion_Visible { get; set; }
        bool labelBeaconEngine_Visible { get; set; }
        bool textBoxControlSoftware_Visible { get; set; }
        bool textBoxDSPVersion_Visible { get; set; }
        bool textBoxBeaconEngine_Visible { get; set; }

        Font labelApplication1_Font { get; set; }
        Font labelApplication2_Font { get; set; }
        Font textBoxApplication1_Font { get; set; }
        Font textBoxApplication2_Font { get; set; }
        Color textBoxApplication1_BackColor { get; set; }
        Color textBoxApplication2_BackColor { get; set; }
    }
}
