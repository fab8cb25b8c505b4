/*
 * Declares the members a presenter uses to fill the L-band status screen: fifteen text fields and
 * one bar value, plus load and dispose events for it to subscribe to.
 */
using System;

namespace PM3
{
    /// <summary>
    /// Passive view of the L-band status screen, as LBandStatusControlPresenter names it. The
    /// presenter only writes; nothing is read back.
    /// </summary>
    public interface ILBANDControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;

        /// <summary>
        /// Every text member has only a setter, so a caller cannot read a box back and must keep
        /// any earlier value itself.
        /// </summary>
        string textBoxSpotBeam_Text { set; }
        string textBoxOmnistarFreqUsed_Text { set; }
        string textBoxOmnistarDataRate_Text { set; }
        string textBoxSubscriptionStatus_Text { set; }
        string textBoxRegionStatus_Text { set; }
        string textBoxMaritimeStatus_Text { set; }
        string textBoxSatLinkStatus_Text { set; }
        string textBoxRemoteSiteStatus_Text { set; }
        string textBoxAlmanacStatus_Text { set; }
        string textBoxPositionStatus_Text { set; }
        string textBoxTimeStatus_Text { set; }
        string textBoxSatUpdateStatus_Text { set; }
        string textBoxOmnistarLongitude_Text { set; }
        string textBoxOmnistarElevation_Text { set; }
        string textBoxOmniStarAzimuth_Text { set; }
        /// <summary>
        /// Also set-only, unlike the bars of the beacon status view, which can be read.
        /// </summary>
        int verticalProgressBar1_Value1 { set; }
    }
}
