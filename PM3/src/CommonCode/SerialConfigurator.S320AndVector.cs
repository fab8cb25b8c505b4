using System.Windows.Forms;
using System.Threading;


namespace CommonCode
{
    public partial class SerialConfigurator : ISerialConfigurator
    {
        /// <summary>
        /// Compares each setting in OriginalS320Config with DataS320Config and sends a command only
        /// for those that differ, in the fixed order below. Each command is followed by a pause so
        /// the receiver can act on it before the next line arrives. The whole run blocks the
        /// calling thread, from a few seconds up to a minute or more when several power or radio
        /// settings change. Apart from the tilt calibration flag, the Original values are never
        /// updated here, so a second call with the same data sends the same commands again.
        /// </summary>
        public void WriteOutChangedS320Settings()
        {
            // Every S320 command is sent behind this relay prefix, so a full line reads like
            // $JRELAY,PORTC,$JBUZZER,<value>. sEndCommand is empty, so nothing is appended after
            // the value.
            string sBeginCommand = "$JRELAY,PORTC,";
            string sEndCommand = "";

            if (db.OriginalS320Config.S320Buzzer != db.DataS320Config.S320Buzzer)
            {
                OnWriteLine(sBeginCommand + "$JBUZZER," + db.DataS320Config.S320Buzzer + sEndCommand);
                db.SaveStatusString = "S320: turn buzzer " + db.DataS320Config.S320Buzzer;
                Thread.Sleep(iPauseTime);
            }
            if (db.OriginalS320Config.S320PowerstateBluetooth != db.DataS320Config.S320PowerstateBluetooth)
            {
                OnWriteLine(sBeginCommand + "$POWERSTATE,BLUETOOTH," + db.DataS320Config.S320PowerstateBluetooth + sEndCommand);
                db.SaveStatusString = "S320: turn Bluetooth module " + db.DataS320Config.S320PowerstateBluetooth;
                // Powering the Bluetooth module is given 25 x 200 ms = 5 s before the next
                // command, whichever way it is switched.
                for (int i = 0; i < 25; i++) Thread.Sleep(200);
            }
            if (db.OriginalS320Config.S320PowerstateGSM != db.DataS320Config.S320PowerstateGSM)
            {
                OnWriteLine(sBeginCommand + "$POWERSTATE,GSM," + db.DataS320Config.S320PowerstateGSM + sEndCommand);
                db.SaveStatusString = "S320: turn GSM module " + db.DataS320Config.S320PowerstateGSM;
                // Switching the GSM module to "On" waits 50 x 200 ms = 10 s. Any other value waits
                // 25 x 200 ms = 5 s. The comparison is an exact, case-sensitive match on "On".
                if (db.DataS320Config.S320PowerstateGSM == "On") { for (int i = 0; i < 50; i++) Thread.Sleep(200); }   // this one is a bit slower
                else { for (int i = 0; i < 25; i++) Thread.Sleep(200); }          
            }
            if (db.OriginalS320Config.S320PowerstateUHFRadio != db.DataS320Config.S320PowerstateUHFRadio)
            {
                OnWriteLine(sBeginCommand + "$POWERSTATE,UHFRADIO," + db.DataS320Config.S320PowerstateUHFRadio + sEndCommand);
                db.SaveStatusString = "S320: turn UHF radio module " + db.DataS320Config.S320PowerstateUHFRadio;
                // Same timing as GSM: 10 s for "On" and 5 s for anything else.
                if (db.DataS320Config.S320PowerstateUHFRadio == "On") { for (int i = 0; i < 50; i++) Thread.Sleep(200); }   // this one is a bit slower
                else { for (int i = 0; i < 25; i++) Thread.Sleep(200); }       
            }
            if (db.OriginalS320Config.S320UTCOffset != db.DataS320Config.S320UTCOffset)
            {
                OnWriteLine(sBeginCommand + "$JUTCOFFSET," + db.DataS320Config.S320UTCOffset + sEndCommand);
                db.SaveStatusString = "S320: turn UTC offset" + db.DataS320Config.S320UTCOffset;
                Thread.Sleep(iPauseTime);
            }
            // A change on either axis sends both X and Y together in one command, so the axis left
            // alone is sent again with its current value.
            if (db.OriginalS320Config.S320TiltX != db.DataS320Config.S320TiltX || db.OriginalS320Config.S320TiltY != db.DataS320Config.S320TiltY)
            {
                OnWriteLine(sBeginCommand + "$JTILT,CONFIG," + db.DataS320Config.S320TiltX + "," + db.DataS320Config.S320TiltY + sEndCommand);
                db.SaveStatusString = "S320: Change Tilt ( X: " + db.DataS320Config.S320TiltX + " Y: " + db.DataS320Config.S320TiltY + " )";
                Thread.Sleep(iPauseTime);
            }
            if (db.OriginalS320Config.BluetoothName != db.DataS320Config.BluetoothName)
            {
                OnWriteLine(sBeginCommand + "$JBLUETOOTH,NAME," + db.DataS320Config.BluetoothName + sEndCommand);
                db.SaveStatusString = "S320: set Bluetooth name to: " + db.DataS320Config.BluetoothName;
                Thread.Sleep(iPauseTime);
            }
            if (db.OriginalS320Config.BluetoothPIN != db.DataS320Config.BluetoothPIN)
            {
                OnWriteLine(sBeginCommand + "$JBLUETOOTH,PIN," + db.DataS320Config.BluetoothPIN + sEndCommand);
                db.SaveStatusString = "S320: set Bluetooth PIN to: " + db.DataS320Config.BluetoothPIN;
                Thread.Sleep(iPauseTime);
            }
            if (db.OriginalS320Config.RadioBaseOutput != db.DataS320Config.RadioBaseOutput)
            {
                OnWriteLine(sBeginCommand + "$JRADIO,BASEOUTPUT," + db.DataS320Config.RadioBaseOutput + sEndCommand);
                db.SaveStatusString = "S320: set base output to: " + db.DataS320Config.RadioBaseOutput;
                Thread.Sleep(iPauseTime);
            }
            if (db.OriginalS320Config.RadioChannel != db.DataS320Config.RadioChannel)
            {
                OnWriteLine(sBeginCommand + "$JRADIO,CHANNEL," + db.DataS320Config.RadioChannel + sEndCommand);
                db.SaveStatusString = "S320: radio channel to: " + db.DataS320Config.RadioChannel;
                // Each radio setting below waits 15 x 200 ms = 3 s. Changing channel, spacing,
                // frequency, mode and power together therefore adds up to 15 s.
                for (int i = 0; i < 15; i++) Thread.Sleep(200);     // going to pause a bit to make sure that the radio has time to switch
            }
            if (db.OriginalS320Config.RadioChannelSpacing != db.DataS320Config.RadioChannelSpacing)
            {
                OnWriteLine(sBeginCommand + "$JRADIO,CHANNELSPACING," + db.DataS320Config.RadioChannelSpacing + sEndCommand);
                db.SaveStatusString = "S320: set occupied bandwidth to: " + db.DataS320Config.RadioChannelSpacing;
                for (int i = 0; i < 15; i++) Thread.Sleep(200);     // going to pause a bit to make sure that the radio has time to switch
            }
            if (db.OriginalS320Config.RadioFrequency != db.DataS320Config.RadioFrequency)
            {
                OnWriteLine(sBeginCommand + "$JRADIO,FREQUENCY," + db.DataS320Config.RadioFrequency + sEndCommand);
                db.SaveStatusString = "S320: set radio frequency to: " + db.DataS320Config.RadioFrequency;
                for (int i = 0; i < 15; i++) Thread.Sleep(200);     // going to pause a bit to make sure that the radio has time to switch
            }
            if (db.OriginalS320Config.RadioMode != db.DataS320Config.RadioMode)
            {
                OnWriteLine(sBeginCommand + "$JRADIO,MODE," + db.DataS320Config.RadioMode + sEndCommand);
                db.SaveStatusString = "S320: set radio mode to: " + db.DataS320Config.RadioMode;
                for (int i = 0; i < 15; i++) Thread.Sleep(200);     // going to pause a bit to make sure that the radio has time to switch
            }
            if (db.OriginalS320Config.RadioPower != db.DataS320Config.RadioPower)
            {
                OnWriteLine(sBeginCommand + "$JRADIO,POWER," + db.DataS320Config.RadioPower + sEndCommand);
                db.SaveStatusString = "S320: set radio power to: " + db.DataS320Config.RadioPower;
                for (int i = 0; i < 15; i++) Thread.Sleep(200);     // going to pause a bit to make sure that the radio has time to switch
            }
            // A change to any of the three access point fields sends all of them together. An
            // empty username or password is dropped instead of being sent as an empty field. With
            // name "apn", no username and password "pw", the line ends in $APNCFG,apn,pw.
            if (db.OriginalS320Config.AccessPointName != db.DataS320Config.AccessPointName || db.OriginalS320Config.AccessPointUsername != db.DataS320Config.AccessPointUsername || db.OriginalS320Config.AccessPointPassword != db.DataS320Config.AccessPointPassword)
            {
                // The access point name is always sent, even when it is empty.
                string sData = db.DataS320Config.AccessPointName;
                if (db.DataS320Config.AccessPointUsername != "") { sData += "," + db.DataS320Config.AccessPointUsername; }
                if (db.DataS320Config.AccessPointPassword != "") { sData += "," + db.DataS320Config.AccessPointPassword; }
                OnWriteLine(sBeginCommand + "$APNCFG," + sData + sEndCommand);
                db.SaveStatusString = "S320: set access point to: " + db.DataS320Config.AccessPointName;
                Thread.Sleep(iPauseTime);
            }
            // IP and port travel in one command, so a change to either one resends both.
            if (db.OriginalS320Config.DirectIP != db.DataS320Config.DirectIP || db.OriginalS320Config.DirectPort != db.DataS320Config.DirectPort)
            {
                OnWriteLine(sBeginCommand + "$GSMCFG,DIRECT," + db.DataS320Config.DirectIP + "," + db.DataS320Config.DirectPort + sEndCommand);
                db.SaveStatusString = "S320: set GSM config to: DIRECT";
                Thread.Sleep(iPauseTime);
            }
            // Only a change to "IDLE" produces a command here. A change to any other mode sends
            // nothing in this block. DIRECT, LINK, NTRIP and SERVER are configured only through
            // their own field changes below.
            if (db.OriginalS320Config.sGSMMode != db.DataS320Config.sGSMMode)
            {
                if (db.DataS320Config.sGSMMode == "IDLE")
                {
                    OnWriteLine(sBeginCommand + "$GSMCFG,IDLE" + sEndCommand);
                    db.SaveStatusString = "S320: set GSM config to: IDLE";
                    Thread.Sleep(iPauseTime);
                }
            }
            if (db.OriginalS320Config.LINKPhoneNumber != db.DataS320Config.LINKPhoneNumber)
            {
                OnWriteLine(sBeginCommand + "$GSMCFG,LINK," + db.DataS320Config.LINKPhoneNumber + sEndCommand);
                db.SaveStatusString = "S320: set Link # to: " + db.DataS320Config.LINKPhoneNumber;
                Thread.Sleep(iPauseTime);
            }
            // Each link slot is compared on its number, name and status-message flag, and is
            // resent as a whole if any of them changed. Slots 1 to 3 are handled independently.
            if (db.OriginalS320Config.LINKNumber1 != db.DataS320Config.LINKNumber1 || db.OriginalS320Config.LINKName1 != db.DataS320Config.LINKName1 || db.OriginalS320Config.LinkStatusMessages1 != db.DataS320Config.LinkStatusMessages1)
            {
                OnWriteLine(sBeginCommand + "$JSMS,CONFIG,1," + db.DataS320Config.LINKNumber1 + "," + db.DataS320Config.LINKName1 + "," + db.DataS320Config.LinkStatusMessages1 + sEndCommand);
                db.SaveStatusString = "S320: configuring Link Slot #1";
                Thread.Sleep(iPauseTime);
            }
            if (db.OriginalS320Config.LINKNumber2 != db.DataS320Config.LINKNumber2 || db.OriginalS320Config.LINKName2 != db.DataS320Config.LINKName2 || db.OriginalS320Config.LinkStatusMessages2 != db.DataS320Config.LinkStatusMessages2)
            {
                OnWriteLine(sBeginCommand + "$JSMS,CONFIG,2," + db.DataS320Config.LINKNumber2 + "," + db.DataS320Config.LINKName2 + "," + db.DataS320Config.LinkStatusMessages2 + sEndCommand);
                db.SaveStatusString = "S320: configuring Link Slot #2";
                Thread.Sleep(iPauseTime);
            }
            if (db.OriginalS320Config.LINKNumber3 != db.DataS320Config.LINKNumber3 || db.OriginalS320Config.LINKName3 != db.DataS320Config.LINKName3 || db.OriginalS320Config.LinkStatusMessages3 != db.DataS320Config.LinkStatusMessages3)
            {
                OnWriteLine(sBeginCommand + "$JSMS,CONFIG,3," + db.DataS320Config.LINKNumber3 + "," + db.DataS320Config.LINKName3 + "," + db.DataS320Config.LinkStatusMessages3 + sEndCommand);
                db.SaveStatusString = "S320: configuring Link Slot #3";
                Thread.Sleep(iPauseTime);
            }
            // The NTRIP client line is sent as address, port, mount point, username, password.
            // That order differs from the order of the comparison above, but the receiver reads
            // the fields by position, so the concatenation order is what counts. Empty fields are
            // still sent as empty positions.
            if (db.OriginalS320Config.NTRIPAddress != db.DataS320Config.NTRIPAddress || db.OriginalS320Config.NTRIPMountPoint != db.DataS320Config.NTRIPMountPoint || db.OriginalS320Config.NTRIPPort != db.DataS320Config.NTRIPPort || db.OriginalS320Config.NTRIPUsername != db.DataS320Config.NTRIPUsername || db.OriginalS320Config.NTRIPPassword != db.DataS320Config.NTRIPPassword)
            {
                OnWriteLine(sBeginCommand + "$GSMCFG,NTRIP," + db.DataS320Config.NTRIPAddress + "," + db.DataS320Config.NTRIPPort + "," + db.DataS320Config.NTRIPMountPoint + "," + db.DataS320Config.NTRIPUsername + "," + db.DataS320Config.NTRIPPassword + sEndCommand);
                db.SaveStatusString = "S320: setup NTRIP client";
                Thread.Sleep(iPauseTime);
            }
            // Same field layout as the NTRIP client line, but under SERVER.
            if (db.OriginalS320Config.ServerAddress != db.DataS320Config.ServerAddress || db.OriginalS320Config.ServerMountPoint != db.DataS320Config.ServerMountPoint || db.OriginalS320Config.ServerPort != db.DataS320Config.ServerPort || db.OriginalS320Config.ServerUsername != db.DataS320Config.ServerUsername || db.OriginalS320Config.ServerPassword != db.DataS320Config.ServerPassword)
            {
                OnWriteLine(sBeginCommand + "$GSMCFG,SERVER," + db.DataS320Config.ServerAddress + "," + db.DataS320Config.ServerPort + "," + db.DataS320Config.ServerMountPoint + "," + db.DataS320Config.ServerUsername + "," + db.DataS320Config.ServerPassword + sEndCommand);
                db.SaveStatusString = "S320: setup NTRIP Server";
                Thread.Sleep(iPauseTime);
            }
            // Reset tilt calibration if needed
            if (db.DataS320Config.S320ResetTiltCalibration == "Yes")
            {
                OnWriteLine(sBeginCommand + "$JTILT,CALIBRATE,RESET" + sEndCommand);
                db.SaveStatusString = "S320: resetting tilt calibration";
                // Both copies are cleared so the reset acts once. After this the flag no longer
                // reads "Yes", so a later call does not calibrate again.
                db.OriginalS320Config.S320ResetTiltCalibration = "";
                db.DataS320Config.S320ResetTiltCalibration = "";
                Thread.Sleep(iPauseTime);
            }

        }

        /// <summary>
        /// Heading and integrity settings for the dual-antenna unit, sent without the relay prefix.
        /// A setting is sent only when it differs from the original and the new value is not empty,
        /// so blanking a field in the data never sends anything. The non-short-circuit &amp; is
        /// harmless here because both operands are plain string comparisons.
        /// </summary>
        private void WriteOutVectorSettings()
        {
            string sBeginCommand = "";
            string sEndCommand = "";
            // Vector Settings
            if ((db.OriginalVectorConfig.GyroAid != db.DataVectorConfig.GyroAid) & (db.DataVectorConfig.GyroAid != "")) { OnWriteLine(sBeginCommand + "$JATT,GYROAID," + db.DataVectorConfig.GyroAid + sEndCommand); db.SaveStatusString = "Change gyro aiding to: " + db.DataVectorConfig.GyroAid; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.NegativeTilt != db.DataVectorConfig.NegativeTilt) & (db.DataVectorConfig.NegativeTilt != "")) { OnWriteLine(sBeginCommand + "$JATT,NEGTILT," + db.DataVectorConfig.NegativeTilt + sEndCommand); db.SaveStatusString = "Change negative tilt to: " + db.DataVectorConfig.NegativeTilt; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.TiltAid != db.DataVectorConfig.TiltAid) & (db.DataVectorConfig.TiltAid != "")) { OnWriteLine(sBeginCommand + "$JATT,TILTAID," + db.DataVectorConfig.TiltAid + sEndCommand); db.SaveStatusString = "Change tilt aiding to: " + db.DataVectorConfig.TiltAid; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.FlipBoard != db.DataVectorConfig.FlipBoard) & (db.DataVectorConfig.FlipBoard != "")) { OnWriteLine(sBeginCommand + "$JATT,FLIPBRD," + db.DataVectorConfig.FlipBoard + sEndCommand); db.SaveStatusString = "Change flip board to: " + db.DataVectorConfig.FlipBoard; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.Level != db.DataVectorConfig.Level) & (db.DataVectorConfig.Level != "")) { OnWriteLine(sBeginCommand + "$JATT,LEVEL," + db.DataVectorConfig.Level + sEndCommand); db.SaveStatusString = "Change level operation to: " + db.DataVectorConfig.Level; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.RollConfig != db.DataVectorConfig.RollConfig) & (db.DataVectorConfig.RollConfig != "")) { OnWriteLine(sBeginCommand + "$JATT,ROLL," + db.DataVectorConfig.RollConfig + sEndCommand); db.SaveStatusString = "Change roll config to: " + db.DataVectorConfig.BindRollConfig; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.HTAU != db.DataVectorConfig.HTAU) & (db.DataVectorConfig.HTAU != "")) { OnWriteLine(sBeginCommand + "$JATT,HTAU," + db.DataVectorConfig.HTAU + sEndCommand); db.SaveStatusString = "Change H tau to: " + db.DataVectorConfig.HTAU; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.HRTAU != db.DataVectorConfig.HRTAU) & (db.DataVectorConfig.HRTAU != "")) { OnWriteLine(sBeginCommand + "$JATT,HRTAU," + db.DataVectorConfig.HRTAU + sEndCommand); db.SaveStatusString = "Change HR tau to: " + db.DataVectorConfig.HRTAU; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.PTAU != db.DataVectorConfig.PTAU) & (db.DataVectorConfig.PTAU != "")) { OnWriteLine(sBeginCommand + "$JATT,PTAU," + db.DataVectorConfig.PTAU + sEndCommand); db.SaveStatusString = "Change P tau to: " + db.DataVectorConfig.PTAU; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.COGTAU != db.DataVectorConfig.COGTAU) & (db.DataVectorConfig.COGTAU != "")) { OnWriteLine(sBeginCommand + "$JATT,COGTAU," + db.DataVectorConfig.COGTAU + sEndCommand); db.SaveStatusString = "Change COG tau to: " + db.DataVectorConfig.COGTAU; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.SPDTAU != db.DataVectorConfig.SPDTAU) & (db.DataVectorConfig.SPDTAU != "")) { OnWriteLine(sBeginCommand + "$JATT,SPDTAU," + db.DataVectorConfig.SPDTAU + sEndCommand); db.SaveStatusString = "Change speed tau to: " + db.DataVectorConfig.SPDTAU; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.HBias != db.DataVectorConfig.HBias) & (db.DataVectorConfig.HBias != "")) { OnWriteLine(sBeginCommand + "$JATT,HBIAS," + db.DataVectorConfig.HBias + sEndCommand); db.SaveStatusString = "Change heading bias to: " + db.DataVectorConfig.HBias; Thread.Sleep(iPauseTime); }
            if ((db.OriginalVectorConfig.PBias != db.DataVectorConfig.PBias) & (db.DataVectorConfig.PBias != "")) { OnWriteLine(sBeginCommand + "$JATT,PBIAS," + db.DataVectorConfig.PBias + sEndCommand); db.SaveStatusString = "Change pitch bias to: " + db.DataVectorConfig.PBias; Thread.Sleep(iPauseTime); }

            if ((db.OriginalVectorConfig.MSEP != db.DataVectorConfig.MSEP) & (db.DataVectorConfig.MSEP != ""))
            {
                OnWriteLine(sBeginCommand + "$JATT,MSEP," + db.DataVectorConfig.MSEP + sEndCommand);
                db.SaveStatusString = "Change MSEP to: " + db.DataVectorConfig.MSEP;
                Thread.Sleep(iPauseTime);
            }
            if ((db.OriginalVectorConfig.NMEAHE != db.DataVectorConfig.NMEAHE) & (db.DataVectorConfig.NMEAHE != ""))
            {
                string sNMEAHE = "";
                // Only the exact value "GP" maps to 0. Every other non-empty value, including a
                // different case of "gp", is sent as 1.
                if (db.DataVectorConfig.NMEAHE == "GP") { sNMEAHE = "0"; } else { sNMEAHE = "1"; }  // keep it simple
                OnWriteLine(sBeginCommand + "$JATT,NMEAHE," + sNMEAHE + sEndCommand);
                db.SaveStatusString = "Change NMEAHE to: " + db.DataVectorConfig.NMEAHE;
                Thread.Sleep(iPauseTime);
            }
            if ((db.OriginalVectorConfig.HIGHMP != db.DataVectorConfig.HIGHMP) & (db.DataVectorConfig.HIGHMP != ""))
            {
                OnWriteLine(sBeginCommand + "$JATT,HIGHMP," + db.DataVectorConfig.HIGHMP + sEndCommand);
                db.SaveStatusString = "Change HIGHMP to: " + db.DataVectorConfig.HIGHMP;
                Thread.Sleep(iPauseTime);
            }
            if ((db.OriginalVectorConfig.Exact != db.DataVectorConfig.Exact) & (db.DataVectorConfig.Exact != ""))
            {
                OnWriteLine(sBeginCommand + "$JATT,EXACT," + db.DataVectorConfig.Exact + sEndCommand);
                db.SaveStatusString = "Change Exact to: " + db.DataVectorConfig.Exact;
                Thread.Sleep(iPauseTime);
            }
            // The three RAIM values share one command, so all of them are resent when any one
            // changes. Nothing is sent unless all three are non-empty, which means a partial edit
            // stays local. The line order is HPR, ProbHPR, ProbFalse, which differs from the order
            // of the comparison.
            if ((db.DataVectorConfig.RAIMHPR != db.OriginalVectorConfig.RAIMHPR || db.DataVectorConfig.RAIMProbFalse != db.OriginalVectorConfig.RAIMProbFalse || db.DataVectorConfig.RAIMProbHPR != db.OriginalVectorConfig.RAIMProbHPR) && (db.DataVectorConfig.RAIMHPR != "" && db.DataVectorConfig.RAIMProbFalse != "" && db.DataVectorConfig.RAIMProbHPR != ""))
            {
                OnWriteLine(sBeginCommand + "$JRAIM," + db.DataVectorConfig.RAIMHPR + "," + db.DataVectorConfig.RAIMProbHPR + "," + db.DataVectorConfig.RAIMProbFalse);
                db.SaveStatusString = "Change RAIM to: " + db.DataVectorConfig.RAIMHPR + "," + db.DataVectorConfig.RAIMProbHPR + "," + db.DataVectorConfig.RAIMProbFalse;
                Thread.Sleep(iPauseTime);
            }


        }

        /// <summary>
        /// Sends a rate-0 command for every output whose configured rate is above zero, then clears
        /// the status text. Zero or negative rates are skipped. The rates in LogMessagesConfig are
        /// not changed, so calling it again sends the same commands again. Unlike the settings
        /// writers, this does not compare against an original copy.
        /// </summary>
        public void TurnOffLoggingMessages()
        {
            // Shown as progress while the commands go out, and cleared at the end.
            db.SaveStatusString = "Turning logging messages off...";
            string sBeginCommand = "";
            string sEndCommand = "";

            // $JBIN,<id>,0 sets the binary message with that id to rate 0. The ASCII messages
            // below use $JASC,<name>,0 in the same way.
            if (db.LogMessagesConfig.fBin100Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,100,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin1Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,1,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin2Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,2,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin62Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,62,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin65Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,65,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin66Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,66,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin69Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,69,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin76Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,76,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin80Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,80,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin89Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,89,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin93Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,93,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin94Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,94,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin95Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,95,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin96Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,96,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin97Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,97,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin98Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,98,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fBin99Rate > 0f) { OnWriteLine(sBeginCommand + "$JBIN,99,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fCMRRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,CMR,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fDFXRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,DFX,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fROXRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,ROX,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fRTCM3Rate > 0f) { OnWriteLine(sBeginCommand + "$JASC,RTCM3,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fHEVRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPHEV,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGGARate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPGGA,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGLGSVRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GLGSV,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGLLRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPGLL,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGNGNSRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GNGNS,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGNGSARate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GNGSA,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGNSRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPGNS,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGRSRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPGRS,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGSARate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPGSA,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGSTRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPGST,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fGSVRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPGSV,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fHDTRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPHDT,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fHPRRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPHPR,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fPASHRRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,PASHR,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fPTSS1Rate > 0f) { OnWriteLine(sBeginCommand + "$JASC,PTSS1,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            // This output is addressed by two fields, PSAT and RTKSTAT, before the rate.
            if (db.LogMessagesConfig.fRTKSTATRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,PSAT,RTKSTAT,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fRD1Rate > 0f) { OnWriteLine(sBeginCommand + "$JASC,D1,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fRMCRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPRMC,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fROTRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPROT,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fRRERate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPRRE,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fVTGRate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPVTG,0" + sEndCommand); Thread.Sleep(iPauseTime); }
            if (db.LogMessagesConfig.fZDARate > 0f) { OnWriteLine(sBeginCommand + "$JASC,GPZDA,0" + sEndCommand); Thread.Sleep(iPauseTime); }

            // An extra second before clearing the status text, so the last command has time to
            // finish and the message stays visible after the final pause.
            Thread.Sleep(1000);
            db.SaveStatusString = "";
        }
    }
}
