using System;
using System.Windows.Forms;

using CommonCode;
using CustomControls;


using SR;

namespace PM3
{
    /// <summary>
	/// Presenter of pattern Model-View-Presenter.
	/// </summary>
    public class PositionControlPresenter
    {
        /// <summary>
        /// Presenter for the position page: it fills the property grid from GPSDatabase and drives
        /// the status lights from a 500 ms timer.
        /// </summary>
        private IPositionControlView view;

        private GPSDatabase db = GPSDatabase.Instance;

        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and may touch the view
        /// directly.
        /// </summary>
        Timer timer1 = new Timer();
        /// <summary>
        /// Timer1 is never stopped or unsubscribed, so this flag is what keeps ticks from updating
        /// the view after it has been disposed.
        /// </summary>
        bool TimerEnabled = false;

        /// <summary>
        /// Blink phase of the diff light; it flips once per tick while the light is blinking.
        /// </summary>
        bool switchGreenGrayLED = false;

        /// <summary>
        /// Constructor.
        /// </summary>
		/// <remarks>Creates an instance of the class. Connects the events to its event handlers.</remarks>
		public PositionControlPresenter(IPositionControlView View)
        {
            this.view = View;
            // Rows and the timer are set up on ControlLoaded rather than here, so the view's
            // controls exist before they are used.
            this.view.ControlLoaded += new EventHandler(view_ControlLoaded);
            this.view.ControlDisposed += new EventHandler(view_ControlDisposed);
        }

        private void view_ControlDisposed(object sender, EventArgs e)
        {
            TimerEnabled = false;
            timer1.Dispose();
        }

        private void view_ControlLoaded(object sender, System.EventArgs e)
        {
            // Columns must exist before rows are added, and binding happens only after both are in
            // place.
            AddColumnsToPropertyControl();

            AddRowsToPropertyControl();

            view.propertiesControlView1_Bind();

            // The interval is set after enabling, but the first tick cannot run until the message
            // loop resumes, so it still uses 500 ms.
            timer1.Enabled = true;
            TimerEnabled = true;
            timer1.Interval = 500;
            timer1.Tick += new EventHandler(timer1_Tick);
            // One immediate update, so values and lights show at once instead of after the first
            // 500 ms interval.
            timer1_Tick(null,null);
        }

        private void AddColumnsToPropertyControl()
        {
            // Clearing first keeps a repeated load from duplicating columns.
            view.propertiesControlView1_Columns.Clear();

            view.propertiesControlView1_Columns.Add("ParameterColumn", "Parameter","", -2);
            view.propertiesControlView1_Columns.Add("ValueColumn", "Value",-2, System.Windows.Forms.HorizontalAlignment.Right);
            view.propertiesControlView1_Columns.Add("OptionsColumn", "Option", -2 ,System.Windows.Forms.HorizontalAlignment.Right);
            view.propertiesControlView1_Columns.Add("EmptyColumn", " ",-2 ,System.Windows.Forms.HorizontalAlignment.Right);
        }

        private void AddRowsToPropertyControl()
        {
            view.propertiesControlView1_Rows.Clear();


            CustomRow rowSerialPort = new CustomRow("SerialPort");
            rowSerialPort.Items.Add("Serial Port");
            rowSerialPort.Items.Add(db, "SerialPortName", EditMode.ReadOnly,false);
            rowSerialPort.Items.Add(" ");

            CustomRow rowDate = new CustomRow("Date");
            rowDate.Items.Add("Date");
            rowDate.Items.Add(db, "sDateString", EditMode.ReadOnly, false);
			rowDate.Items.Add (" ");
			
            CustomRow rowTime = new CustomRow("Time");
            rowTime.Items.Add("Time");
            rowTime.Items.Add(db, "sTimeString", EditMode.ReadOnly, false);
            // The third cell of each row picks the display unit; the value string comes from the
            // database in whatever unit that index selects.
            rowTime.Items.Add(PocketMaxRegistryHandler.Instance,"sClockTypeIndex",CustomControls.EditMode.ComboBox, new string[] { "Local", "UTC","GPS" },true,false);


			CustomRow rowLatitude = new CustomRow("Latitude");
            rowLatitude.Items.Add("Latitude");
            rowLatitude.Items.Add(db, "sLatitude", EditMode.ReadOnly, false);
            // Latitude and longitude are bound to the same sDMSTypeIndex, so changing the format
            // in one row changes both.
            rowLatitude.Items.Add(PocketMaxRegistryHandler.Instance, "sDMSTypeIndex", CustomControls.EditMode.ComboBox, new string[] { "DMS", "DMM", "DDD" }, true, false);
			
			CustomRow rowLongitude = new CustomRow("Longitude");
            rowLongitude.Items.Add("Longitude");
            rowLongitude.Items.Add(db, "sLongitude", EditMode.ReadOnly, false);
            rowLongitude.Items.Add(PocketMaxRegistryHandler.Instance, "sDMSTypeIndex", CustomControls.EditMode.ComboBox, new string[] { "DMS", "DMM", "DDD" }, true, false);
			
			CustomRow rowHeight = new CustomRow("Height");
            rowHeight.Items.Add("Height");
            rowHeight.Items.Add(db, "sHeight", EditMode.ReadOnly, false);
            rowHeight.Items.Add(PocketMaxRegistryHandler.Instance, "sHeightTypeIndex", CustomControls.EditMode.ComboBox, new string[] { "m", "ft" }, true, false);
			
			CustomRow rowSpeed = new CustomRow("Speed");
            rowSpeed.Items.Add("Speed");
            rowSpeed.Items.Add(db, "Speed", EditMode.ReadOnly, false);
            rowSpeed.Items.Add(PocketMaxRegistryHandler.Instance, "sSpeedTypeIndex", CustomControls.EditMode.ComboBox, new string[] { "m/s", "km/h", "mph", "knots" }, true, false);

            CustomRow rowCOG = new CustomRow("COG");
            rowCOG.Items.Add("COG");
            rowCOG.Items.Add(db, "COG", EditMode.ReadOnly, false);
            rowCOG.Items.Add(" ");

			CustomRow rowPrecision = new CustomRow("Precision");
            rowPrecision.Items.Add("Precision");
            rowPrecision.Items.Add(db, "sPrecision", EditMode.ReadOnly, false);
            rowPrecision.Items.Add(PocketMaxRegistryHandler.Instance, "sPrecisionTypeIndex", CustomControls.EditMode.ComboBox, new string[] { "1σ (66%)", "2σ (95%)", "CEP (50%)", "3σ (99%)" }, true, false);
			
			CustomRow rowHDOP = new CustomRow("HDOP");
            rowHDOP.Items.Add("HDOP");
            rowHDOP.Items.Add(db, "sHDOP", EditMode.ReadOnly, false);
            rowHDOP.Items.Add(" ");
			
			CustomRow rowSatsUsed = new CustomRow("SatsUsed");
            rowSatsUsed.Items.Add("Sats Used");
            rowSatsUsed.Items.Add(db, "GNSSNumOfSats", EditMode.ReadOnly, false);
            rowSatsUsed.Items.Add(" ");
			
			CustomRow rowDiffSource = new CustomRow("DiffSource");
            rowDiffSource.Items.Add("Diff Requested");
            // These two rows read from db.DataRxConfig, not from db itself.
            rowDiffSource.Items.Add(db.DataRxConfig, "DiffSource", EditMode.ReadOnly, false);
            rowDiffSource.Items.Add(" ");
			
			CustomRow rowDiffType = new CustomRow("DiffType");
            rowDiffType.Items.Add("Diff Used");
            rowDiffType.Items.Add(db.DataRxConfig, "DiffType", EditMode.ReadOnly, false);
            rowDiffType.Items.Add(" ");
			
			CustomRow rowDiffAge = new CustomRow("DiffAge");
            rowDiffAge.Items.Add("Diff Age");
            rowDiffAge.Items.Add(db, "sAgeOfDiff", EditMode.ReadOnly, false);
            rowDiffAge.Items.Add(" ");
			
			CustomRow rowDiffStatus = new CustomRow("DiffStatus");
            rowDiffStatus.Items.Add("Diff Status");
            rowDiffStatus.Items.Add(db, "DiffStatus", EditMode.ReadOnly, false);
            rowDiffStatus.Items.Add(" ");

            // Display order is set by these Add calls, not by creation order. Precision comes
            // before COG, and DiffStatus before DiffAge.
            view.propertiesControlView1_Rows.Add(rowSerialPort);
            view.propertiesControlView1_Rows.Add(rowDate);
            view.propertiesControlView1_Rows.Add(rowTime);
            view.propertiesControlView1_Rows.Add(rowLatitude);
            view.propertiesControlView1_Rows.Add(rowLongitude);
            view.propertiesControlView1_Rows.Add(rowHeight);
            view.propertiesControlView1_Rows.Add(rowSpeed);
            view.propertiesControlView1_Rows.Add(rowPrecision);
            view.propertiesControlView1_Rows.Add(rowCOG);
            view.propertiesControlView1_Rows.Add(rowHDOP);
            view.propertiesControlView1_Rows.Add(rowSatsUsed);
            view.propertiesControlView1_Rows.Add(rowDiffSource);
            view.propertiesControlView1_Rows.Add(rowDiffType);
            view.propertiesControlView1_Rows.Add(rowDiffStatus);
            view.propertiesControlView1_Rows.Add(rowDiffAge);
        }

        /// <summary>
        /// Each tick refreshes the bound rows and then sets every status light from the link age
        /// and db.iARMStatus bits.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
			if(TimerEnabled)
			{
	            view.propertiesControlView1_UpdateRows();

                // Convert.ToInt32 rounds to the nearest value, ties to even. So 2.4 s gives 2,
                // which counts as live, and 2.6 s gives 3, which counts as stale.
                int intTimeSinceDataReceived = Convert.ToInt32(view.SerialConnection.Stream.TimeSinceDataReceived.TotalSeconds);

                // If no data has arrived for more than 2 s, all four lights go grey, whatever the
                // last status bits said.
                if (intTimeSinceDataReceived > 2)
                {
                    view.pictureBoxCommsLED_Image = SR.SharedResources.grey_indicator;
                    view.pictureBoxGPSLED_Image = SR.SharedResources.grey_indicator;
                    view.pictureBoxHeadingLED_Image = SR.SharedResources.grey_indicator;
                    view.pictureBoxDiffLED_Image = SR.SharedResources.grey_indicator;
                }
                else
                {

                    view.pictureBoxCommsLED_Image = SR.SharedResources.green_indicator;

                    // Bit 0x0001 drives the GPS fix light.
                    if ((db.iARMStatus & 0x0001) == 0x0001)
                        view.pictureBoxGPSLED_Image = SR.SharedResources.green_indicator;
                    else
                        view.pictureBoxGPSLED_Image = SR.SharedResources.grey_indicator;

                    // Bit 0x0010 gives a steady green diff light and takes priority over 0x0008.
                    // Bit 0x0008 alone makes the light blink.
                    if ((db.iARMStatus & 0x0010) == 0x0010)
                        view.pictureBoxDiffLED_Image = SR.SharedResources.green_indicator;
                    else if ((db.iARMStatus & 0x0008) == 0x0008)
                    {
                        if (switchGreenGrayLED)
                            view.pictureBoxDiffLED_Image = SR.SharedResources.green_indicator;
                        else
                            view.pictureBoxDiffLED_Image = SR.SharedResources.grey_indicator;
                        // Toggled once per 500 ms tick, so the blink has a one-second period:
                        // green for one tick, grey for the next.
                        switchGreenGrayLED = !switchGreenGrayLED;
                    }
                    else
                        view.pictureBoxDiffLED_Image = SR.SharedResources.grey_indicator;

                    // The heading light appears only for a vector receiver.
                    if (db.IsVector)
                    {
                        view.labelHeadingStatus_Text = "Heading";
                        view.pictureBoxHeadingLED_Visible = true;
                        if (db.DataVectorConfig.ValidHeading)
                        {
                            // A valid heading shows green when it comes from GPS and yellow
                            // otherwise.
                            if (db.DataVectorConfig.HeadingFromGPS)
                                view.pictureBoxHeadingLED_Image = SR.SharedResources.green_indicator;
                            else
                                view.pictureBoxHeadingLED_Image = SR.SharedResources.yellow_indicator;
                        }
                        else
                            view.pictureBoxHeadingLED_Image = SR.SharedResources.grey_indicator;
                    }
                    else
                    {
                        // In this branch the heading image is not updated; the light is just
                        // hidden.
                        view.labelHeadingStatus_Text = "";
                        view.pictureBoxHeadingLED_Visible = false;
                    }
                }
             }
        }
	}
}
