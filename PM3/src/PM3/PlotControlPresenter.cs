/*
 * Shows a live chart of position error against a reference point. The constructor subscribes to
 * every view event and starts a one-second timer. Each tick writes the current northing, easting
 * and height errors into text boxes. Once plotting is enabled by a snapshot or an accepted
 * reference point, each tick also asks the panel to repaint. The zoom and pan handlers change
 * fPlotYScale and lPlotXScale, and the paint handler turns those into pixel scales and axis
 * labels. Painting happens in an off-screen bitmap, which is then copied to the panel in a single
 * call.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CommonCode;

namespace PM3
{
    public class PlotControlPresenter
    {
        /// <summary>
        /// Source of every event handled here and target of every text, index and repaint call; set
        /// once in the constructor.
        /// </summary>
        private IPlotControlView view;

        /// <summary>
        /// Brushes and pens are created once in the constructor and reused by every paint call,
        /// rather than being made on each repaint.
        /// </summary>
        private SolidBrush whiteBrush = null;
        private SolidBrush yellowBrush = null;
        private SolidBrush grayBrush = null;
        private SolidBrush backgroundBrush = null;
        private SolidBrush greenBrush = null;
        private SolidBrush orangeBrush = null;
        private SolidBrush GLONASSBrush = null;
        private Pen blackPen = null;
        private Pen whitePen = null;
        private Pen yellowPen = null;
        /// <summary>
        /// Two-pixel pens for the three traces: black for height, blue for northing, dark orange
        /// for easting.
        /// </summary>
        private Pen altErrorPen = null;
        private Pen latErrorPen = null;
        private Pen lonErrorPen = null;

        /// <summary>
        /// Error units per horizontal grid band; the four bands span -2 to +2 times this value.
        /// Zoom out doubles it and zoom in halves it.
        /// </summary>
        private float fPlotYScale = 1f;
        /// <summary>
        /// Sample units per vertical grid band, across five bands; the pan handlers hold it at 10
        /// or more.
        /// </summary>
        private long lPlotXScale = 100;
        /// <summary>
        /// Mouse-down position on the plot, read on mouse-up to turn a horizontal drag into a
        /// change of lPlotXScale.
        /// </summary>
        private int iMouseDownX = 0;
        private int iMouseDownY = 0;

        /// <summary>
        /// Shared singleton holding the reference position, the current errors and the error
        /// history lists drawn here.
        /// </summary>
        private GPSDatabase db = GPSDatabase.Instance;

        /// <summary>
        /// Stays false until a snapshot or an accepted reference point. Until then, ticks update
        /// the text boxes but do not repaint the chart.
        /// </summary>
        bool EnablePlot = false;
        System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        /// <summary>
        /// Cleared on dispose so that a tick already queued does nothing.
        /// </summary>
        bool TimerEnabled = false;

        /// <summary>
        /// backgroundBrush copies view.BackgroundColor once here, so later changes to the view
        /// colour are not picked up.
        /// </summary>
        public PlotControlPresenter(IPlotControlView View)
        {
            view = View;
            view.panelPositionErrorPlotPaint += new PaintEventHandler(view_panelPositionErrorPlotPaint);
            view.buttonUseThisPointClick += new EventHandler(view_buttonUseThisPointClick);
            view.buttonSnapshotClick += new EventHandler(view_buttonSnapshotClick);
            view.buttonZoomInClick += new EventHandler(view_buttonZoomInClick);
            view.buttonZoomOutClick += new EventHandler(view_buttonZoomOutClick);
            view.buttonXLeftClick += new EventHandler(view_buttonXLeftClick);
            view.buttonXRightClick += new EventHandler(view_buttonXRightClick);
            view.comboBoxPlotReferenceDMSLatitudeSelectedIndexChanged += new EventHandler(view_comboBoxPlotReferenceDMSLatitudeSelectedIndexChanged);
            view.comboBoxPlotReferenceDMSLongitudeSelectedIndexChanged += new EventHandler(view_comboBoxPlotReferenceDMSLongitudeSelectedIndexChanged);
            view.comboBoxPlotReferenceAltitudeUnitsSelectedIndexChanged += new EventHandler(view_comboBoxPlotReferenceAltitudeUnitsSelectedIndexChanged);
            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
            view.panelPositionErrorPlotMouseDown += new MouseEventHandler(view_panelPositionErrorPlotMouseDown);
            view.panelPositionErrorPlotMouseUp += new MouseEventHandler(view_panelPositionErrorPlotMouseUp);

            // Setup brushes and pens objects we will be using during the plot paint call.
            whiteBrush = new SolidBrush(Color.White);
            yellowBrush = new SolidBrush(Color.Yellow);
            grayBrush = new SolidBrush(Color.LightGray);
            greenBrush = new SolidBrush(Color.Green);
            orangeBrush = new SolidBrush(Color.Orange);
            GLONASSBrush = new SolidBrush(Color.Brown);
            backgroundBrush = new SolidBrush(view.BackgroundColor);
            blackPen = new Pen(Color.Black);
            whitePen = new Pen(Color.White);
            yellowPen = new Pen(Color.Yellow);
            altErrorPen = new Pen(Color.Black, 2);
            latErrorPen = new Pen(Color.Blue, 2);
            lonErrorPen = new Pen(Color.DarkOrange, 2);

            // Setup dynamic position results update timer.
            // Currently this should update once a second.
            timer1.Enabled = true;
            // Tick is attached after Enabled is set, which is harmless: Forms timer ticks arrive
            // through the UI message loop, so none can run before this constructor returns.
            TimerEnabled = true;
            timer1.Interval = 1000; // Display refresh rate minimum is 1.0 Hz.
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        /// <summary>
        /// Stops tick work and releases the timer when the control is disposed.
        /// </summary>
        void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }


        /// <summary>
        /// Restores the saved coordinate format and height unit. Both DMS combo boxes take the same
        /// stored index.
        /// </summary>
        void view_ControlLoaded(object sender, EventArgs e)
        {
            view.comboBoxPlotReferenceDMSLatitude_SelectedIndex = PocketMaxRegistryHandler.Instance.DMSTypeIndex;
            view.comboBoxPlotReferenceDMSLongitude_SelectedIndex = PocketMaxRegistryHandler.Instance.DMSTypeIndex;
            view.comboBoxPlotReferenceAltitudeUnits_SelectedIndex = PocketMaxRegistryHandler.Instance.HeightTypeIndex;
        }

        /// <summary>
        /// Latitude and longitude share one format setting. Changing either box copies the index to
        /// the other box, then reloads both reference strings from db.
        /// </summary>
        void view_comboBoxPlotReferenceDMSLatitudeSelectedIndexChanged(object sender, EventArgs e)
        {
            PocketMaxRegistryHandler.Instance.DMSTypeIndex = view.comboBoxPlotReferenceDMSLatitude_SelectedIndex;
            view.comboBoxPlotReferenceDMSLongitude_SelectedIndex = PocketMaxRegistryHandler.Instance.DMSTypeIndex;

            view.textBoxPlotReferenceLatitude_Text = db.sReferenceLatitude;
            view.textBoxPlotReferenceLongitude_Text = db.sReferenceLongitude;

        }

        void view_comboBoxPlotReferenceDMSLongitudeSelectedIndexChanged(object sender, EventArgs e)
        {
            PocketMaxRegistryHandler.Instance.DMSTypeIndex = view.comboBoxPlotReferenceDMSLongitude_SelectedIndex;
            view.comboBoxPlotReferenceDMSLatitude_SelectedIndex = PocketMaxRegistryHandler.Instance.DMSTypeIndex;

            view.textBoxPlotReferenceLatitude_Text = db.sReferenceLatitude;
            view.textBoxPlotReferenceLongitude_Text = db.sReferenceLongitude;
        }

        /// <summary>
        /// Stores the height unit choice and reloads the reference height text from db.
        /// </summary>
        void view_comboBoxPlotReferenceAltitudeUnitsSelectedIndexChanged(object sender, EventArgs e)
        {
            PocketMaxRegistryHandler.Instance.HeightTypeIndex = view.comboBoxPlotReferenceAltitudeUnits_SelectedIndex;

            view.textBoxPlotReferenceAltitude_Text = db.sReferenceHeight;
        }


        void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                // Errors are shown with three decimals, e.g. 0.1234 becomes "0.123".
                view.textBoxPlotNorthingError_Text = db.CurrentLatError.ToString("0.000");
                view.textBoxPlotEastingError_Text = db.CurrentLonError.ToString("0.000");
                view.textBoxPlotAltitudeError_Text = db.CurrentHgtError.ToString("0.000");

                if (EnablePlot)
                {
                    view.panelPositionErrorPlot_Invalidate();
                }
            }
        }

        /// <summary>
        /// Uses the current solution as the reference and turns plotting on, without the nonzero
        /// check that the Use This Point handler applies.
        /// </summary>
        void view_buttonSnapshotClick(object sender, EventArgs e)
        {
            // Grab current solution information as new reference position
            db.SetCurrentPositionAsReference();
            view.textBoxPlotReferenceLatitude_Text = db.sReferenceLatitude;
            view.textBoxPlotReferenceLongitude_Text = db.sReferenceLongitude;
            view.textBoxPlotReferenceAltitude_Text = db.sReferenceHeight;
            EnablePlot = true;
        }

        void view_buttonZoomOutClick(object sender, EventArgs e)
        {
            // Example: going from 1 to 2 changes the top label from 2.00 to 4.00, and traces move
            // closer to the centre line.
            fPlotYScale *= 2;
            view.panelPositionErrorPlot_Invalidate();
        }

        void view_buttonZoomInClick(object sender, EventArgs e)
        {
            fPlotYScale /= 2;
            view.panelPositionErrorPlot_Invalidate();
        }

        void view_panelPositionErrorPlotMouseDown(object sender, MouseEventArgs e)
        {
            iMouseDownX = e.X;
            iMouseDownY = e.Y;
        }

        void view_panelPositionErrorPlotMouseUp(object sender, MouseEventArgs e)
        {
            // A 30-pixel drag to the right adds 30 to lPlotXScale; a drag to the left subtracts.
            // The result is then held at 10 or more.
            lPlotXScale += (e.X - iMouseDownX);
            if (lPlotXScale < 10) lPlotXScale = 10;
            view.panelPositionErrorPlot_Invalidate();
        }

        void view_buttonXLeftClick(object sender, EventArgs e)
        {
            lPlotXScale *= 2;
            if (lPlotXScale < 10) lPlotXScale = 10;
            view.panelPositionErrorPlot_Invalidate();
        }

        void view_buttonXRightClick(object sender, EventArgs e)
        {
            // Integer halving can drop below the floor, e.g. 15 / 2 = 7, which the next line
            // raises back to 10.
            lPlotXScale /= 2;
            if (lPlotXScale < 10) lPlotXScale = 10;
            view.panelPositionErrorPlot_Invalidate();
        }

        void view_buttonUseThisPointClick(object sender, EventArgs e)
        {
            // Clears the stored error histories, then copies each reference text box into db
            // unless its text starts with "NOT" in any letter case. A skipped field keeps its
            // previous db value.
            db.vResetRefErrorLists();

            if (!view.textBoxPlotReferenceLatitude_Text.ToUpper().StartsWith("NOT"))
            {
                db.sReferenceLatitude = view.textBoxPlotReferenceLatitude_Text;
            }

            if (!view.textBoxPlotReferenceLongitude_Text.ToUpper().StartsWith("NOT"))
            {
                db.sReferenceLongitude = view.textBoxPlotReferenceLongitude_Text;
            }
            
            if (!view.textBoxPlotReferenceAltitude_Text.ToUpper().StartsWith("NOT"))
            {
                db.sReferenceHeight = view.textBoxPlotReferenceAltitude_Text;
            }
          
            // This code spits out all zero errors when the reference location is not set. so don't allow that.
            if (db.dReferenceLatitude != 0 && db.dReferenceLongitude != 0 && db.fReferenceHeight != 0)
            {
                // Reached only when the latitude, longitude and height read back from db are all
                // nonzero. Otherwise ReferenceSet and EnablePlot keep their earlier values.
                db.ReferenceSet = true;
                EnablePlot = true;
            }
        }

        /// <summary>
        /// Draws in this order: gray background, white grid, scale labels, then height, northing
        /// and easting traces, and finally one DrawImage onto the panel.
        /// </summary>
        void view_panelPositionErrorPlotPaint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Bitmap temp = new Bitmap(view.panelPositionErrorPlot_ClientRectangle.Width, view.panelPositionErrorPlot_ClientRectangle.Height);
            Graphics gBack = Graphics.FromImage(temp);
            Rectangle rectClip = view.panelPositionErrorPlot_ClientRectangle;
            // Reducing width and height by one puts lines drawn at the far edge on the last pixel
            // inside the bitmap.
            rectClip.Width -= 1;
            rectClip.Height -= 1;

            gBack.FillRectangle(grayBrush, 0, 0, view.panelPositionErrorPlot_ClientRectangle.Width, view.panelPositionErrorPlot_ClientRectangle.Height);

            // Draw horizontal lines
            float yPos = 0;
            for (int i = 0; i < 5; i++)
            {
                // Five lines at 0, 1/4, 1/2, 3/4 and 1 of the height form four bands, with zero
                // error on the middle line. For example, a rectClip height of 200 gives y = 0, 50,
                // 100, 150, 200.
                yPos = i / (5f - 1);
                gBack.DrawLine(whitePen, 0,
                    (int)(yPos * (rectClip.Height)),
                    (int)(rectClip.Width),
                    (int)(yPos * (rectClip.Height)));
            }

            // Draw vertical lines
            float xPos = 0;
            for (int i = 0; i < 6; i++)
            {
                // Six lines at fifths of the width form the five bands that the X labels count.
                xPos = i / (6f - 1);
                gBack.DrawLine(whitePen, (int)(xPos * (rectClip.Width)),
                    0,
                    (int)(xPos * (rectClip.Width)),
                    (int)(rectClip.Height));
            }

            float fHeightConversion = 1.0f;
            // Height index 1 multiplies the Y labels by 3.28084. The traces themselves still use
            // the stored values and the unconverted fYScale.
            if (PocketMaxRegistryHandler.Instance.HeightTypeIndex == 1) fHeightConversion = 3.28084f;
            // Labels mark ±1 and ±2 bands. For example, fPlotYScale 0.5 with index 1 gives a top
            // label of 3.28.
            view.labelPlotUpperScale_Text = (2.0f * fPlotYScale * fHeightConversion).ToString("#0.00");
            view.labelPlotMiddleUpScale_Text = (1.0f * fPlotYScale * fHeightConversion).ToString("#0.00");
            view.labelMiddleLowScale_Text = (-1.0f * fPlotYScale * fHeightConversion).ToString("#0.00");
            view.labelPlotLowerScale_Text = (-2.0f * fPlotYScale * fHeightConversion).ToString("#0.00");
            // Each X label gives the cumulative units at its grid line, e.g. 100, 200, 300, 400,
            // 500 when lPlotXScale is 100.
            view.labelPlotScaleX1_Text = lPlotXScale.ToString();
            view.labelPlotScaleX2_Text = (2 * lPlotXScale).ToString();
            view.labelPlotScaleX3_Text = (3 * lPlotXScale).ToString();
            view.labelPlotScaleX4_Text = (4 * lPlotXScale).ToString();
            view.labelPlotScaleX5_Text = (5 * lPlotXScale).ToString();

            // Now can draw the data
            float fYScale = (float)(rectClip.Height / fPlotYScale / 4.0f);
            // Pixels per sample. With a width of 500 and lPlotXScale 100 this is 1, so only the
            // newest 500 samples land inside the panel.
            float fXScale = (float)(rectClip.Width / (5f * lPlotXScale));

            // Drawing sequence. Vertical accuracy (all three have to be done since we plot the whole path)
            // "HGT (most important) on bottom - HOR on top"

            Point[] ptRefErrorHgt;      // Vertical error
            try
            {
                // DrawLines needs at least two points, so a history with zero or one entry draws
                // nothing for this trace.
                if (db.lRefErrorHgt.Count > 1)
                {
                    ptRefErrorHgt = new Point[db.lRefErrorHgt.Count];
                    for (int i = 0; i < ptRefErrorHgt.Length; i++)
                    {
                        // The newest entry is drawn at the right. Entry i sits (Count - i) sample
                        // widths left of the right edge, so older entries can fall at negative X.
                        // Y is measured from the centre line, with positive error drawn upward.
                        ptRefErrorHgt[i].X = rectClip.Width - (int)(fXScale * (ptRefErrorHgt.Length - i));
                        ptRefErrorHgt[i].Y = (int)(0.5 * rectClip.Height - db.lRefErrorHgt[i] * fYScale);
                    }
                    gBack.DrawLines(altErrorPen, ptRefErrorHgt);
                }
            }
            catch (Exception exception)
            {
                // Do nothing. possible divide by zero in these plots.
            }

            Point[] ptRefErrorLat;      // Northing error
            try
            {
                // Uses the same point mapping as the height trace. Drawn later, it covers the
                // height trace where they overlap.
                if (db.lRefErrorLat.Count > 1)
                {
                    ptRefErrorLat = new Point[db.lRefErrorLat.Count];
                    for (int i = 0; i < ptRefErrorLat.Length; i++)
                    {
                        ptRefErrorLat[i].X = rectClip.Width - (int)(fXScale * (ptRefErrorLat.Length - i));
                        ptRefErrorLat[i].Y = (int)(0.5 * rectClip.Height - db.lRefErrorLat[i] * fYScale);
                    }
                    gBack.DrawLines(latErrorPen, ptRefErrorLat);
                }
            }
            catch (Exception exception)
            {
                // Do nothing. possible divide by zero in these plots.
            }

            Point[] ptRefErrorLon;      // Easting error
            try
            {
                // The easting trace is drawn last, so it sits on top of both other traces.
                if (db.lRefErrorLon.Count > 1)
                {
                    ptRefErrorLon = new Point[db.lRefErrorLon.Count];
                    for (int i = 0; i < ptRefErrorLon.Length; i++)
                    {
                        ptRefErrorLon[i].X = rectClip.Width - (int)(fXScale * (ptRefErrorLon.Length - i));
                        ptRefErrorLon[i].Y = (int)(0.5 * rectClip.Height - db.lRefErrorLon[i] * fYScale);
                    }

                    gBack.DrawLines(lonErrorPen, ptRefErrorLon);
                }
            }
            catch (Exception exception)
            {
                // Do nothing. possible divide by zero in these plots.
            }
            
            try
            {
                // One copy of the finished bitmap means the panel never shows a half-drawn chart.
                g.DrawImage(temp, 0, 0);
            }
            catch (Exception exception)
            {
                // Do nothing. possible divide by zero in these plots.
            }
            // A new bitmap and Graphics are created on every paint, so both are released here each
            // time.
            gBack.Dispose();
            temp.Dispose();
        }
    }
}
