using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using CommonCode;
using System.IO;

namespace PM3
{
    /// <summary>
    /// Satellite Informaion presenter class
    /// </summary>
    public class SatellitesInfoControlPresenter
    {
        #region "Private Member Variables"
        private ISatellitesControlView view;
        System.Drawing.SolidBrush whiteBrush = null;							// brush to use for drawing off white stars
        System.Drawing.SolidBrush yellowBrush = null;							// brush to use for drawing yellow stars (SBAS)
        System.Drawing.SolidBrush grayBrush = null;							// brush to use for drawing polar plot background
        System.Drawing.SolidBrush backgroundBrush = null;						// brush to use for drawing form background
        System.Drawing.SolidBrush greenBrush = null;							// green brush
        System.Drawing.SolidBrush orangeBrush = null;							// brush to use for drawing orange stars
        System.Drawing.SolidBrush GLONASSBrush = null;							// brush to use for drawing GLONASS stars
        System.Drawing.Pen blackPen = null;								// used to draw outlines
        System.Drawing.Pen whitePen = null;								// used to draw polar plot
        System.Drawing.Pen yellowPen = null;								// yellow pen
        System.Drawing.Pen altErrorPen = null;							// altitude error pen
        System.Drawing.Pen latErrorPen = null;							// latitude error pen
        System.Drawing.Pen lonErrorPen = null;							// longitude error pen
        private GPSDatabase db = GPSDatabase.Instance;                          // GPS Database
        /// <summary>
        /// Set from SatelliteDataChanged and cleared by the timer, so the plot repaints at most
        /// once per second however often data arrives.
        /// </summary>
        private bool InvalidatePanel = false;                                   // Indicates if the database has new information and form needs to have plot screen repainted             
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so the tick handler can touch view
        /// controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();// Timer used to invalidate plot every second
        private bool TimerEnabled = false;                                      // Indicates if timer is enabled
        #endregion

        #region "Constructor"
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="View">Satellite Information control view.</param>
        public SatellitesInfoControlPresenter(ISatellitesControlView View)
        {
            view = View;

            // Add event handlers
            view.SatelliteDataChanged +=new EventHandler(view_SatelliteDataChanged);
            view.panelSatellitePolarPlotPaint += new PaintEventHandler(view_panelSatellitePolarPlotPaint);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
            view.ControlLoad += new EventHandler(view_ControlLoad);
            view.radioButtonMasterCheckedChanged += new EventHandler(view_radioButtonMasterCheckedChanged);

            // Initialize brushes and pens
            whiteBrush = new SolidBrush(Color.White);
            yellowBrush = new SolidBrush(Color.Yellow);
            grayBrush = new SolidBrush(Color.LightGray);
            greenBrush = new SolidBrush(Color.Green);
            orangeBrush = new SolidBrush(Color.Orange);
            GLONASSBrush = new SolidBrush(Color.Brown);
            // Taken once from the view; a later background colour change is not picked up.
            backgroundBrush = new SolidBrush(view.BackgroundColor);

            blackPen = new Pen(Color.Black);
            whitePen = new Pen(Color.White);
            yellowPen = new Pen(Color.Yellow);
            altErrorPen = new Pen(Color.Black, 2);
            latErrorPen = new Pen(Color.Blue, 2);
            lonErrorPen = new Pen(Color.DarkOrange, 2);
        }
        #endregion

        #region "Private methods"

        /// <summary>
        /// Write string to GPS Receiver.
        /// </summary>
        /// <param name="str">String to Send.</param>
        private void OnWriteLine(string str)
        {
            view.SerialConnection.Stream.WriteLine(str);
        }

        /// <summary>
        /// View_ControlLoad event handler.  Called when the control is first loaded.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void view_ControlLoad(object sender, EventArgs e)
        {
            // Set receiver to master
            if (db.IsVector)
            {
                // On a vector receiver the screen starts by putting the receiver into master,
                // matching the master radio button.
                this.OnWriteLine("$JWCONFIG,12,0");
            }

            if (!db.AuthorizedGLONASS)
            {
                // Removing by index shifts later tabs left; if the Galileo index is fixed and
                // above the GLONASS one, it is read after the shift.
                view.tabControlSNRBars_TabPages.RemoveAt(view.tabPageSNRGLONASS_Index);
            }

            if (!db.AuthorizedGalileo)
            {
                view.tabControlSNRBars_TabPages.RemoveAt(view.tabPageSNRGalileo_Index);
            }
            // Setup timer and tick event handler
            this.timer1.Interval = 1000;
            this.timer1.Enabled = true;
            this.TimerEnabled = true; 
            this.timer1.Tick += new EventHandler(timer1_Tick);
            // Runs one tick at once so the fields fill on load instead of after the first second.
            this.timer1_Tick(null, null);
        }

        /// <summary>
        /// View_ControlDisposed event handler.  Called when the control is disposed.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void view_ControlDisposed(object sender, EventArgs e)
        {
            this.TimerEnabled = false; 
            timer1.Dispose();
        }

        /// <summary>
        /// SatelliteDataChanged event handler.  Called when the satellite information has changed.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        void view_SatelliteDataChanged(object sender, EventArgs e)
        {
            // when the GPDatabase is updated with sat info all the receivers issue a SatelliteDataChanged event.
            // this event updates the InvalidatePanel boolean if something changed
            this.InvalidatePanel = true;
        }

        /// <summary>
        /// ViewradioButtonMasterCheckedChanged event handler.  Called when the master/slave radiobuttons have changed.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void view_radioButtonMasterCheckedChanged(object sender, EventArgs e)
        {
            if (view.radioButtonMaster_Checked)
            {
                this.OnWriteLine("$JWCONFIG,12,0");
            }
            else
            {
                this.OnWriteLine("$JWCONFIG,12,1");
            }

            // Gives the receiver 100 ms to apply the setting before the query below; this blocks
            // the UI thread for that time.
            System.Threading.Thread.Sleep(100);

            // Sent without a value, asks the receiver to report the current setting after the
            // change.
            this.OnWriteLine("$JWCONFIG,12");
        }

        /// <summary>
        /// Update SNR bar graph controls.
        /// </summary>
        private void UpdateVerticalProgressBars()
        {
            int totalgpschan = 0;
            int remainingChans = 0;

            // The first 12 bars hold PRNs 1 to 63 and bars 12 to 15 hold PRNs of 64 and above. The
            // two counts set how many of each group stay shown: with SBAS on, bars 10 and 11 and
            // bars 14 and 15 are hidden, leaving 2 in the upper group.
            if (this.db.Eclipse || this.db.Eclipse2)
            {
                totalgpschan = 12;
                remainingChans = 3;
            }
            else
            {
                if (this.db.SBAS)
                {
                    totalgpschan = 10;
                    remainingChans = 2;
                }
                else
                {
                    totalgpschan = 12;
                    remainingChans = 0;
                }
            }

            int pos = 0;
            int it2 = 12;
            for (int c = 0; c < 16; c++)
            {
                // PRN 0 marks an empty channel and gets no bar.
                if (db.PRN[c] < 64 && db.PRN[c] > 0)
                {
                    view.vGPSProgressBars[pos].Visible = true;

                    view.vGPSProgressBars[pos].HeaderText = db.PRN[c].ToString();
                    view.vGPSProgressBars[pos].Bars = db.iGPSBars;
                    view.vGPSProgressBars[pos].Value1 = Convert.ToInt32(db.fGPSL1SNRs[c]);
                    view.vGPSProgressBars[pos].Value2 = Convert.ToInt32(db.fGPSL2SNRs[c]);
                    view.vGPSProgressBars[pos].Value3 = Convert.ToInt32(db.fGPSL5SNRs[c]);
                
                    pos++;
                }
                else if (db.PRN[c] >= 64)
                {
                    view.vGPSProgressBars[it2].Visible = true;

                    view.vGPSProgressBars[it2].HeaderText = db.PRN[c].ToString();
                    // Bars in the upper group always show a single band.
                    view.vGPSProgressBars[it2].Bars = 1;
                    view.vGPSProgressBars[it2].Value1 = Convert.ToInt32(db.fGPSL1SNRs[c]);
                    view.vGPSProgressBars[it2].Value2 = Convert.ToInt32(db.fGPSL2SNRs[c]);
                    view.vGPSProgressBars[it2].Value3 = Convert.ToInt32(db.fGPSL5SNRs[c]);
                
                    it2++;
                }
            }

            // Hiding runs after filling, so a bar filled above but past the count is still hidden,
            // and so is a bar no satellite filled this time, which would show stale values.
            for (int c = Math.Min(pos, totalgpschan); c < 12; c++)
            {
                view.vGPSProgressBars[c].Visible = false;
            }
            for (int c = Math.Min(it2, 12 + remainingChans); c < 16; c++)
            {
                view.vGPSProgressBars[c].Visible = false;
            }

        
            if (this.db.AuthorizedGLONASS)
            {
               for (int c = 0; c < this.db.GLOPRN.Length; c++)
                {
                    // Null entries are skipped, so the GLONASS PRN array may be longer than the
                    // bars built.
                    if (view.vGLONASSProgressBars[c] != null)
                    {
                        view.vGLONASSProgressBars[c].Visible = true;
                        if (this.db.GLOPRN[c] > 0)
                        {
                            view.vGLONASSProgressBars[c].HeaderText = this.db.GLOPRN[c].ToString();
                        }
                        else
                        {
                            // A zero GLONASS PRN leaves the bar shown with an empty header.
                            view.vGLONASSProgressBars[c].HeaderText = "";
                        }
                        view.vGLONASSProgressBars[c].Bars = this.db.iGLOBars;

                        view.vGLONASSProgressBars[c].Value1 = Convert.ToInt32(this.db.fGLOL1SNRs[c]);
                        view.vGLONASSProgressBars[c].Value2 = Convert.ToInt32(this.db.fGLOL2SNRs[c]);
                        view.vGLONASSProgressBars[c].Value3 = Convert.ToInt32(this.db.fGLOL5SNRs[c]);
                    }
                }
            }
        }

        /// <summary>
        /// timer1_Tick event handler.  Called when the one second Timer ticks. Repaints plot if the GPSDatabase has changed.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.TimerEnabled == true)
            {
                view.textBoxGNSSTracked_Text = this.db.iSatsTracked.ToString();
                view.textBoxAboveMask_Text = this.db.iStasAboveMask.ToString();
                view.textBoxCorrections_Text = this.db.iCorrections.ToString();

                // When the receiver config reports "0" used L1 satellites, the count from the GNSS
                // fix is shown instead.
                if (db.DataRxConfig.UsedL1Sats == "0")
                {
                    view.textBoxUsedL1_Text = this.db.GNSSNumOfSats.ToString();
                }
                else
                {
                    view.textBoxUsedL1_Text = db.DataRxConfig.UsedL1Sats;
                }
                view.textBoxUsedL2_Text = db.DataRxConfig.UsedL2Sats;
                view.textBoxUsedG1_Text = db.DataRxConfig.UsedG1Sats;
                view.textBoxUsedG2_Text = db.DataRxConfig.UsedG2Sats;
                
                view.textBoxSBASTracked_Text = this.db.iSBASSatellitesTracked.ToString();
                view.textBoxSBASUsed_Text = this.db.iSBASSatellitesUsed.ToString();

                view.radioButtonMaster_Visible = this.db.IsVector;
                view.radioButtonSlave_Visible = this.db.IsVector;

                if (this.db.SBAS)
                {
                    view.textBoxSBASUsed_Visible = true;
                    view.textBoxSBASTracked_Visible = true;
                    view.labelSBASUsed_Visible = true;
                    view.labelSBASTracked_Visible = true;
                    view.labelSBASSatsStatic_Visible = true;
                }
                else
                {
                    view.textBoxSBASUsed_Visible = false;
                    view.textBoxSBASTracked_Visible = false;
                    view.labelSBASUsed_Visible = false;
                    view.labelSBASTracked_Visible = false;
                    view.labelSBASSatsStatic_Visible = false;
                }

                // Invalidate only queues a paint; clearing the flag right after means data
                // arriving before the paint still sets it again for the next tick.
                if (this.InvalidatePanel == true)
                {
                    view.panelSatellitePolarPlot_Invalidate();
                    this.InvalidatePanel = false;
                }

                this.UpdateVerticalProgressBars();
            }
        }

        /// <summary>
        /// panelSatellitePolarPlotPaint event handler.  Called when the Satellite Polar Plot needs to drawn.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void view_panelSatellitePolarPlotPaint(object sender, PaintEventArgs e)
        {																		
            Graphics g = e.Graphics;										// get graphic device context

            // Everything is drawn into this off-screen bitmap and copied once at the end so the
            // panel does not flicker.
            Bitmap _bf = new Bitmap(view.panelSatellitePolarPlot_ClientRectangle.Width, view.panelSatellitePolarPlot_ClientRectangle.Height);
            Graphics _bfg = Graphics.FromImage((Image)_bf);


            Rectangle rect = view.panelSatellitePolarPlot_ClientRectangle;							// get the client rectangle	of the polar plot control
            // Shrinks by one pixel so the right and bottom edges of the outline fall inside the
            // panel.
            rect.Size = new Size(rect.Width - 1, rect.Height - 1);							// set size since form thinks width and height are 1 larger then they really are

            int w = rect.Width;												// get the width of the polar plot control
            int h = rect.Height;											// get the height of the polar plot control

            _bfg.FillRectangle(backgroundBrush, 0, 0, view.panelSatellitePolarPlot_ClientRectangle.Width, view.panelSatellitePolarPlot_ClientRectangle.Height);

            _bfg.FillEllipse(grayBrush, rect);
            _bfg.DrawEllipse(blackPen, rect);

            for (int c = 1; c <= 5; c++)
            {
                // Each of the 5 rings steps in by a sixth of the full size, half on each side.
                // Example: w = 120 gives rings 20 pixels narrower each, from 120 down to 20.
                rect.X += (int)(w * (1.0 / 6.0) / 2);
                rect.Y += (int)(h * 1.0 / 6.0) / 2;
                rect.Width -= (int)(w * 1.0 / 6.0);
                rect.Height -= (int)(h * 1.0 / 6.0);
                _bfg.DrawEllipse(whitePen, rect);								// draw white elevation rings
            }

            // The ring loop moved rect, so it is rebuilt before the axis lines and satellites.
            rect = view.panelSatellitePolarPlot_ClientRectangle;							// get the client rectangle	of the polar plot control
            rect.Size = new Size(rect.Width - 1, rect.Height - 1);							// set size since form thinks width and height are 1 larger then they really are

            _bfg.DrawLine(whitePen, rect.X + rect.Width / 2, rect.Y, rect.X + rect.Width / 2, rect.Y + rect.Height);	// draw white vertical line crossing plot
            _bfg.DrawLine(whitePen, rect.X, rect.Y + rect.Height / 2, rect.X + rect.Width, rect.Y + rect.Height / 2);	// draw white horizontal line crossing plot

            // Marker diameter is a thirteenth of the plot width, e.g. 130 pixels gives 10.
            int satSize = rect.Width / 13;

            for (int c = 0; c < db.iMaximumChannels; c++)								// process all channels
            {
                // A zero elevation or zero azimuth counts as an empty channel, so a satellite
                // exactly on the horizon or due north is not drawn.
                if (db.Elevations[c] != 0 && db.Azimuths[c] != 0)								// only process channels associated with a sat
                {
                    // Turns the compass bearing (0 up, clockwise) into a math angle (0 right,
                    // counterclockwise). Example: azimuth 90 gives 0 radians, pointing right.
                    double azimuth = (Math.PI / 2) - (db.Azimuths[c] * Math.PI / 180);					// calculate azimuth in radians

                    // Radius grows as elevation falls: 90 degrees is the centre, 0 the outer ring.
                    // Example: width 120 and elevation 45 put the marker 30 pixels from the
                    // centre. Both x and y use the width, so the plot assumes a square panel.
                    int x = rect.X + rect.Width / 2 + (int)((90.0 - db.Elevations[c]) / 90 * (rect.Width / 2.0) * Math.Cos(azimuth));		// calculate x for sat
                    int y = rect.Y + rect.Height / 2 - (int)((90.0 - db.Elevations[c]) / 90 * (rect.Width / 2.0) * Math.Sin(azimuth));		// calculate y for sat

                    Rectangle satRect = new Rectangle(x - satSize / 2, y - satSize / 2, satSize, satSize);	// derive rectangle for drawing sat

                    // PRNs of 120 and above are drawn yellow as SBAS whatever their elevation.
                    if (db.PRN[c] < 120)										// not SBAS
                    {
                        // Strictly above the mask angle; a satellite exactly at the mask is drawn
                        // white.
                        if (db.Elevations[c] > db.DataRxConfig.iMaskAngle)
                        {
                            _bfg.FillEllipse(orangeBrush, satRect);		// above mask: draw as orange filled ellipse
                        }
                        else
                        {
                            _bfg.FillEllipse(whiteBrush, satRect);				// draw as white filled ellipse
                        }
                    }
                    else														// PRN >= 120 is SBAS so draw as yellow circle
                    {
                        _bfg.FillEllipse(yellowBrush, satRect);		// draw as yellow filled ellipse
                    }

                    _bfg.DrawEllipse(blackPen, satRect);								// draw black outline
                }
            }

            for (int c = 0; c < db.iMaximumGLOChannels; c++)								// process all channels
            {
                if (db.GLOElevations[c] != 0 && db.GLOAzimuths[c] != 0)					// only process channels associated with a sat
                {
                    double azimuth = (Math.PI / 2) - (db.GLOAzimuths[c] * Math.PI / 180);					// calculate azimuth in radians

                    int x = rect.X + rect.Width / 2 + (int)((90.0 - db.GLOElevations[c]) / 90 * (rect.Width / 2.0) * Math.Cos(azimuth));		// calculate x for sat
                    int y = rect.Y + rect.Height / 2 - (int)((90.0 - db.GLOElevations[c]) / 90 * (rect.Width / 2.0) * Math.Sin(azimuth));		// calculate y for sat

                    Rectangle satRect = new Rectangle(x - satSize / 2, y - satSize / 2, satSize, satSize);	// derive rectangle for drawing sat

                    {
                        // Same mask rule as the satellites above, in the GLONASS colour.
                        if (db.GLOElevations[c] > db.DataRxConfig.iMaskAngle)
                        {
                            _bfg.FillEllipse(GLONASSBrush, satRect);					// above mask: draw as GLONASS filled ellipse
                        }
                        else
                        {
                            _bfg.FillEllipse(whiteBrush, satRect);					// draw as white filled ellipse
                        }
                        _bfg.DrawEllipse(blackPen, satRect);							// draw black outline
                    }
                }
            }

            g.DrawImage(_bf, 0, 0);
            _bfg.Dispose();
            _bf.Dispose();
        }
        #endregion
    }
}
