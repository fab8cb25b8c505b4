using System;
using System.Drawing;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// What PrecisionControlPresenter needs from the precision screen.
    /// </summary>
    public interface IPrecisionControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler comboBoxPrecisionUnitsLatitudeSelectedIndexChanged;
        event EventHandler comboBoxPrecisionUnitsLongitudeSelectedIndexChanged;
        event EventHandler comboBoxPrecisionProbabilitySelectedIndexChanged;
        /// <summary>
        /// The error ellipse is drawn only in this paint handler.
        /// panelPrecisionErrorEllipse_Invalidate asks for a redraw.
        /// </summary>
        event PaintEventHandler panelPrecisionErrorEllipsePaint;

        int comboBoxPrecisionUnitsLatitude_SelectedIndex { get; set; }
        int comboBoxPrecisionUnitsLongitude_SelectedIndex { get; set; }
        int comboBoxPrecisionProbability_SelectedIndex { get; set; }

        /// <summary>
        /// The ellipse values are readable too, unlike the DOP and precision outputs below, which
        /// are write-only.
        /// </summary>
        string textBoxErrorEllipseA_Text { get; set; }
        string textBoxErrorEllipseB_Text { get; set; }
        string textBoxErrorEllipseAzimuth_Text { get; set; }
        string textBoxPrecisionHDOP_Text { set; }
        string textBoxPrecisionVDOP_Text { set; }
        string textBoxPrecisionPDOP_Text { set; }
        string textBoxNorthingPrecision_Text { set; }
        string textBoxEastingPrecision_Text { set; }
        string textBoxAltitudePrecision_Text { set; }
        /// <summary>
        /// One label per corner of the ellipse panel, all set by the presenter.
        /// </summary>
        string labelPrecisionScaleBottomLeft_Text { set; }
        string labelPrecisionScaleBottomRight_Text { set; }
        string labelPrecisionScaleTopLeft_Text { set; }
        string labelPrecisionScaleTopRight_Text { set; }

        Color BackgroundColor { get; }
        /// <summary>
        /// Read at paint time, so the ellipse scales to the panel's current size.
        /// </summary>
        Rectangle panelPrecisionErrorEllipse_ClientRectangle { get; }
        void panelPrecisionErrorEllipse_Invalidate();
    }
}
