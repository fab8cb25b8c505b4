using System;
using System.Drawing;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// What PlotControlPresenter needs from the position error plot screen.
    /// </summary>
    public interface IPlotControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler buttonUseThisPointClick;
        event EventHandler buttonSnapshotClick;
        event EventHandler buttonZoomInClick;
        event EventHandler buttonZoomOutClick;
        event EventHandler buttonXLeftClick;
        event EventHandler buttonXRightClick;
        event EventHandler comboBoxPlotReferenceDMSLatitudeSelectedIndexChanged;
        event EventHandler comboBoxPlotReferenceDMSLongitudeSelectedIndexChanged;
        event EventHandler comboBoxPlotReferenceAltitudeUnitsSelectedIndexChanged;
        event PaintEventHandler panelPositionErrorPlotPaint;
        /// <summary>
        /// Down and up are separate events, so a press and its release can be handled as a pair.
        /// </summary>
        event MouseEventHandler panelPositionErrorPlotMouseDown;
        event MouseEventHandler panelPositionErrorPlotMouseUp;

        Color BackgroundColor { get; }
        Rectangle panelPositionErrorPlot_ClientRectangle { get; }
        void panelPositionErrorPlot_Invalidate();

        /// <summary>
        /// If backed by ComboBoxes, setting these from code raises the matching
        /// SelectedIndexChanged event.
        /// </summary>
        int comboBoxPlotReferenceDMSLatitude_SelectedIndex { get; set; }
        int comboBoxPlotReferenceDMSLongitude_SelectedIndex { get; set; }
        int comboBoxPlotReferenceAltitudeUnits_SelectedIndex { get; set; }

        /// <summary>
        /// Reference point fields are read and written. The error boxes below are output only.
        /// </summary>
        string textBoxPlotReferenceLatitude_Text { get; set; }
        string textBoxPlotReferenceLongitude_Text { get; set; }
        string textBoxPlotReferenceAltitude_Text { get; set; }
        string textBoxPlotNorthingError_Text { set; }
        string textBoxPlotEastingError_Text { set; }
        string textBoxPlotAltitudeError_Text { set; }

        /// <summary>
        /// Four Y-axis labels and five X-axis labels. labelMiddleLowScale_Text lacks the "Plot"
        /// part of the other names.
        /// </summary>
        string labelPlotUpperScale_Text { set; }
        string labelPlotMiddleUpScale_Text { set; }
        string labelMiddleLowScale_Text { set; }
        string labelPlotLowerScale_Text { set; }
        string labelPlotScaleX1_Text { set; }
        string labelPlotScaleX2_Text { set; }
        string labelPlotScaleX3_Text { set; }
        string labelPlotScaleX4_Text { set; }
        string labelPlotScaleX5_Text { set; }
    }
}
