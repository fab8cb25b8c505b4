using System;
using System.Threading;

namespace CommonCode
{
	/// <summary>
	/// Drives the receiver purely by raising NewSerialDataToWrite and BaudRateChangeRequest, and
	/// reads the answers back through the shared GPSDatabase bValid flags that replies set while
	/// this class sleeps.
	/// </summary>
	public partial class SerialConfigurator : ISerialConfigurator
	{
		/// <summary>
		/// Private delegates behind the explicit event accessors, so raising goes through
		/// OnWriteLine and OnBaudRateChangeRequest.
		/// </summary>
		private NewSerialDataToWriteEventArgs NewSerialDataToWriteEvent;
		private BaudRateChangeRequestEventArgs BaudRateChangeRequestEvent;

		public event NewSerialDataToWriteEventArgs NewSerialDataToWrite
		{
			add { NewSerialDataToWriteEvent += value;  }
			remove { NewSerialDataToWriteEvent -= value; }
		}

		public event BaudRateChangeRequestEventArgs BaudRateChangeRequest
		{
			add { BaudRateChangeRequestEvent += value; }
			remove { BaudRateChangeRequestEvent -= value; }
		}

		private GPSDatabase db = GPSDatabase.Instance;

		private int iPause = 200;
		public int iPauseTime = 250;

	
		public SerialConfigurator() {
		}

		/// <summary>
		/// With no subscriber the command is dropped silently, and the Sleep calls that follow
		/// still run.
		/// </summary>
		private void OnWriteLine(string str) 
		{
			if (this.NewSerialDataToWriteEvent != null) 
			{
				this.NewSerialDataToWriteEvent(this, str);
			}
		}

		/// <summary>
		/// bStopQueryFlag is passed by value here, so the ref overload sees a local copy and
		/// nothing outside can stop this call midway.
		/// </summary>
		public void SetupRequiredMessages(bool bStopQueryFlag) {
			SetupRequiredMessages(ref bStopQueryFlag);
		}

		/// <summary>
		/// The stop flag is checked before every command, so a stop raised from another thread
		/// takes effect within one pause of 200 ms.
		/// </summary>
		public void SetupRequiredMessages(ref bool bStopQueryFlag) {
			if(!bStopQueryFlag) {
				OnWriteLine("$JBIN,1,1");
				Thread.Sleep(iPause);
			}

			if(!bStopQueryFlag) {
				OnWriteLine("$JBIN,99,1");
				Thread.Sleep(iPause);
			}

			if(!bStopQueryFlag) {
				OnWriteLine("$JASC,GPGST,1");
				Thread.Sleep(iPause);
			}

			if(!bStopQueryFlag) {
				OnWriteLine("$JASC,GPGSA,1");
				Thread.Sleep(iPause);
			}

			if(!bStopQueryFlag) {
				OnWriteLine("$JASC,D1,1");
				Thread.Sleep(iPause);
			}

			if(!bStopQueryFlag) {
				OnWriteLine("$JASC,GPZDA,1");
				Thread.Sleep(iPause);
			}

			if(!bStopQueryFlag) {
				OnWriteLine("$JASC,PSAT,RTKSTAT,1");
				Thread.Sleep(iPause);
			}

			if(!bStopQueryFlag) {
				OnWriteLine("$JNP,7");
				Thread.Sleep(iPause);
			}

			// Each optional message is turned on only when the receiver model or authorization
			// flag in db allows it.
			if((db.Eclipse || db.Eclipse2) && !bStopQueryFlag) {
				OnWriteLine("$JBIN,89,1");
				Thread.Sleep(iPause);
			}

			if(db.AuthorizedL2 && !bStopQueryFlag) {
				OnWriteLine("$JBIN,100,1");
				Thread.Sleep(iPause);
			}

			if(db.AuthorizedGLONASS && !bStopQueryFlag) {
				OnWriteLine("$JBIN,69,1");
				Thread.Sleep(iPause);
			}

			if(db.IsVector && !bStopQueryFlag) {
				// Sent after the earlier "$JBIN,1,1", so for Vector receivers this later setting
				// replaces the first one.
				OnWriteLine("$JBIN,1,10");
				Thread.Sleep(iPause);

				OnWriteLine("$JASC,GPHPR,10");
				Thread.Sleep(iPause);
				OnWriteLine("$JASC,GPROT,10");
				Thread.Sleep(iPause);
				OnWriteLine("$JASC,GPHEV,10");
				Thread.Sleep(iPause);
			}

			if(db.Beacon && !bStopQueryFlag) {
				OnWriteLine("$PCSI,1,1");
				Thread.Sleep(iPause);
			}

			// Extra settling time after the last command, whether or not a stop was requested.
			Thread.Sleep(1000);
		}

		/// <summary>
		/// With WriteOutAllCmds every query is sent exactly once. Otherwise a query is repeated
		/// until its bValid flag turns true, a retry limit is reached, or a stop is requested.
		/// </summary>
		private void portQueryCommands(ref bool bStopQueryFlag, bool WriteOutAllCmds) {
			if(WriteOutAllCmds) {
				OnWriteLine("$JSHOW,THISPORT");
				Thread.Sleep(iPause);
			} else {
				// Ten passes of 200 ms, resending on counts 0 and 5. That gives two sends and
				// about 2 s of waiting at most.
				for(int count = 0; !db.bValidThisport && count < 10 && !bStopQueryFlag; ++count) {
					if(count % 5 == 0) {
						OnWriteLine("$JSHOW,THISPORT");
					}

					Thread.Sleep(iPause);
				}
			}

			if(WriteOutAllCmds) {
				OnWriteLine("$JSHOW");
				Thread.Sleep(iPause);
			} else {
				for(int count = 0; !db.bValidJSHOW && count < 10 && !bStopQueryFlag; ++count) {
					if(count % 5 == 0) {
						OnWriteLine("$JSHOW");
					}

					Thread.Sleep(iPause);
				}
			}

			if((!db.bValidJAPP && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine("$JAPP");
				Thread.Sleep(iPause);
			}

			if((!db.bValidJK && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine("$JK");
				Thread.Sleep(iPause);
			}

			if((!db.bValidJI && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine("$JI");
				Thread.Sleep(iPause);
			}

			if((!db.bValidGGAALLGNSSNMEA && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine("$JNMEA,GGAALLGNSS");
				Thread.Sleep(iPause);
			}

			if((!db.bValidJLimit && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine("$JLIM,PDOP");
				Thread.Sleep(iPause);
			}

			// This step ignores the stop flag, and the INCLUDE and EXCLUDE queries share one
			// pause.
			if(!db.bValidInclude || WriteOutAllCmds) {
				OnWriteLine("$JDIFFX,INCLUDE");
				OnWriteLine("$JDIFFX,EXCLUDE");
				Thread.Sleep(iPause);
			}

			if(WriteOutAllCmds) {
				string port = db.DataRxConfig.Thisport;
				// If no prefix matches, thisport stays "" and the MENUREPLY is still sent with an
				// empty argument.
				if(port != "") {
					string thisport = ""; 
					if(port.StartsWith("PORTA")) thisport = "A";
					else if(port.StartsWith("PORTB")) thisport = "B";
					else if(port.StartsWith("PORTC")) thisport = "C";
					else if(port.StartsWith("PORTU")) thisport = "U";
					else if(port.StartsWith("BT1")) thisport = "BT1";
					else if(port.StartsWith("BT2")) thisport = "BT2";

					OnWriteLine("$JRELAY,PORTC,$MENUREPLY," + thisport);
					Thread.Sleep(iPause);

					OnWriteLine("$JRELAY,PORTC,$JVERSION");
					Thread.Sleep(iPause);
				}
			} else {
				// At most 12 passes. MENUREPLY and JVERSION go out on even counts, and $JT on
				// counts 0, 4 and 8. Each pass adds 250 ms on top of the per-command pauses. The
				// loop ends as soon as $JT is valid, or once both relay replies are valid.
				for(int count = 0; !db.bValidJT && (!db.bValidMenuReply || !db.bValidJVersion) && count < 12 && !bStopQueryFlag; ++count) {
					if(count % 2 == 0) {
						string port = db.DataRxConfig.Thisport;
						if(port != "") {
							string thisport = ""; 
							if(port.StartsWith("PORTA")) thisport = "A";
							else if(port.StartsWith("PORTB")) thisport = "B";
							else if(port.StartsWith("PORTC")) thisport = "C";
							else if(port.StartsWith("PORTU")) thisport = "U";
							else if(port.StartsWith("BT1")) thisport = "BT1";
							else if(port.StartsWith("BT2")) thisport = "BT2";

							if(!db.bValidMenuReply && !bStopQueryFlag) {
								OnWriteLine("$JRELAY,PORTC,$MENUREPLY," + thisport);
								Thread.Sleep(iPause);
							}

							if(!db.bValidJVersion && !bStopQueryFlag) {
								OnWriteLine("$JRELAY,PORTC,$JVERSION");
								Thread.Sleep(iPause);
							}
						}
					}

					if(count % 4 == 0) {
 						if(!db.bValidJT && !bStopQueryFlag) {
							OnWriteLine("$JT");
							Thread.Sleep(iPause);
						}
					}

					Thread.Sleep(250);
				}
			}

			if((!db.bValidJT && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine("$JT");
				Thread.Sleep(iPause);
			}

			if(db.IsVector && !bStopQueryFlag) {
				QueryVectorSettings(ref bStopQueryFlag, WriteOutAllCmds, true);
			}

			if(db.S320 && !bStopQueryFlag) {
				QueryS320Settings(ref bStopQueryFlag, WriteOutAllCmds, true);
			}

			// With WriteOutAllCmds, this block runs even after a stop has been requested.
			if(db.BaseStation && db.AuthorizedRTK && (!bStopQueryFlag || WriteOutAllCmds)) {
				// The counter lives in db and is only ever advanced here, so once it passes 33
				// later calls skip this block. Starting from 0, it sends "$JRTK,30,0" through
				// "$JRTK,30,31", then "$JRTK,1", then "$JRTK,1,OTHER". That makes 34 commands with
				// no stop check between them.
				while(db.m_iBaseReferenceQueryCount <= 33) {
					switch(db.m_iBaseReferenceQueryCount) {
						default:
							OnWriteLine("$JRTK,30," + db.m_iBaseReferenceQueryCount.ToString());
							Thread.Sleep(iPause);
							break;
						case 32:
							OnWriteLine("$JRTK,1");
							Thread.Sleep(iPause);
							break;
						case 33:
							OnWriteLine("$JRTK,1,OTHER");
							Thread.Sleep(iPause);
							break;
					}

					++db.m_iBaseReferenceQueryCount;
				}
			}

			if((!db.bValidJNP && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine("$JNP");
				Thread.Sleep(iPause);
			}
		}

		private void ResetVectorVariables() {
			db.bValidAttSummary = false;
			db.bValidGyroaid = false;
			db.bValidTiltaid = false;
			db.bValidNegativeTilt = false;
			db.bValidFlipBoard = false;
			db.bValidLevel = false;
			db.bValidHighMP = false;
			db.bValidMSEP = false;
			db.bValidCSEP = false;
			db.bValidRollConfig = false;
			db.bValidExact = false;
			db.bValidNMEAHE = false;
			db.bValidRAIM = false;
			db.bValidJVersion = false;
			db.bValidJQueryMode = false;
			db.bValidN2KMCODE = false;
			db.bValidN2KPCODE = false;
			db.bValidN2KModel = false;
			db.bValidN2KVersion = false;
			db.bValidBin99Config = false;
		}

		/// <summary>
		/// ResetVariables clears every Vector bValid flag first, so each Vector query is sent
		/// again.
		/// </summary>
		private void QueryVectorSettings(ref bool bStopQueryFlag, bool WriteOutAllCmds, bool ResetVariables) {
			if(ResetVariables) {
				ResetVectorVariables();
			}

			// WriteOutAllCmds only lets this block be entered. Each inner query still requires its
			// flag to be false and no stop to be pending.
			if(!bStopQueryFlag || WriteOutAllCmds) {
				if(!db.bValidAttSummary && !bStopQueryFlag) {
					OnWriteLine("$JATT,SUMMARY");
					Thread.Sleep(iPause);
				}

				if(!db.bValidGyroaid && !bStopQueryFlag) {
					OnWriteLine("$JATT,GYROAID");
					Thread.Sleep(iPause);
				}

				if(!db.bValidTiltaid && !bStopQueryFlag) {
					OnWriteLine("$JATT,TILTAID");
					Thread.Sleep(iPause);
				}

				if(!db.bValidNegativeTilt && !bStopQueryFlag) {
					OnWriteLine("$JATT,NEGTILT");
					Thread.Sleep(iPause);
				}

				if(!db.bValidFlipBoard && !bStopQueryFlag) {
					OnWriteLine("$JATT,FLIPBRD");
					Thread.Sleep(iPause);
				}

				if(!db.bValidLevel && !bStopQueryFlag) {
					OnWriteLine("$JATT,LEVEL");
					Thread.Sleep(iPause);
				}

				if(!db.bValidHighMP && !bStopQueryFlag) {
					OnWriteLine("$JATT,HIGHMP");
					Thread.Sleep(iPause);
				}

				if(!db.bValidMSEP && !bStopQueryFlag) {
					OnWriteLine("$JATT,MSEP");
					Thread.Sleep(iPause);
				}

				if(!db.bValidCSEP && !bStopQueryFlag) {
					OnWriteLine("$JATT,CSEP");
					Thread.Sleep(iPause);
				}

				if(!db.bValidRollConfig && !bStopQueryFlag) {
					OnWriteLine("$JATT,ROLL");
					Thread.Sleep(iPause);
				}

				if(!db.bValidExact && !bStopQueryFlag) {
					OnWriteLine("$JATT,EXACT");
					Thread.Sleep(iPause);
				}

				if(!db.bValidNMEAHE && !bStopQueryFlag) {
					OnWriteLine("$JATT,NMEAHE");
					Thread.Sleep(iPause);
				}

				if(!db.bValidRAIM && !bStopQueryFlag) {
					OnWriteLine("$JRAIM");
					Thread.Sleep(iPause);
				}

				if(!db.bValidJQueryMode && !bStopQueryFlag) {
					OnWriteLine("$JRELAY,PORTC,$JQUERYMODE");
					Thread.Sleep(iPause);
				}

				if(!db.bValidN2KMCODE && !bStopQueryFlag) {
					OnWriteLine("$JRELAY,PORTC,$JN2KSETUP,MCODE");
					Thread.Sleep(iPause);
				}

				if(!db.bValidN2KPCODE && !bStopQueryFlag) {
					OnWriteLine("$JRELAY,PORTC,$JN2KSETUP,PCODE");
					Thread.Sleep(iPause);
				}

				if(!db.bValidN2KModel && !bStopQueryFlag) {
					OnWriteLine("$JRELAY,PORTC,$JN2KSETUP,MODEL");
					Thread.Sleep(iPause);
				}

				if(!db.bValidN2KVersion && !bStopQueryFlag) {
					OnWriteLine("$JRELAY,PORTC,$JN2KSETUP,VERSION");
					Thread.Sleep(iPause);
				}

				if(!db.bValidBin99Config && !bStopQueryFlag) {
					// The flag is set before sending rather than by a reply, so this pair goes out
					// once per reset even if no answer arrives.
					db.bValidBin99Config = true;
					OnWriteLine("$JWCONFIG,12,0");
					Thread.Sleep(iPause);
					OnWriteLine("$JWCONFIG,12");
					Thread.Sleep(iPause);
				}
			}
		}

		private void ResetS320Variables() {
			db.bValidS320JAUTH = false;
			db.bValidS320JBuzzer = false;
			db.bValidS320Powerstate = false;
			db.bValidS320UTCOffset = false;
			db.bValidS320JTiltCalibrate = false;
			db.bValidS320JTiltConfig = false;
			db.bValidS320JBluetoothName = false;
			db.bValidS320JBluetoothPIN = false;
			db.bValidS320JBluetoothMAC = false;
			db.bValidS320RadioVersion = false;
			db.bValidS320RadioPower = false;
			db.bValidS320RadioFrequency = false;
			db.bValidS320RadioValidModes = false;
			db.bValidS320RadioMode = false;
			db.bValidS320RadioBaseOutput = false;
			db.bValidS320RadioChannelSpacing = false;
			db.bValidS320RadioChannel = false;
			db.bValidS320APNCFG = false;
			db.bValidS320GSMCFG = false;
			db.bValidS320JSMSCONFIG = false;
		}

		public void QueryS320Settings(bool WriteOutAllCommands, bool ResetVariables) {
			bool bStopQueryFlag = false;
			QueryS320Settings(ref bStopQueryFlag, WriteOutAllCommands, ResetVariables);
		}

		/// <summary>
		/// s320cmd relays every query through PORTC. With WriteOutAllCmds each query is sent
		/// regardless of its flag or the stop request.
		/// </summary>
		private void QueryS320Settings(ref bool bStopQueryFlag, bool WriteOutAllCmds, bool ResetVariables) {
			if(ResetVariables) {
				ResetS320Variables();
			}

			string s320cmd = "$JRELAY,PORTC,";
			if((!db.bValidS320JAUTH && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JAUTH");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320JBuzzer && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JBUZZER");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320Powerstate && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$POWERSTATE");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320UTCOffset && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JUTCOFFSET");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320JTiltCalibrate && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JTILT,CALIBRATE");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320JTiltConfig && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JTILT,CONFIG");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320JBluetoothName && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JBLUETOOTH,NAME");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320JBluetoothPIN && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JBLUETOOTH,PIN");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320JBluetoothMAC && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JBLUETOOTH,MAC");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320RadioVersion && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JRADIO,VERSION");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320RadioPower && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JRADIO,POWER");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320RadioFrequency && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JRADIO,FREQUENCY");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320RadioValidModes && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JRADIO,MODES");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320RadioMode && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JRADIO,MODE");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320RadioBaseOutput && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JRADIO,BASEOUTPUT");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320RadioChannelSpacing && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JRADIO,CHANNELSPACING");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320RadioChannel && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JRADIO,CHANNEL");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320APNCFG && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$APNCFG");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320GSMCFG && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$GSMCFG");
				Thread.Sleep(iPause);
			}

			if((!db.bValidS320JSMSCONFIG && !bStopQueryFlag) || WriteOutAllCmds) {
				OnWriteLine(s320cmd + "$JSMS,CONFIG");
				Thread.Sleep(iPause);
			}
		}

		/// <summary>
		/// Event-handler shape: runs the retrying query (WriteOutAllCommands false) and honours the
		/// caller's stop flag by reference.
		/// </summary>
		public void configurator_QuerySettings(object sender, ref bool bStop) {
			QueryReceiverSettings(ref bStop, false);
		}

		public void QueryReceiverSettings(bool WriteOutAllCommands) {
			bool bStopQueryFlag = false;
			QueryReceiverSettings(ref bStopQueryFlag, WriteOutAllCommands);
		}

		public void QueryReceiverSettings(ref bool bStopQueryFlag, bool WriteOutAllCommands) {
			// In demo mode no commands are written and the screen refresh setting is left
			// untouched.
			if(db.runningInDemoMode) {
				return;
			}

			// JSHOW screen updates are forced on for the duration of the query. The caller's
			// setting is restored at the end, but only on a normal return.
			bool bPreviouslyRefreshingScreen = db.JshowMessagesUpdateEnabled;
			db.JshowMessagesUpdateEnabled = true;
			db.Initialize();

			// Up to 8 passes of 250 ms, calling portQueryCommands on counts 0, 2, 4 and 6, until
			// the $JNP reply marks bValidJNP.
			for(int count = 0; count < 8 && !db.bValidJNP && !bStopQueryFlag; ++count) {
				if(count % 2 == 0) {
					portQueryCommands(ref bStopQueryFlag, WriteOutAllCommands);
				}

				Thread.Sleep(250);
			}

			db.JshowMessagesUpdateEnabled = bPreviouslyRefreshingScreen;
		}

		private void ChangePortBaudRate(int BaudRate, string PortName) {
			OnWriteLine("$JBAUD," + BaudRate.ToString() + "," + PortName + ",SAVE");
			// PortName must be uppercase to match. The host-side baud change is requested only
			// when the port being changed is the one this link uses. Other ports are changed on
			// the receiver alone.
			if(db.DataRxConfig.Thisport.ToUpper() == PortName) {
				OnBaudRateChangeRequest(BaudRate);
			}
		}

		private void OnBaudRateChangeRequest(int baudrate) 
		{
			if (this.BaudRateChangeRequestEvent != null) 
			{
				this.BaudRateChangeRequestEvent(this, baudrate);
			}
		}

		/// <summary>
		/// Mirrors SetupRequiredMessages with rate 0, but sends every command unconditionally and
		/// without a stop check. "$JNP,7" has no counterpart here.
		/// </summary>
		public void TurnOffRequiredMessages() {
			// Shown while the commands go out, then cleared after the final one-second pause.
			db.SaveStatusString = "Turning off excess messages...";
			OnWriteLine("$JBIN,1,0");
			Thread.Sleep(iPause);

			OnWriteLine("$JBIN,99,0");
			Thread.Sleep(iPause);

			OnWriteLine("$JASC,GPGST,0");
			Thread.Sleep(iPause);

			OnWriteLine("$JASC,GPGSA,0");
			Thread.Sleep(iPause);

			OnWriteLine("$JASC,D1,0");
			Thread.Sleep(iPause);

			OnWriteLine("$JASC,GPZDA,0");
			Thread.Sleep(iPause);

			OnWriteLine("$JASC,PSAT,RTKSTAT,0");
			Thread.Sleep(iPause);

			if(db.Eclipse || db.Eclipse2) {
				OnWriteLine("$JBIN,89,0");
				Thread.Sleep(iPause);
			}

			if(db.AuthorizedL2) {
				OnWriteLine("$JBIN,100,0");
				Thread.Sleep(iPause);
			}

			if(db.AuthorizedGLONASS) {
				OnWriteLine("$JBIN,69,0");
				Thread.Sleep(iPause);
			}

			if(db.IsVector) {
				// For Vector receivers this repeats "$JBIN,1,0", already sent above.
				OnWriteLine("$JBIN,1,0");
				Thread.Sleep(iPause);

				OnWriteLine("$JASC,GPHPR,0");
				Thread.Sleep(iPause);
				OnWriteLine("$JASC,GPROT,0");
				Thread.Sleep(iPause);
				OnWriteLine("$JASC,GPHEV,0");
				Thread.Sleep(iPause);
			}

			if(db.Beacon) {
				OnWriteLine("$PCSI,1,0");
				Thread.Sleep(iPause);
			}

			Thread.Sleep(1000);
			db.SaveStatusString = "";
		}
	}
}
