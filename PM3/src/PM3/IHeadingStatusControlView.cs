using System;
using System.Drawing;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Passive view of the heading dashboard: three painted gauges, the text values and the
    /// speed unit.
    /// </summary>
    public interface IHeadingStatusControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event EventHandler comboBoxSpeedTypeSelectedIndexChanged;
        /// <summary>
        /// Each gauge is drawn only in its paint handler. The presenter calls the matching
        /// _Invalidate to have it redrawn.
        /// </summary>
        event PaintEventHandler panelVectorDashboardPaint;
        event PaintEventHandler panelVectorDashboardROTPaint;
        event PaintEventHandler panelVectorDashboardSpeedPaint;

        /// <summary>
        /// Read at paint time, so drawing follows the panel's current size.
        /// </summary>
        Rectangle panelVectorDashboard_ClientRectangle { get; }
        Rectangle panelVectorDashboardROT_ClientRectangle { get; }
        Rectangle panelVectorDashboardSpeed_ClientRectangle { get; }
        void panelVectorDashboard_Invalidate();
        void panelVectorDashboardROT_Invalidate();
        void panelVectorDashboardSpeed_Invalidate();

        string textBoxHeading_Text { set; }
        string textBoxCOG_Text { set; }
        string textBoxROT_Text { set; }
        string textBoxPitch_Text { set; }
        string textBoxRoll_Text { set; }
        string textBoxHeave_Text { set; }
        string textBoxSpeed_Text { set; }
        string textBoxYAW_Text { set; }
        int comboBoxSpeedType_SelectedIndex { get; set; }
        /// <summary>
        /// Gives the presenter the view's colour for painting without reaching into the control.
        /// </summary>
        Color BackgroundColor { get; }
    }
}
