using System;
using CustomControls;


namespace PM3
{
	
	public class BeaconStatusControlPresenter
	{
		
		private IBeaconStatusControlView view;
		private CommonCode.GPSDatabase db = CommonCode.GPSDatabase.Instance;
		private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();

		private bool TimerEnabled = false;


		public BeaconStatusControlPresenter(IBeaconStatusControlView View)
		{
			view = View;
			// wire up events
			view.ControlLoaded += new EventHandler(view_ControlLoaded);
			view.ControlDisposed += new EventHandler(view_ControlDisposed);

		}


		void view_ControlLoaded(object sender, EventArgs e)
		{
			// Columns and rows must exist before Bind copies them into the list view.
			AddColumnsToPropertyControl();
			AddRowsToPropertyControl();
			view.propertiesControlView1_Bind();

			// timer initialization code
			timer1.Interval = 1000; // milliseconds
			timer1.Enabled = true;
			TimerEnabled = true;
			// The handler is attached after enabling, which is harmless because Windows Forms
			// timers only tick from the message loop, after this method returns.
			timer1.Tick += new EventHandler(timer1_Tick);
		}

		void view_ControlDisposed(object sender, EventArgs e)
		{
			TimerEnabled = false;
			timer1.Dispose();
		}

		void timer1_Tick(object sender, EventArgs e)
		{

			if (TimerEnabled)
			{
				// UpdateRows indexes list items by row position, so it relies on Bind having
				// created one list item per row first.
				view.propertiesControlView1_UpdateRows();

				//update progress bars
				view.verticalProgressBar1_Value1 = db.BeaconSS;
				view.verticalProgressBar2_Value1 = db.BeaconSNR;
				view.verticalProgressBar3_Value1 = db.BeaconMTP;
				view.verticalProgressBar4_Value1 = db.BeaconWER;
			}
		}
		private void AddColumnsToPropertyControl()
		{
			view.propertiesControlView1_Columns.Clear();

			// A width of -2 asks the list view to size the column to its header text.
			view.propertiesControlView1_Columns.Add("ParameterColumn", "Parameter", "", -2);
			view.propertiesControlView1_Columns.Add("ValueColumn", "Current", -2, System.Windows.Forms.HorizontalAlignment.Right);
			view.propertiesControlView1_Columns.Add("LastColumn", " ", -2, System.Windows.Forms.HorizontalAlignment.Center);

		}
		private void AddRowsToPropertyControl()
		{

			view.propertiesControlView1_Rows.Clear();
			CustomRow row1 = new CustomRow("BeaconFrequency");
			row1.Items.Add("Beacon Frequency");
			// The value cell reads the named property of the shared database each time the row
			// updates; the final true marks it for change comparison.
			row1.Items.Add(db, "BeaconFrequency", EditMode.ReadOnly, true);
			row1.Items.Add(" ");


			CustomRow row2 = new CustomRow("TuneMode");
			row2.Items.Add("Tune Mode");
			// Each row keeps three cells so it matches the three columns added above.
			row2.Items.Add(db, "sBeaconFrequencyMode", EditMode.ReadOnly, true);
			row2.Items.Add(" ");


			CustomRow row3 = new CustomRow("MSKMode");
			row3.Items.Add("MSK Mode");
			row3.Items.Add(db, "sBeaconBaudMode", EditMode.ReadOnly, true);
			row3.Items.Add(" ");


			CustomRow row4 = new CustomRow("MSKRate");
			row4.Items.Add("MSK Rate");
			row4.Items.Add(db, "BeaconBaudrate", EditMode.ReadOnly, true);
			row4.Items.Add(" ");


			CustomRow row5 = new CustomRow("StationID");
			row5.Items.Add("Station ID");
			row5.Items.Add(db, "BeaconID", EditMode.ReadOnly, true);
			row5.Items.Add(" ");


			CustomRow row6 = new CustomRow("BeaconHealth");
			row6.Items.Add("Health");
			row6.Items.Add(db, "BeaconHealth", EditMode.ReadOnly, true);
			row6.Items.Add(" ");


			view.propertiesControlView1_Rows.Add(row1);
			view.propertiesControlView1_Rows.Add(row2);
			view.propertiesControlView1_Rows.Add(row3);
			view.propertiesControlView1_Rows.Add(row4);
			view.propertiesControlView1_Rows.Add(row5);
			view.propertiesControlView1_Rows.Add(row6);

		}


	}//end class

}//end namespace
