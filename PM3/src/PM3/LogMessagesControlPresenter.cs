using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using CommonCode;
using CustomControls;

namespace PM3
{
    /// <summary>
    /// This presenter filters the receiver's ASCII, binary and correction messages by their
    /// configured rate and writes the selected ones to the log file. It also drives the presets,
    /// the start and stop controls, and the status label.
    /// </summary>
    public class LogMessagesControlPresenter
    {
        private ILogMessagesControlView view;
        private CommonCode.GPSDatabase db = CommonCode.GPSDatabase.Instance;
        private System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        private bool TimerEnabled = false;
        private FileStream fileStream = null;
        private long writeBytesCount = 0;
        private bool AddTimestampsToLog = false;
        private bool DemoLog = false;
        private System.Diagnostics.Stopwatch stopWatch = new Stopwatch();

        public LogMessagesControlPresenter(ILogMessagesControlView View)
        {
            view = View;

            view.ControlLoaded += new EventHandler(view_ControlLoaded);
            view.ControlDisposed += new EventHandler(view_ControlDisposed);
            view.buttonBrowseClick += new EventHandler(view_buttonBrowseClick);
            view.buttonLogMessagesClick += new EventHandler(view_buttonLogMessagesClick);
            view.buttonApplyClick += new EventHandler(view_buttonApplyClick);

            view.SerialConnection.Processor.NewASCIIData += new NMEADataEventArgs(processor_NewASCIIData);
            view.SerialConnection.Processor.NewBinaryData +=
                new BinaryDataEventArgs(processor_NewBinaryData);
            view.SerialConnection.Processor.NewCorrectionsData +=
                new CorrectionDataEventArgs(processor_NewCorrectionsData);


        }//Constructor

        /// <summary>
        /// Text is sent to the receiver over the serial stream; it is not written to the log file.
        /// </summary>
        private void OnWriteLine(string str)
        {
            view.SerialConnection.Stream.WriteLine(str);
        }
        private void WriteOutBytes(byte[] byteArray)
        {
            if (fileStream != null)
            {
                if (fileStream.CanWrite)
                {
                    if (AddTimestampsToLog)
                    {
                        // Timestamp format "yyyy-MM-dd H:mm:ss.ff" gives, for example,
                        // "<DateTime>2000-01-02 3:04:05.67</DateTime>," with an unpadded hour and
                        // hundredths of a second, written just before the message bytes.
                        String outputString = "<DateTime>" + System.DateTime.Now.ToString("yyyy-MM-dd H:mm:ss.ff") +
                            "</DateTime>,";
                        byte[] timeByteArray = System.Text.Encoding.ASCII.GetBytes(outputString);
                        fileStream.Write(timeByteArray, 0, timeByteArray.Length);
                    }
                    fileStream.Write(byteArray, 0, byteArray.Length);
                    // Only message bytes are counted, so with timestamps on the file grows faster
                    // than the size shown on the status label.
                    writeBytesCount += byteArray.Length;
                }
            }
        }//WriteOutBytes

        private void view_buttonApplyClick(object sender, EventArgs e)
        {
            // Demo mode is cleared first, so it is set again only when the demo preset is chosen.
            DemoLog = false;
            // The index maps to presets in list order: 0 raw data, 1 demo log, 2 all off. Any
            // other index changes nothing except clearing demo mode.
            switch (view.comboBoxSettings_SelectedIndex)
            {
                case 0:
                    RawDataClick();
                    break;
                case 1:
                    PM3DemoLog();
                    break;
                case 2:
                    AllOffClick();
                    break;
            }//switch
            // The rows are refreshed so the grid shows the rates the preset has just written into
            // the configuration.
            view.propertiesControlView1_UpdateRows();
        }//view_buttonApplyClick
        private void AllOffClick()
        {//Use this so that rows get turned off and we can display them as such
            //if user picks them again
            db.LogMessagesConfig.Initialize();
        }//AllOffClick
        /// <summary>
        /// This resets every rate and then turns on a 1 Hz set; the checks for Eclipse, L2 and
        /// GLONASS add their messages, and a Vector raises Bin1 to 10 Hz and adds HPR, HEV and ROT
        /// at 10 Hz. It also ticks the receiver-config and timestamp boxes.
        /// </summary>
        private void PM3DemoLog()
        {
            DemoLog = true;
            db.LogMessagesConfig.Initialize();
            view.checkBoxIncludeReceiverConfig_Checked = true;
            view.checkBoxTimestamps_Checked = true;
            db.LogMessagesConfig.sBin1Rate = "1 Hz";
            db.LogMessagesConfig.sBin99Rate = "1 Hz";
            db.LogMessagesConfig.sGSTRate = "1 Hz";
            db.LogMessagesConfig.sGSARate = "1 Hz";
            db.LogMessagesConfig.sRD1Rate = "1 Hz";
            db.LogMessagesConfig.sZDARate = "1 Hz";
            db.LogMessagesConfig.sRTKSTATRate = "1 Hz";
            if (db.Eclipse || db.Eclipse2)
            {
                db.LogMessagesConfig.sBin89Rate = "1 Hz";
            }
            if (db.AuthorizedL2)
            {
                db.LogMessagesConfig.sBin100Rate = "1 Hz";
            }
            if (db.AuthorizedGLONASS)
            {
                db.LogMessagesConfig.sBin69Rate = "1 Hz";
            }
            // This block runs last, so on a Vector the 10 Hz Bin1 overrides the 1 Hz set above.
            if (db.IsVector)
            {
                db.LogMessagesConfig.sBin1Rate = "10 Hz";
                db.LogMessagesConfig.sHPRRate = "10 Hz";
                db.LogMessagesConfig.sHEVRate = "10 Hz";
                db.LogMessagesConfig.sROTRate = "10 Hz";
            }
        }//PM3DemoLog
        /// <summary>
        /// Eclipse receivers get Bin76 and others get Bin96; Bin94 and Bin95 are always added, and
        /// GGA is set to 5 sec.
        /// </summary>
        private void RawDataClick()
        {
            db.LogMessagesConfig.Initialize();
            db.LogMessagesConfig.sGGARate = "5 sec";
            if (db.Eclipse || db.Eclipse2)
            {
                db.LogMessagesConfig.sBin76Rate = "1 Hz";
            }
            else
            {
                db.LogMessagesConfig.sBin96Rate = "1 Hz";
            }
            if (db.AuthorizedGLONASS)
            {
                db.LogMessagesConfig.sBin65Rate = "1 Hz";
                db.LogMessagesConfig.sBin66Rate = "1 Hz";
            }
            db.LogMessagesConfig.sBin94Rate = "1 Hz";
            db.LogMessagesConfig.sBin95Rate = "1 Hz";

            System.Windows.Forms.MessageBox.Show("Logs have been configured for raw data");
        }//RawDataClick

        private void processor_NewCorrectionsData(object sender, byte[] messageBytes,
            CommonCode.MessageType msgType)
        {
            // Only the first matching type is written; each branch needs both a nonzero rate and
            // the matching type.
            if ((db.LogMessagesConfig.fCMRRate > 0) &&
                (msgType == CommonCode.MessageType.CMR))
            {
                WriteOutBytes(messageBytes);
            }
            else if ((db.LogMessagesConfig.fROXRate > 0) &&
                (msgType == CommonCode.MessageType.ROX))
            {
                WriteOutBytes(messageBytes);
            }
            else if ((db.LogMessagesConfig.fRTCM3Rate > 0) &&
                (msgType == CommonCode.MessageType.RTCM3))
            {
                WriteOutBytes(messageBytes);
            }
            else if ((db.LogMessagesConfig.fDFXRate > 0) &&
                (msgType == CommonCode.MessageType.DFX))
            {
                WriteOutBytes(messageBytes);
            }
        }//processor_NewCorrectionsData

        private void processor_NewASCIIData(object sender, string completeMessage)
        {
            // Code page 1252 maps each character to one byte, so the bytes written match the
            // characters received one to one.
            var encoding = Encoding.GetEncoding(1252);
            byte[] myByteArray = encoding.GetBytes(completeMessage);
            if ((completeMessage.StartsWith("$GP")) ||
                (completeMessage.StartsWith("$HE")) ||
                (completeMessage.StartsWith("$GL")) ||
                (completeMessage.StartsWith("$GN")))
            {//$GPxxx or $HExxx
                // Only the "$GP" talker form is checked for most sentences, so "$GL", "$GN" or
                // "$HE" variants of these reach no branch here and are dropped.
                if ((completeMessage.StartsWith("$GPGGA,")) &&
                    (db.LogMessagesConfig.fGGARate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GGA
                else if ((completeMessage.StartsWith("$GPGLL,")) &&
                    (db.LogMessagesConfig.fGLLRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GLL
                else if ((completeMessage.StartsWith("$GPGNS,")) &&
                    (db.LogMessagesConfig.fGNSRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GNS
                else if ((completeMessage.StartsWith("$GPGRS,")) &&
                    (db.LogMessagesConfig.fGRSRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GRS
                else if ((completeMessage.StartsWith("$GPGSA,")) &&
                    (db.LogMessagesConfig.fGSARate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GSA
                else if ((completeMessage.StartsWith("$GPGST,")) &&
                    (db.LogMessagesConfig.fGSTRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GST
                else if ((completeMessage.StartsWith("$GPGSV,")) &&
                    (db.LogMessagesConfig.fGSVRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GSV
                else if ((completeMessage.StartsWith("$GPRMC,")) &&
                    (db.LogMessagesConfig.fRMCRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//RMC
                else if ((completeMessage.StartsWith("$GPRRE,")) &&
                        (db.LogMessagesConfig.fRRERate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//RRE
                else if ((completeMessage.StartsWith("$GPVTG,")) &&
                    (db.LogMessagesConfig.fVTGRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//VTG
                else if ((completeMessage.StartsWith("$GPZDA,")) &&
                        (db.LogMessagesConfig.fZDARate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//ZDA
                else if (((completeMessage.StartsWith("$GPHDT,")) || (completeMessage.StartsWith("$HEHDT"))) &&
                  (db.LogMessagesConfig.fHDTRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//HDT
                else if (((completeMessage.StartsWith("$GPROT,")) || (completeMessage.StartsWith("$HEROT"))) &&
                 (db.LogMessagesConfig.fROTRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//ROT
                else if ((completeMessage.StartsWith("$GNGNS,")) &&
                (db.LogMessagesConfig.fGNGNSRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GNGNS
                else if ((completeMessage.StartsWith("$GNGSA,")) &&
                (db.LogMessagesConfig.fGNGSARate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GNGSA
                else if ((completeMessage.StartsWith("$GLGSV,")) &&
                    (db.LogMessagesConfig.fGLGSVRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//GLGSV
                else if ((completeMessage.StartsWith("$GPHEV,")) &&
                    (db.LogMessagesConfig.fHEVRate > 0))
                {
                    WriteOutBytes(myByteArray);
                }//HEV
            }
            else if ((completeMessage.StartsWith("$RD1,")) &&
                (db.LogMessagesConfig.fRD1Rate > 0))
            {
                WriteOutBytes(myByteArray);
            }//RD1
            else if ((completeMessage.StartsWith("$PSAT,HPR,")) &&
               (db.LogMessagesConfig.fHPRRate > 0))
            {
                WriteOutBytes(myByteArray);
            }//HPR
            else if ((completeMessage.StartsWith("$PSAT,RTKSTAT,")) &&
                (db.LogMessagesConfig.fRTKSTATRate > 0))
            {
                WriteOutBytes(myByteArray);
            }//RTKSTAT
            else if (completeMessage.StartsWith("$>"))
            {//J-Command response
                if ((completeMessage.StartsWith("$>J")) ||
                    (completeMessage.StartsWith("$>APNCFG")) ||
                    (completeMessage.StartsWith("$>GSMCFG")))
                {
                    WriteOutBytes(myByteArray);
                }
            }//J-Command
        }//processor_NewASCIIData

        private void processor_NewBinaryData(object sender, byte[] messageBytes)
        {
            // The fifth byte of the frame selects the message; frames shorter than five bytes
            // throw here, and IDs with no case below are dropped without being logged.
            byte ID = messageBytes[4];

            switch (ID)
            {
                case (byte)1://Bin1
                    if (db.LogMessagesConfig.fBin1Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)2://Bin2
                    if (db.LogMessagesConfig.fBin2Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)65://Bin65
                    if (db.LogMessagesConfig.fBin65Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)66://Bin66
                    if (db.LogMessagesConfig.fBin66Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)69://Bin69
                    if (db.LogMessagesConfig.fBin69Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)76://Bin76
                    if (db.LogMessagesConfig.fBin76Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)80://Bin80
                    if (db.LogMessagesConfig.fBin80Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)89://Bin89
                    if (db.LogMessagesConfig.fBin89Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)93://Bin93
                    if (db.LogMessagesConfig.fBin93Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)94://Bin94
                    if (db.LogMessagesConfig.fBin94Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)95://Bin95
                    if (db.LogMessagesConfig.fBin95Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)96://Bin96
                    if (db.LogMessagesConfig.fBin96Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)97://Bin97
                    if (db.LogMessagesConfig.fBin97Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)98://Bin98
                    if (db.LogMessagesConfig.fBin98Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)99://Bin99
                    if (db.LogMessagesConfig.fBin99Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
                case (byte)100://Bin100
                    if (db.LogMessagesConfig.fBin100Rate > 0)
                    {
                        WriteOutBytes(messageBytes);
                    }
                    break;
            }//switch
        }//processor_NewBinaryData

        private void view_buttonBrowseClick(object sender, EventArgs e)
        {
            SaveFileDialogCEView dialog = new CustomControls.SaveFileDialogCEView();
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                view.textBoxLogFilename_Text = dialog.FileName;
            }//if
        }//view_buttonBrowseClick

        private void view_buttonLogMessagesClick(object sender, EventArgs e)
        {
            // The button text holds the recording state, so "Start" and "Stop" must stay in step
            // with the texts set below.
            if (view.buttonLogMessages_Text == "Start")
            {
                try
                {
                    // The button is disabled and repainted before the file is opened and the
                    // configuration is sent, because that work blocks the UI thread.
                    view.buttonLogMessages_Enabled = false;
                    view.Update();
                    // The timestamp choice is read once per recording; changing the box later has
                    // no effect until the next start, and the box is disabled while recording
                    // anyway.
                    AddTimestampsToLog = view.checkBoxTimestamps_Checked;
                    // FileMode.Create overwrites an existing file of the same name.
                    fileStream = new FileStream(view.textBoxLogFilename_Text, FileMode.Create);
                    // Logging messages are switched on only after the file exists, so early output
                    // has somewhere to go.
                    view.SerialConnection.Configurator.WriteOutLoggingMessages();
                    // The count and stopwatch restart for each recording so the status label shows
                    // this file alone.
                    writeBytesCount = 0;
                    stopWatch.Reset();
                    stopWatch.Start();
                    view.pictureBoxLogging_Image = SR.SharedResources.green_indicator;
                    db.LoggingData = true;
                    db.JshowMessagesUpdateEnabled = false;
                    // The configuration dump is requested after logging starts, so the receiver's
                    // replies arrive while the file is open and are caught by the "$>" branch.
                    if (view.checkBoxIncludeReceiverConfig_Checked)
                    {
                        WriteOutLoggingRxConfigCommands();
                    }//if
                }//try
                catch (Exception logException)
                {
                    // If anything in the try block fails, the error is shown but the controls
                    // still switch to "Stop", so the user can press Stop to reset.
                    System.Windows.Forms.MessageBox.Show(logException.Message);
                }//catch
                view.buttonLogMessages_Text = "Stop";
                view.buttonLogMessages_Enabled = true;
                view.textBoxLogFilename_Enabled = false;
                view.buttonBrowse_Enabled = false;
                view.checkBoxIncludeReceiverConfig_Enabled = false;
                view.checkBoxTimestamps_Enabled = false;
                view.comboBoxSettings_Enabled = false;
                view.buttonApply_Enabled = false;
                view.propertiesControlView1_Enabled = false;
                view.Update();
            }//if
            else
            {
                // Demo mode is cleared on stop, so it holds only until the next Stop press or
                // until Apply is pressed again.
                DemoLog = false;
                view.buttonLogMessages_Enabled = false;
                view.Update();
                // The stream can be null if opening failed, so it is checked before flushing and
                // closing.
                if (fileStream != null)
                {
                    if (fileStream.CanWrite)
                    {
                        fileStream.Flush();
                    }
                    fileStream.Close();
                }//if
                db.LoggingData = false;
                stopWatch.Stop();
                view.pictureBoxLogging_Image = SR.SharedResources.grey_indicator;
                view.buttonLogMessages_Text = "Start";
                // Logging output is turned off on the receiver only after the file is closed;
                // messages that arrive in between fail the CanWrite check and are not written.
                view.SerialConnection.Configurator.TurnOffLoggingMessages();
                view.buttonLogMessages_Enabled = true;
                view.textBoxLogFilename_Enabled = true;
                view.buttonBrowse_Enabled = true;
                view.checkBoxIncludeReceiverConfig_Enabled = true;
                view.checkBoxTimestamps_Enabled = true;
                view.comboBoxSettings_Enabled = true;
                view.buttonApply_Enabled = true;
                view.propertiesControlView1_Enabled = true;
                view.Update();
            }//else
        }//view_buttonLogMessagesClick

        /// <summary>
        /// Each query is followed by a 100 ms pause so the receiver has time to answer before the
        /// next one. This blocks the UI thread for the whole sequence; an S320 Vector with JVERSION
        /// support adds up to about 4.5 seconds.
        /// </summary>
        private void WriteOutLoggingRxConfigCommands()
        {
            OnWriteLine("$JSHOW");//This one only goes to the receiver
            Thread.Sleep(100);
            // In demo mode JSHOW is sent a second time.
            if (DemoLog)
            {//Do it often so properties stay updated
                OnWriteLine("$JSHOW");//This one only goes to the receiver
                Thread.Sleep(100);

            }
            OnWriteLine("$JI");//This one only goes to the receiver
            Thread.Sleep(100);
            OnWriteLine("$JK");//This one only goes to the receiver
            Thread.Sleep(100);
            OnWriteLine("$JT");//This one only goes to the receiver
            Thread.Sleep(100);
            OnWriteLine("$JAPP");//This one only goes to the receiver
            Thread.Sleep(100);
            OnWriteLine("$JNMEA,GGAALLGNSS");//This one only goes to the receiver
            Thread.Sleep(100);
            OnWriteLine("$JLIM,PDOP");//This one only goes to the receiver
            Thread.Sleep(100);
            // The JRELAY version queries are sent only to receivers known to answer JVERSION; the
            // N2K setup queries also need a Vector.
            if (db.RxKnowsJVERSION)
            {
                OnWriteLine("$JRELAY,PORTC,$JVERSION");
                Thread.Sleep(100);
                if (db.IsVector)
                {//S-Series Vector
                    OnWriteLine("$JRELAY,PORTC,$JQUERYMODE");
                    Thread.Sleep(100);
                    OnWriteLine("$JRELAY,PORTC,$JN2KSETUP,MCODE");
                    Thread.Sleep(100);
                    OnWriteLine("$JRELAY,PORTC,$JN2KSETUP,PCODE");
                    Thread.Sleep(100);
                    OnWriteLine("$JRELAY,PORTC,$JN2KSETUP,MODEL");
                    Thread.Sleep(100);
                    OnWriteLine("$JRELAY,PORTC,$JN2KSETUP,VERSION");
                    Thread.Sleep(100);
                }//if
            }//if
            if (db.IsVector)
            {//S-Series Vector (VectorMC has these too)
                OnWriteLine("$JATT,SUMMARY");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,GYROAID");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,TILTAID");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,NEGTILT");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,FLIPBRD");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,LEVEL");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,HIGHMP");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,MSEP");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,CSEP");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,ROLL");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,EXACT");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JATT,NMEAHE");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine("$JRAIM");//This one only goes to the receiver
                Thread.Sleep(100);
            }//if
            // The S320 commands are relayed to PORTC with this prefix.
            string strCnxn = "$JRELAY,PORTC,";
            if (db.S320)
            {//Sent to secondary radio
                OnWriteLine(strCnxn + "$JAUTH");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JBUZZER");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$POWERSTATE");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JUTCOFFSET");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JTILT,CALIBRATE");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JTILT,CONFIG");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JBLUETOOTH,NAME");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JBLUETOOTH,PIN");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JBLUETOOTH,MAC");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JRADIO,VERSION");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JRADIO,POWER");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JRADIO,FREQUENCY");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JRADIO,MODES");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JRADIO,MODE");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JRADIO,BASEOUTPUT");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JRADIO,CHANNELSPACING");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JRADIO,CHANNEL");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$APNCFG");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$GSMCFG");//This one only goes to the receiver
                Thread.Sleep(100);
                OnWriteLine(strCnxn + "$JSMS,CONFIG");//This one only goes to the receiver
                Thread.Sleep(100);
            }//if
        }//WriteOutLoggingRxConfigCommands

        /// <summary>
        /// This runs once a second from the control's load until disposal.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (TimerEnabled)
            {
                view.propertiesControlView1_UpdateRows();

                view.labelLogFileInfo_Text = ""; 
                
                // Get the elapsed time as a TimeSpan value.
                if (stopWatch.Elapsed.Hours > 0)
                {
                    view.labelLogFileInfo_Text += stopWatch.Elapsed.Hours.ToString("00") + ":";
                }
                view.labelLogFileInfo_Text += stopWatch.Elapsed.Minutes.ToString("00") + ":" +
                    stopWatch.Elapsed.Seconds.ToString("00") + " - ";
                // Sizes below 1 MiB are shown in KB, for example 1536 bytes as "1.50 KB"; larger
                // sizes are shown in MB, for example 3145728 bytes as "3.00 MB".
                if (writeBytesCount < 1024 * 1024)
                {
                    view.labelLogFileInfo_Text += (writeBytesCount / 1024.0).ToString("0.00") + " KB";
                }
                else
                {
                    view.labelLogFileInfo_Text += (writeBytesCount / (1024 * 1024.0)).ToString("0.00") + " MB";
                }
            }//if
        }//timer1_Tick

        /// <summary>
        /// Columns must exist before the rows, and both must exist before binding.
        /// </summary>
        void view_ControlLoaded(object sender, EventArgs e)
        {
            AddColumnsToPropertyControl();
            AddRowsToPropertyControl();
            view.propertiesControlView1_Bind();
            timer1.Interval = 1000;
            timer1.Enabled = true;
            TimerEnabled = true;
            // The handler is attached after Enabled is set, but the first tick comes one interval
            // later, so no tick is missed.
            timer1.Tick += new EventHandler(timer1_Tick);

        }//view_ControlLoaded

        /// <summary>
        /// The file is closed here as well, so closing the control during a recording does not
        /// leave the stream open; the receiver's logging output is not turned off here.
        /// </summary>
        void view_ControlDisposed(object sender, EventArgs e)
        {
            if (fileStream != null)
            {
                if (fileStream.CanWrite)
                {
                    fileStream.Flush();
                }
                fileStream.Close();
            }//if
            db.LoggingData = false;

            TimerEnabled = false;
            timer1.Dispose();

            // The processor outlives this control; without these removals it would keep calling
            // into the disposed presenter.
            view.SerialConnection.Processor.NewASCIIData -= new NMEADataEventArgs(processor_NewASCIIData);
            view.SerialConnection.Processor.NewBinaryData -= new BinaryDataEventArgs(processor_NewBinaryData);
            view.SerialConnection.Processor.NewCorrectionsData -= new CorrectionDataEventArgs(processor_NewCorrectionsData);
        }//view_ControlDisposed
        private void AddColumnsToPropertyControl()
        {
            view.propertiesControlView1_Columns.Clear();
            view.propertiesControlView1_Columns.Add("ParameterColumn", "Parameter", "", -2);
            view.propertiesControlView1_Columns.Add("ValueColumn", "Setting", -2,
                HorizontalAlignment.Center);
            view.propertiesControlView1_Columns.Add("LastColumn", " ", -2, HorizontalAlignment.Right);
        }//AddColumnsToPropertyControl

        private void AddRowsToPropertyControl()
        {
            // Rows are built unconditionally, but only some are added below, depending on the
            // receiver's capabilities.
            view.propertiesControlView1_Rows.Clear();
            //GGA Add it first so when it turns on it doesn't change the position of the rows and
            //have us turn off the wrong row
            CustomRow ggaRow = new CustomRow("GGA");
            ggaRow.Items.Add("$GPGGA");
            ggaRow.Items.Add(db.LogMessagesConfig, "sGGARate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //GLL
            CustomRow gllRow = new CustomRow("GLL");
            gllRow.Items.Add("$GPGLL");
            gllRow.Items.Add(db.LogMessagesConfig, "sGLLRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //GNS
            CustomRow gnsRow = new CustomRow("GNS");
            gnsRow.Items.Add("$GPGNS");
            gnsRow.Items.Add(db.LogMessagesConfig, "sGNSRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //GRS
            CustomRow grsRow = new CustomRow("GRS");
            grsRow.Items.Add("$GPGRS");
            grsRow.Items.Add(db.LogMessagesConfig, "sGRSRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //GSA
            CustomRow gsaRow = new CustomRow("GSA");
            gsaRow.Items.Add("$GPGSA");
            gsaRow.Items.Add(db.LogMessagesConfig, "sGSARate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //GST
            CustomRow gstRow = new CustomRow("GST");
            gstRow.Items.Add("$GPGST");
            gstRow.Items.Add(db.LogMessagesConfig, "sGSTRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //GSV
            CustomRow gsvRow = new CustomRow("GSV");
            gsvRow.Items.Add("$GPGSV");
            gsvRow.Items.Add(db.LogMessagesConfig, "sGSVRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //RMC
            CustomRow rmcRow = new CustomRow("RMC");
            rmcRow.Items.Add("$GPRMC");
            rmcRow.Items.Add(db.LogMessagesConfig, "sRMCRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //RRE
            CustomRow rreRow = new CustomRow("RRE");
            rreRow.Items.Add("$GPRRE");
            rreRow.Items.Add(db.LogMessagesConfig, "sRRERate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //VTG
            CustomRow vtgRow = new CustomRow("VTG");
            vtgRow.Items.Add("$GPVTG");
            vtgRow.Items.Add(db.LogMessagesConfig, "sVTGRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //ZDA
            CustomRow zdaRow = new CustomRow("ZDA");
            zdaRow.Items.Add("$GPZDA");
            zdaRow.Items.Add(db.LogMessagesConfig, "sZDARate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //HDT
            CustomRow hdtRow = new CustomRow("HDT");
            hdtRow.Items.Add("$GPHDT");
            hdtRow.Items.Add(db.LogMessagesConfig, "sHDTRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //HEV
            CustomRow hevRow = new CustomRow("HEV");
            hevRow.Items.Add("$GPHEV");
            hevRow.Items.Add(db.LogMessagesConfig, "sHEVRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //ROT
            CustomRow rotRow = new CustomRow("ROT");
            rotRow.Items.Add("$GPROT");
            rotRow.Items.Add(db.LogMessagesConfig, "sROTRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //HPR
            CustomRow hprRow = new CustomRow("HPR");
            hprRow.Items.Add("$PSAT,HPR");
            hprRow.Items.Add(db.LogMessagesConfig, "sHPRRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //GLGSV
            CustomRow glgsvRow = new CustomRow("GLGSV");
            glgsvRow.Items.Add("$GLGSV");
            glgsvRow.Items.Add(db.LogMessagesConfig, "sGLGSVRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //GNGNS
            CustomRow gngnsRow = new CustomRow("GNGNS");
            gngnsRow.Items.Add("$GNGNS");
            gngnsRow.Items.Add(db.LogMessagesConfig, "sGNGNSRate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //GNGSA
            CustomRow gngsaRow = new CustomRow("GNGSA");
            gngsaRow.Items.Add("$GNGSA");
            gngsaRow.Items.Add(db.LogMessagesConfig, "sGNGSARate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin1
            CustomRow bin1Row = new CustomRow("Bin1");
            bin1Row.Items.Add("$Bin1");
            bin1Row.Items.Add(db.LogMessagesConfig, "sBin1Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin2
            CustomRow bin2Row = new CustomRow("Bin2");
            bin2Row.Items.Add("$Bin2");
            bin2Row.Items.Add(db.LogMessagesConfig, "sBin2Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin65 GLONASS Parital Raw Observation Raw Satellite Inforamation
            CustomRow bin65Row = new CustomRow("Bin65");
            bin65Row.Items.Add("$Bin65");
            bin65Row.Items.Add(db.LogMessagesConfig, "sBin65Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin66 GLONASS Partial Raw Observation and Ephemeris
            CustomRow bin66Row = new CustomRow("Bin66");
            bin66Row.Items.Add("$Bin66");
            bin66Row.Items.Add(db.LogMessagesConfig, "sBin66Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin69 GLONASS Complete Raw Observation
            CustomRow bin69Row = new CustomRow("Bin69");
            bin69Row.Items.Add("$Bin69");
            bin69Row.Items.Add(db.LogMessagesConfig, "sBin69Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin76
            CustomRow bin76Row = new CustomRow("Bin76");
            bin76Row.Items.Add("$Bin76");
            bin76Row.Items.Add(db.LogMessagesConfig, "sBin76Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin80
            CustomRow bin80Row = new CustomRow("Bin80");
            bin80Row.Items.Add("$Bin80");
            bin80Row.Items.Add(db.LogMessagesConfig, "sBin80Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin89
            CustomRow bin89Row = new CustomRow("Bin89");
            bin89Row.Items.Add("$Bin89");
            bin89Row.Items.Add(db.LogMessagesConfig, "sBin89Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin93
            CustomRow bin93Row = new CustomRow("Bin93");
            bin93Row.Items.Add("$Bin93");
            bin93Row.Items.Add(db.LogMessagesConfig, "sBin93Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin94
            CustomRow bin94Row = new CustomRow("Bin94");
            bin94Row.Items.Add("$Bin94");
            bin94Row.Items.Add(db.LogMessagesConfig, "sBin94Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin95
            CustomRow bin95Row = new CustomRow("Bin95");
            bin95Row.Items.Add("$Bin95");
            bin95Row.Items.Add(db.LogMessagesConfig, "sBin95Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin96
            CustomRow bin96Row = new CustomRow("Bin96");
            bin96Row.Items.Add("$Bin96");
            bin96Row.Items.Add(db.LogMessagesConfig, "sBin96Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin97
            CustomRow bin97Row = new CustomRow("Bin97");
            bin97Row.Items.Add("$Bin97");
            bin97Row.Items.Add(db.LogMessagesConfig, "sBin97Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin98
            CustomRow bin98Row = new CustomRow("Bin98");
            bin98Row.Items.Add("$Bin98");
            bin98Row.Items.Add(db.LogMessagesConfig, "sBin98Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin99
            CustomRow bin99Row = new CustomRow("Bin99");
            bin99Row.Items.Add("$Bin99");
            bin99Row.Items.Add(db.LogMessagesConfig, "sBin99Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //Bin100
            CustomRow bin100Row = new CustomRow("Bin100");
            bin100Row.Items.Add("$Bin100");
            bin100Row.Items.Add(db.LogMessagesConfig, "sBin100Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //CMR
            CustomRow cmrRow = new CustomRow("CMR");
            cmrRow.Items.Add("$CMR");
            cmrRow.Items.Add(db.LogMessagesConfig, "sCMRRate", EditMode.List,
                new string[] { "Off", "1 Hz" }, true, true);
            //DFX
            CustomRow dfxRow = new CustomRow("DFX");
            dfxRow.Items.Add("$DFX");
            dfxRow.Items.Add(db.LogMessagesConfig, "sDFXRate", EditMode.List,
                new string[] { "Off", "1 Hz" }, true, true);
            //ROX
            CustomRow roxRow = new CustomRow("ROX");
            roxRow.Items.Add("$ROX");
            roxRow.Items.Add(db.LogMessagesConfig, "sROXRate", EditMode.List,
                new string[] { "Off", "1 Hz" }, true, true);
            //RTCM3
            CustomRow rtcm3Row = new CustomRow("RTCM");
            rtcm3Row.Items.Add("$RTCM");
            rtcm3Row.Items.Add(db.LogMessagesConfig, "sRTCM3Rate", EditMode.List,
                new string[] { "Off", "1 Hz" }, true, true);
            //PASHR
            CustomRow pashrRow = new CustomRow("PASHR");
            pashrRow.Items.Add("$PASHR");
            pashrRow.Items.Add(db.LogMessagesConfig, "sPASHRRate", EditMode.List,
                new string[] { "Off", "1 Hz" }, true, true);
            //PTSS1
            CustomRow ptss1Row = new CustomRow("PTSS1");
            ptss1Row.Items.Add("$PTSS1");
            ptss1Row.Items.Add(db.LogMessagesConfig, "sPTSS1Rate", EditMode.List,
                new string[] { "Off", "10 sec", "5 sec", "2 sec", "1 Hz", "2 Hz", "4 Hz", "5 Hz", "10 Hz", "20 Hz" },
                true, true);
            //RTKSTAT
            CustomRow rtkstatRow = new CustomRow("RTKSTAT");
            rtkstatRow.Items.Add("$PSAT,RTKSTAT");
            rtkstatRow.Items.Add(db.LogMessagesConfig, "sRTKSTATRate", EditMode.List,
                new string[] { "Off", "1 Hz" }, true, true);
            //RD1
            CustomRow rd1Row = new CustomRow("RD1");
            rd1Row.Items.Add("$RD1");
            rd1Row.Items.Add(db.LogMessagesConfig, "sRD1Rate", EditMode.List,
                new string[] { "Off", "1 Hz" }, true, true);

            //Add them in desired order
            view.propertiesControlView1_Rows.Add(ggaRow);
            view.propertiesControlView1_Rows.Add(gllRow);
            view.propertiesControlView1_Rows.Add(gnsRow);
            view.propertiesControlView1_Rows.Add(grsRow);
            view.propertiesControlView1_Rows.Add(gsaRow);
            view.propertiesControlView1_Rows.Add(gstRow);
            view.propertiesControlView1_Rows.Add(gsvRow);
            view.propertiesControlView1_Rows.Add(rmcRow);
            view.propertiesControlView1_Rows.Add(rreRow);
            view.propertiesControlView1_Rows.Add(vtgRow);
            view.propertiesControlView1_Rows.Add(zdaRow);
            if (db.IsVector)
            {
                view.propertiesControlView1_Rows.Add(rotRow);
                view.propertiesControlView1_Rows.Add(hprRow);
                view.propertiesControlView1_Rows.Add(hevRow);
                view.propertiesControlView1_Rows.Add(hdtRow);
            }//if
            view.propertiesControlView1_Rows.Add(glgsvRow);
            if (db.AuthorizedGLONASS)
            {
                view.propertiesControlView1_Rows.Add(gngnsRow);
                view.propertiesControlView1_Rows.Add(gngsaRow);
            }//if

            view.propertiesControlView1_Rows.Add(bin1Row);
            view.propertiesControlView1_Rows.Add(bin2Row);
            if (db.AuthorizedGLONASS)
            {
                view.propertiesControlView1_Rows.Add(bin65Row);
                view.propertiesControlView1_Rows.Add(bin66Row);
                view.propertiesControlView1_Rows.Add(bin69Row);
            }//if
            if (db.Eclipse || db.Eclipse2)
            {
                view.propertiesControlView1_Rows.Add(bin76Row);
            }//if
            view.propertiesControlView1_Rows.Add(bin80Row);
            view.propertiesControlView1_Rows.Add(bin89Row);
            view.propertiesControlView1_Rows.Add(bin93Row);
            view.propertiesControlView1_Rows.Add(bin94Row);
            view.propertiesControlView1_Rows.Add(bin95Row);
            view.propertiesControlView1_Rows.Add(bin96Row);
            view.propertiesControlView1_Rows.Add(bin97Row);
            view.propertiesControlView1_Rows.Add(bin98Row);
            view.propertiesControlView1_Rows.Add(bin99Row);
            view.propertiesControlView1_Rows.Add(bin100Row);

            view.propertiesControlView1_Rows.Add(cmrRow);
            view.propertiesControlView1_Rows.Add(dfxRow);
            view.propertiesControlView1_Rows.Add(roxRow);
            view.propertiesControlView1_Rows.Add(rtcm3Row);

            view.propertiesControlView1_Rows.Add(pashrRow);
            view.propertiesControlView1_Rows.Add(ptss1Row);
            view.propertiesControlView1_Rows.Add(rd1Row);
            view.propertiesControlView1_Rows.Add(rtkstatRow);
        }//AddRowsToPropertyControl
    }//Class LogMessagesControlPresenter
}//Namespace PM3
