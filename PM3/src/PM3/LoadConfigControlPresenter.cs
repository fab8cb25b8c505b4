using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PM3
{
	/// <summary>
	/// Presenter for the config-upload dialog: streams a config file to the receiver one line at a
	/// time, then re-queries the receiver so its settings reflect what was sent.
	/// </summary>
	public class LoadConfigControlPresenter
	{
		private ILoadConfigControlView view;
		private CommonCode.GPSDatabase db=CommonCode.GPSDatabase.Instance;
		private bool saveIgnoreTimeoutState;

		public LoadConfigControlPresenter(ILoadConfigControlView View)
		{
			view = View;

			view.buttonClose_Enabled=false;
			view.buttonDisconnectClose_Enabled=false;

			view.buttonCloseClick += new System.EventHandler(this.view_buttonCloseClick);
			view.buttonDisconnectCloseClick += new System.EventHandler(this.view_buttonDisconnectCloseClick);

			// The stream's timeout setting is saved here and restored once the upload finishes and
			// again by every close handler.
			saveIgnoreTimeoutState=view.SerialConnection.Stream.IgnoreTimeout;
			view.SerialConnection.Stream.IgnoreTimeout=true;

			// Upload waits until the view reports Started; the timer polls every 250 ms and turns
			// itself off before reading, so the file is sent only once.
			timer1.Enabled=true;
			timer1.Interval=250;
			timer1.Tick += new System.EventHandler(this.timer1_Tick);
		}

		private System.Windows.Forms.Timer timer1=new System.Windows.Forms.Timer();

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (view.Started)
			{
				timer1.Enabled=false;
				ReadInConfigFile(view.ConfigFileName);
			}
		}

		private void ReadInConfigFile(string filename)
		{
			// The control box stays hidden while sending, so the dialog cannot be closed halfway
			// through the file.
			view.this_ControlBox=false;

			view.labelStatus_Text="Reading Config File...";

			try
			{
				using(StreamReader reader = new StreamReader(filename))
				{
					string str;
					while((str=reader.ReadLine())!=null)
					{
						// Each line is trimmed before it is sent and echoed, and the 100 ms pause
						// gives the receiver time per line, so a 50-line file takes at least 5
						// seconds.
						OnWriteLine(str.Trim());
						view.textBoxFileData_Text=view.textBoxFileData_Text+(str.Trim()+"\r\n");
						Thread.Sleep(100);
					}

					reader.Close();
				}
			}
			catch(Exception Ex)
			{
				MessageBox.Show("Failed to open file " + filename,SR.SharedResources.ApplicationNameVector,MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
			}

			Thread.Sleep(100);

			view.labelStatus_Text="Re-querying receiver config...";
			view.SerialConnection.Configurator.ReQueryReceiverSettings();

			view.labelStatus_Text="Done.";

			view.buttonClose_Enabled=true;
			view.buttonDisconnectClose_Enabled=true;

			view.SerialConnection.Stream.IgnoreTimeout=saveIgnoreTimeoutState;
			view.this_ControlBox=true;
		}

		void view_buttonCancelClick(object sender, EventArgs e)
		{
			view.SerialConnection.Stream.IgnoreTimeout=saveIgnoreTimeoutState;
			view.FormDialogResult = FormDialogResult.Close;
			view.DialogResult = DialogResult.Cancel;
		}

		void view_buttonCloseClick(object sender, EventArgs e)
		{
			view.SerialConnection.Stream.IgnoreTimeout=saveIgnoreTimeoutState;
			view.FormDialogResult = FormDialogResult.Close;
			view.DialogResult = DialogResult.Cancel;
		}

		void view_buttonDisconnectCloseClick(object sender, EventArgs e)
		{
			view.SerialConnection.Stream.IgnoreTimeout=saveIgnoreTimeoutState;
			view.SerialConnection.Stream.Close();
			view.FormDialogResult = FormDialogResult.Disconnect;
			view.DialogResult = DialogResult.Cancel;
		}

		private void OnWriteLine(string str)
		{
			view.SerialConnection.Stream.WriteLine(str);
		}
	}
}
