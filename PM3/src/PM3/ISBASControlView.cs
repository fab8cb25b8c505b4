using System;
using System.Drawing;
using System.Windows.Forms;
using CommonCode;

namespace PM3
{
    /// <summary>
    /// Passive view of the SBAS screen: automatic or manual satellite choice, per-channel values
    /// and the BER history plot.
    /// </summary>
    public interface ISBASControlView
    {
        event EventHandler ControlLoaded;
        event EventHandler ControlDisposed;
        event PaintEventHandler panelBERErrorPlotPaint;
        event MouseEventHandler panelBERErrorPlotMouseDown;
        event MouseEventHandler panelBERErrorPlotMouseUp;
        event EventHandler buttonXLeftClick;
        event EventHandler buttonXRightClick;
        event EventHandler comboBoxSBASPRN1SelectedIndexChanged;
        event EventHandler comboBoxSBASPRN2SelectedIndexChanged;
        event EventHandler comboBoxSBASPRN3SelectedIndexChanged;
        event EventHandler radioButtonSBASAutoModeCheckedChanged;
        event EventHandler radioButtonSBASPRNManualCheckedChanged;

        SerialConnection SerialConnection { get; }
        Color BackColor { get; }

        /// <summary>
        /// Bounds the BER history drawing. panelBERErrorPlot_Invalidate only queues a repaint,
        /// which arrives later as panelBERErrorPlotPaint.
        /// </summary>
        Rectangle panelBERErrorPlot_ClientRectangle { get; }
        void panelBERErrorPlot_Invalidate();
        string labelPlotScaleX1_Text { set; }
        string labelPlotScaleX2_Text { set; }
        string labelPlotScaleX3_Text { set; }
        string labelPlotScaleX4_Text { set; }
        string labelPlotScaleX5_Text { set; }

        /// <summary>
        /// Channel 3 is shown only on receivers with a third SBAS channel; its visibility also
        /// decides whether commands carry three PRNs.
        /// </summary>
        bool labelChannel3PRN_Visible { get; set; }
        /// <summary>
        /// These channel 3 setters are write-only, and labelChannel3PRN_Visible is the one readable
        /// flag of the set. Set them together with it, or what is shown drifts from what that flag
        /// reports.
        /// </summary>
        bool comboBoxSBASPRN3_Visible { set; }
        bool textBoxPRN3_Visible { set; }
        bool textBoxPRN3_Az_Visible { set; }
        bool textBoxPRN3_Ele_Visible { set; }
        bool textBoxPRN3_Lon_Visible { set; }
        bool labelPRN3_BER_Visible { set; }
        bool verticalProgressBar3_Visible { set; }

        /// <summary>
        /// Setting either Checked property from code also raises its CheckedChanged event, so a
        /// handler that writes these runs again.
        /// </summary>
        bool radioButtonSBASAutoMode_Checked { get; set; }
        bool radioButtonSBASPRNManual_Checked { get; set; }

        string textBoxPRN1_Text { get; set; }
        string textBoxPRN2_Text { get; set; }
        string textBoxPRN3_Text { get; set; }
        /// <summary>
        /// The PRN combo boxes expose only their text, so a choice reaches the caller as a string.
        /// </summary>
        string comboBoxSBASPRN1_Text { get; }
        string comboBoxSBASPRN2_Text { get; }
        string comboBoxSBASPRN3_Text { get; }
        bool comboBoxSBASPRN1_Enabled { set; }
        bool comboBoxSBASPRN2_Enabled { set; }
        bool comboBoxSBASPRN3_Enabled { set; }
        /// <summary>
        /// ReadOnly blocks typing only; textBoxPRN1_Text and the others can still be written from
        /// code.
        /// </summary>
        bool textBoxPRN1_ReadOnly { set; }
        bool textBoxPRN2_ReadOnly { set; }
        bool textBoxPRN3_ReadOnly { set; }

        string textBoxPRN1_Az_Text { set; }
        string textBoxPRN2_Az_Text { set; }
        string textBoxPRN3_Az_Text { set; }
        string textBoxPRN1_Ele_Text { set; }
        string textBoxPRN2_Ele_Text { set; }
        string textBoxPRN3_Ele_Text { set; }
        string textBoxPRN1_Lon_Text { set; }
        string textBoxPRN2_Lon_Text { set; }
        string textBoxPRN3_Lon_Text { set; }
        string labelPRN1_BER_Text { set; }
        string labelPRN2_BER_Text { set; }
        string labelPRN3_BER_Text { set; }
        int verticalProgressBar1_Value1 { set; }
        int verticalProgressBar2_Value1 { set; }
        int verticalProgressBar3_Value1 { set; }
    }
}
