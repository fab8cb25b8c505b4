using System;
using System.Drawing;
using System.Windows.Forms;

using CommonCode;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// What SatellitesInfoControlPresenter needs from the satellites page: the sky plot, the
    /// counts, the SNR bars of each constellation and the Vector master/slave switch.
    /// </summary>
    public interface ISatellitesControlView
    {
        event PaintEventHandler panelSatellitePolarPlotPaint;
        event EventHandler SatelliteDataChanged;
        event EventHandler ControlDisposed;
        event EventHandler ControlLoad;
        event EventHandler buttonCloseClick;
        event EventHandler radioButtonMasterCheckedChanged;

        SerialConnection SerialConnection { get; }

        /// <summary>
        /// Only queues a repaint. The sky plot is drawn later in panelSatellitePolarPlotPaint,
        /// sized from panelSatellitePolarPlot_ClientRectangle.
        /// </summary>
        void panelSatellitePolarPlot_Invalidate();
        Rectangle panelSatellitePolarPlot_ClientRectangle { get; }
        Color BackgroundColor { get; }

        string textBoxGNSSTracked_Text { get; set; }
        string textBoxAboveMask_Text { get; set; }
        string textBoxCorrections_Text { get; set; }
        string textBoxUsedL1_Text { get; set; }
        string textBoxUsedL2_Text { get; set; }
        string textBoxUsedG1_Text { get; set; }
        string textBoxUsedG2_Text { get; set; }
        string textBoxSBASTracked_Text { get; set; }
        string textBoxSBASUsed_Text { get; set; }

        bool textBoxSBASTracked_Visible { get; set; }
        bool textBoxSBASUsed_Visible { get; set; }
        bool labelSBASTracked_Visible { get; set; }
        bool labelSBASUsed_Visible { get; set; }
        bool labelSBASSatsStatic_Visible { get; set; }

        bool radioButtonMaster_Visible { get; set; }
        bool radioButtonSlave_Visible { get; set; }
        /// <summary>
        /// Only the master button's state can be read or set. Setting it from code raises
        /// radioButtonMasterCheckedChanged as a click would.
        /// </summary>
        bool radioButtonMaster_Checked { get; set; }

        TabControl.TabPageCollection tabControlSNRBars_TabPages { get; }
        /// <summary>
        /// A position in tabControlSNRBars_TabPages, on the same scale as tabPageSNRGLONASS_Index
        /// and tabPageSNRGalileo_Index.
        /// </summary>
        int tabControlSNRBars_SelectedIndex { get; set; }
        int tabPageSNRGLONASS_Index { get; }
        int tabPageSNRGalileo_Index { get; }

        VerticalProgressBarHeaderText[] vGPSProgressBars { get; }
        VerticalProgressBarHeaderText[] vGLONASSProgressBars { get; }
    }
}
