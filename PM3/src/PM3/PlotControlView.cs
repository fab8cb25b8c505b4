using System;
using System.Drawing;
using System.Windows.Forms;

namespace PM3
{
    /// <summary>
    /// Fully inherit from PlotControl and implement the interface IPlotControlView.
    /// </summary>
    public class PlotControlView : PlotControl, IPlotControlView
    {
        #region "Constructor"
        /// <summary>
        /// The presenter is created but not stored; it stays alive through the handlers it
        /// attaches to this view's events.
        /// </summary>
        public PlotControlView()
        {
            // The presenter sees this control only through IPlotControlView, so anything it needs
            // must be exposed by the members below.
            IPlotControlView view = this;
            PlotControlPresenter presenter = new PlotControlPresenter(view);

            // Each control event is forwarded to the public event of the same name without the
            // underscore. Forwarding with no subscriber does nothing.
            buttonClose.Click += new EventHandler(buttonClose_Click);
            buttonUseThisPoint.Click += new EventHandler(buttonUseThisPoint_Click);
            buttonSnapshot.Click += new EventHandler(buttonSnapshot_Click);
            buttonZoomIn.Click += new EventHandler(buttonZoomIn_Click);
            buttonZoomOut.Click += new EventHandler(buttonZoomOut_Click);
            buttonXLeft.Click += new EventHandler(buttonXLeft_Click);
            buttonXRight.Click += new EventHandler(buttonXRight_Click);
            comboBoxPlotReferenceDMSLatitude.SelectedIndexChanged += new EventHandler(comboBoxPlotReferenceDMSLatitude_SelectedIndexChanged);
            comboBoxPlotReferenceDMSLongitude.SelectedIndexChanged += new EventHandler(comboBoxPlotReferenceDMSLongitude_SelectedIndexChanged);
            comboBoxPlotReferenceAltitudeUnits.SelectedIndexChanged += new EventHandler(comboBoxPlotReferenceAltitudeUnits_SelectedIndexChanged);
            panelPositionErrorPlot.Paint += new PaintEventHandler(panelPositionErrorPlot_Paint);
            panelPositionErrorPlot.MouseDown += new MouseEventHandler(panelPositionErrorPlot_MouseDown);
            panelPositionErrorPlot.MouseUp += new MouseEventHandler(panelPositionErrorPlot_MouseUp);
            // Disposal reaches the presenter only through ControlDisposed. Without this line it
            // gets no signal that the view has gone.
            this.Disposed += new EventHandler(PlotControlView_Disposed);

            // Raised after the controls are wired, so the presenter's first combo selections
            // come back through the SelectedIndexChanged forwarders and fill the reference boxes.
            if (this.ControlLoaded != null)
                this.ControlLoaded(this, new EventArgs());
        }
        #endregion

        #region "Events"
        /// <summary>
        /// Raised only from the constructor, so only a handler attached during construction can see
        /// it. One added after the constructor returns never fires.
        /// </summary>
        public event EventHandler ControlLoaded;
        public event EventHandler ControlDisposed;
        public event EventHandler buttonCloseClick;
        public event EventHandler buttonUseThisPointClick;
        public event EventHandler buttonSnapshotClick;
        public event EventHandler buttonZoomInClick;
        public event EventHandler buttonZoomOutClick;
        public event EventHandler buttonXLeftClick;
        public event EventHandler buttonXRightClick;
        public event EventHandler comboBoxPlotReferenceDMSLatitudeSelectedIndexChanged;
        public event EventHandler comboBoxPlotReferenceDMSLongitudeSelectedIndexChanged;
        public event EventHandler comboBoxPlotReferenceAltitudeUnitsSelectedIndexChanged;
        public event PaintEventHandler panelPositionErrorPlotPaint;
        public event MouseEventHandler panelPositionErrorPlotMouseDown;
        public event MouseEventHandler panelPositionErrorPlotMouseUp;
        #endregion

        #region "Events handlers"
        /// <summary>
        /// Here sender is this view, because the Disposed event belongs to the control itself.
        /// </summary>
        private void PlotControlView_Disposed(object sender, EventArgs e)
        {
            if (this.ControlDisposed != null)
                this.ControlDisposed(sender, e);
        }

        /// <summary>
        /// sender is the button, not this view. The same holds for every forwarder below, so a
        /// handler cannot use sender to reach the view.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            if (this.buttonCloseClick != null)
                this.buttonCloseClick(sender, e);
        }

        private void buttonUseThisPoint_Click(object sender, EventArgs e)
        {
            if (this.buttonUseThisPointClick != null)
                this.buttonUseThisPointClick(sender, e);
        }

        private void buttonSnapshot_Click(object sender, EventArgs e)
        {
            if (this.buttonSnapshotClick != null)
                this.buttonSnapshotClick(sender, e);
        }

        private void buttonZoomIn_Click(object sender, EventArgs e)
        {
            if (this.buttonZoomInClick != null)
                this.buttonZoomInClick(sender, e);
        }

        private void buttonZoomOut_Click(object sender, EventArgs e)
        {
            if (this.buttonZoomOutClick != null)
                this.buttonZoomOutClick(sender, e);
        }

        private void buttonXLeft_Click(object sender, EventArgs e)
        {
            if (this.buttonXLeftClick != null)
                this.buttonXLeftClick(sender, e);
        }

        private void buttonXRight_Click(object sender, EventArgs e)
        {
            if (this.buttonXRightClick != null)
                this.buttonXRightClick(sender, e);
        }

        /// <summary>
        /// This also fires when the presenter assigns
        /// comboBoxPlotReferenceDMSLatitude_SelectedIndex. The setter's equality guard limits that
        /// to a real change of index.
        /// </summary>
        private void comboBoxPlotReferenceDMSLatitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxPlotReferenceDMSLatitudeSelectedIndexChanged != null)
                this.comboBoxPlotReferenceDMSLatitudeSelectedIndexChanged(sender, e);
        }

        private void comboBoxPlotReferenceDMSLongitude_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxPlotReferenceDMSLongitudeSelectedIndexChanged != null)
                this.comboBoxPlotReferenceDMSLongitudeSelectedIndexChanged(sender, e);
        }

        private void comboBoxPlotReferenceAltitudeUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxPlotReferenceAltitudeUnitsSelectedIndexChanged != null)
                this.comboBoxPlotReferenceAltitudeUnitsSelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The PaintEventArgs belongs to the panel. Its Graphics is in panel coordinates and usable
        /// only while the handler runs.
        /// </summary>
        private void panelPositionErrorPlot_Paint(object sender, PaintEventArgs e)
        {
            if (this.panelPositionErrorPlotPaint != null)
                this.panelPositionErrorPlotPaint(sender, e);
        }

        /// <summary>
        /// Mouse positions are relative to the plot panel's client area, the same space as
        /// panelPositionErrorPlot_ClientRectangle.
        /// </summary>
        private void panelPositionErrorPlot_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.panelPositionErrorPlotMouseDown != null)
                this.panelPositionErrorPlotMouseDown(sender, e);
        }

        private void panelPositionErrorPlot_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.panelPositionErrorPlotMouseUp != null)
                this.panelPositionErrorPlotMouseUp(sender, e);
        }
        #endregion

        #region "Interface features"
        /// <summary>
        /// The colour of the whole control, not of the plot panel.
        /// </summary>
        public Color BackgroundColor
        {
            get { return this.BackColor; }
        }

        /// <summary>
        /// The origin is the panel's top-left corner, matching the coordinates of the paint and
        /// mouse events.
        /// </summary>
        public Rectangle panelPositionErrorPlot_ClientRectangle
        {
            get { return this.panelPositionErrorPlot.ClientRectangle; }
        }

        /// <summary>
        /// This only queues a repaint. Drawing happens later, through panelPositionErrorPlotPaint.
        /// </summary>
        public void panelPositionErrorPlot_Invalidate()
        {
            this.panelPositionErrorPlot.Invalidate();
        }

        public int comboBoxPlotReferenceDMSLatitude_SelectedIndex
        {
            get { return this.comboBoxPlotReferenceDMSLatitude.SelectedIndex; }
            // Assigns only on a change, so SelectedIndexChanged goes back to the presenter once
            // per real change and not on every identical write. An index outside the items throws,
            // and -1 clears the selection.
            set { if (this.comboBoxPlotReferenceDMSLatitude.SelectedIndex != value) this.comboBoxPlotReferenceDMSLatitude.SelectedIndex = value; }
        }

        public int comboBoxPlotReferenceDMSLongitude_SelectedIndex
        {
            get { return this.comboBoxPlotReferenceDMSLongitude.SelectedIndex; }
            set { if (this.comboBoxPlotReferenceDMSLongitude.SelectedIndex != value) this.comboBoxPlotReferenceDMSLongitude.SelectedIndex = value; }
        }

        public int comboBoxPlotReferenceAltitudeUnits_SelectedIndex
        {
            get { return this.comboBoxPlotReferenceAltitudeUnits.SelectedIndex; }
            set { if (this.comboBoxPlotReferenceAltitudeUnits.SelectedIndex != value) this.comboBoxPlotReferenceAltitudeUnits.SelectedIndex = value; }
        }

        public string textBoxPlotReferenceLatitude_Text
        {
            get { return this.textBoxPlotReferenceLatitude.Text; }
            // Writes only on a change, so repeating an identical value leaves the text box
            // untouched.
            set { if (this.textBoxPlotReferenceLatitude.Text != value) this.textBoxPlotReferenceLatitude.Text = value; }
        }

        public string textBoxPlotReferenceLongitude_Text
        {
            get { return this.textBoxPlotReferenceLongitude.Text; }
            set { if (this.textBoxPlotReferenceLongitude.Text != value) this.textBoxPlotReferenceLongitude.Text = value; }
        }

        public string textBoxPlotReferenceAltitude_Text
        {
            get { return this.textBoxPlotReferenceAltitude.Text; }
            set { if (this.textBoxPlotReferenceAltitude.Text != value) this.textBoxPlotReferenceAltitude.Text = value; }
        }

        /// <summary>
        /// Write-only. The error boxes are filled by the presenter and never read back through the
        /// view.
        /// </summary>
        public string textBoxPlotNorthingError_Text
        {
            set { if (this.textBoxPlotNorthingError.Text != value) this.textBoxPlotNorthingError.Text = value; }
        }

        public string textBoxPlotEastingError_Text
        {
            set { if (this.textBoxPlotEastingError.Text != value) this.textBoxPlotEastingError.Text = value; }
        }

        public string textBoxPlotAltitudeError_Text
        {
            set { if (this.textBoxPlotAltitudeError.Text != value) this.textBoxPlotAltitudeError.Text = value; }
        }

        /// <summary>
        /// The four vertical-scale labels, upper to lower, are all set by the presenter. There is
        /// no getter.
        /// </summary>
        public string labelPlotUpperScale_Text
        {
            set { if (this.labelPlotUpperScale.Text != value) this.labelPlotUpperScale.Text = value; }
        }

        public string labelPlotMiddleUpScale_Text
        {
            set { if (this.labelPlotMiddleUpScale.Text != value) this.labelPlotMiddleUpScale.Text = value; }
        }

        public string labelMiddleLowScale_Text
        {
            set { if (this.labelMiddleLowScale.Text != value) this.labelMiddleLowScale.Text = value; }
        }

        public string labelPlotLowerScale_Text
        {
            set { if (this.labelPlotLowerScale.Text != value) this.labelPlotLowerScale.Text = value; }
        }

        /// <summary>
        /// The five horizontal-scale labels, X1 to X5, are all set by the presenter and also have
        /// no getter.
        /// </summary>
        public string labelPlotScaleX1_Text
        {
            set { if (this.labelPlotScaleX1.Text != value) this.labelPlotScaleX1.Text = value; }
        }

        public string labelPlotScaleX2_Text
        {
            set { if (this.labelPlotScaleX2.Text != value) this.labelPlotScaleX2.Text = value; }
        }

        public string labelPlotScaleX3_Text
        {
            set { if (this.labelPlotScaleX3.Text != value) this.labelPlotScaleX3.Text = value; }
        }

        public string labelPlotScaleX4_Text
        {
            set { if (this.labelPlotScaleX4.Text != value) this.labelPlotScaleX4.Text = value; }
        }

        public string labelPlotScaleX5_Text
        {
            set { if (this.labelPlotScaleX5.Text != value) this.labelPlotScaleX5.Text = value; }
        }
        #endregion
    }
}
