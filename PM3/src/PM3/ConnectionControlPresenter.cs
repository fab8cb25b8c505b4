using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.ComponentModel;

namespace PM3
{
	/// <summary>
	/// Presenter for the start screen: picks serial, network or demo-file connection, opens it, and
	/// launches either quick configuration or the full application.
	/// </summary>
	public class ConnectionControlPresenter
	{
		IConnectionControl view;
		CommonCode.GPSDatabase db=CommonCode.GPSDatabase.Instance;
		CommonCode.CommonResources cr = new CommonCode.CommonResources();
		PocketMaxRegistryHandler registryHandler=PocketMaxRegistryHandler.Instance;
		string ExternalDemoFileName="";
		int ConnectedBaudRate=0;

		public ConnectionControlPresenter(IConnectionControl View)
		{
			view = View;

			// This subscription is to a shared singleton, so it is removed in
			// view_ControlDisposed; otherwise the database would keep this presenter alive and
			// keep updating a disposed view.
			db.PropertyChanged +=new PropertyChangedEventHandler(db_PropertyChanged);
			
			view.ControlLoad += new System.EventHandler(this.view_ControlLoad);
			view.buttonSearchClick += new System.EventHandler(this.view_buttonSearchClick);
			view.buttonDemoClick += new System.EventHandler(this.view_buttonDemoClick);
			view.buttonGoToConfigMinClick += new System.EventHandler(this.view_buttonGoToConfigMinClick);
			view.buttonGoToPocketMAXClick += new System.EventHandler(this.view_buttonGoToPocketMAXClick);
			view.ControlDisposed += new System.EventHandler(this.view_ControlDisposed);
			view.comboBoxModeSelectedIndexChanged += new System.EventHandler(this.view_comboBoxModeSelectedIndexChanged);
			view.menuItemExitClick +=new System.EventHandler(this.view_menuItemExitClick);

			view.buttonDemoFileCancelClick += new System.EventHandler(this.view_buttonDemoFileCancelClick);
			view.buttonDemoFileOKClick += new System.EventHandler(this.view_buttonDemoFileOKClick);
			view.comboBoxDemoFileOptionsSelectedIndexChanged += new System.EventHandler(this.view_comboBoxDemoFileOptionsSelectedIndexChanged);

			view.comboBoxConnectionTypeSelectedIndexChanged += new System.EventHandler(this.view_comboBoxConnectionTypeSelectedIndexChanged);

			view.textBoxIP_Text=registryHandler.SocketAddress;
			view.textBoxPort_Text=registryHandler.SocketPort;
		}

		/// <summary>
		/// Exit closes this dialog with ExitApplication, the result on which the main form ends the
		/// program. Application.Exit from inside this modal dialog left the program running.
		/// </summary>
		void view_menuItemExitClick(object sender, EventArgs e)
		{
			view.FormDialogResult=FormDialogResult.ExitApplication;
			view.DialogResult=DialogResult.Cancel;
		}
		#region ShowSerialSettingsPanel
		private void view_comboBoxConnectionTypeSelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is serial and 1 is network; any other index leaves the visible panel
			// unchanged.
			switch (view.comboBoxConnectionType_SelectedIndex)
			{
				case 0:
					ShowSerialSettingsPanel();
					break;
				case 1:
					ShowTCPIPConnectionPanel();
					break;
			}
		}

		void ShowSerialSettingsPanel()
		{
			view.panelTCPIPSettings_SendToBack();
			view.panelSerialSettings_BringToFront();
		}

		void ShowTCPIPConnectionPanel()
		{
			view.panelSerialSettings_SendToBack();
			view.panelTCPIPSettings_BringToFront();
		}
		#endregion
		
		#region Open Demo File
		void view_comboBoxDemoFileOptionsSelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 1 opens a file picker straight away; choosing a file goes on as if OK was
			// pressed, and cancelling restores the controls as if Cancel was pressed.
			if (view.comboBoxDemoFileOptions_SelectedIndex == 1)  // external file chosen
			{
				CustomControls.OpenFileDialogCEView fob =new CustomControls.OpenFileDialogCEView();

				if (fob.ShowDialog() == DialogResult.OK)
				{
					ExternalDemoFileName = fob.FileName;
					view_buttonDemoFileOKClick(null,null);
				}
				else
				{
					view_buttonDemoFileCancelClick(null,null);
				}
			}
		}

		private void CancelDemoClick()
		{
			view.comboBoxMode_Enabled=true;
			view.comboBoxPorts_Enabled=true;
			view.comboBoxBaudRate_Enabled=true;
			view.comboBoxConnectionType_Enabled=true;
			view.textBoxIP_Enabled=true;
			view.textBoxPort_Enabled=true;
			view.labelStatusLine1_Text="";
			view.labelStatusLine2_Text="";
			view.buttonSearch_Enabled=true;
			view.buttonDemo_Enabled=true;
			view.buttonDemo_Text="Demo Mode";
			db.DataRxConfig.Thisport = "PORTA";
		}

		private void StartDemoClick()
		{
			view.buttonDemo_Enabled=false;
			view.buttonSearch_Enabled=false;
			view.comboBoxBaudRate_Enabled=false;
			view.comboBoxMode_Enabled=false;
			view.comboBoxPorts_Enabled=false;
			view.comboBoxConnectionType_Enabled=false;
			view.textBoxPort_Enabled=false;
			view.textBoxIP_Enabled=false;
			view.comboBoxDemoFileOptions_SelectedIndex = 0;
			view.panelStatus_SendToBack();
			view.panelDemoFile_BringToFront();
		}

		private void view_buttonDemoClick(object sender, System.EventArgs e)
		{
			// The Demo button toggles by its caption, so this test depends on the caption being
			// exactly "Cancel".
			if (view.buttonDemo_Text=="Cancel")
				CancelDemoClick();
			else
				StartDemoClick();
		}

		private void view_buttonDemoFileCancelClick(object sender, EventArgs e)
		{
			view.buttonDemo_Enabled=true;
			view.buttonSearch_Enabled=true;
			view.comboBoxBaudRate_Enabled=true;
			view.comboBoxMode_Enabled=true;
			view.comboBoxPorts_Enabled=true;
			view.comboBoxConnectionType_Enabled=true;
			view.textBoxPort_Enabled=true;
			view.textBoxIP_Enabled=true;
			view.panelDemoFile_SendToBack();
			view.panelStatus_BringToFront();
		}

		private void view_buttonDemoFileOKClick(object sender, EventArgs e)
		{
			view.panelDemoFile_SendToBack();
			view.panelStatus_BringToFront();
			view.comboBoxMode_Enabled=false;
			view.comboBoxPorts_Enabled=false;
			view.comboBoxBaudRate_Enabled=false;
			view.comboBoxConnectionType_Enabled=false;
			view.textBoxPort_Enabled=false;
			view.textBoxIP_Enabled=false;
			view.buttonSearch_Enabled=false;
			view.buttonDemo_Enabled=true;
			db.DataRxConfig.Thisport = "PORTA";
			// A demo finds no baud rate, so a launch keeps the one remembered.
			ConnectedBaudRate=registryHandler.LastGoodBaudRate;
			
			// With no open connection a demo file stream is opened; otherwise the same button
			// closes the current one.
			if (view.SerialConnection==null || view.SerialConnection.Stream.IsOpen==false)
			{
				CommonCode.FileStreamFactory fileStreamFactory=new CommonCode.FileStreamFactory();
				fileStreamFactory.SetConnection(view.comboBoxDemoFileOptions_SelectedIndex,ExternalDemoFileName);
				view.SerialConnection= fileStreamFactory.GetSerialConnection();

				view.SerialConnection.Stream.PropertyChanged +=new CommonCode.StringChangedEventArgs(stream_PropertyChanged);
				view.SerialConnection.Stream.SearchStarted += new EventHandler(this.stream_SearchStarted);
				view.SerialConnection.Stream.SearchCancelled += new EventHandler(this.stream_SearchCancelled);
				view.SerialConnection.Stream.Connected += new EventHandler(this.stream_Connected);
				view.SerialConnection.Stream.Open();
			}
			else
			{
				view.labelStatusLine1_Text="";
				view.labelStatusLine2_Text="";
				view.labelStatusLine3_Text="";
				view.SerialConnection.Stream.Close();
			}

			view.labelStatusLine1_Text="Demo Mode";
			view.ShowControlButtons();
		}
		#endregion

		private void view_ControlDisposed(object sender, System.EventArgs e)
		{
			db.PropertyChanged -=new PropertyChangedEventHandler(db_PropertyChanged);

			if (view.SerialConnection!=null)
			{
				// The -= calls work because delegates from the same method on the same instance
				// compare equal, so new delegates here still unsubscribe the ones added earlier.
				view.SerialConnection.Stream.PropertyChanged -=new CommonCode.StringChangedEventArgs(stream_PropertyChanged);
				view.SerialConnection.Stream.SearchStarted -= new EventHandler(this.stream_SearchStarted);
				view.SerialConnection.Stream.SearchCancelled -= new EventHandler(this.stream_SearchCancelled);
				view.SerialConnection.Stream.Connected -= new EventHandler(this.stream_Connected);
			}
		}

		private void view_comboBoxModeSelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (view.comboBoxMode_SelectedIndex==0)
			{
				view.comboBoxBaudRate_Enabled=true;
			}
			else if (view.comboBoxMode_SelectedIndex==1)
			{
				view.comboBoxBaudRate_Enabled=false;
			}
			else if (view.comboBoxMode_SelectedIndex==2)
			{
				// Mode 2 is not persisted as is: the launch methods save it as mode 0 so the next
				// start does not repeat this warning setup.
				MessageBox.Show("Warning: All receiver messages will be turned off in this mode!");
				view.comboBoxBaudRate_Enabled=true;
			}
		}

		private void stream_Connected(object sender, EventArgs e)
		{
			// Connected may be raised off the UI thread, so the button update is marshalled
			// through Invoke when needed.
			if (view.InvokeRequired)
				view.Invoke(new InvokeDelegate(view.ShowControlButtons), null);
			else
				view.ShowControlButtons();
		}

		private void stream_PropertyChanged(Object sender, string PropertyName, string Value)
		{
			if (PropertyName=="Status1")
				view.labelStatusLine1_Text=Value;
			else if (PropertyName=="Status2")
				view.labelStatusLine2_Text=Value;
			else if (PropertyName=="BaudRate")
				ConnectedBaudRate=int.Parse(Value);
		}

		private void db_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName =="ControlsLoadingStatus")
				view.labelStatusLine2_Text=db.ControlsLoadingStatus;
		}

		private void stream_SearchStarted(object sender, EventArgs e)
		{
			view.labelStatusLine1_Text="";
			view.labelStatusLine2_Text="";
			view.buttonDemo_Enabled=false;
			view.buttonSearch_Enabled=true;
			view.comboBoxBaudRate_Enabled=false;
			view.comboBoxPorts_Enabled=false;
			view.comboBoxMode_Enabled=false;
			view.textBoxIP_Enabled=false;
			view.textBoxPort_Enabled=false;
			view.comboBoxConnectionType_Enabled=false;
			view.buttonSearch_Text=SR.SharedResources.Cancel;
		}

		private void stream_SearchCancelled(object sender, EventArgs e)
		{
			view.buttonDemo_Enabled=true;
			view.buttonSearch_Enabled=true;
			view.comboBoxBaudRate_Enabled=true;
			view.comboBoxPorts_Enabled=true;
			view.comboBoxMode_Enabled=true;
			view.textBoxIP_Enabled=true;
			view.textBoxPort_Enabled=true;
			view.comboBoxConnectionType_Enabled=true;
			view.buttonSearch_Text=SR.SharedResources.Search;
			view.labelStatusLine1_Text="Search Cancelled.";
		}

		private void view_ControlLoad(object sender, System.EventArgs e)
		{
			db.Initialize();

			// Default to exiting the application unless one of the launch options is chosen
			view.FormDialogResult=FormDialogResult.ExitApplication;

			view.comboBoxBaudRate_Text = "19200"; 
			view.comboBoxPorts_Items.Clear();

			string[] names = System.IO.Ports.SerialPort.GetPortNames();
			foreach (string nm in names)
			{
				// COM0 is never listed as a selectable port.
				if (nm == "COM0")
					continue;
				else if (nm.StartsWith("$"))
				{
					try
					{
						string [] comport = nm.Split("\\".ToCharArray());
						view.comboBoxPorts_Items.Add(comport[1]);
					}
					catch {}
				}
				else
					view.comboBoxPorts_Items.Add(nm);
			}

			// With no ports found, selecting index 0 throws, and Search is disabled because
			// nothing can be connected.
			try
			{
				view.comboBoxMode_SelectedIndex=0;
				view.comboBoxPorts_SelectedIndex=0;

				if (registryHandler.LastGoodSerialPort.Length>0)
				{
					view.comboBoxBaudRate_Text = registryHandler.LastGoodBaudRate.ToString();
					view.comboBoxPorts_Text = registryHandler.LastGoodSerialPort;
					view.comboBoxMode_SelectedIndex=registryHandler.ConnectionMode;
				}
			}
			catch (Exception ex)
			{
				view.buttonSearch_Enabled=false;
			}

			view.comboBoxConnectionType_SelectedIndex=registryHandler.ConnectionType;
		}

		private void view_buttonSearchClick(object sender, System.EventArgs e)
		{
			if (view.comboBoxConnectionType_SelectedIndex==0)
			{
				if (view.SerialConnection == null || view.SerialConnection.Stream.IsOpen == false)
				{
					CommonCode.SerialPortFactory serialPortFactory=new CommonCode.SerialPortFactory();
					// The baud text must parse as an integer; otherwise int.Parse throws from this
					// click handler.
					serialPortFactory.SetConnection(view.comboBoxPorts_Text, int.Parse(view.comboBoxBaudRate_Text), view.comboBoxMode_SelectedIndex);
					view.SerialConnection=serialPortFactory.GetConnection();
					view.SerialConnection.Stream.IgnoreTimeout=false;

					view.SerialConnection.Stream.PropertyChanged +=new CommonCode.StringChangedEventArgs(stream_PropertyChanged);

					view.SerialConnection.Stream.SearchStarted += new EventHandler(this.stream_SearchStarted);
					view.SerialConnection.Stream.SearchCancelled += new EventHandler(this.stream_SearchCancelled);
					view.SerialConnection.Stream.Connected += new EventHandler(this.stream_Connected);

					view.SerialConnection.Stream.Open();
				}
				else
				{
					view.labelStatusLine1_Text="";
					view.labelStatusLine2_Text="";
					view.labelStatusLine3_Text="";
					view.SerialConnection.Stream.Close();
					// Closing from the Search button also hides the launch buttons, which only
					// appear after a connection.
					if (view.InvokeRequired)
						view.Invoke(new InvokeDelegate(view.HideControlButtons), null);
					else
						view.HideControlButtons();
				}
			}
			else if (view.comboBoxConnectionType_SelectedIndex == 1)
			{
				if (view.SerialConnection==null || view.SerialConnection.Stream.IsOpen==false)
				{
					CommonCode.SocketFactory socketFactory=new CommonCode.SocketFactory();
					socketFactory.SetConnection(view.textBoxIP_Text,view.textBoxPort_Text);
					view.SerialConnection=socketFactory.GetSerialConnection();
					view.SerialConnection.Stream.IgnoreTimeout=false;
					view.SerialConnection.Stream.PropertyChanged +=new CommonCode.StringChangedEventArgs(stream_PropertyChanged);

					view.SerialConnection.Stream.SearchStarted += new EventHandler(this.stream_SearchStarted);
					view.SerialConnection.Stream.SearchCancelled += new EventHandler(this.stream_SearchCancelled);
					view.SerialConnection.Stream.Connected += new EventHandler(this.stream_Connected);

					view.SerialConnection.Stream.Open();
				}
				else
				{
					view.labelStatusLine1_Text="";
					view.labelStatusLine2_Text="";
					view.labelStatusLine3_Text="";
					view.SerialConnection.Stream.Close();
					view.HideControlButtons();
				}
			}
		}

		private void view_buttonGoToPocketMAXClick(object sender, System.EventArgs e)
		{
			LaunchPocketMAX();
		}

		
		private void view_buttonGoToConfigMinClick(object sender, System.EventArgs e)
		{
			LaunchConfigMin();
		}

		/// <summary>
		/// Quick configuration saves connection settings only outside demo mode, so a demo session
		/// never overwrites the last good port or address.
		/// </summary>
		private void LaunchConfigMin()
		{
			view.DisableControlButtons();

			db.runningInFullPocketMax=false;
			db.OperatingInConfigMinMode=true;

			if (db.runningInDemoMode==false)
			{
				registryHandler.ConnectionType=view.comboBoxConnectionType_SelectedIndex;
				if (view.comboBoxConnectionType_SelectedIndex==1)
				{
					registryHandler.SocketAddress=view.textBoxIP_Text;
					registryHandler.SocketPort=view.textBoxPort_Text;
				}
				else
				{
					registryHandler.LastGoodBaudRate=ConnectedBaudRate;
					registryHandler.LastGoodSerialPort=view.comboBoxPorts_Text;
				}

				if (view.comboBoxMode_SelectedIndex==2)
					registryHandler.ConnectionMode=0;
				else
					registryHandler.ConnectionMode=view.comboBoxMode_SelectedIndex;
			}
	
			view.buttonSearch_Enabled=false;
			view.buttonDemo_Enabled=false;

			// The receiver config is stored before messages are enabled and the controls load, so
			// the stored copy holds the receiver's state before the tool changed anything.
			db.StoreOriginalReceiverConfig();

			view.labelStatusLine2_Text = "Loading Quick Config...";

			// always enable messages (db.JshowMessagesUpdateEnabled)
			db.JshowMessagesUpdateEnabled = true;  
			view.OnLoadConfigMinControls();
			view.FormDialogResult = FormDialogResult.Close;
			view.DialogResult=DialogResult.Cancel;
		}

		private void LaunchPocketMAX()
		{
			view.DisableControlButtons();
			view.buttonSearch_Enabled=false;
			view.buttonDemo_Enabled=false;

			// The full application always leaves demo mode and always saves connection settings,
			// unlike quick configuration.
			db.runningInDemoMode=false;
			db.runningInFullPocketMax=true;
			db.OperatingInConfigMinMode=false;
			
			registryHandler.ConnectionType=view.comboBoxConnectionType_SelectedIndex;
			if (view.comboBoxConnectionType_SelectedIndex==1)
			{
				registryHandler.SocketAddress=view.textBoxIP_Text;
				registryHandler.SocketPort=view.textBoxPort_Text;
			}
			else
			{
				registryHandler.LastGoodBaudRate=ConnectedBaudRate;
				registryHandler.LastGoodSerialPort=view.comboBoxPorts_Text;
			}

			if (view.comboBoxMode_SelectedIndex==2)
				registryHandler.ConnectionMode=0;
			else
				registryHandler.ConnectionMode=view.comboBoxMode_SelectedIndex;

			string productName = SR.SharedResources.ApplicationNameMELTANO;
			view.labelStatusLine2_Text = "Configuring Receiver for " + productName + "...";
				db.StoreOriginalReceiverConfig();
				// Required messages are set up on the receiver before the full application's
				// controls load.
				view.SerialConnection.Configurator.SetupRequiredMessages(false);

			view.labelStatusLine2_Text = "Loading " + productName + "...";
			db.JshowMessagesUpdateEnabled = false; // we want ASH1 messages for PM
			view.OnLoadPocketMaxControls();
			view.FormDialogResult=FormDialogResult.Close;
			view.DialogResult=DialogResult.Cancel;

		}


	}
}
