using System;

namespace PM3
{
	public class ConnectionTimeoutControlPresenter
	{
		private IConnectionTimeoutControlView view;
		private CommonCode.GPSDatabase db = CommonCode.GPSDatabase.Instance;

		private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();

		private int SecondsUntilReset = 120;




		public ConnectionTimeoutControlPresenter(IConnectionTimeoutControlView View)
		{
			view = View;
			// wire up events
			view.buttonIgnoreClick += new EventHandler(view_buttonIgnoreClick);
			view.buttonReConnectClick += new EventHandler(view_buttonReConnectClick);


			// timer initialization code
			timer1.Interval = 500; // milliseconds
			timer1.Enabled = true;
			timer1.Tick += new EventHandler(timer1_Tick);

			System.Windows.Forms.Form form = view as System.Windows.Forms.Form;
			if (form != null)
			{
				form.FormClosed += new System.Windows.Forms.FormClosedEventHandler(view_FormClosed);
			}


		}



		private void view_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			timer1.Dispose();
		}

		void timer1_Tick(object sender, EventArgs e)
		{
			// Seconds are truncated, so 1.9 seconds counts as 1 and still closes the dialog on the
			// check below.
			int seconds = (int)view.SerialConnection.Stream.TimeSinceDataReceived.TotalSeconds;
			view.labelDataRx_Text = "No data received for " + seconds.ToString() + " seconds";
			// Goes negative once the elapsed time passes the limit, e.g. 121 elapsed gives "-1"
			// for the one tick before the disconnect branch runs.
			view.labelReset_Text = "Resetting in: " + (SecondsUntilReset - seconds).ToString() + " seconds";
			

			// Data has resumed within the last two seconds, so the dialog closes itself without
			// touching the connection.
			if (seconds < 2)
			{
				timer1.Enabled = false;
				view.FormDialogResult = FormDialogResult.Close;
				view.DialogResult = System.Windows.Forms.DialogResult.Cancel;

				return;
			}

			// Strictly greater, so the reset happens at 121 seconds or later, not at exactly 120.
			if (seconds > SecondsUntilReset) 
			{
				// need to dissconnect here
				timer1.Enabled = false;
				view.SerialConnection.Stream.Close();
				view.FormDialogResult = FormDialogResult.Disconnect;
				view.DialogResult = System.Windows.Forms.DialogResult.Cancel;

			}
		}


		private void view_buttonIgnoreClick(object sender, EventArgs e)
		{
			// The stream is told to stop raising timeouts so this dialog is not reopened while the
			// link stays quiet.
			view.SerialConnection.Stream.IgnoreTimeout = true;
			timer1.Enabled = false;

			view.FormDialogResult = FormDialogResult.Close;
			view.DialogResult = System.Windows.Forms.DialogResult.Cancel;

		}

		private void view_buttonReConnectClick(object sender, EventArgs e)
		{
			// Cleared so that a fresh connection starts with timeout detection active again.
			view.SerialConnection.Stream.IgnoreTimeout = false;
			timer1.Enabled = false;
			view.SerialConnection.Stream.Close();

			view.FormDialogResult = FormDialogResult.Disconnect;
			view.DialogResult = System.Windows.Forms.DialogResult.Cancel;

		}


	}//end class

}//end namespace
