using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;

namespace CommonCode
{
    public sealed class GPSDatabase
    {
        #region Global Variables
        /// <summary>
        /// Backing field for SerialPortName. Initialize does not touch it, so the selected port
        /// name survives a reset of the receiver data.
        /// </summary>
        private string portName = "";
        /// <summary>
        /// Supplies the two number formats used for parsing: defaultNFI for text that comes from
        /// the receiver (time strings, clock offset, base coordinates) and userNFI for coordinates
        /// and heights the user types into the reference setters.
        /// </summary>
        private CommonResources cr = new CommonResources();
        /// <summary>
        /// The Rx, S320 and Vector configurations each come as a pair. The Data objects hold the
        /// current values that the WriteOut methods turn into command lines. The Original objects
        /// receive a snapshot through StoreOriginalReceiverConfig, and several S320 lines are
        /// written only where Data and Original differ.
        /// </summary>
        public GeneralReceiverConfig OriginalRxConfig = new GeneralReceiverConfig();
        public GeneralReceiverConfig DataRxConfig = new GeneralReceiverConfig();
        /// <summary>
        /// Rolling terminal text. AddToTerminalData appends to it and trims it to its last 15000
        /// characters; ClearTerminalData and Initialize empty it.
        /// </summary>
        private string _myTerminalData = "";
        /// <summary>
        /// Rolling link text, set as a whole through LinkData, which strips characters outside
        /// 0–127 and keeps only the last 10000 characters.
        /// </summary>
        private string _myLinkData = "";
        /// <summary>
        /// Current output settings, one object per port. Each has its own
        /// WriteOutPort...SettingsToFile method, and InitializeConfigPorts resets all of them. The
        /// BT1, BT2 and PortM sets are only written to file when S320 is true.
        /// </summary>
        public PortDataConfig DataConfigPortA = new PortDataConfig();
        public PortDataConfig DataConfigPortB = new PortDataConfig();
        public PortDataConfig DataConfigPortC = new PortDataConfig();
        public PortDataConfig DataConfigPortU = new PortDataConfig();
        public PortDataConfig DataConfigPortT = new PortDataConfig();
        public PortDataConfig DataConfigBT1 = new PortDataConfig();
        public PortDataConfig DataConfigBT2 = new PortDataConfig();
        public PortDataConfig DataConfigPortM = new PortDataConfig();
        /// <summary>
        /// LogMessagesConfig is reset by InitializeConfigPorts together with the ports.
        /// StoreOriginalReceiverConfig does not snapshot it, and no file writer in this class
        /// outputs it.
        /// </summary>
        public PortDataConfig LogMessagesConfig = new PortDataConfig();



        /// <summary>
        /// Snapshot copies of the per-port settings, one for each DataConfig port object above,
        /// filled by StoreOriginalReceiverConfig.
        /// </summary>
        public PortDataConfig OriginalConfigPortA = new PortDataConfig();
        public PortDataConfig OriginalConfigPortB = new PortDataConfig();
        public PortDataConfig OriginalConfigPortC = new PortDataConfig();
        public PortDataConfig OriginalConfigPortU = new PortDataConfig();
        public PortDataConfig OriginalConfigPortT = new PortDataConfig();
        public PortDataConfig OriginalConfigBT1 = new PortDataConfig();
        public PortDataConfig OriginalConfigBT2 = new PortDataConfig();
        public PortDataConfig OriginalConfigPortM = new PortDataConfig();
        /// <summary>
        /// S320 pair. WriteOutChangedS320SettingsToFile writes some fields whenever they are
        /// non-empty and others only when Original and Data disagree, so this pair must be
        /// snapshotted before any edits are made.
        /// </summary>
        public S320GeneralConfig OriginalS320Config = new S320GeneralConfig();
        public S320GeneralConfig DataS320Config = new S320GeneralConfig();
        /// <summary>
        /// Vector pair. WriteOutVectorSettingsToFile reads only DataVectorConfig. ImageHDGStatus
        /// reads its ValidHeading and HeadingFromGPS flags.
        /// </summary>
        public VectorConfig OriginalVectorConfig = new VectorConfig();
        public VectorConfig DataVectorConfig = new VectorConfig();

        /// <summary>
        /// Backing field for SaveStatusString. Its setter raises SaveStatusStringChanged on every
        /// assignment.
        /// </summary>
        private string _mySaveStatusString = "";
        public int iPauseTime = 250;
        /// <summary>
        /// Starts true. The JshowMessagesUpdateEnabled setter raises its event only when the value
        /// actually flips.
        /// </summary>
        private bool _myJshowMessagesUpdateEnabled = true;
        /// <summary>
        /// Raw time text read by sTimeString, which takes hours, minutes and seconds from its first
        /// six characters (hhmmss). Initialize clears it, and sTimeString then returns an empty
        /// string.
        /// </summary>
        private string _myTimeString = "";
        /// <summary>
        /// Backing field for ControlsLoadingStatus. Every assignment raises PropertyChanged with
        /// that property's name.
        /// </summary>
        private string _myControlsLoadingStatus = "";

        #region Vertex Calculated Data

        #region This Port Config

        /// <summary>
        /// Each bValid flag here and below starts false and is set false again by
        /// ResetSerialVariables. The region label above each flag names the receiver command it is
        /// grouped with.
        /// </summary>
        public bool bValidThisport = false;

        #endregion

        #region $JSHOW,Messages

        public bool bValidJSHOW = false;

        #endregion

        #region $JDIFF,Parameters

        public bool bValidJNP = false;

        #endregion

        #region $JMASK and $JSMOOTH Parameters

        public bool bValidJK = false;

        #endregion

        #region $JAGE and $JALT Parameters

        public bool bValidJI = false;

        #endregion

        #region $JMODE/$JDIFF Modes

        public bool bValidJT = false;

        #endregion

        #region $JLIMIT,DGPS Parameters

        public bool bValidJLimit = false;

        #endregion

        #region $JDIFF,INCLUDE

        public bool bValidInclude = false;

        #endregion

        #region $JAPP,Configuration

        public bool bValidJAPP = false;

        #endregion

        #region $JVERSION,Query

        public bool bValidJVersion = false;

        #endregion

        #region $JAIDING,GYRO,ON

        public bool bValidGyroaid = false;

        #endregion

        #region $JAIDING,TILT,ON

        public bool bValidTiltaid = false;

        #endregion

        #region $JAIDING,NTILT,ON

        public bool bValidNegativeTilt = false;

        #endregion

        #region $JAIDING,FLIP

        public bool bValidFlipBoard = false;

        #endregion

        #region $JAIDING,NMEAHE

        public bool bValidNMEAHE = false;

        #endregion

        #region $JAIDING,EXACT

        public bool bValidExact = false;

        #endregion

        #region $JAIDING,LEVEL

        public bool bValidLevel = false;

        #endregion

        #region $JAIDING,HIMP

        public bool bValidHighMP = false;

        #endregion

        #region $JAIDING,MSEP

        public bool bValidMSEP = false;

        #endregion

        #region $JAIDING,CSEP

        public bool bValidCSEP = false;

        #endregion

        #region $JAIDING,SUMMARY

        public bool bValidAttSummary = false;

        #endregion

        #region $JRAIM

        public bool bValidRAIM = false;

        #endregion

        #region $JNMEA,GGAALLGNSS

        public bool bValidGGAALLGNSSNMEA = false;

        #endregion

        #region $JAIDING,ROLL

        public bool bValidRollConfig = false;

        #endregion

        #region $PASHQ,BIN,99

        public bool bValidBin99Config = false;

        #endregion

        #region $JMENU,?

        public bool bValidMenuReply = false;

        #endregion

        #region $JAUTH,KEY (KEY is unknown)

        public bool bValidS320JAUTH = false;

        #endregion

        #region $JBUZZER

        public bool bValidS320JBuzzer = false;

        #endregion

        #region $POWERSTATE,UHFRADIO

        public bool bValidS320Powerstate = false;

        #endregion

        #region $JUTCOFFSET

        public bool bValidS320UTCOffset = false;

        #endregion

        #region $JTILT,CALIBRATE

        public bool bValidS320JTiltCalibrate = false;

        #endregion

        #region $JTILT,CONFIG

        public bool bValidS320JTiltConfig = false;

        #endregion

        #region $JINTLT,1

        public bool bValidS320INTLT = false;

        #endregion

        #region $JBLUETOOTH

        public bool bValidS320JBluetoothName = false;

        #endregion

        #region $JBLUETOOTH

        public bool bValidS320JBluetoothPIN = false;

        #endregion

        #region $JBLUETOOTH

        public bool bValidS320JBluetoothMAC = false;

        #endregion

        #region $APNCFG

        public bool bValidS320APNCFG = false;

        #endregion

        #region $GSMCFG,NTRIP

        public bool bValidS320GSMCFG = false;

        #endregion

        #region $JRADIO,VERSION?

        public bool bValidS320RadioVersion = false;

        #endregion

        #region $JRADIO,BASEOUTPUT

        public bool bValidS320RadioBaseOutput = false;

        #endregion

        #region $JRADIO,MODE,RX
        public bool bValidS320RadioMode = false;
        #endregion

        #region $JRADIO,VALIDMODES?
        public bool bValidS320RadioValidModes = false;

        #endregion

        #region $GSMCFG,$JSMSCONFIG

        public bool bValidS320JSMSCONFIG = false;

        #endregion

        #region $JRADIO,FREQUENCY

        public bool bValidS320RadioFrequency = false;

        #endregion

        #region $JRADIO,CHANNEL

        public bool bValidS320RadioChannel = false;

        #endregion

        #region $JRADIO,CHANNELSPACING

        public bool bValidS320RadioChannelSpacing = false;

        #endregion

        #region $JRADIO,POWER

        public bool bValidS320RadioPower = false;

        #endregion

        #region $N2KMCODE

        public bool bValidN2KMCODE = false;

        #endregion

        #region $N2KPCODE

        public bool bValidN2KPCODE = false;

        #endregion

        #region $N2KMODEL

        public bool bValidN2KModel = false;

        #endregion

        #region $N2KVERSION

        public bool bValidN2KVersion = false;

        #endregion

        #region $JQUERYMODE

        public bool bValidJQueryMode = false;

        #endregion

        #endregion

        /// <summary>
        /// Counter exposed as m_iBaseReferenceQueryCount. ResetSerialVariables, and so Initialize,
        /// sets it back to 0.
        /// </summary>
        private int _myBaseReferenceQueryCount = 0;
        public int m_iBaseReferenceQueryCount
        {
            get { return _myBaseReferenceQueryCount; }
            set { _myBaseReferenceQueryCount = value; }
        }

        /// <summary>
        /// Puts the query counter and every bValid flag back to their starting state. Initialize
        /// calls this first, so a full reset also clears them.
        /// </summary>
        public void ResetSerialVariables()
        {
            m_iBaseReferenceQueryCount = 0;

                // The chained assignment gives false to every flag in the chain. A new bValid
                // field has to be added to this chain, or it will keep its old value across
                // resets.
                bValidThisport = bValidJSHOW = bValidJNP = bValidJK = bValidJI = bValidJT = bValidJLimit =
                bValidInclude = bValidJAPP = bValidJVersion = bValidGyroaid = bValidTiltaid = bValidNegativeTilt =
                bValidFlipBoard = bValidNMEAHE = bValidExact = bValidLevel = bValidHighMP = bValidMSEP = bValidCSEP =
                bValidAttSummary = bValidRAIM = bValidGGAALLGNSSNMEA = bValidRollConfig = bValidBin99Config =
                bValidMenuReply = bValidS320JAUTH = bValidS320JBuzzer = bValidS320Powerstate =
                bValidS320UTCOffset = bValidS320JTiltCalibrate = bValidS320JTiltConfig = bValidS320INTLT =
                bValidS320JBluetoothName = bValidS320JBluetoothPIN = bValidS320JBluetoothMAC = bValidS320APNCFG =
                bValidS320GSMCFG = bValidS320RadioVersion = bValidS320RadioBaseOutput =
                bValidS320RadioMode = bValidS320RadioValidModes =
                bValidS320JSMSCONFIG = bValidS320RadioFrequency =
                bValidS320RadioChannel = bValidS320RadioChannelSpacing =
                bValidS320RadioPower = bValidN2KMCODE =
                bValidN2KPCODE = bValidN2KModel = bValidN2KVersion = bValidJQueryMode = false;
        }

        #endregion

        #region Singleton Design Pattern
        /// <summary>
        /// Lock object used only during the first creation of the instance.
        /// </summary>
        private static object syncRoot = new Object();
        /// <summary>
        /// volatile so that a thread reading instance outside the lock sees a fully constructed
        /// object once another thread has assigned it.
        /// </summary>
        private static volatile GPSDatabase instance = null;

        /// <summary>
        /// Lazily creates the one GPSDatabase with double-checked locking. Every caller shares the
        /// same object, and therefore the same state.
        /// </summary>
        public static GPSDatabase Instance
        {
            get
            {
                // The fast path skips the lock once the instance exists, which is every call after
                // the first.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock, because two threads can both pass the
                        // outer test before either one assigns the instance.
                        if (instance == null)
                        {
                            instance = new GPSDatabase();
                        }
                    }
                }
                return instance;
            }
        }
        /// <summary>
        /// Private, so the only way to get an instance is Instance. It runs Initialize so that all
        /// lists and arrays exist before first use.
        /// </summary>
        private GPSDatabase()
        {
            this.Initialize();
        }
        #endregion

        #region Port

        /// <summary>
        /// Plain store for the port name. Neither Initialize nor any other method here changes it.
        /// </summary>
        public string SerialPortName
        {
            get
            {
                return portName;
            }
            set
            {
                portName = value;
            }
        }

        #endregion

        #region private variables
        /// <summary>
        /// Set true by ParseBinary100 and cleared only by Initialize. iGPSBars reads it to report 2
        /// or more bars.
        /// </summary>
        private bool _mybHaveGPSL2Data = false;
        /// <summary>
        /// Read by iGPSBars together with the L2 flag. Initialize sets it false, and no parser in
        /// this class sets it true.
        /// </summary>
        private bool _mybHaveL5Data = false;
        #endregion


        /// <summary>
        /// Plain flag that Initialize leaves untouched.
        /// </summary>
        private bool _runningInFullPocketMax = false;
        public bool runningInFullPocketMax
        {
            get { return _runningInFullPocketMax; }
            set { _runningInFullPocketMax = value; }
        }

        #region Given Feedback Data
        /// <summary>
        /// Reset to false by Initialize, as is RxKnowsJDIFFInclude below.
        /// </summary>
        private bool _myRxKnowsJVERSION = false;
        public bool RxKnowsJVERSION
        {
            get { return _myRxKnowsJVERSION; }
            set { _myRxKnowsJVERSION = value; }
        }

        private bool _myRxKnowsJDIFFInclude = false;
        public bool RxKnowsJDIFFInclude
        {
            get { return _myRxKnowsJDIFFInclude; }
            set { _myRxKnowsJDIFFInclude = value; }
        }
        /// <summary>
        /// Initialize does not reset this flag, so it keeps its value across a reset.
        /// </summary>
        private bool _myOriginalRxConfigChecked = false;
        public bool OriginalRxConfigChecked
        {
            get { return _myOriginalRxConfigChecked; }
            set { _myOriginalRxConfigChecked = value; }
        }



        #endregion

        #region Actual Data

        #region $PASHQ,BIN,1

        /// <summary>
        /// Velocity components, filled by ParseBinary1 from offsets 40, 44 and 48. fCOG uses north
        /// and east, and fSpeed uses all three. The Speed getter treats their combined magnitude as
        /// metres per second. Initialize zeroes all three through their setters.
        /// </summary>
        private float _myfVNorth = 0.0f;
        public float fVNorth
        {
            get
            {
                return _myfVNorth;
            }
            set
            {
                _myfVNorth = value;
            }
        }
        private float _myfVEast = 0.0f;
        public float fVEast
        {
            get
            {
                return _myfVEast;
            }
            set
            {
                _myfVEast = value;
            }
        }
        private float _myfVUp = 0.0f;
        public float fVUp
        {
            get
            {
                return _myfVUp;
            }
            set
            {
                _myfVUp = value;
            }
        }


        /// <summary>
        /// Decodes a binary message 1 packet at fixed byte offsets with BitConverter, which follows
        /// the host's byte order. The packet must hold at least 60 bytes (the word at offset 58),
        /// or BitConverter throws before the later fields are stored. The assignments go through
        /// the property setters, so the position setters can add reference-error samples.
        /// </summary>
        public void ParseBinary1(byte[] packet)
        {
            // Reading a 16-bit word and masking with 0x00FF keeps its low byte, which on a
            // little-endian host is the byte at offset 9.
            this.GNSSNumOfSats = BitConverter.ToInt16(packet, 9) & 0x00FF;
            // Masking the short with 0xFFFF after int promotion turns a negative short into
            // 0–65535, so week values above 32767 come out positive.
            this.GPSWeek = BitConverter.ToInt16(packet, 10) & 0xFFFF;
            // Time of week has to be stored before Latitude, Longitude and Height. Their setters
            // test GPSTimeOfWeek for a whole second, and with another order they would test the
            // previous epoch's time.
            this.GPSTimeOfWeek = BitConverter.ToDouble(packet, 12);
            // Each of the Latitude, Longitude and Height setters adds one error sample when a
            // reference is set and the epoch is a whole second.
            this.Latitude = BitConverter.ToDouble(packet, 20);
            this.Longitude = BitConverter.ToDouble(packet, 28);
            this.Height = BitConverter.ToSingle(packet, 36);
            this.fVNorth = BitConverter.ToSingle(packet, 40);
            this.fVEast = BitConverter.ToSingle(packet, 44);
            this.fVUp = BitConverter.ToSingle(packet, 48);
            this.StdDevResiduals = BitConverter.ToSingle(packet, 52);
            // The 0x00EF mask clears bit 4 (value 16) and keeps the other bits of the low byte.
            // For example, 0x19 becomes 0x09.
            this.NavMode = BitConverter.ToInt16(packet, 56) & 0x00EF;    // 1110 1111
            // When the 16-bit age at offset 58 is zero, the low byte at offset 8 is used instead.
            // A word of 0 with byte 8 equal to 3 gives an age of 3, while a word of 7 gives 7
            // whatever byte 8 holds.
            if (BitConverter.ToInt16(packet, 58) == 0)
                this.AgeOfDiff = BitConverter.ToInt16(packet, 8) & 0x00FF;
            else
                this.AgeOfDiff = BitConverter.ToInt16(packet, 58);
        }

        #endregion

        #region $PASHQ,BIN,69

        /// <summary>
        /// Fills GLONASS channel slots 0–11 from 24-byte blocks starting at offset 16. The last
        /// block starts at 280 and its L2 word ends at 292, so shorter packets make BitConverter
        /// throw partway through. Each slot gets the SV number, elevation, azimuth and L1/L2 SNR in
        /// dB.
        /// </summary>
        public void ParseBinary69(byte[] packet)
        {
	        for (int s = 0, pos = 16;s < 12;s++) 
	        {
                // The 0x3F mask keeps only the low 6 bits of the word, so the stored SV number is
                // in the range 0–63.
                if (_myChannelGLO_SNRs.iSV[s] != (BitConverter.ToInt16(packet, pos) & 0x3F))
                    _myChannelGLO_SNRs.iSV[s] = BitConverter.ToInt16(packet, pos) & 0x3F;
                // Elevation is the low byte at pos+4 (0–255).
                if (_myChannelGLO_SNRs.iElevation[s] != (BitConverter.ToInt16(packet, pos+4) & 0xFF))
                    _myChannelGLO_SNRs.iElevation[s] = BitConverter.ToInt16(packet, pos+4) & 0xFF;
                // Azimuth is the low byte at pos+5 multiplied by 2, so a byte of 45 stores 90 and
                // the largest stored value is 510.
                if (_myChannelGLO_SNRs.iAzimuth[s] != 2 * (BitConverter.ToInt16(packet, pos+5) & 0xFF))
                    _myChannelGLO_SNRs.iAzimuth[s] = 2 * (BitConverter.ToInt16(packet, pos+5) & 0xFF);
                // A raw value of 0 stores 0.0 instead of going through the logarithm:
                // Math.Log10(0) is negative infinity, which the display would receive otherwise.
                ushort snr = BitConverter.ToUInt16(packet, pos + 8);
                if (snr != 0)
                {
                    // dB = 10·log10(4096·snr/80000). For example, snr 1953 gives 4096·1953/80000 ≈
                    // 99.99, log10 ≈ 2.0, so about 20.0 is stored. The compare-then-assign leaves
                    // the new value in place either way.
                    if (_myChannelGLO_SNRs.fL1SNR[s] != (float)(10 * Math.Log10(4096.0 * snr / 80000.0)))
                        _myChannelGLO_SNRs.fL1SNR[s] = (float)(10 * Math.Log10(4096.0 * snr / 80000.0));
                }
                else
                {
                    if (_myChannelGLO_SNRs.fL1SNR[s] != 0.0f)
                        _myChannelGLO_SNRs.fL1SNR[s] = 0.0f;
                }
                // The L2 SNR word sits two bytes after the L1 word and is converted with the same
                // formula and the same zero rule.
                snr = BitConverter.ToUInt16(packet, pos + 10);
                if (snr != 0)
                {
                    if (_myChannelGLO_SNRs.fL2SNR[s] != (float)(10 * Math.Log10(4096.0 * snr / 80000.0)))
                        _myChannelGLO_SNRs.fL2SNR[s] = (float)(10 * Math.Log10(4096.0 * snr / 80000.0));
                }
                else
                {
                    if (_myChannelGLO_SNRs.fL2SNR[s] != 0.0f)
                        _myChannelGLO_SNRs.fL2SNR[s] = 0.0f;
                }
		        // The block stride is 24 bytes. Slot s reads the block at 16 + 24·s.
		        pos += 24;
	        }
        }

        #endregion

        #region $PASHQ,BIN,89

        /// <summary>
        /// Fills GPS channel slots 12–14 from three 24-byte blocks starting at offset 16; reads end
        /// at byte 78. Any slot whose PRN is 120 or above counts as SBAS: the count goes to
        /// iSBASSatellitesTracked and a 0/1 "used" flag goes to iSBASSatellitesUsed. These are the
        /// slots the SBAS PRN getters read for Eclipse and Eclipse2 engines.
        /// </summary>
        public void ParseBinary89(byte[] packet)
        {
	        int s = 12;
	        int pos = 16;		// start of channel block
	        int numbSBASUsed = 0;
	        for (;s < 15;s++) 
	        {
		        // The PRN is the low byte of the word at pos+1, which on a little-endian host is
		        // the byte at pos+1.
		        if (_myChannelGPS_SNRs.iSV[s] != (BitConverter.ToInt16(packet, pos+1) & 0x00FF))
		        {
			        _myChannelGPS_SNRs.iSV[s] = BitConverter.ToInt16(packet, pos+1) & 0x00FF;
		        }
		        // SBASUsedSVPRN ends up holding the PRN of the last SBAS slot seen. With PRNs 133,
		        // 0 and 138 in slots 12–14, the count is 2 and the string is "138". When no slot
		        // qualifies, the string keeps its earlier value.
		        if (_myChannelGPS_SNRs.iSV[s] >= 120)
		        {
			        this.SBASUsedSVPRN = _myChannelGPS_SNRs.iSV[s].ToString();
			        numbSBASUsed++;
		        }
		        // Status byte at pos+2. The SBAS BER getters test it with the 0x4F mask.
		        if (_myChannelGPS_SNRs.iStatus[s] != (BitConverter.ToInt16(packet, pos+2) & 0x00FF))
			        _myChannelGPS_SNRs.iStatus[s] = BitConverter.ToInt16(packet, pos+2) & 0x00FF;
		        if (_myChannelGPS_SNRs.iElevation[s] != (BitConverter.ToInt16(packet, pos+8) & 0x00FF))
		        {
			        _myChannelGPS_SNRs.iElevation[s] = BitConverter.ToInt16(packet, pos+8) & 0x00FF;
		        }
		        if (_myChannelGPS_SNRs.iAzimuth[s] != 2 * (BitConverter.ToInt16(packet, pos+9) & 0x00FF))
		        {
			        _myChannelGPS_SNRs.iAzimuth[s] = 2 * (BitConverter.ToInt16(packet, pos+9) & 0x00FF);
		        }
		        // This message carries only an L1 SNR word per block, at pos+12. fL2SNR of slots
		        // 12–14 is not written here.
		        ushort snr = BitConverter.ToUInt16(packet, pos + 12);
		        if (snr != 0)
		        {
			        if (_myChannelGPS_SNRs.fL1SNR[s] != (float)(10 * Math.Log10(4096.0 * snr / 80000.0)))
				        _myChannelGPS_SNRs.fL1SNR[s] = (float)(10 * Math.Log10(4096.0 * snr / 80000.0));
		        }
		        else
		        {
			        if (_myChannelGPS_SNRs.fL1SNR[s] != 0.0f)
				        _myChannelGPS_SNRs.fL1SNR[s] = 0.0f;
		        }
		        pos += 24;
	        }
	        // The tracked count is 0–3. iSBASSatellitesUsed is set to 1 if any was found and 0
	        // otherwise, and its getter further reports 0 whenever AgeOfDiff is not positive.
	        iSBASSatellitesTracked = numbSBASUsed;
	        if (numbSBASUsed > 0)
		        iSBASSatellitesUsed = 1;
	        else
		        iSBASSatellitesUsed = 0;
        }

        #endregion

        #region $PASHQ,BIN,99

        /// <summary>
        /// Low byte at offset 9 of a binary 99 packet, stored by ParseBinary99 and set to 0 by
        /// Initialize.
        /// </summary>
        private int _myUTCGPSSecondsOffset = 0;
        /// <summary>
        /// Decodes week, time of week and GPS channel slots 0–11 from 24-byte blocks starting at
        /// offset 20. The last block starts at 284 and its SNR word ends at 298. It writes
        /// GPSTimeOfWeek but no position, so it does not trigger reference-error samples.
        /// </summary>
        public void ParseBinary99(byte[] packet)
        {
            this._myUTCGPSSecondsOffset = BitConverter.ToInt16(packet, 9) & 0x00FF;
            this.GPSWeek = BitConverter.ToInt16(packet, 10) & 0xFFFF;
            this.GPSTimeOfWeek = BitConverter.ToDouble(packet, 12);
			int s = 0;
			int pos = 20;		// start of channel block
			int numbSBASUsed = 0;
			for (;s < 12;s++) 
			{
				if (_myChannelGPS_SNRs.iSV[s] != (BitConverter.ToInt16(packet, pos+1) & 0x00FF))
				{
					_myChannelGPS_SNRs.iSV[s] = BitConverter.ToInt16(packet, pos+1) & 0x00FF;
				}
				// PRNs of 120 and above are counted as SBAS here too, but unlike ParseBinary89
				// this method does not update SBASUsedSVPRN.
				if (_myChannelGPS_SNRs.iSV[s] >= 120)
					numbSBASUsed++;
				if (_myChannelGPS_SNRs.iStatus[s] != (BitConverter.ToInt16(packet, pos+2) & 0x00FF))
					_myChannelGPS_SNRs.iStatus[s] = BitConverter.ToInt16(packet, pos+2) & 0x00FF;
				if (_myChannelGPS_SNRs.iElevation[s] != (BitConverter.ToInt16(packet, pos+8) & 0x00FF))
				{
					_myChannelGPS_SNRs.iElevation[s] = BitConverter.ToInt16(packet, pos+8) & 0x00FF;
				}
				if (_myChannelGPS_SNRs.iAzimuth[s] != 2 * (BitConverter.ToInt16(packet, pos+9) & 0x00FF))
				{
					_myChannelGPS_SNRs.iAzimuth[s] = 2 * (BitConverter.ToInt16(packet, pos+9) & 0x00FF);
				}
				ushort snr = BitConverter.ToUInt16(packet, pos + 12);
				if (snr != 0)
				{
					if (_myChannelGPS_SNRs.fL1SNR[s] != (float)(10 * Math.Log10(4096.0 * snr / 80000.0)))
						_myChannelGPS_SNRs.fL1SNR[s] = (float)(10 * Math.Log10(4096.0 * snr / 80000.0));
				}
				else
				{
					if (_myChannelGPS_SNRs.fL1SNR[s] != 0.0f)
						_myChannelGPS_SNRs.fL1SNR[s] = 0.0f;
				}
				pos += 24;
			}
			// For Eclipse or Eclipse2 engines the SBAS counts from slots 0–11 are ignored, leaving
			// the counts that ParseBinary89 derives from slots 12–14. Every other engine takes its
			// counts from this message.
			if (Eclipse == false && Eclipse2 == false)
			{
				this.iSBASSatellitesTracked = numbSBASUsed;
				if (numbSBASUsed > 0)
					iSBASSatellitesUsed = 1;
				else
					iSBASSatellitesUsed = 0;
			}
        }

        #endregion

        #region $PASHQ,BIN,100

        /// <summary>
        /// Fills the GPS L2 SNR of slots 0–11 from 20-byte blocks starting at offset 28; the last
        /// SNR word ends at byte 254. It also marks L2 data as present, which raises iGPSBars to at
        /// least 2 until Initialize clears the flag.
        /// </summary>
        public void ParseBinary100(byte[] packet)
        {
	        this._mybHaveGPSL2Data = true;
	        for (int s = 0, pos = 28;s < 12;s++) 
	        {
                ushort snr = BitConverter.ToUInt16(packet, pos + 4);
                if (snr != 0)
                {
                    if (_myChannelGPS_SNRs.fL2SNR[s] != (float)(10 * Math.Log10(4096.0 * snr / 80000.0)))
                        _myChannelGPS_SNRs.fL2SNR[s] = (float)(10 * Math.Log10(4096.0 * snr / 80000.0));
                }
                else
                {
                    if (_myChannelGPS_SNRs.fL2SNR[s] != 0.0f)
                        _myChannelGPS_SNRs.fL2SNR[s] = 0.0f;
                }
                // This message uses a 20-byte stride, not the 24-byte stride of messages 69, 89
                // and 99.
                pos += 20;
	        }
        }

        #endregion



        #region Receiver Engine

        /// <summary>
        /// Engine identifier whose leading characters decide the Crescent, Eclipse, Eclipse2,
        /// miniEclipse and vector flags below. Initialize sets it to "", which makes every one of
        /// those flags false.
        /// </summary>
        private string _myReceiverEngine = "";
        public string ReceiverEngine
        {
            get
            {
                return _myReceiverEngine;
            }
            set
            {
                _myReceiverEngine = value;
            }
        }
        /// <summary>
        /// This test uppercases the engine string first, so "sx2a1" counts as CrescentVector.
        /// Crescent and the Eclipse flags compare case-sensitively, so the same string makes
        /// Crescent false.
        /// </summary>
        public bool CrescentVector
        {
            get
            {
                if (ReceiverEngine.ToUpper().StartsWith("SX2A"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        public bool EclipseVector
        {
            get
            {
                if (ReceiverEngine.ToUpper().StartsWith("DF3A"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// True for either vector engine prefix. WriteOutConfigToFile writes the $JATT/$JRAIM
        /// section only when this is true.
        /// </summary>
        public bool IsVector
        {
            get
            {
                if (CrescentVector || EclipseVector)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Matches any engine starting with "SX2", which includes the "SX2A" engines that
        /// CrescentVector also reports.
        /// </summary>
        public bool Crescent
        {
            get
            {
                if (ReceiverEngine.StartsWith("SX2"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// True for "DF2" and "MF3" engines. Together with Eclipse2 it picks slots 12–14 for the
        /// SBAS getters and makes ParseBinary99 leave the SBAS counts alone.
        /// </summary>
        public bool Eclipse
        {
            get
            {
                if (ReceiverEngine.StartsWith("DF2") || ReceiverEngine.StartsWith("MF3"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// An "MF3" engine is also Eclipse, so miniEclipse implies Eclipse.
        /// </summary>
        public bool miniEclipse
        {
            get
            {
                if (ReceiverEngine.StartsWith("MF3"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Matches "DF3", which includes the "DF3A" engines that EclipseVector reports. For
        /// example, "DF3A1" makes Eclipse2, EclipseVector and IsVector all true.
        /// </summary>
        public bool Eclipse2
        {
            get
            {
                if (ReceiverEngine.StartsWith("DF3"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Based on ControlVersion rather than ReceiverEngine. It gates the relayed S320 section,
        /// the extra $JOFF lines and the BT1/BT2/PortM sections of the configuration file.
        /// </summary>
        public bool S320
        {
            get
            {
                if (ControlVersion.StartsWith("S320"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region Application Firmware Version
        /// <summary>
        /// The firmware and identity strings from here to ControlVersion are plain stores.
        /// Initialize sets each string to "", iInUseApplicationNumber back to 1, and leaves
        /// SerialNumber untouched.
        /// </summary>
        private string _myInUseAppFWVersion = "";
        public string InUseAppFWVersion
        {
            get
            {
                return _myInUseAppFWVersion;
            }
            set
            {
                _myInUseAppFWVersion = value;
            }
        }
        #endregion

        #region Application Firmware name
        /// <summary>
        /// BaseStation and IsMFA test this name by prefix and substring.
        /// </summary>
        private string _myInUseApplicationName = "";
        public string InUseApplicationName
        {
            get
            {
                return _myInUseApplicationName;
            }
            set
            {
                _myInUseApplicationName = value;
            }
        }
        #endregion

        #region Other Application Firmware name
        private string _myOtherApplicationName = "";
        public string OtherApplicationName
        {
            get
            {
                return _myOtherApplicationName;
            }
            set
            {
                _myOtherApplicationName = value;
            }
        }
        #endregion

        #region Other Application Firmware version
        private string _myOtherAppFWVersion = "";
        public string OtherAppFWVersion
        {
            get
            {
                return _myOtherAppFWVersion;
            }
            set
            {
                _myOtherAppFWVersion = value;
            }
        }
        #endregion

		#region In Use Application Number
		/// <summary>
		/// Defaults to 1, and Initialize restores 1.
		/// </summary>
		private int _myiInUseApplicationNumber = 1;
		public int iInUseApplicationNumber
		{
			get
			{
				return _myiInUseApplicationNumber;
			}
			set
			{
				_myiInUseApplicationNumber = value;
			}
		}
		#endregion

		#region DSP Version
		private string _myDSPVersion = "";
        public string DSPVersion
        {
            get
            {
                return _myDSPVersion;
            }
            set
            {
                _myDSPVersion = value;
            }
        }
        #endregion

        #region S/N
        /// <summary>
        /// Not reset by Initialize, so a stale serial number remains until something assigns a new
        /// one.
        /// </summary>
        private int _mySerialNumber = 0;
        public int SerialNumber
        {
            get
            {
                return _mySerialNumber;
            }
            set
            {
                _mySerialNumber = value;
            }
        }
        #endregion

        #region Hardware version
        private string _myHardwareVersion = "";
        public string HardwareVersion
        {
            get
            {
                return _myHardwareVersion;
            }
            set
            {
                _myHardwareVersion = value;
            }
        }
        #endregion

        #region Production date code
        private string _myProductionDateCode = "";
        public string ProductionDateCode
        {
            get
            {
                return _myProductionDateCode;
            }
            set
            {
                _myProductionDateCode = value;
            }
        }
        #endregion

        #region Beacon Version
        private string _myBeaconVersion = "";
        public string BeaconVersion
        {
            get
            {
                return _myBeaconVersion;
            }
            set
            {
                _myBeaconVersion = value;
            }
        }
        #endregion

        #region Control Firmware Version
        /// <summary>
        /// Any non-empty value makes ControlSW true, and a value starting with "S320" makes S320
        /// true.
        /// </summary>
        private string _myControlVersion = "";
        public string ControlVersion
        {
            get
            {
                return _myControlVersion;
            }
            set
            {
                _myControlVersion = value;
            }
        }
        #endregion

        #region Serial Port info

        #region Active serial port info
        /// <summary>
        /// CurrentPort, LinkInput and LinkOutput are plain stores that Initialize does not reset.
        /// </summary>
        private string _myCurrentPort = "";
        public string CurrentPort
        {
            get
            {
                return _myCurrentPort;
            }
            set
            {
                _myCurrentPort = value;
            }
        }
        #endregion

        #region Receiving Data?
        private bool _myLinkInput = false;
        public bool LinkInput
        {
            get
            {
                return _myLinkInput;
            }
            set
            {
                _myLinkInput = value;
            }
        }
        #endregion

        #region Sending Data?
        private bool _myLinkOutput = false;
        public bool LinkOutput
        {
            get
            {
                return _myLinkOutput;
            }
            set
            {
                _myLinkOutput = value;
            }
        }
        #endregion

        #endregion
        #endregion

        #region Data Methods
        /// <summary>
        /// Appends and then keeps only the newest 15000 characters. With 14990 characters held and
        /// 20 appended, the first 10 are removed, leaving exactly 15000.
        /// </summary>
        public void AddToTerminalData(string str)
        {
            _myTerminalData += str;
            // Remove(0, n) drops the oldest text at the front, so the end of the buffer always
            // holds the latest data.
            if (_myTerminalData.Length > 15000)
                _myTerminalData = _myTerminalData.Remove(0, _myTerminalData.Length - 15000);
        }
        /// <summary>
        /// Empties the buffer, as Initialize also does.
        /// </summary>
        public void ClearTerminalData()
        {
            _myTerminalData = "";
        }
        public string TerminalData
        {
            get
            {
                return _myTerminalData;
            }
        }
        /// <summary>
        /// Unlike TerminalData, this setter replaces the whole text, so callers pass the complete
        /// accumulated link text each time. The stored copy is filtered and capped, so reading it
        /// back may not equal what was assigned.
        /// </summary>
        public string LinkData
        {
            get
            {
                return _myLinkData;
            }
            set
            {
                // The comparison is against the already filtered stored text. Assigning text that
                // contains removed characters therefore filters it again on every set.
                if (_myLinkData != value)
                {
                    // The pattern deletes every character outside U+0000–U+007F, so "a°b" is
                    // stored as "ab".
                    _myLinkData = System.Text.RegularExpressions.Regex.Replace(value, "[^\\u0000-\\u007F]", "");
                    // Keeps only the newest 10000 characters. For example, 10004 characters lose
                    // their first 4.
                    if (_myLinkData.Length > 10000)
                        _myLinkData = _myLinkData.Remove(0, _myLinkData.Length - 10000);
                }
            }
        }
        /// <summary>
        /// Plain flags. Neither AddToTerminalData nor the LinkData setter reads them, so pausing
        /// has no effect inside this class.
        /// </summary>
        private bool _myPauseTerminal = false;
        public bool PauseTerminal
        {
            get { return _myPauseTerminal; }
            set { _myPauseTerminal = value; }
        }
        private bool _myPauseLinkTerminal = false;
        public bool PauseLinkTerminal
        {
            get { return _myPauseLinkTerminal; }
            set { _myPauseLinkTerminal = value; }
        }
        #endregion

        #region Configuration parameters

        #region Set of private methods for performing translations
        /// <summary>
        /// Exact float equality maps the preset rates to labels. 0.2f matches only a value stored
        /// from the same float literal, and any other rate, such as 0.5, gives "".
        /// </summary>
        private string sGetPortRate(float fRate)
        {
            if (fRate == 0.0f)
                return "Off";
            else if (fRate == 0.2f)
                return "5 sec";
            else if (fRate == 1.0f)
                return "1 Hz";
            else if (fRate == 2.0f)
                return "2 Hz";
            else if (fRate == 5.0f)
                return "5 Hz";
            else if (fRate == 10.0f)
                return "10 Hz";
            else if (fRate == 20.0f)
                return "20 Hz";
            else
                return "";
        }
        /// <summary>
        /// Inverse of sGetPortRate. The input is uppercased and trimmed, so " 1 hz " returns 1.0,
        /// and anything unrecognised returns 0.0.
        /// </summary>
        private float fSetPortRate(string fRate)
        {
            fRate = fRate.ToUpper().Trim();
            if (fRate == "Off")
                return 0.0f;
            else if (fRate == "5 SEC")
                return 0.2f;
            else if (fRate == "1 HZ")
                return 1.0f;
            else if (fRate == "2 HZ")
                return 2.0f;
            else if (fRate == "5 HZ")
                return 5.0f;
            else if (fRate == "10 HZ")
                return 10.0f;
            else if (fRate == "20 HZ")
                return 20.0f;
            else
                return 0.0f;
        }


        #endregion

        #region Save Status
        /// <summary>
        /// The setter raises SaveStatusStringChanged on every assignment, even when the text is
        /// unchanged.
        /// </summary>
        public string SaveStatusString
        {
            get
            {
                return _mySaveStatusString;
            }
            set
            {
                _mySaveStatusString = value;
                OnSaveStatusStringChanged();
            }
        }
        #endregion

        #region Data Initialization

        /// <summary>
        /// Resets every port configuration, both Original and Data, plus LogMessagesConfig.
        /// Initialize calls this after resetting the other configuration pairs.
        /// </summary>
        public void InitializeConfigPorts()
        {
            OriginalConfigPortA.Initialize();
            OriginalConfigPortB.Initialize();
            OriginalConfigPortC.Initialize();
            OriginalConfigPortU.Initialize();
            OriginalConfigPortT.Initialize();
            OriginalConfigBT1.Initialize();
            OriginalConfigBT2.Initialize();
            OriginalConfigPortM.Initialize();
            LogMessagesConfig.Initialize();

            DataConfigPortA.Initialize();
            DataConfigPortB.Initialize();
            DataConfigPortC.Initialize();
            DataConfigPortU.Initialize();
            DataConfigPortT.Initialize();
            DataConfigBT1.Initialize();
            DataConfigBT2.Initialize();
            DataConfigPortM.Initialize();
        }
 

        /// <summary>
        /// Snapshots every Data configuration into its Original counterpart so that later edits can
        /// be compared against what the receiver reported. It must run after the receiver's replies
        /// have filled the Data objects and before the user edits them.
        /// </summary>
        public void StoreOriginalReceiverConfig()
        {
            // In demo mode the calling thread is blocked for 16 × 250 ms = 4 seconds before the
            // snapshot is taken.
            if (runningInDemoMode)
            {
                for (int i = 0; i < 16; i++)
                {
                    Thread.Sleep(250);
                }
            }
            // Each Original object is passed its Data counterpart through Copy.
            // WriteOutChangedS320SettingsToFile relies on OriginalS320Config holding the pre-edit
            // values.
            OriginalS320Config.Copy(DataS320Config);
            OriginalRxConfig.Copy(DataRxConfig);
            OriginalVectorConfig.Copy(DataVectorConfig);

            // All eight port configurations are snapshotted. LogMessagesConfig is not.
            OriginalConfigPortA.Copy(DataConfigPortA);
            OriginalConfigPortB.Copy(DataConfigPortB);

            OriginalConfigBT1.Copy(DataConfigBT1);
            OriginalConfigBT2.Copy(DataConfigBT2);

            OriginalConfigPortC.Copy(DataConfigPortC);
            OriginalConfigPortM.Copy(DataConfigPortM);
            OriginalConfigPortU.Copy(DataConfigPortU);
            OriginalConfigPortT.Copy(DataConfigPortT);

        }

        #endregion


        #region Configuration File Writing methods

        /// <summary>
        /// Writes the general receiver commands from DataRxConfig, one line per field. An empty
        /// string means "no value", and that command is skipped. Header and tail are empty here, so
        /// the lines are the bare commands.
        /// </summary>
        private void WriteOutGeneralSettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = "";

            if (DataRxConfig.DiffSource != "")
            {
                // A DiffSource of "SBAS" is written as "$JDIFF,WAAS". Any other non-empty source
                // is written as it stands, for example "BEACON" gives "$JDIFF,BEACON".
                if (DataRxConfig.DiffSource == "SBAS")
                {
                    writeConfigStream.WriteLine(strReplyHeader + "$JDIFF,WAAS" + strReplyTail);
                }
                else
                {
                    writeConfigStream.WriteLine(strReplyHeader + "$JDIFF," + DataRxConfig.DiffSource + strReplyTail);
                }
            }
            // Each following block follows the same rule: a non-empty field gives "$COMMAND," +
            // value, so a MaskAngle of "10" writes "$JMASK,10".
            if (DataRxConfig.DiffType != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JDIFF,TYPE," + DataRxConfig.DiffType + strReplyTail);
            }
            if (DataRxConfig.MaskAngle != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMASK," + DataRxConfig.MaskAngle + strReplyTail);
            }
            if (DataRxConfig.MaxDiffAge != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JAGE," + DataRxConfig.MaxDiffAge + strReplyTail);
            }
            if (DataRxConfig.Decimals != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JNP," + DataRxConfig.Decimals + strReplyTail);
            }
            if (DataRxConfig.SmoothingTime != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JSMOOTH," + DataRxConfig.SmoothingTime + strReplyTail);
            }
            if (DataRxConfig.AltitudeAiding != "")
            {
                // The aiding mode is chosen by uppercase prefix. NEVER writes no number, while
                // SOMETIMES, SATS and ALWAYS append AidingNumericalValue; for example "Sats" with
                // value 4 gives "$JALT,SATS,4". A prefix matching none of these writes nothing.
                if (DataRxConfig.AltitudeAiding.ToUpper().StartsWith("NEVER"))
                {
                    writeConfigStream.WriteLine(strReplyHeader + "$JALT,NEVER" + strReplyTail);
                }
                else if (DataRxConfig.AltitudeAiding.ToUpper().StartsWith("SOMETIMES"))
                {
                    writeConfigStream.WriteLine(strReplyHeader + "$JALT,SOMETIMES," + DataRxConfig.AidingNumericalValue + strReplyTail);
                }
                else if (DataRxConfig.AltitudeAiding.ToUpper().StartsWith("SATS"))
                {
                    writeConfigStream.WriteLine(strReplyHeader + "$JALT,SATS," + DataRxConfig.AidingNumericalValue + strReplyTail);
                }
                else if (DataRxConfig.AltitudeAiding.ToUpper().StartsWith("ALWAYS"))
                {
                    writeConfigStream.WriteLine(strReplyHeader + "$JALT,ALWAYS," + DataRxConfig.AidingNumericalValue + strReplyTail);
                }
            }
            if (DataRxConfig.Limit != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JLIMIT," + DataRxConfig.Limit + strReplyTail);
            }
            // Each $JMODE option (FOREST, NULLNMEA, TUNNEL, GPSONLY, SBASR, MIXED, TIMEKEEP, BASE,
            // GLOFIX) gets its own line whenever its field is non-empty. Their order in the file
            // follows the order of these blocks.
            if (DataRxConfig.ForestMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMODE,FOREST," + DataRxConfig.ForestMode + strReplyTail);
            }
            if (DataRxConfig.NullNMEAMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMODE,NULLNMEA," + DataRxConfig.NullNMEAMode + strReplyTail);
            }
            if (DataRxConfig.TunnelMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMODE,TUNNEL," + DataRxConfig.TunnelMode + strReplyTail);
            }
            if (DataRxConfig.GPSOnlyMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMODE,GPSONLY," + DataRxConfig.GPSOnlyMode + strReplyTail);
            }
            if (DataRxConfig.SBASRMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMODE,SBASR," + DataRxConfig.SBASRMode + strReplyTail);
            }
            if (DataRxConfig.MixedMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMODE,MIXED," + DataRxConfig.MixedMode + strReplyTail);
            }
            if (DataRxConfig.TimekeepMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMODE,TIMEKEEP," + DataRxConfig.TimekeepMode + strReplyTail);
            }
            if (DataRxConfig.GGAALLGNSSNMEA != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JNMEA,GGAALLGNSS," + DataRxConfig.GGAALLGNSSNMEA + strReplyTail);
            }
            if (DataRxConfig.BaseMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMODE,BASE," + DataRxConfig.BaseMode + strReplyTail);
            }
            if (DataRxConfig.GlofixMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JMODE,GLOFIX," + DataRxConfig.GlofixMode + strReplyTail);
            }
            // The SBAS PRN list is written as one line after $JWAASPRN, in whatever comma form
            // SBASPRNS already holds.
            if (DataRxConfig.SBASPRNS != "")
            {
                string tmpString = "$JWAASPRN," + DataRxConfig.SBASPRNS;
                writeConfigStream.WriteLine(strReplyHeader + tmpString + strReplyTail);
            }
			// Written when either coordinate is non-empty. If only the longitude is known, the
			// line is "$JPOS,," followed by the longitude.
			if (DataRxConfig.ApproximateLatitude != "" || DataRxConfig.ApproximateLongitude != "")
			{
				string tmpString = "$JPOS," + DataRxConfig.ApproximateLatitude + "," + DataRxConfig.ApproximateLongitude;
				writeConfigStream.WriteLine(strReplyHeader + tmpString + strReplyTail);
			}
        }

        /// <summary>
        /// Writes Port A's output rates as command lines, each ending with ",PortA". A rate of 0 or
        /// below writes nothing, so disabled outputs leave no line. For example, fGGARate 5 writes
        /// "$JASC,GPGGA,5,PortA".
        /// </summary>
        private void WriteOutPortASettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = ",PortA";
            // Binary messages come first ($JBIN,<id>), then ASCII messages ($JASC,<name>), and the
            // baud rate last. The other port writers keep the same order and field set, so adding
            // a message means editing all eight.
            if (DataConfigPortA.fBin100Rate > 0.0f)
            {
                // The rate goes through float.ToString, which WriteOutConfigToFile has switched to
                // the invariant culture, so 0.2 is written as "0.2" and not with a comma.
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,100," + DataConfigPortA.fBin100Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin1Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,1," + DataConfigPortA.fBin1Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin2Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,2," + DataConfigPortA.fBin2Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin62Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,62," + DataConfigPortA.fBin62Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin65Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,65," + DataConfigPortA.fBin65Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin66Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,66," + DataConfigPortA.fBin66Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin69Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,69," + DataConfigPortA.fBin69Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin76Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,76," + DataConfigPortA.fBin76Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin80Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,80," + DataConfigPortA.fBin80Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin89Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,89," + DataConfigPortA.fBin89Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin93Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,93," + DataConfigPortA.fBin93Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin94Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,94," + DataConfigPortA.fBin94Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin95Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,95," + DataConfigPortA.fBin95Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin96Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,96," + DataConfigPortA.fBin96Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin97Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,97," + DataConfigPortA.fBin97Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin98Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,98," + DataConfigPortA.fBin98Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fBin99Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,99," + DataConfigPortA.fBin99Rate.ToString() + strReplyTail);
            }
            // The CMR, DFX and ROX lines use the bare name after $JASC, while most NMEA-style
            // outputs carry a GP, GN or GL prefix.
            if (DataConfigPortA.fCMRRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,CMR," + DataConfigPortA.fCMRRate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fDFXRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,DFX," + DataConfigPortA.fDFXRate.ToString() + strReplyTail);
            }
            if (DataConfigPortA.fHEVRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHEV," + DataConfigPortA.fHEVRate.ToString() + strReplyTail);
            }
			if (DataConfigPortA.fGGARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGGA," + DataConfigPortA.fGGARate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fGLGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GLGSV," + DataConfigPortA.fGLGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fGLLRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGLL," + DataConfigPortA.fGLLRate.ToString() + strReplyTail);
			}
			// GNGNS comes from fGNGNSRate and GPGNS (at 1433) from fGNSRate. The two are separate
			// fields and can be enabled independently.
			if (DataConfigPortA.fGNGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGNS," + DataConfigPortA.fGNGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fGNGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGSA," + DataConfigPortA.fGNGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGNS," + DataConfigPortA.fGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fGRSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGRS," + DataConfigPortA.fGRSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSA," + DataConfigPortA.fGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fGSTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGST," + DataConfigPortA.fGSTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSV," + DataConfigPortA.fGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fHDTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHDT," + DataConfigPortA.fHDTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fHPRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHPR," + DataConfigPortA.fHPRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fPASHRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PASHR," + DataConfigPortA.fPASHRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fPTSS1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PTSS1," + DataConfigPortA.fPTSS1Rate.ToString() + strReplyTail);
			}
			// RTKSTAT is written as the three-part "$JASC,PSAT,RTKSTAT,<rate>".
			if (DataConfigPortA.fRTKSTATRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PSAT,RTKSTAT," + DataConfigPortA.fRTKSTATRate.ToString() + strReplyTail);
			}
			// The "D1" output is driven by the field fRD1Rate.
			if (DataConfigPortA.fRD1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,D1," + DataConfigPortA.fRD1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fRMCRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRMC," + DataConfigPortA.fRMCRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fROTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPROT," + DataConfigPortA.fROTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fROXRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,ROX," + DataConfigPortA.fROXRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fRRERate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRRE," + DataConfigPortA.fRRERate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fRTCM3Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,RTCM3," + DataConfigPortA.fRTCM3Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fVTGRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPVTG," + DataConfigPortA.fVTGRate.ToString() + strReplyTail);
			}
			if (DataConfigPortA.fZDARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPZDA," + DataConfigPortA.fZDARate.ToString() + strReplyTail);
			}
			// The baud rate is an int and is written only when positive, for example
			// "$JBAUD,19200,PortA".
			if (DataConfigPortA.iBaudRate > 0)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JBAUD," + DataConfigPortA.iBaudRate.ToString() + strReplyTail);
			}
        }

        /// <summary>
        /// Same layout as the Port A writer, reading DataConfigPortB and ending every line with
        /// ",PortB". It is written for every receiver, S320 or not.
        /// </summary>
        private void WriteOutPortBSettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = ",PortB";
            if (DataConfigPortB.fBin100Rate > 0.0f)
            {
                // As with Port A, a binary rate of 1 gives "$JBIN,100,1,PortB". Rates are written
                // as stored, with no check against the preset list used by sGetPortRate.
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,100," + DataConfigPortB.fBin100Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin1Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,1," + DataConfigPortB.fBin1Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin2Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,2," + DataConfigPortB.fBin2Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin62Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,62," + DataConfigPortB.fBin62Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin65Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,65," + DataConfigPortB.fBin65Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin66Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,66," + DataConfigPortB.fBin66Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin69Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,69," + DataConfigPortB.fBin69Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin76Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,76," + DataConfigPortB.fBin76Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin80Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,80," + DataConfigPortB.fBin80Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin89Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,89," + DataConfigPortB.fBin89Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin93Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,93," + DataConfigPortB.fBin93Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin94Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,94," + DataConfigPortB.fBin94Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin95Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,95," + DataConfigPortB.fBin95Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin96Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,96," + DataConfigPortB.fBin96Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin97Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,97," + DataConfigPortB.fBin97Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin98Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,98," + DataConfigPortB.fBin98Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fBin99Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,99," + DataConfigPortB.fBin99Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fCMRRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,CMR," + DataConfigPortB.fCMRRate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fDFXRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,DFX," + DataConfigPortB.fDFXRate.ToString() + strReplyTail);
            }
            if (DataConfigPortB.fHEVRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHEV," + DataConfigPortB.fHEVRate.ToString() + strReplyTail);
            }
			if (DataConfigPortB.fGGARate > 0.0f)
			{
				// GGA here and the other ASCII lines below follow the Port A pattern, with only
				// the tail and the source object changed.
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGGA," + DataConfigPortB.fGGARate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fGLGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GLGSV," + DataConfigPortB.fGLGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fGLLRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGLL," + DataConfigPortB.fGLLRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fGNGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGNS," + DataConfigPortB.fGNGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fGNGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGSA," + DataConfigPortB.fGNGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGNS," + DataConfigPortB.fGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fGRSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGRS," + DataConfigPortB.fGRSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSA," + DataConfigPortB.fGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fGSTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGST," + DataConfigPortB.fGSTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSV," + DataConfigPortB.fGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fHDTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHDT," + DataConfigPortB.fHDTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fHPRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHPR," + DataConfigPortB.fHPRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fPASHRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PASHR," + DataConfigPortB.fPASHRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fPTSS1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PTSS1," + DataConfigPortB.fPTSS1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fRTKSTATRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PSAT,RTKSTAT," + DataConfigPortB.fRTKSTATRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fRD1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,D1," + DataConfigPortB.fRD1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fRMCRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRMC," + DataConfigPortB.fRMCRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fROTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPROT," + DataConfigPortB.fROTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fROXRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,ROX," + DataConfigPortB.fROXRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fRRERate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRRE," + DataConfigPortB.fRRERate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fRTCM3Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,RTCM3," + DataConfigPortB.fRTCM3Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fVTGRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPVTG," + DataConfigPortB.fVTGRate.ToString() + strReplyTail);
			}
			if (DataConfigPortB.fZDARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPZDA," + DataConfigPortB.fZDARate.ToString() + strReplyTail);
			}
            // Port B's baud line comes last, after every rate line.
            if (DataConfigPortB.iBaudRate > 0)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBAUD," + DataConfigPortB.iBaudRate.ToString() + strReplyTail);
            }
        }

        /// <summary>
        /// Port C writer, reading DataConfigPortC and tagging lines ",PortC". It is written for
        /// every receiver; on an S320 the relayed S320 lines written earlier also start with
        /// "$JRELAY,PORTC,".
        /// </summary>
        private void WriteOutPortCSettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = ",PortC";
            if (DataConfigPortC.fBin100Rate > 0.0f)
            {
                // A non-positive rate writes nothing here too. A port whose rates are all 0 and
                // whose baud is 0 contributes only its $JOFF line.
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,100," + DataConfigPortC.fBin100Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin1Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,1," + DataConfigPortC.fBin1Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin2Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,2," + DataConfigPortC.fBin2Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin62Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,62," + DataConfigPortC.fBin62Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin65Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,65," + DataConfigPortC.fBin65Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin66Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,66," + DataConfigPortC.fBin66Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin69Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,69," + DataConfigPortC.fBin69Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin76Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,76," + DataConfigPortC.fBin76Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin80Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,80," + DataConfigPortC.fBin80Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin89Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,89," + DataConfigPortC.fBin89Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin93Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,93," + DataConfigPortC.fBin93Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin94Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,94," + DataConfigPortC.fBin94Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin95Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,95," + DataConfigPortC.fBin95Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin96Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,96," + DataConfigPortC.fBin96Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin97Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,97," + DataConfigPortC.fBin97Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin98Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,98," + DataConfigPortC.fBin98Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fBin99Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,99," + DataConfigPortC.fBin99Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fCMRRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,CMR," + DataConfigPortC.fCMRRate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fDFXRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,DFX," + DataConfigPortC.fDFXRate.ToString() + strReplyTail);
            }
            if (DataConfigPortC.fHEVRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHEV," + DataConfigPortC.fHEVRate.ToString() + strReplyTail);
            }
			if (DataConfigPortC.fGGARate > 0.0f)
			{
				// GPGGA and the following lines come from the same-named DataConfigPortC rate
				// fields.
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGGA," + DataConfigPortC.fGGARate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fGLGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GLGSV," + DataConfigPortC.fGLGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fGLLRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGLL," + DataConfigPortC.fGLLRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fGNGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGNS," + DataConfigPortC.fGNGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fGNGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGSA," + DataConfigPortC.fGNGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGNS," + DataConfigPortC.fGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fGRSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGRS," + DataConfigPortC.fGRSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSA," + DataConfigPortC.fGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fGSTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGST," + DataConfigPortC.fGSTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSV," + DataConfigPortC.fGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fHDTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHDT," + DataConfigPortC.fHDTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fHPRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHPR," + DataConfigPortC.fHPRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fPASHRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PASHR," + DataConfigPortC.fPASHRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fPTSS1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PTSS1," + DataConfigPortC.fPTSS1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fRTKSTATRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PSAT,RTKSTAT," + DataConfigPortC.fRTKSTATRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fRD1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,D1," + DataConfigPortC.fRD1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fRMCRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRMC," + DataConfigPortC.fRMCRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fROTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPROT," + DataConfigPortC.fROTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fROXRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,ROX," + DataConfigPortC.fROXRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fRRERate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRRE," + DataConfigPortC.fRRERate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fRTCM3Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,RTCM3," + DataConfigPortC.fRTCM3Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fVTGRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPVTG," + DataConfigPortC.fVTGRate.ToString() + strReplyTail);
			}
			if (DataConfigPortC.fZDARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPZDA," + DataConfigPortC.fZDARate.ToString() + strReplyTail);
			}
            // Port C's baud line, written only when positive.
            if (DataConfigPortC.iBaudRate > 0)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBAUD," + DataConfigPortC.iBaudRate.ToString() + strReplyTail);
            }
        }

       /// <summary>
       /// Port T writer, reading DataConfigPortT with the tail ",PortT". WriteOutConfigToFile calls
       /// it after Port C and before Port U, whatever the receiver type.
       /// </summary>
       private void WriteOutPortTSettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = ",PortT";
            if (DataConfigPortT.fBin100Rate > 0.0f)
            {
                // The binary message list is the same seventeen IDs as on the other ports, from
                // 100 and 1 through 99.
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,100," + DataConfigPortT.fBin100Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin1Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,1," + DataConfigPortT.fBin1Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin2Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,2," + DataConfigPortT.fBin2Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin62Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,62," + DataConfigPortT.fBin62Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin65Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,65," + DataConfigPortT.fBin65Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin66Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,66," + DataConfigPortT.fBin66Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin69Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,69," + DataConfigPortT.fBin69Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin76Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,76," + DataConfigPortT.fBin76Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin80Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,80," + DataConfigPortT.fBin80Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin89Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,89," + DataConfigPortT.fBin89Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin93Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,93," + DataConfigPortT.fBin93Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin94Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,94," + DataConfigPortT.fBin94Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin95Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,95," + DataConfigPortT.fBin95Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin96Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,96," + DataConfigPortT.fBin96Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin97Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,97," + DataConfigPortT.fBin97Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin98Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,98," + DataConfigPortT.fBin98Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fBin99Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,99," + DataConfigPortT.fBin99Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fCMRRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,CMR," + DataConfigPortT.fCMRRate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fDFXRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,DFX," + DataConfigPortT.fDFXRate.ToString() + strReplyTail);
            }
            if (DataConfigPortT.fHEVRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHEV," + DataConfigPortT.fHEVRate.ToString() + strReplyTail);
            }
			if (DataConfigPortT.fGGARate > 0.0f)
			{
				// The ASCII lines follow the fixed order GGA, GLGSV, GLL, GNGNS, GNGSA, GNS, GRS,
				// GSA, GST, GSV, HDT, HPR, PASHR, PTSS1, RTKSTAT, D1, RMC, ROT, ROX, RRE, RTCM3,
				// VTG, ZDA.
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGGA," + DataConfigPortT.fGGARate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fGLGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GLGSV," + DataConfigPortT.fGLGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fGLLRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGLL," + DataConfigPortT.fGLLRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fGNGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGNS," + DataConfigPortT.fGNGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fGNGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGSA," + DataConfigPortT.fGNGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGNS," + DataConfigPortT.fGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fGRSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGRS," + DataConfigPortT.fGRSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSA," + DataConfigPortT.fGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fGSTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGST," + DataConfigPortT.fGSTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSV," + DataConfigPortT.fGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fHDTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHDT," + DataConfigPortT.fHDTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fHPRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHPR," + DataConfigPortT.fHPRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fPASHRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PASHR," + DataConfigPortT.fPASHRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fPTSS1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PTSS1," + DataConfigPortT.fPTSS1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fRTKSTATRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PSAT,RTKSTAT," + DataConfigPortT.fRTKSTATRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fRD1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,D1," + DataConfigPortT.fRD1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fRMCRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRMC," + DataConfigPortT.fRMCRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fROTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPROT," + DataConfigPortT.fROTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fROXRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,ROX," + DataConfigPortT.fROXRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fRRERate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRRE," + DataConfigPortT.fRRERate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fRTCM3Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,RTCM3," + DataConfigPortT.fRTCM3Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fVTGRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPVTG," + DataConfigPortT.fVTGRate.ToString() + strReplyTail);
			}
			if (DataConfigPortT.fZDARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPZDA," + DataConfigPortT.fZDARate.ToString() + strReplyTail);
			}
            // Port T's baud line.
            if (DataConfigPortT.iBaudRate > 0)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBAUD," + DataConfigPortT.iBaudRate.ToString() + strReplyTail);
            }
        }

        /// <summary>
        /// Port U writer, reading DataConfigPortU with the tail ",PortU". It is the last of the
        /// ports written for every receiver.
        /// </summary>
        private void WriteOutPortUSettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = ",PortU";
            if (DataConfigPortU.fBin100Rate > 0.0f)
            {
                // Binary rates for Port U, skipped when zero or negative.
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,100," + DataConfigPortU.fBin100Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin1Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,1," + DataConfigPortU.fBin1Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin2Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,2," + DataConfigPortU.fBin2Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin62Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,62," + DataConfigPortU.fBin62Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin65Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,65," + DataConfigPortU.fBin65Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin66Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,66," + DataConfigPortU.fBin66Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin69Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,69," + DataConfigPortU.fBin69Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin76Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,76," + DataConfigPortU.fBin76Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin80Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,80," + DataConfigPortU.fBin80Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin89Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,89," + DataConfigPortU.fBin89Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin93Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,93," + DataConfigPortU.fBin93Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin94Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,94," + DataConfigPortU.fBin94Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin95Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,95," + DataConfigPortU.fBin95Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin96Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,96," + DataConfigPortU.fBin96Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin97Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,97," + DataConfigPortU.fBin97Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin98Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,98," + DataConfigPortU.fBin98Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fBin99Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,99," + DataConfigPortU.fBin99Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fCMRRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,CMR," + DataConfigPortU.fCMRRate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fDFXRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,DFX," + DataConfigPortU.fDFXRate.ToString() + strReplyTail);
            }
            if (DataConfigPortU.fHEVRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHEV," + DataConfigPortU.fHEVRate.ToString() + strReplyTail);
            }
			if (DataConfigPortU.fGGARate > 0.0f)
			{
				// Port U's ASCII message lines.
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGGA," + DataConfigPortU.fGGARate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fGLGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GLGSV," + DataConfigPortU.fGLGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fGLLRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGLL," + DataConfigPortU.fGLLRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fGNGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGNS," + DataConfigPortU.fGNGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fGNGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGSA," + DataConfigPortU.fGNGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGNS," + DataConfigPortU.fGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fGRSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGRS," + DataConfigPortU.fGRSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSA," + DataConfigPortU.fGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fGSTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGST," + DataConfigPortU.fGSTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSV," + DataConfigPortU.fGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fHDTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHDT," + DataConfigPortU.fHDTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fHPRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHPR," + DataConfigPortU.fHPRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fPASHRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PASHR," + DataConfigPortU.fPASHRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fPTSS1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PTSS1," + DataConfigPortU.fPTSS1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fRTKSTATRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PSAT,RTKSTAT," + DataConfigPortU.fRTKSTATRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fRD1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,D1," + DataConfigPortU.fRD1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fRMCRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRMC," + DataConfigPortU.fRMCRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fROTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPROT," + DataConfigPortU.fROTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fROXRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,ROX," + DataConfigPortU.fROXRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fRRERate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRRE," + DataConfigPortU.fRRERate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fRTCM3Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,RTCM3," + DataConfigPortU.fRTCM3Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fVTGRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPVTG," + DataConfigPortU.fVTGRate.ToString() + strReplyTail);
			}
			if (DataConfigPortU.fZDARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPZDA," + DataConfigPortU.fZDARate.ToString() + strReplyTail);
			}
            // Port U's baud line.
            if (DataConfigPortU.iBaudRate > 0)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBAUD," + DataConfigPortU.iBaudRate.ToString() + strReplyTail);
            }
        }

        /// <summary>
        /// Port M writer, reading DataConfigPortM with the tail ",PortM". WriteOutConfigToFile
        /// calls it only when S320 is true, and it comes after BT1 and BT2 even though it is
        /// defined before them.
        /// </summary>
        private void WriteOutPortMSettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = ",PortM";
            if (DataConfigPortM.fBin100Rate > 0.0f)
            {
                // Port M's binary message rates.
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,100," + DataConfigPortM.fBin100Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin1Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,1," + DataConfigPortM.fBin1Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin2Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,2," + DataConfigPortM.fBin2Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin62Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,62," + DataConfigPortM.fBin62Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin65Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,65," + DataConfigPortM.fBin65Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin66Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,66," + DataConfigPortM.fBin66Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin69Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,69," + DataConfigPortM.fBin69Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin76Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,76," + DataConfigPortM.fBin76Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin80Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,80," + DataConfigPortM.fBin80Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin89Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,89," + DataConfigPortM.fBin89Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin93Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,93," + DataConfigPortM.fBin93Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin94Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,94," + DataConfigPortM.fBin94Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin95Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,95," + DataConfigPortM.fBin95Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin96Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,96," + DataConfigPortM.fBin96Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin97Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,97," + DataConfigPortM.fBin97Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin98Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,98," + DataConfigPortM.fBin98Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fBin99Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,99," + DataConfigPortM.fBin99Rate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fCMRRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,CMR," + DataConfigPortM.fCMRRate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fDFXRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,DFX," + DataConfigPortM.fDFXRate.ToString() + strReplyTail);
            }
            if (DataConfigPortM.fHEVRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHEV," + DataConfigPortM.fHEVRate.ToString() + strReplyTail);
            }
			if (DataConfigPortM.fGGARate > 0.0f)
			{
				// Port M's ASCII message rates.
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGGA," + DataConfigPortM.fGGARate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fGLGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GLGSV," + DataConfigPortM.fGLGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fGLLRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGLL," + DataConfigPortM.fGLLRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fGNGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGNS," + DataConfigPortM.fGNGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fGNGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGSA," + DataConfigPortM.fGNGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGNS," + DataConfigPortM.fGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fGRSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGRS," + DataConfigPortM.fGRSRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSA," + DataConfigPortM.fGSARate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fGSTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGST," + DataConfigPortM.fGSTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSV," + DataConfigPortM.fGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fHDTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHDT," + DataConfigPortM.fHDTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fHPRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHPR," + DataConfigPortM.fHPRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fPASHRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PASHR," + DataConfigPortM.fPASHRRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fPTSS1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PTSS1," + DataConfigPortM.fPTSS1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fRTKSTATRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PSAT,RTKSTAT," + DataConfigPortM.fRTKSTATRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fRD1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,D1," + DataConfigPortM.fRD1Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fRMCRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRMC," + DataConfigPortM.fRMCRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fROTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPROT," + DataConfigPortM.fROTRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fROXRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,ROX," + DataConfigPortM.fROXRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fRRERate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRRE," + DataConfigPortM.fRRERate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fRTCM3Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,RTCM3," + DataConfigPortM.fRTCM3Rate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fVTGRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPVTG," + DataConfigPortM.fVTGRate.ToString() + strReplyTail);
			}
			if (DataConfigPortM.fZDARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPZDA," + DataConfigPortM.fZDARate.ToString() + strReplyTail);
			}
            // Port M's baud line.
            if (DataConfigPortM.iBaudRate > 0)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBAUD," + DataConfigPortM.iBaudRate.ToString() + strReplyTail);
            }
        }

        /// <summary>
        /// First Bluetooth port writer, reading DataConfigBT1 with the tail ",PortBT1". It is
        /// written only for S320 receivers, after the $JOFF,BT1 line.
        /// </summary>
        private void WriteOutPortBT1SettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = ",PortBT1";
            
            if (DataConfigBT1.fBin100Rate > 0.0f)
            {
                // Same seventeen binary IDs as the cabled ports.
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,100," + DataConfigBT1.fBin100Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin1Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,1," + DataConfigBT1.fBin1Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin2Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,2," + DataConfigBT1.fBin2Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin62Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,62," + DataConfigBT1.fBin62Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin65Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,65," + DataConfigBT1.fBin65Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin66Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,66," + DataConfigBT1.fBin66Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin69Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,69," + DataConfigBT1.fBin69Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin76Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,76," + DataConfigBT1.fBin76Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin80Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,80," + DataConfigBT1.fBin80Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin89Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,89," + DataConfigBT1.fBin89Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin93Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,93," + DataConfigBT1.fBin93Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin94Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,94," + DataConfigBT1.fBin94Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin95Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,95," + DataConfigBT1.fBin95Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin96Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,96," + DataConfigBT1.fBin96Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin97Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,97," + DataConfigBT1.fBin97Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin98Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,98," + DataConfigBT1.fBin98Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fBin99Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,99," + DataConfigBT1.fBin99Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fCMRRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,CMR," + DataConfigBT1.fCMRRate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fDFXRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,DFX," + DataConfigBT1.fDFXRate.ToString() + strReplyTail);
            }
            if (DataConfigBT1.fHEVRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHEV," + DataConfigBT1.fHEVRate.ToString() + strReplyTail);
            }
			if (DataConfigBT1.fGGARate > 0.0f)
			{
				// BT1's ASCII message rates.
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGGA," + DataConfigBT1.fGGARate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fGLGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GLGSV," + DataConfigBT1.fGLGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fGLLRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGLL," + DataConfigBT1.fGLLRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fGNGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGNS," + DataConfigBT1.fGNGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fGNGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGSA," + DataConfigBT1.fGNGSARate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGNS," + DataConfigBT1.fGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fGRSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGRS," + DataConfigBT1.fGRSRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSA," + DataConfigBT1.fGSARate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fGSTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGST," + DataConfigBT1.fGSTRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSV," + DataConfigBT1.fGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fHDTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHDT," + DataConfigBT1.fHDTRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fHPRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHPR," + DataConfigBT1.fHPRRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fPASHRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PASHR," + DataConfigBT1.fPASHRRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fPTSS1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PTSS1," + DataConfigBT1.fPTSS1Rate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fRTKSTATRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PSAT,RTKSTAT," + DataConfigBT1.fRTKSTATRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fRD1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,D1," + DataConfigBT1.fRD1Rate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fRMCRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRMC," + DataConfigBT1.fRMCRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fROTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPROT," + DataConfigBT1.fROTRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fROXRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,ROX," + DataConfigBT1.fROXRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fRRERate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRRE," + DataConfigBT1.fRRERate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fRTCM3Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,RTCM3," + DataConfigBT1.fRTCM3Rate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fVTGRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPVTG," + DataConfigBT1.fVTGRate.ToString() + strReplyTail);
			}
			if (DataConfigBT1.fZDARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPZDA," + DataConfigBT1.fZDARate.ToString() + strReplyTail);
			}
            // A baud line is written for the Bluetooth ports as well whenever iBaudRate is
            // positive.
            if (DataConfigBT1.iBaudRate > 0)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBAUD," + DataConfigBT1.iBaudRate.ToString() + strReplyTail);
            }
        }

        /// <summary>
        /// Second Bluetooth port writer, reading DataConfigBT2 with the tail ",PortBT2". It is
        /// written only for S320 receivers.
        /// </summary>
        private void WriteOutPortBT2SettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = ",PortBT2";
            if (DataConfigBT2.fBin100Rate > 0.0f)
            {
                // BT2's binary message rates.
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,100," + DataConfigBT2.fBin100Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin1Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,1," + DataConfigBT2.fBin1Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin2Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,2," + DataConfigBT2.fBin2Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin62Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,62," + DataConfigBT2.fBin62Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin65Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,65," + DataConfigBT2.fBin65Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin66Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,66," + DataConfigBT2.fBin66Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin69Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,69," + DataConfigBT2.fBin69Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin76Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,76," + DataConfigBT2.fBin76Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin80Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,80," + DataConfigBT2.fBin80Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin89Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,89," + DataConfigBT2.fBin89Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin93Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,93," + DataConfigBT2.fBin93Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin94Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,94," + DataConfigBT2.fBin94Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin95Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,95," + DataConfigBT2.fBin95Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin96Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,96," + DataConfigBT2.fBin96Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin97Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,97," + DataConfigBT2.fBin97Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin98Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,98," + DataConfigBT2.fBin98Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fBin99Rate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBIN,99," + DataConfigBT2.fBin99Rate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fCMRRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,CMR," + DataConfigBT2.fCMRRate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fDFXRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,DFX," + DataConfigBT2.fDFXRate.ToString() + strReplyTail);
            }
            if (DataConfigBT2.fHEVRate > 0.0f)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHEV," + DataConfigBT2.fHEVRate.ToString() + strReplyTail);
            }
			if (DataConfigBT2.fGGARate > 0.0f)
			{
				// BT2's ASCII message rates.
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGGA," + DataConfigBT2.fGGARate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fGLGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GLGSV," + DataConfigBT2.fGLGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fGLLRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGLL," + DataConfigBT2.fGLLRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fGNGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGNS," + DataConfigBT2.fGNGNSRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fGNGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GNGSA," + DataConfigBT2.fGNGSARate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fGNSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGNS," + DataConfigBT2.fGNSRate.ToString() + strReplyTail);
			}
            if (DataConfigBT2.fGRSRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGRS," + DataConfigBT2.fGRSRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fGSARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSA," + DataConfigBT2.fGSARate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fGSTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGST," + DataConfigBT2.fGSTRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fGSVRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPGSV," + DataConfigBT2.fGSVRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fHDTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHDT," + DataConfigBT2.fHDTRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fHPRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPHPR," + DataConfigBT2.fHPRRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fPASHRRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PASHR," + DataConfigBT2.fPASHRRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fPTSS1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PTSS1," + DataConfigBT2.fPTSS1Rate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fRTKSTATRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,PSAT,RTKSTAT," + DataConfigBT2.fRTKSTATRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fRD1Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,D1," + DataConfigBT2.fRD1Rate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fRMCRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRMC," + DataConfigBT2.fRMCRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fROTRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPROT," + DataConfigBT2.fROTRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fROXRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,ROX," + DataConfigBT2.fROXRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fRRERate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPRRE," + DataConfigBT2.fRRERate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fRTCM3Rate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,RTCM3," + DataConfigBT2.fRTCM3Rate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fVTGRate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPVTG," + DataConfigBT2.fVTGRate.ToString() + strReplyTail);
			}
			if (DataConfigBT2.fZDARate > 0.0f)
			{
				writeConfigStream.WriteLine(strReplyHeader + "$JASC,GPZDA," + DataConfigBT2.fZDARate.ToString() + strReplyTail);
			}
            // BT2's baud line.
            if (DataConfigBT2.iBaudRate > 0)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBAUD," + DataConfigBT2.iBaudRate.ToString() + strReplyTail);
            }
        }

        /// <summary>
        /// Writes the S320 control settings, each prefixed with "$JRELAY,PORTC,". The first group
        /// is written whenever a Data field is non-empty. The network, GSM, SMS, NTRIP and server
        /// group is written only when Data differs from OriginalS320Config, so it depends on
        /// StoreOriginalReceiverConfig having run first.
        /// </summary>
        private void WriteOutChangedS320SettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "$JRELAY,PORTC,";
            string strReplyTail = "";
            // A non-empty buzzer value gives, for example, "$JRELAY,PORTC,$JBUZZER," followed by
            // that value.
            if (DataS320Config.S320Buzzer != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBUZZER," + DataS320Config.S320Buzzer + strReplyTail);
            }
            if (DataS320Config.S320PowerstateBluetooth != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$POWERSTATE,BLUETOOTH," + DataS320Config.S320PowerstateBluetooth + strReplyTail);
            }
            if (DataS320Config.S320PowerstateGSM != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$POWERSTATE,GSM," + DataS320Config.S320PowerstateGSM + strReplyTail);
            }
            if (DataS320Config.S320PowerstateUHFRadio != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$POWERSTATE,UHFRADIO," + DataS320Config.S320PowerstateUHFRadio + strReplyTail);
            }
            if (DataS320Config.S320UTCOffset != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JUTCOFFSET," + DataS320Config.S320UTCOffset + strReplyTail);
            }
            // Tilt is written only when both X and Y are present, as one "$JTILT,CONFIG,x,y" line.
            if (DataS320Config.S320TiltX != "" && DataS320Config.S320TiltY != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JTILT,CONFIG," + DataS320Config.S320TiltX + "," + DataS320Config.S320TiltY + strReplyTail);
            }
            if (DataS320Config.BluetoothName != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBLUETOOTH,NAME," + DataS320Config.BluetoothName + strReplyTail);
            }
            if (DataS320Config.BluetoothPIN != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JBLUETOOTH,PIN," + DataS320Config.BluetoothPIN + strReplyTail);
            }
            if (DataS320Config.RadioBaseOutput != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JRADIO,BASEOUTPUT," + DataS320Config.RadioBaseOutput + strReplyTail);
            }
            if (DataS320Config.RadioChannel != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JRADIO,CHANNEL," + DataS320Config.RadioChannel + strReplyTail);
            }
            if (DataS320Config.RadioChannelSpacing != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JRADIO,CHANNELSPACING," + DataS320Config.RadioChannelSpacing + strReplyTail);
            }
            if (DataS320Config.RadioFrequency != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JRADIO,FREQUENCY," + DataS320Config.RadioFrequency + strReplyTail);
            }
            if (DataS320Config.RadioMode != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JRADIO,MODE," + DataS320Config.RadioMode + strReplyTail);
            }
            if (DataS320Config.RadioPower != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JRADIO,POWER," + DataS320Config.RadioPower + strReplyTail);
            }
            // The access point name is required. Username and password are appended only when
            // non-empty, so a name "a" with only a password "p" writes "$APNCFG,a,p".
            if (DataS320Config.AccessPointName != "")
            {
                string tmpString = DataS320Config.AccessPointName;
                if (DataS320Config.AccessPointUsername != "")
                {
                    tmpString += "," + DataS320Config.AccessPointUsername;
                }
                if (DataS320Config.AccessPointPassword != "")
                {
                    tmpString += "," + DataS320Config.AccessPointPassword;
                }

                writeConfigStream.WriteLine(strReplyHeader + "$APNCFG," + tmpString + strReplyTail);
            }

            // The direct connection line is written when the IP or the port changed, and it always
            // carries both current values, even if one of them is empty.
            if (OriginalS320Config.DirectIP != DataS320Config.DirectIP || OriginalS320Config.DirectPort != DataS320Config.DirectPort)
            {
                string tmpString = "DIRECT," + DataS320Config.DirectIP + "," + DataS320Config.DirectPort;
                writeConfigStream.WriteLine(strReplyHeader + "$GSMCFG," + tmpString + strReplyTail);
            }

            // A mode change produces a line only when the new mode is "IDLE". Changes to any other
            // mode write nothing here.
            if (OriginalS320Config.sGSMMode != DataS320Config.sGSMMode)
            {
                if (DataS320Config.sGSMMode == "IDLE")
                {
                    writeConfigStream.WriteLine(strReplyHeader + "$GSMCFG,IDLE" + strReplyTail);
                }
            }
            if (OriginalS320Config.LINKPhoneNumber != DataS320Config.LINKPhoneNumber)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$GSMCFG,LINK," + DataS320Config.LINKPhoneNumber + strReplyTail);
            }

            // Each of the three SMS slots is rewritten as a whole
            // ("$JSMS,CONFIG,n,number,name,messages") if any of its three fields changed.
            if (OriginalS320Config.LINKNumber1 != DataS320Config.LINKNumber1 ||
                OriginalS320Config.LINKName1 != DataS320Config.LINKName1 ||
                OriginalS320Config.LinkStatusMessages1 != DataS320Config.LinkStatusMessages1)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JSMS,CONFIG,1," + DataS320Config.LINKNumber1 + "," +
                    DataS320Config.LINKName1 + "," + DataS320Config.LinkStatusMessages1 + strReplyTail);
            }
            if (OriginalS320Config.LINKNumber2 != DataS320Config.LINKNumber2 ||
                OriginalS320Config.LINKName2 != DataS320Config.LINKName2 ||
                OriginalS320Config.LinkStatusMessages2 != DataS320Config.LinkStatusMessages2)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JSMS,CONFIG,2," + DataS320Config.LINKNumber2 + "," +
                    DataS320Config.LINKName2 + "," + DataS320Config.LinkStatusMessages2 + strReplyTail);
            }
            if (OriginalS320Config.LINKNumber3 != DataS320Config.LINKNumber3 ||
                OriginalS320Config.LINKName3 != DataS320Config.LINKName3 ||
                OriginalS320Config.LinkStatusMessages3 != DataS320Config.LinkStatusMessages3)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JSMS,CONFIG,3," + DataS320Config.LINKNumber3 + "," +
                    DataS320Config.LINKName3 + "," + DataS320Config.LinkStatusMessages3 + strReplyTail);
            }
            // The NTRIP line lists address, port, mount point, username and password in that
            // order, which differs from the order of the comparisons.
            if (OriginalS320Config.NTRIPAddress != DataS320Config.NTRIPAddress ||
                OriginalS320Config.NTRIPMountPoint != DataS320Config.NTRIPMountPoint ||
                OriginalS320Config.NTRIPPort != DataS320Config.NTRIPPort ||
                OriginalS320Config.NTRIPUsername != DataS320Config.NTRIPUsername ||
                OriginalS320Config.NTRIPPassword != DataS320Config.NTRIPPassword)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$GSMCFG,NTRIP," +
                    DataS320Config.NTRIPAddress + "," + DataS320Config.NTRIPPort + "," + DataS320Config.NTRIPMountPoint + "," +
                    DataS320Config.NTRIPUsername + "," + DataS320Config.NTRIPPassword + strReplyTail);
            }
            // The server line uses the same field order as the NTRIP line and the same "any field
            // changed" rule.
            if (OriginalS320Config.ServerAddress != DataS320Config.ServerAddress ||
                OriginalS320Config.ServerMountPoint != DataS320Config.ServerMountPoint ||
                OriginalS320Config.ServerPort != DataS320Config.ServerPort ||
                OriginalS320Config.ServerUsername != DataS320Config.ServerUsername ||
                OriginalS320Config.ServerPassword != DataS320Config.ServerPassword)
            {
                writeConfigStream.WriteLine(strReplyHeader + "$GSMCFG,SERVER," +
                    DataS320Config.ServerAddress + "," + DataS320Config.ServerPort + "," + DataS320Config.ServerMountPoint + "," +
                    DataS320Config.ServerUsername + "," + DataS320Config.ServerPassword + strReplyTail);
            }
        }
        /// <summary>
        /// Writes the $JATT attitude settings and the $JRAIM line from DataVectorConfig, skipping
        /// empty fields. WriteOutConfigToFile calls it only when IsVector is true.
        /// </summary>
        private void WriteOutVectorSettingsToFile(StreamWriter writeConfigStream)
        {
            string strReplyHeader = "";
            string strReplyTail = "";
            if (DataVectorConfig.GyroAid != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,GYROAID," + DataVectorConfig.GyroAid + strReplyTail);
            }
            if (DataVectorConfig.NegativeTilt != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,NEGTILT," + DataVectorConfig.NegativeTilt + strReplyTail);
            }
            if (DataVectorConfig.TiltAid != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,TILTAID," + DataVectorConfig.TiltAid + strReplyTail);
            }
            if (DataVectorConfig.FlipBoard != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,FLIPBRD," + DataVectorConfig.FlipBoard + strReplyTail);
            }
            if (DataVectorConfig.Level != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,LEVEL," + DataVectorConfig.Level + strReplyTail);
            }
            if (DataVectorConfig.RollConfig != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,ROLL," + DataVectorConfig.RollConfig + strReplyTail);
            }
            if (DataVectorConfig.HTAU != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,HTAU," + DataVectorConfig.HTAU + strReplyTail);
            }
            if (DataVectorConfig.HRTAU != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,HRTAU," + DataVectorConfig.HRTAU + strReplyTail);
            }
            if (DataVectorConfig.PTAU != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,PTAU," + DataVectorConfig.PTAU + strReplyTail);
            }
            if (DataVectorConfig.COGTAU != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,COGTAU," + DataVectorConfig.COGTAU + strReplyTail);
            }
            if (DataVectorConfig.SPDTAU != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,SPDTAU," + DataVectorConfig.SPDTAU + strReplyTail);
            }
            if (DataVectorConfig.HBias != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,HBIAS," + DataVectorConfig.HBias + strReplyTail);
            }
            if (DataVectorConfig.PBias != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,PBIAS," + DataVectorConfig.PBias + strReplyTail);
            }
            if (DataVectorConfig.MSEP != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,MSEP," + DataVectorConfig.MSEP + strReplyTail);
            }
            // NMEAHE is written as a digit: exactly "GP" gives 0, and any other non-empty value,
            // such as "HE", gives 1.
            if (DataVectorConfig.NMEAHE != "")
            {
                string nmeatype = "";
                if (DataVectorConfig.NMEAHE == "GP")
                {
                    nmeatype = "0";
                }
                else
                {
                    nmeatype = "1";
                }
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,NMEAHE," + nmeatype + strReplyTail);
            }
            if (DataVectorConfig.HIGHMP != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,HIGHMP," + DataVectorConfig.HIGHMP + strReplyTail);
            }
            if (DataVectorConfig.Exact != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JATT,EXACT," + DataVectorConfig.Exact + strReplyTail);
            }
            // The RAIM line needs all three values and writes them in the order RAIMHPR,
            // RAIMProbHPR, RAIMProbFalse.
            if (DataVectorConfig.RAIMHPR != "" && DataVectorConfig.RAIMProbFalse != "" && DataVectorConfig.RAIMProbHPR != "")
            {
                writeConfigStream.WriteLine(strReplyHeader + "$JRAIM," + DataVectorConfig.RAIMHPR + "," + DataVectorConfig.RAIMProbHPR + "," + DataVectorConfig.RAIMProbFalse);
            }
        }

        /// <summary>
        /// Creates the configuration file and writes the sections in a fixed order: general,
        /// relayed S320, the $JOFF lines, each port's rates, then the vector settings. The current
        /// thread's culture is switched to invariant for the duration and restored at the end.
        /// </summary>
        public void WriteOutConfigToFile(string filename)
        {
            // This StreamWriter constructor overwrites any existing file of that name.
            StreamWriter writeConfigStream = new StreamWriter(filename);
            // The lines are receiver commands, so fractional rates such as 0.2 are written with a
            // period decimal separator whatever the user's culture.
            CultureInfo userCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            WriteOutGeneralSettingsToFile(writeConfigStream);
            // The relayed S320 lines come right after the general settings and before any port is
            // touched.
            if (S320)
            {
                WriteOutChangedS320SettingsToFile(writeConfigStream);
            }
            // Every $JOFF line is written before any port's $JBIN/$JASC lines, so in the file each
            // port's off line precedes all rate lines for it.
            writeConfigStream.WriteLine("$JOFF,PORTA");
            writeConfigStream.WriteLine("$JOFF,PORTB");
            writeConfigStream.WriteLine("$JOFF,PORTC");
            writeConfigStream.WriteLine("$JOFF,PORTT");
            writeConfigStream.WriteLine("$JOFF,PORTU");
            if (S320)
            {
                writeConfigStream.WriteLine("$JOFF,BT1");
                writeConfigStream.WriteLine("$JOFF,BT2");
                writeConfigStream.WriteLine("$JOFF,PORTM");
            }
            // Ports are written in the order A, B, C, T, U. The three S320 ports follow in the
            // order BT1, BT2, M.
            WriteOutPortASettingsToFile(writeConfigStream);
			WriteOutPortBSettingsToFile(writeConfigStream);
			WriteOutPortCSettingsToFile(writeConfigStream);
			WriteOutPortTSettingsToFile(writeConfigStream);
		    WriteOutPortUSettingsToFile(writeConfigStream);
            if (S320)
            {
                WriteOutPortBT1SettingsToFile(writeConfigStream);
                WriteOutPortBT2SettingsToFile(writeConfigStream);
			    WriteOutPortMSettingsToFile(writeConfigStream);
            }
            if (IsVector)
            {
                WriteOutVectorSettingsToFile(writeConfigStream);
            }

            // The writer is closed before the culture is restored. Number formatting for the whole
            // file has happened by then.
            writeConfigStream.Close();
            Thread.CurrentThread.CurrentCulture = userCulture;
        }
        #endregion
        #endregion

        #region User Interface Variables
		/// <summary>
		/// Receiver search flags; Initialize resets neither of them.
		/// </summary>
		bool _myFoundReceiver = false;
		public bool bFoundReceiver
		{
			get { return _myFoundReceiver;}
			set  {_myFoundReceiver = value;}
		}
        bool _myReceiverSearchStatusFailed = false;
		public bool bReceiverSearchStatusFailed
		{
			get { return _myReceiverSearchStatusFailed;}
			set  {_myReceiverSearchStatusFailed = value;}
		}

        #region Configuration Minimization
        /// <summary>
        /// Plain flag that Initialize does not reset.
        /// </summary>
        private bool _myOperatingInConfigMinMode = false;
        public bool OperatingInConfigMinMode
        {
            get { return _myOperatingInConfigMinMode; }
            set { _myOperatingInConfigMinMode = value; }
        }

        #endregion

        #region $JSHOW,Messages

        /// <summary>
        /// Raised by the setter below only when the value changes. Assigning the current value
        /// raises nothing.
        /// </summary>
        public event EventHandler JshowMessagesUpdateEnabledChanged;
        public bool JshowMessagesUpdateEnabled
        {
            get
            {
                return _myJshowMessagesUpdateEnabled;
            }
            set
            {
                // The comparison suppresses duplicate notifications, so listeners see only real
                // transitions.
                if (_myJshowMessagesUpdateEnabled != value)
                {
                    _myJshowMessagesUpdateEnabled = value;
                    if (JshowMessagesUpdateEnabledChanged != null)
                    {
                        JshowMessagesUpdateEnabledChanged(this, new EventArgs());
                    }
                }
            }
        }


        #endregion

        #region Error Ellipse Data
        /// <summary>
        /// The value is stored as given and scaled on read: HeightTypeIndex 0 returns it unchanged,
        /// and any other index multiplies it by 3.28084. A value read in feet and written back
        /// would therefore be scaled twice.
        /// </summary>
        private float _myfErrorEllipseSigmaA = 0.0f;
        public float fErrorEllipseSigmaA
        {
            get
            {
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                {
                    return _myfErrorEllipseSigmaA;
                }
                else
                {
                    return _myfErrorEllipseSigmaA * 3.28084f;
                }
            }
            set
            {
                if (_myfErrorEllipseSigmaA != value)
                {
                    _myfErrorEllipseSigmaA = value;
                }
            }
        }
        /// <summary>
        /// Same storage and read-time scaling as SigmaA.
        /// </summary>
        private float _myfErrorEllipseSigmaB = 0.0f;
        public float fErrorEllipseSigmaB
        {
            get
            {
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                {
                    return _myfErrorEllipseSigmaB;
                }
                else
                {
                    return _myfErrorEllipseSigmaB * 3.28084f;
                }
            }
            set
            {
                if (_myfErrorEllipseSigmaB != value)
                {
                    _myfErrorEllipseSigmaB = value;
                }
            }
        }
        /// <summary>
        /// The azimuth is returned unscaled whatever the height unit.
        /// </summary>
        private float _myfErrorEllipseAzimuth = 0.0f;
        public float fErrorEllipseAzimuth
        {
            get
            {
                return _myfErrorEllipseAzimuth;
            }
            set
            {
                if (_myfErrorEllipseAzimuth != value)
                {
                    _myfErrorEllipseAzimuth = value;
                }
            }
        }

        #endregion

        #region Sigma Latitude
        /// <summary>
        /// Builds the display string by scaling the stored sigma for unit and confidence.
        /// HeightTypeIndex 1 multiplies by 3.2808399 (other indices leave it unscaled).
        /// PrecisionTypeIndex 1, 2 and 3 multiply by 2, 0.8 and 3. For example, 0.5 with index 1
        /// for both gives 0.5·3.2808399·2 ≈ 3.281.
        /// </summary>
        public string sLatitudeError
        {
            get
            {
                // need to correct for horizontal height, rms

                double factor = 1.0;
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 1)
                    factor *= 3.2808399;
                // A PrecisionTypeIndex outside 0–3 matches no case and leaves the factor
                // unchanged, which is the same as 1 sigma.
                switch (PM3.PocketMaxRegistryHandler.Instance.PrecisionTypeIndex)
                {
                    case 0:         // 1 sigma
                        break;
                    case 1:         // 2 sigma
                        factor *= 2.0;
                        break;
                    case 2:         // rms
                        factor *= 0.8;
                        break;
                    case 3:         // 3 sigma
                        factor *= 3.0;
                        break;
                }

                // "0.###" drops trailing zeros (1.5 shows as "1.5") and uses the current culture's
                // decimal separator.
                return (_myfSigmaLat * factor).ToString("0.###");
            }
        }
        /// <summary>
        /// Write-only; the only way to read the value is through sLatitudeError.
        /// </summary>
        private float _myfSigmaLat = 0.0f;
        public float sigmaLatitude
        {
            set
            {
                if (_myfSigmaLat != value)
                {
                    _myfSigmaLat = value;
                }
            }
        }

        #endregion

        #region Sigma Longitude
        /// <summary>
        /// Same unit and confidence scaling as sLatitudeError, applied to the longitude sigma.
        /// </summary>
        public string sLongitudeError
        {
            get
            {
                // need to correct for horizontal height, rms

                double factor = 1.0;
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 1)
                    factor *= 3.2808399;
                switch (PM3.PocketMaxRegistryHandler.Instance.PrecisionTypeIndex)
                {
                    case 0:         // 1 sigma
                        break;
                    case 1:         // 2 sigma
                        factor *= 2.0;
                        break;
                    case 2:         // rms
                        factor *= 0.8;
                        break;
                    case 3:         // 3 sigma
                        factor *= 3.0;
                        break;
                }

                return (_myfSigmaLon * factor).ToString("0.###");
            }
        }
        private float _myfSigmaLon = 0.0f;
        public float sigmaLongitude
        {
            set
            {
                if (_myfSigmaLon != value)
                {
                    _myfSigmaLon = value;
                }
            }
        }

        #endregion

        #region Sigma Altitude
        /// <summary>
        /// Same unit and confidence scaling as sLatitudeError, applied to the altitude sigma.
        /// </summary>
        public string sAltitudeError
        {
            get
            {
                // need to correct for horizontal height, rms

                double factor = 1.0;
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 1)
                    factor *= 3.2808399;
                switch (PM3.PocketMaxRegistryHandler.Instance.PrecisionTypeIndex)
                {
                    case 0:         // 1 sigma
                        break;
                    case 1:         // 2 sigma
                        factor *= 2.0;
                        break;
                    case 2:         // rms
                        factor *= 0.8;
                        break;
                    case 3:         // 3 sigma
                        factor *= 3.0;
                        break;
                }

                return (_myfSigmaAlt * factor).ToString("0.###");
            }
        }
        private float _myfSigmaAlt = 0.0f;
        public float sigmaAltitude
        {
            set
            {
                if (_myfSigmaAlt != value)
                {
                    _myfSigmaAlt = value;
                }
            }
        }

        #endregion

        #region Signal Bars
        /// <summary>
        /// Returns 3 when both the L5 and L2 flags are set, 2 with L2 alone, and 1 otherwise.
        /// </summary>
        public int iGPSBars
        {
            get
            {
                if (_mybHaveL5Data && _mybHaveGPSL2Data)
                    return 3;
                else if (_mybHaveGPSL2Data)
                    return 2;
                else
                    return 1;
            }
        }
        /// <summary>
        /// One satellite table with 16 slots per array, matching iMaximumChannels. The GPS table
        /// gets slots 0–11 from messages 99 and 100 and slots 12–14 from message 89. The GLONASS
        /// table gets slots 0–11 from message 69.
        /// </summary>
        private class channelSNRdata	// initialized through constructor
        {
            public int[] iSV;
            public float[] fL1SNR;
            public float[] fL2SNR;
            public float[] fL5SNR;
            public int[] iElevation;
            public int[] iAzimuth;
            public int[] iStatus;

            public channelSNRdata()
            {
                Initialize();
            }
            /// <summary>
            /// Allocates fresh arrays rather than clearing the old ones. Arrays obtained earlier
            /// through fGPSL1SNRs, PRN and the other getters keep their old contents and stop
            /// tracking updates after this runs.
            /// </summary>
            public void Initialize()
            {
                iSV = new int[16];
                iElevation = new int[16];
                iAzimuth = new int[16];
                fL1SNR = new float[16];
                fL2SNR = new float[16];
                fL5SNR = new float[16];
                iStatus = new int[16];
                // new int[] and new float[] already start at zero. The loop sets the same zeros
                // explicitly.
                for (int i = 0; i < 16; i++)
                {
                    iSV[i] = iElevation[i] = iAzimuth[i] = iStatus[i] = 0;
                    fL1SNR[i] = fL2SNR[i] = fL5SNR[i] = 0.0f;
                }
            }
        }
        /// <summary>
        /// Separate GPS and GLONASS tables. Initialize re-initializes both.
        /// </summary>
        private channelSNRdata _myChannelGPS_SNRs = new channelSNRdata();
        private channelSNRdata _myChannelGLO_SNRs = new channelSNRdata();
        /// <summary>
        /// The SNR getters return the live arrays, not copies. A caller that writes into them
        /// changes the stored data, and it sees later parser updates until the next Initialize.
        /// </summary>
        public float[] fGPSL1SNRs
        {
            get
            {
                return _myChannelGPS_SNRs.fL1SNR;
            }
        }
        public float[] fGPSL2SNRs
        {
            get
            {
                return _myChannelGPS_SNRs.fL2SNR;
            }
        }
        public float[] fGPSL5SNRs
        {
            get
            {
                return _myChannelGPS_SNRs.fL5SNR;
            }
        }
        public float[] fGLOL1SNRs
        {
            get
            {
                return _myChannelGLO_SNRs.fL1SNR;
            }
        }
        public float[] fGLOL2SNRs
        {
            get
            {
                return _myChannelGLO_SNRs.fL2SNR;
            }
        }
        public float[] fGLOL5SNRs
        {
            get
            {
                return _myChannelGLO_SNRs.fL5SNR;
            }
        }
        /// <summary>
        /// Returns 2 when the GLONASS subscription bit (64) is set and 0 otherwise, with no regard
        /// to whether any GLONASS data has arrived.
        /// </summary>
        public int iGLOBars
        {
            get
            {
                if (this.AuthorizedGLONASS)
                {
                    return 2;
                }
                else
                    return 0;
            }
        }

        #endregion

        #region Azimuths and Elevations and PRNs

        /// <summary>
        /// Elevations, Azimuths and PRN share slot indexes with the SNR arrays, so index i in each
        /// describes the same channel.
        /// </summary>
        public int[] Elevations
        {
            get
            {
                return _myChannelGPS_SNRs.iElevation;
            }
        }
        public int[] Azimuths
        {
            get
            {
                return _myChannelGPS_SNRs.iAzimuth;
            }
        }
        public int[] PRN
        {
            get
            {
                return _myChannelGPS_SNRs.iSV;
            }
        }
        #region GLO
        /// <summary>
        /// The GLONASS equivalents of the arrays above, also live references to the table.
        /// </summary>
        public int[] GLOElevations
        {
            get
            {
                return _myChannelGLO_SNRs.iElevation;
            }
        }
        public int[] GLOAzimuths
        {
            get
            {
                return _myChannelGLO_SNRs.iAzimuth;
            }
        }
        public int[] GLOPRN
        {
            get
            {
                return _myChannelGLO_SNRs.iSV;
            }
        }
        #endregion
        #endregion

        #region Latitude
        #region PLL

        /// <summary>
        /// Decimal-degree latitude, with sign. The setter stores the value and, once a reference is
        /// set, may add one error sample.
        /// </summary>
        private double _mydLatitude = 0.0;
        public double Latitude
        {
            get
            {
                return _mydLatitude;
            }
            set
            {
                if (_mydLatitude != value)
                {
                    _mydLatitude = value;
                }
                // A sample is taken only at whole-second epochs. For example, a time of week of
                // 345601.004 rounds to the same value at 2 and at 0 decimals, so a sample is
                // taken. At 345601.2 the difference is 0.2, so none is taken. Math.Round rounds
                // halves to even, so 345600.5 also gives no sample.
                if (ReferenceSet && Math.Round(GPSTimeOfWeek, 2) - Math.Round(GPSTimeOfWeek, 0) == 0.0)
                {
                    // The sample is reference minus current, multiplied by the constant. A
                    // difference of 0.00001° becomes about 1.111.
                    _myReferenceLatError.Add((float)((_myReferenceLatitude - _mydLatitude) * 111131.7421875));
                    // The list is capped at 3600 samples by dropping the oldest. At one
                    // whole-second epoch per second that covers about the last hour.
                    while (_myReferenceLatError.Count > 3600)
                    {
                        _myReferenceLatError.RemoveAt(0);
                    }
                }
            }
        }

        #endregion
        #region String LLL

        /// <summary>
        /// The whole degrees of an angle with its sign, so -0.5 gives "-0" and 45.9 gives "45".
        /// </summary>
        internal static string SignedWholeDegrees(double degrees)
        {
            // The sign is taken from the double rather than from the truncated int, because values
            // between -1 and 0 truncate to 0 and would otherwise lose their minus sign.
            return (degrees < 0 ? "-" : "") + (int)Math.Abs(degrees);
        }

        /// <summary>
        /// Formats the latitude according to DMSTypeIndex: 0 gives degrees, minutes and seconds, 1
        /// gives degrees and decimal minutes, and 2 or any other value gives signed decimal
        /// degrees. Numbers use the current culture's decimal separator.
        /// </summary>
        public string sLatitude
        {
            get
            {
                double minutes;
                switch (PM3.PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    case 0:				// dd.mm.sssss
                        // Minutes and seconds come from the absolute value, and the sign is
                        // carried only by the degrees. For example, -33.5125 gives minutes
                        // 0.5125·60 = 30.75, seconds 0.75·60 = 45, and "-33 30 45.00000".
                        minutes = (Math.Abs(_mydLatitude) - (int)Math.Abs(_mydLatitude)) * 60.0;
                        double seconds = (minutes - (int)minutes) * 60.0;
                        minutes = (int)minutes;

                        return SignedWholeDegrees(_mydLatitude) + " " + minutes.ToString("00") + " " + seconds.ToString("00.00000");
                    case 1:				// mm.mmmmmm
                        minutes = (Math.Abs(_mydLatitude) - (int)Math.Abs(_mydLatitude)) * 60.0;

                        // For -33.5125 this case gives "-33 30.750000".
                        return SignedWholeDegrees(_mydLatitude) + " " + minutes.ToString("00.000000");
                    case 2:			// hh.hhhhhhhh
						break;
                }
                // Decimal form padded to two integer digits, for example 5.25 gives "05.25000000".
                return _mydLatitude.ToString("00.00000000");	// hh.hhhhhhhh
            }
        }
        #endregion
        #endregion

        #region Longitude

		#region PLL
		private double _mydLongitude = 0.0;
        /// <summary>
        /// Same as Latitude, including the whole-second sampling rule and the 3600-sample cap, but
        /// the difference is scaled by a different constant: 0.00001° becomes about 0.788.
        /// </summary>
        public double Longitude
        {
            get
            {
                return _mydLongitude;
            }
            set
            {
                if (_mydLongitude != value)
                {
                    _mydLongitude = value;
                }
                if (ReferenceSet && Math.Round(GPSTimeOfWeek, 2) - Math.Round(GPSTimeOfWeek, 0) == 0.0)
                {
                    _myReferenceLonError.Add((float)((_myReferenceLongitude - _mydLongitude) * 78846.8125f));
                    while (_myReferenceLonError.Count > 3600)
                    {
                        _myReferenceLonError.RemoveAt(0);
                    }
                }
            }
        }

		#endregion
		#region String LLL

		/// <summary>
		/// Same format choices as sLatitude. Case 1 shows five decimal places of minutes, and the
		/// decimal form pads the degrees to three digits.
		/// </summary>
		public string sLongitude
        {
            get
            {
                double minutes;
                switch (PM3.PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    case 0:				// dd.mm.sssss
                        // For -122.25 this case gives minutes 15, seconds 0, and "-122 15
                        // 00.00000".
                        minutes = (Math.Abs(_mydLongitude) - (int)Math.Abs(_mydLongitude)) * 60.0;
                        double seconds = (minutes - (int)minutes) * 60.0;
                        minutes = (int)minutes;

                        return SignedWholeDegrees(_mydLongitude) + " " + minutes.ToString("00") + " " + seconds.ToString("00.00000");
                    case 1:				// mm.mmmmmm
                        minutes = (Math.Abs(_mydLongitude) - (int)Math.Abs(_mydLongitude)) * 60.0;

                        return SignedWholeDegrees(_mydLongitude) + " " + minutes.ToString("00.00000");
                    case 2:			// hh.hhhhhhhh
						break;
                }
                // Decimal form with three integer digits, for example 7.5 gives "007.50000000".
                return _mydLongitude.ToString("000.00000000");	// hh.hhhhhhhh
            }
        }

		#endregion
		#endregion

		#region COG

		#region float LLL


		/// <summary>
		/// Course over ground in degrees 0–360, measured clockwise from north. Math.Atan2(north,
		/// east) gives an angle counterclockwise from east, which the branches below convert. A
		/// zero velocity gives Atan2(0,0) = 0 and so reads 90.
		/// </summary>
		public float fCOG
		{
			get
			{
				double cog = Math.Atan2(fVNorth, fVEast);		// [-pi, pi]
				cog = cog * 180.0 / Math.PI;
				// Worked cases: north-only gives atan 90 → 0; east-only gives 0 → 90; south gives
				// -90 → 90+90 = 180; west gives 180 → 90-180 = -90.
				if (cog >= 0 && cog <= 180)
				{
					cog = 90 - cog;
				}
				else
					cog = Math.Abs(cog) + 90;
		        // Only the west-facing results of the first branch go negative, and adding 360
		        // turns -90 into 270.
		        if (cog < 0)
			        cog += 360;
		        return (float)cog;
			}
		}
		#endregion
		#region string LLL
		/// <summary>
		/// Always two decimals in the current culture, for example 270.00.
		/// </summary>
		public string COG
		{
			get
			{
                // only form: ddd.dd
                return fCOG.ToString("0.00");
			}
		}

		#endregion
		#endregion

		#region Speed

		#region float
		/// <summary>
		/// Three-dimensional magnitude that includes the vertical component, so north 3, east 4 and
		/// up 0 give 5, while adding up 12 gives 13.
		/// </summary>
		public float fSpeed
		{
			get
			{
				return (float)Math.Sqrt(fVNorth * fVNorth + fVEast * fVEast + fVUp * fVUp);
			}
		}
		#endregion
		#region string LLL
		/// <summary>
		/// Converts the magnitude, taken as m/s, by SpeedTypeIndex. For example, 5 m/s gives
		/// "18.00" kph, "11.18" mph or "9.72" kts, and any index other than 1–3 shows m/s.
		/// </summary>
		public string Speed
		{
			get
			{
				double speed = fSpeed;
				switch (PM3.PocketMaxRegistryHandler.Instance.SpeedTypeIndex)
				{
					case 0:		// m/s
						break;
					case 1:		// kph
                        return (speed * 3.6).ToString("0.00");
					case 2:		// mph
                        return (speed * 2.23693629).ToString("0.00");
					case 3:		// kts
                        return (speed * 1.94384449).ToString("0.00");
				}
				return speed.ToString("0.00");		// m/s: xxx.xx
			}
		}


		#endregion
		#endregion

		#region Height

		#region float
		private float _myfHeight = 0.0f;
        /// <summary>
        /// Write-only. sHeight and SetCurrentPositionAsReference read the backing field directly.
        /// The setter follows the same whole-second sampling and 3600-sample cap as Latitude, but
        /// its sample is the plain difference with no scaling.
        /// </summary>
        public float Height
        {
            set
            {
                if (_myfHeight != value)
                {
                    _myfHeight = value;
                }
                if (ReferenceSet && Math.Round(GPSTimeOfWeek, 2) - Math.Round(GPSTimeOfWeek, 0) == 0.0)
                {
                    // The sample is reference height minus current height, in the stored unit.
                    // CurrentHgtError converts it to feet on read when needed.
                    _myReferenceHgtError.Add(_myReferenceHeight - _myfHeight);
                    while (_myReferenceHgtError.Count > 3600)
                    {
                        _myReferenceHgtError.RemoveAt(0);
                    }
                }
            }
        }

		#endregion
		#region string LLL

		/// <summary>
		/// Shows the height with three decimals, multiplied by 3.2808399 when HeightTypeIndex is
		/// not 0.
		/// </summary>
		public string sHeight
        {
            get
            {
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                {
                    return _myfHeight.ToString("0.000");
                }
                else
                {
                    return (_myfHeight * 3.2808399).ToString("0.000");
                }
            }
        }
        /// <summary>
        /// Picks the unit label with the same HeightTypeIndex test as sHeight, so the two always
        /// agree.
        /// </summary>
        public string sHeightUnitChar
        {
            get
            {
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                {
                    return SR.SharedResources.AbbreviatedMeters;
                }
                else
                {
                    return SR.SharedResources.AbbreviatedFeet;
                }
            }
        }
        #endregion
		#endregion

		#region Age of Diff

		#region string LLL
		/// <summary>
		/// Plain integer text of AgeOfDiff.
		/// </summary>
		public string sAgeOfDiff
		{
			get
			{
				return AgeOfDiff.ToString();
			}
        }

        #endregion
        #region int LLL
        /// <summary>
        /// ParseBinary1 sets this. iSBASSatellitesUsed reports 0 whenever it is 0 or less.
        /// </summary>
        private int _myAgeOfDiff = 0;
        public int AgeOfDiff
        {
            get
            {
                return _myAgeOfDiff;
            }
            set
            {
                if (_myAgeOfDiff != value)
                {
                    _myAgeOfDiff = value;
                }
            }
        }

        #endregion
        #endregion

        #region Sats
        /// <summary>
        /// Set from the low byte at offset 9 in ParseBinary1. Initialize resets it to 0.
        /// </summary>
        private int _myGNSSNumOfSats = 0;
        public int GNSSNumOfSats
        {
            get
            {
                return _myGNSSNumOfSats;
            }
            set
            {
                if (_myGNSSNumOfSats != value)
                {
                    _myGNSSNumOfSats = value;
                }
            }
        }

        #endregion

        #region GMT / Date

        /// <summary>
        /// Write-only; sDateString is the only reader.
        /// </summary>
        private int _myGPSWeek = 0;
        public int GPSWeek
        {
            set
            {
                if (_myGPSWeek != value)
                {
                    _myGPSWeek = value;
                }
            }
        }

        #region string LLL

        /// <summary>
        /// ClockTypeIndex 0 and 1 show the UTC date as year/month/day, and any other value shows
        /// the GPS week number. The "#" format prints nothing for 0, so a date that was never set
        /// shows "/00/00".
        /// </summary>
        public string sDateString
        {
            get
            {
                switch (PM3.PocketMaxRegistryHandler.Instance.ClockTypeIndex)
                {
                    case 0:
                    case 1:
                        return _myUTCYear.ToString("#") + "/" + _myUTCMonth.ToString("0#") + "/" + _myUTCDay.ToString("0#");
                    case 2:
                        return _myGPSWeek.ToString();
                }
                return _myGPSWeek.ToString();
            }
        }
        #endregion

        #region UTC Date
        /// <summary>
        /// UTC date parts, write-only. sDateString reads the backing fields, and Initialize zeroes
        /// them.
        /// </summary>
        private int _myUTCDay = 0;
        public int iUTCDay
        {
            set
            {
                if (_myUTCDay != value)
                {
                    _myUTCDay = value;
                }
            }
        }
        private int _myUTCMonth = 0;
        public int iUTCMonth
        {
            set
            {
                if (_myUTCMonth != value)
                {
                    _myUTCMonth = value;
                }
            }
        }
        private int _myUTCYear = 0;
        public int iUTCYear
        {
            set
            {
                if (_myUTCYear != value)
                {
                    _myUTCYear = value;
                }
            }
        }

        #endregion
        #endregion

        #region GMT / Time

        #region string 
        /// <summary>
        /// Formats _myTimeString, which must start with six digits hhmmss. ClockTypeIndex 0 applies
        /// the registry's ClockOffset in hours, 1 shows the raw time, and any other value shows GPS
        /// time of week. Any parse or substring failure, such as a string shorter than six
        /// characters, returns "".
        /// </summary>
        public string sTimeString
        {
            get
            {
                try
                {
                    // An empty time string returns "" at once rather than relying on the catch.
                    if (_myTimeString.Length == 0)
                    {
                        return "";
                    }
                    int iHr, iMin, iSec;
                    float fTmp;
                    switch (PM3.PocketMaxRegistryHandler.Instance.ClockTypeIndex)
                    {
                        case 0:
                            // Hours, minutes and seconds are parsed from fixed positions 0–1, 2–3
                            // and 4–5 with defaultNFI.
                            iHr = int.Parse(_myTimeString.Substring(0, 2), cr.defaultNFI);
                            iMin = int.Parse(_myTimeString.Substring(2, 2), cr.defaultNFI);
                            iSec = int.Parse(_myTimeString.Substring(4, 2), cr.defaultNFI);
                            // The offset is split into whole hours and fractional minutes. "1.5"
                            // adds 1 hour and 30 minutes, and "-5.5" subtracts 5 hours and 30
                            // minutes. Seconds are never adjusted.
                            fTmp = float.Parse(PM3.PocketMaxRegistryHandler.Instance.ClockOffset, cr.defaultNFI);
                            iHr = iHr + (int)fTmp;
                            fTmp = fTmp - (int)fTmp;
                            fTmp = fTmp * 60;
                            iMin = iMin + (int)fTmp;
                            // Minutes wrap once in either direction and carry into the hour. For
                            // example, 03:00:00 with -5.5 gives hour -2 and minute -30, which
                            // becomes minute 30 and hour -3.
                            if (iMin >= 60)
                            {
                                iMin = iMin - 60;
                                iHr = iHr + 1;
                            }
                            if (iMin < 0)
                            {
                                iMin = iMin + 60;
                                iHr = iHr - 1;
                            }
                            // Hours wrap once into 0–23, so hour -3 becomes 21 (giving "21:30:00")
                            // and hour 25 becomes 1. The date shown by sDateString is not shifted.
                            if (iHr >= 24)
                            {
                                iHr = iHr - 24;
                            }
                            if (iHr < 0)
                            {
                                iHr = iHr + 24;
                            }
                            return iHr.ToString("0#") + ":" +
                                iMin.ToString("0#") + ":" +
                                iSec.ToString("0#");
                        // Raw time with colons inserted and no offset, for example "123456" gives
                        // "12:34:56".
                        case 1:
                            return _myTimeString.Substring(0, 2) + ":" +
                                _myTimeString.Substring(2, 2) + ":" +
                                _myTimeString.Substring(4, 2);
                        case 2:
                        default:
                            // Time of week rounded to a whole number. The "#" format prints
                            // nothing for 0.
                            return _myGPSTimeOfWeek.ToString("#");
                    }
                }
                catch (Exception)
                {
                }
                // Reached only after an exception: bad digits, a short string or an unparsable
                // ClockOffset.
                return "";
            }
            // Stores the raw text unchecked. Validation happens only when sTimeString is read.
            set
            {
                if (_myTimeString != value)
                {
                    _myTimeString = value;
                }
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Set by ParseBinary1 and ParseBinary99. The position setters read it to decide whether
        /// the current epoch falls on a whole second.
        /// </summary>
        private double _myGPSTimeOfWeek = 0;
        public double GPSTimeOfWeek
        {
            get
            {
                return _myGPSTimeOfWeek;
            }
            set
            {
                if (_myGPSTimeOfWeek != value)
                {
                    _myGPSTimeOfWeek = value;
                }
            }
        }

        #region StdDevResiduals

        #region float LLL
        /// <summary>
        /// Set from offset 52 of binary message 1. sPrecision scales it for display.
        /// </summary>
        private float _myfStdDevResiduals = 0.0f;
        public float StdDevResiduals
        {
            get
            {
                return _myfStdDevResiduals;
            }
            set
            {
                if (_myfStdDevResiduals != value)
                {
                    _myfStdDevResiduals = value;
                }
            }
        }

        #endregion
        #region string LLL
        /// <summary>
        /// Applies the same unit and confidence scaling as sLatitudeError to the residual standard
        /// deviation, with three fixed decimals. For example, 0.25 in metres at 3 sigma shows
        /// "0.750".
        /// </summary>
        public string sPrecision
        {
            get
            {
                double factor = 1.0;
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 1)
                    factor *= 3.2808399;
                // need to correct for height and rms
                switch (PM3.PocketMaxRegistryHandler.Instance.PrecisionTypeIndex)
                {
                    case 0:         // 1 sigma
                        break;
                    case 1:         // 2 sigma
                        factor *= 2.0;
                        break;
                    case 2:         // rms
                        factor *= 0.8;
                        break;
                    case 3:         // 3 sigma
                        factor *= 3.0;
                        break;
                }

                return (_myfStdDevResiduals * factor).ToString("0.000");
            }
        }

        #endregion
        #endregion

        #region Nav Mode
        /// <summary>
        /// Mode byte from ParseBinary1 with bit 4 already cleared.
        /// </summary>
        private int _myNavMode = 0;
        public int NavMode
        {
            get
            {
                return _myNavMode;
            }
            set
            {
                if (_myNavMode != value)
                {
                    _myNavMode = value;
                }
            }
        }

        #endregion

        #region DOPs

        #region float LLL
        /// <summary>
        /// Plain float stores. sHDOP shows HDOP with the default float format in the current
        /// culture.
        /// </summary>
        private float _myPDOP = 0.0f;
        public float PDOP
        {
            get
            {
                return _myPDOP;
            }
            set
            {
                if (_myPDOP != value)
                {
                    _myPDOP = value;
                }
            }
        }

        #endregion
        #region string LLL
        public string sHDOP
        {
            get
            {
                return HDOP.ToString();
            }
        }

        #endregion
        #region float LLL
        private float _myHDOP = 0.0f;
        public float HDOP
        {
            get
            {
                return _myHDOP;
            }
            set
            {
                if (_myHDOP != value)
                {
                    _myHDOP = value;
                }
            }
        }

        private float _myVDOP = 0.0f;
        public float VDOP
        {
            get
            {
                return _myVDOP;
            }
            set
            {
                if (_myVDOP != value)
                {
                    _myVDOP = value;
                }
            }
        }

        #endregion
        #endregion

        #region DSP/ARM status
        /// <summary>
        /// Status words. The ImageGPSStatus, ImageDiffStatus and ImageDGPSStatus getters test bits
        /// of the ARM status. Initialize zeroes both.
        /// </summary>
        private int _myDSPStatus = 0;
        public int iDSPStatus
        {
            get
            {
                return _myDSPStatus;
            }
            set
            {
                if (_myDSPStatus != value)
                {
                    _myDSPStatus = value;
                }
            }
        }
        private int _myARMStatus = 0;
        public int iARMStatus
        {
            get
            {
                return _myARMStatus;
            }
            set
            {
                if (_myARMStatus != value)
                {
                    _myARMStatus = value;
                }
            }
        }
        /// <summary>
        /// Plain store that Initialize does not reset.
        /// </summary>
        private int _myDIFFStatus = 0;
		public int iDIFFStatus
		{
			get {return _myDIFFStatus;}
			set {_myDIFFStatus = value;}
		}
        #endregion

        #region Condition

		#region string LLL

        /// <summary>
        /// Condition text whose trailing characters are read as single hex digits by iSatsTracked,
        /// iStasAboveMask and iCorrections. Initialize sets it to "".
        /// </summary>
        private string _myNavCondition = "";
        public string NavCondition
        {
            get
            {
                return _myNavCondition;
            }
            set
            {
                _myNavCondition = value;
            }
        }

        #endregion		
        
        #region Diff Mode

		/// <summary>
		/// Maps the short DiffMode codes to labels, for example "FLT" gives "Float". Any other
		/// code, including "", gives "".
		/// </summary>
		public string DiffStatus
		{
			get
			{
				switch (DataRxConfig.DiffMode)
				{
					case "NO": return "No Fix";
					case "AUT": return "Autonomous";
					case "DIF": return "DGPS";
					case "FLT": return "Float";
					case "FIX": return "Fixed";
				}
				return "";
			}
		}

		#endregion

        #region Sat tracked
        /// <summary>
        /// Reads the last character as one hex digit, so "…C" gives 12. A non-hex last character
        /// throws inside the try and returns 0, as does an empty string.
        /// </summary>
        public int iSatsTracked
        {
            get
            {
                if (this.NavCondition.Length > 0)
                {
                    try
                    {
                        return int.Parse(this.NavCondition[this.NavCondition.Length - 1].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
                else
                    return 0;
            }
        }
        #endregion

        #region Sats above mask
        /// <summary>
        /// Reads the fifth character from the end. For "ABCDEF" that is 'B', giving 11. Strings of
        /// four characters or fewer give 0.
        /// </summary>
        public int iStasAboveMask
        {

            get
            {
                if (this.NavCondition.Length > 4)
                {
                    try
                    {
                        return int.Parse(this.NavCondition[this.NavCondition.Length - 5].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
                else
                    return 0;
            }
        }
        #endregion

        #region Corrections
        /// <summary>
        /// Reads the sixth character from the end. For "ABCDEF" that is 'A', giving 10. Strings of
        /// five characters or fewer give 0.
        /// </summary>
        public int iCorrections
        {
            get
            {
                if (this.NavCondition.Length > 5)
                {
                    try
                    {
                        return int.Parse(this.NavCondition[this.NavCondition.Length - 6].ToString(), System.Globalization.NumberStyles.AllowHexSpecifier);
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
                else
                    return 0;
            }
        }

        #endregion

        #region Beacon
        /// <summary>
        /// True when either the source or the type is exactly "BEACON". The comparison is
        /// case-sensitive.
        /// </summary>
        public bool Beacon
        {
            get
            {
                if (DataRxConfig.DiffSource == "BEACON" || DataRxConfig.DiffType == "BEACON")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region SBAS
        /// <summary>
        /// Accepts both "WAAS" and "SBAS" in either field, matching the translation of SBAS to WAAS
        /// done when the settings are written to file.
        /// </summary>
        public bool SBAS
        {
            get
            {
                if (DataRxConfig.DiffSource == "WAAS" || DataRxConfig.DiffSource == "SBAS" || DataRxConfig.DiffType == "WAAS" || DataRxConfig.DiffType == "SBAS")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region Eclipse-Diff
        /// <summary>
        /// A prefix test, so "AUTO" followed by anything counts in either field.
        /// </summary>
        public bool EDIFF
        {
            get
            {
                if (DataRxConfig.DiffSource.StartsWith("AUTO") || DataRxConfig.DiffType.StartsWith("AUTO"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region RTK Rover

        /// <summary>
        /// True for the exact sources RTK, PORTA, PORTB and PORTC, or for a type that starts with
        /// CMR, RTCM, ROX or DFX. "RTCM3", for example, also counts.
        /// </summary>
        public bool RTKRover
        {
            get
            {
                if (DataRxConfig.DiffSource == "RTK" || DataRxConfig.DiffSource == "PORTA" || DataRxConfig.DiffSource == "PORTB" ||
                    DataRxConfig.DiffSource == "PORTC" || DataRxConfig.DiffType.StartsWith("CMR") || DataRxConfig.DiffType.StartsWith("RTCM") ||
                    DataRxConfig.DiffType.StartsWith("ROX") || DataRxConfig.DiffType.StartsWith("DFX"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion

        #region Base

        /// <summary>
        /// True if the application name contains "MFA" anywhere or starts with one of the four
        /// base-station prefixes. Every name for which IsMFA is true also makes this true.
        /// </summary>
        public bool BaseStation
        {
            get
            {
                if (InUseApplicationName.Contains("MFA") || InUseApplicationName.StartsWith("RTKBAS")
                    || InUseApplicationName.StartsWith("WAASRTKB") || InUseApplicationName.StartsWith("SBASRTKB")
                    || InUseApplicationName.StartsWith("RTKSBAS"))
                {
                    return true;
                }

                else
                    return false;
            }
        }

        public bool IsMFA
        {
            get
            {
                if (InUseApplicationName.Contains("MFA"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region Omnistar

        /// <summary>
        /// True for "LBAND" in either field, or for a type starting with "OMNI".
        /// </summary>
        public bool Omnistar
        {
            get
            {
                if (DataRxConfig.DiffType == "LBAND" || DataRxConfig.DiffSource == "LBAND" || DataRxConfig.DiffType.StartsWith("OMNI"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion

        #region Control Present

        /// <summary>
        /// True whenever any ControlVersion text is present, whatever its prefix.
        /// </summary>
        public bool ControlSW
        {
            get
            {
                if (this.ControlVersion.Length > 0)
                    return true;
                else
                    return false;
            }
        }

        #endregion

        #region RTK Base/Rover

        /// <summary>
        /// Either subscription bit 4 or bit 8 grants RTK. SubscriptionString shows a single " RTK"
        /// label for either one.
        /// </summary>
        public bool AuthorizedRTK
        {
            get
            {
                return ((_mySubscriptions & 4) == 4 || (_mySubscriptions & 8) == 8);
            }
        }
		#endregion
        #region GLONASS

        /// <summary>
        /// Bit 64. It also sets iGLOBars to 2 and iMaximumGLOChannels to 12.
        /// </summary>
        public bool AuthorizedGLONASS
        {
            get
            {
                return ((_mySubscriptions & 64) == 64);
            }
        }
        
        #endregion

        #region High Accuracy Autonomous (L2)
        /// <summary>
        /// Bit 32, shown as " L2" by SubscriptionString.
        /// </summary>
        public bool AuthorizedL2
        {
            get
            {
                return (((_mySubscriptions & 32) == 32));
            }
        }
        #endregion

        #region GALILEO

        /// <summary>
        /// Always false, whatever the subscription value.
        /// </summary>
        public bool AuthorizedGalileo
        {
            get
            {
                return false;
            }
        }
        
        #endregion

        #region Subscription Text
        /// <summary>
        /// Lists the set subscription bits as short labels in a fixed order. Value 0 gives "NONE",
        /// and 6 (bits 2 and 4) gives "eDif RTK". Bits not listed, such as 256, add nothing, so 256
        /// alone gives "".
        /// </summary>
        public string SubscriptionString
        {
            get
            {
                string str = "";
                if (_mySubscriptions == 0)
                {
                    str = "NONE";
                }
                else
                {
                    if ((_mySubscriptions & 1) == 1)
                    {
                        str += " 20Hz";
                    }
                    if ((_mySubscriptions & 2) == 2)
                    {
                        str += " eDif";
                    }
                    if ((_mySubscriptions & 4) == 4 || (_mySubscriptions & 8) == 8)
                    {
                        str += " RTK";
                    }
                    if ((_mySubscriptions & 16) == 16)
                    {
                        str += " RAW";
                    }
                    if ((_mySubscriptions & 32) == 32)
                    {
                        str += " L2";
                    }
                    if ((_mySubscriptions & 64) == 64)
                    {
                        str += " GLO";
                    }
                    if ((_mySubscriptions & 4096) == 4096)
                    {
                        str += " 1Hz";
                    }
                    if ((_mySubscriptions & 8192) == 8192)
                    {
                        str += " 2Hz";
                    }
					if ((_mySubscriptions & 16384) == 16384)
					{
						str += " L1";
					}
                }
                // Each label is added with a leading space, and Trim removes the first one.
                return str.Trim();
            }
        }

        #endregion

        #region Subscription Char
        /// <summary>
        /// Raw subscription bit field, read by the Authorized properties and SubscriptionString.
        /// Initialize sets it to 0, which makes all of them false or "NONE".
        /// </summary>
        private int _mySubscriptions = 0;
        public int RxSubscriptionValue
        {
            get
            {
                return _mySubscriptions;
            }
            set
            {
                _mySubscriptions = value;
            }
        }
        #endregion

        #region Distance to Base
        /// <summary>
        /// Stored as given and, like the error ellipse, multiplied by 3.28084 on read when
        /// HeightTypeIndex is not 0.
        /// </summary>
        private float _myfDistanceToBase = 0.0F;
        public float DistanceToBase
        {
            get
            {
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                    return _myfDistanceToBase;
                else
                    return _myfDistanceToBase * 3.28084f;
            }
            set
            {
                if (_myfDistanceToBase != value)
                {
                    _myfDistanceToBase = value;
                }
            }
        }
        #endregion

        #region Base Defined Locations

        /// <summary>
        /// Three fixed slots: 0 for the "$JRTK,17" position, 1 for "$JRTK,1" and 2 for
        /// "$JRTK,1,OTHER". Initialize allocates a fresh array of default entries, all zero with
        /// bInUse false.
        /// </summary>
        private stPosition[] _myKnownCoordinateList;

        /// <summary>
        /// Parses the three strings with defaultNFI and stores the point in the slot chosen by the
        /// message type. An unparsable number throws before anything is stored, and a message type
        /// that matches none of the three parses the strings but stores nothing.
        /// </summary>
        public void AddPointToBaseList(string sLat, string sLon, string sHeight, string sMsgType)
        {
            stPosition temp = new stPosition();

            temp.dLatitude = double.Parse(sLat, cr.defaultNFI);
            temp.dLongitude = double.Parse(sLon, cr.defaultNFI);
            temp.fHeight = float.Parse(sHeight, cr.defaultNFI);

            // Only the "$JRTK,17" position is marked in use and also copied into the BaseReference
            // properties used by the sBaseReference strings.
            if (sMsgType == "$JRTK,17")
            {
                this.BaseReferenceLatitude = temp.dLatitude;
                this.BaseReferenceLongitude = temp.dLongitude;
                this.BaseReferenceHeight = temp.fHeight;
                temp.bInUse = true;
                // stPosition is a struct, so the array receives its own copy of temp.
                _myKnownCoordinateList[0] = temp;
            }
            else if (sMsgType == "$JRTK,1")
            {
                temp.bInUse = false;
                _myKnownCoordinateList[1] = temp;
            }

            else if (sMsgType == "$JRTK,1,OTHER")
            {
                temp.bInUse = false;
                _myKnownCoordinateList[2] = temp;
            }
        }
        public stPosition[] BaseKnownCoordinatesList
        {
            get
            {
                return _myKnownCoordinateList;
            }
        }
        #endregion

        #endregion

        #region SBAS Satellites

        #region SBAS PRN 1
        /// <summary>
        /// First GPS table slot used for SBAS on Eclipse and Eclipse2 engines; slots 12, 13 and 14
        /// are the ones ParseBinary89 fills.
        /// </summary>
        private const int _myiFirstSBASSV = 12;
        /// <summary>
        /// Eclipse and Eclipse2 engines read slot 12, and all other engines read slot 10 of the
        /// same GPS table.
        /// </summary>
        public int iSBAS_PRN1
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    return _myChannelGPS_SNRs.iSV[_myiFirstSBASSV];
                }
                else
                {
                    return _myChannelGPS_SNRs.iSV[10];
                }
            }
        }
        public int iSBAS_PRN1_Az
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    return _myChannelGPS_SNRs.iAzimuth[_myiFirstSBASSV];
                }
                else
                {
                    return _myChannelGPS_SNRs.iAzimuth[10];
                }
            }
        }
        public int iSBAS_PRN1_Ele
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    return _myChannelGPS_SNRs.iElevation[_myiFirstSBASSV];
                }
                else
                {
                    return _myChannelGPS_SNRs.iElevation[10];
                }
            }
        }

        /// <summary>
        /// SBAS longitude, BER and mode for three satellites. Index 0–2 corresponds to PRN1–PRN3.
        /// </summary>
        private channelSBASdata _mySBASdata = new channelSBASdata();
        public int iSBAS_PRN1_Lon
        {
            get
            {
                return _mySBASdata.iLongitude[0];
            }
            set
            {
                if (_mySBASdata.iLongitude[0] != value)
                {
                    _mySBASdata.iLongitude[0] = value;
                }
            }
        }
        /// <summary>
        /// Returns the stored BER only when the channel status has all of bits 0x4F set. Otherwise
        /// it returns 500; for example, a status of 0x0F gives 500.
        /// </summary>
        public int iSBAS_PRN1_BER
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    if ((_myChannelGPS_SNRs.iStatus[_myiFirstSBASSV] & 0x4F) == 0x4F)
                    {
                        return _mySBASdata.iBER[0];
                    }
                    else
                        return 500;
                }
                else
                {
                    if ((_myChannelGPS_SNRs.iStatus[10] & 0x4F) == 0x4F)
                    {
                        return _mySBASdata.iBER[0];
                    }
                    else
                        return 500;
                }
            }
            // Stores the value, then adds the getter's result to the history. The history
            // therefore records 500 whenever the channel status fails the 0x4F test, whatever
            // value was assigned.
            set
            {
                if (_mySBASdata.iBER[0] != value)
                {
                    _mySBASdata.iBER[0] = value;
                }
                _myLHistoricBER1.Add(this.iSBAS_PRN1_BER);
                // The history is capped at 7200 entries, one per assignment, by dropping the
                // oldest.
                while (_myLHistoricBER1.Count > 7200)
                    _myLHistoricBER1.RemoveAt(0);
            }
        }
        #endregion
        #region SBAS PRN 2
        /// <summary>
        /// Slot 13 for Eclipse and Eclipse2 engines, slot 11 for the others.
        /// </summary>
        public int iSBAS_PRN2
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    return _myChannelGPS_SNRs.iSV[_myiFirstSBASSV + 1];
                }
                else
                {
                    return _myChannelGPS_SNRs.iSV[11];
                }
            }
        }
        public int iSBAS_PRN2_Az
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    return _myChannelGPS_SNRs.iAzimuth[_myiFirstSBASSV + 1];
                }
                else
                {
                    return _myChannelGPS_SNRs.iAzimuth[11];
                }
            }
        }
        public int iSBAS_PRN2_Ele
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    return _myChannelGPS_SNRs.iElevation[_myiFirstSBASSV + 1];
                }
                else
                {
                    return _myChannelGPS_SNRs.iElevation[11];
                }
            }
        }
        public int iSBAS_PRN2_Lon
        {
            get
            {
                return _mySBASdata.iLongitude[1];
            }
            set
            {
                if (_mySBASdata.iLongitude[1] != value)
                {
                    _mySBASdata.iLongitude[1] = value;
                }
            }
        }
        /// <summary>
        /// Same 0x4F status rule as PRN1, applied to slot 13 or slot 11.
        /// </summary>
        public int iSBAS_PRN2_BER
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    if ((_myChannelGPS_SNRs.iStatus[_myiFirstSBASSV + 1] & 0x4F) == 0x4F)
                    {
                        return _mySBASdata.iBER[1];
                    }
                    else
                        return 500;
                }
                else
                {
                    if ((_myChannelGPS_SNRs.iStatus[11] & 0x4F) == 0x4F)
                    {
                        return _mySBASdata.iBER[1];
                    }
                    else
                        return 500;
                }
            }
            set
            {
                if (_mySBASdata.iBER[1] != value)
                {
                    _mySBASdata.iBER[1] = value;
                }
                // History for the second satellite, with the same 7200-entry cap.
                _myLHistoricBER2.Add(this.iSBAS_PRN2_BER);
                while (_myLHistoricBER2.Count > 7200)
                    _myLHistoricBER2.RemoveAt(0);
            }
        }
        #endregion
        #region SBAS PRN 3
        /// <summary>
        /// A third SBAS channel exists only for Eclipse and Eclipse2 engines (slot 14). Other
        /// engines get 0 for PRN, azimuth and elevation.
        /// </summary>
        public int iSBAS_PRN3
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    return _myChannelGPS_SNRs.iSV[_myiFirstSBASSV + 2];
                }
                else
                {
                    return 0;
                }
            }
        }
        public int iSBAS_PRN3_Az
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    return _myChannelGPS_SNRs.iAzimuth[_myiFirstSBASSV + 2];
                }
                else
                {
                    return 0;
                }
            }
        }
        public int iSBAS_PRN3_Ele
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    return _myChannelGPS_SNRs.iElevation[_myiFirstSBASSV + 2];
                }
                else
                {
                    return 0;
                }
            }
        }
        public int iSBAS_PRN3_Lon
        {
            get
            {
                return _mySBASdata.iLongitude[2];
            }
            set
            {
                if (_mySBASdata.iLongitude[2] != value)
                {
                    _mySBASdata.iLongitude[2] = value;
                }
            }
        }
        /// <summary>
        /// For engines other than Eclipse and Eclipse2 the BER is always 500, so the history for
        /// the third satellite fills with 500 on those engines.
        /// </summary>
        public int iSBAS_PRN3_BER
        {
            get
            {
                if (Eclipse || Eclipse2)
                {
                    if ((_myChannelGPS_SNRs.iStatus[_myiFirstSBASSV + 2] & 0x4F) == 0x4F)
                    {
                        return _mySBASdata.iBER[2];
                    }
                    else
                        return 500;
                }
                else
                    return 500;
            }
            set
            {
                if (_mySBASdata.iBER[2] != value)
                {
                    _mySBASdata.iBER[2] = value;
                }
                _myLHistoricBER3.Add(this.iSBAS_PRN3_BER);
                while (_myLHistoricBER3.Count > 7200)
                    _myLHistoricBER3.RemoveAt(0);
            }
        }
        #endregion

        #region SBAS Mode
        /// <summary>
        /// Defaults to true through channelSBASdata.Initialize. bSBAS_ManualMode is its inverse.
        /// </summary>
        public bool bSBAS_AutoMode
        {
            get
            {
                return _mySBASdata.bAutomaticMode;
            }
            set
            {
                if (_mySBASdata.bAutomaticMode != value)
                {
                    _mySBASdata.bAutomaticMode = value;
                }
            }
        }
        /// <summary>
        /// Holds the last SBAS PRN seen by ParseBinary89, as text. Initialize clears it.
        /// </summary>
        private string _mySBASUsedSVPRN = "";
        public string SBASUsedSVPRN
        {
            get { return _mySBASUsedSVPRN; }
            set { _mySBASUsedSVPRN = value; }
        }
        public bool bSBAS_ManualMode
        {
            get
            {
                return !_mySBASdata.bAutomaticMode;
            }
        }
        #endregion

        #region Number of SBAS Sats tracked/used

        /// <summary>
        /// Count of SBAS-range PRNs (120 and above) from the latest ParseBinary89 call, or from
        /// ParseBinary99 on engines other than Eclipse and Eclipse2.
        /// </summary>
        private int _mySBASSatellitesTracked = 0;
        public int iSBASSatellitesTracked
        {
            get
            {
                return _mySBASSatellitesTracked;
            }
            set
            {
                if (_mySBASSatellitesTracked != value)
                {
                    _mySBASSatellitesTracked = value;
                }
            }
        }

        private int _mySBASSatellitesUsed = 0;
        /// <summary>
        /// The getter hides the stored 0/1 flag and reports 0 unless AgeOfDiff is above 0, so SBAS
        /// counts as used only while differential age is positive.
        /// </summary>
        public int iSBASSatellitesUsed
        {
            get
            {
                if (_myAgeOfDiff > 0)
                    return _mySBASSatellitesUsed;
                else
                    return 0;
            }
            set
            {
                if (_mySBASSatellitesUsed != value)
                {
                    _mySBASSatellitesUsed = value;
                }
            }
        }

        #endregion

        #region SBAS History

        /// <summary>
        /// Live BER history lists filled by the PRN1–PRN3 setters. Initialize replaces them with
        /// new empty lists, so references obtained earlier no longer receive samples.
        /// </summary>
        private List<int> _myLHistoricBER1;
        public List<int> lSBASBER1
        {
            get
            {
                return _myLHistoricBER1;
            }
        }

        private List<int> _myLHistoricBER2;
        public List<int> lSBASBER2
        {
            get
            {
                return _myLHistoricBER2;
            }
        }

        private List<int> _myLHistoricBER3;
        public List<int> lSBASBER3
        {
            get
            {
                return _myLHistoricBER3;
            }
        }

        #endregion

        #endregion

        #region Omnistar

        #region Frequency
        /// <summary>
        /// The Omnistar_ values are plain stores. Initialize restores the field initializer
        /// defaults (baud 1200, BER 500, known frequency 1535.1375, known baud 1200), so a change
        /// to a default must be made in both places.
        /// </summary>
        private double _myOmnistarFreqSent = 0.0;
        public double Omnistar_FreqSent
        {
            get
            {
                return _myOmnistarFreqSent;
            }
            set
            {
                if (_myOmnistarFreqSent != value)
                {
                    _myOmnistarFreqSent = value;
                }
            }
        }
        private double _myOmnistarFreqUsed = 0.0;
        public double Omnistar_FreqUsed
        {
            get
            {
                return _myOmnistarFreqUsed;
            }
            set
            {
                if (_myOmnistarFreqUsed != value)
                {
                    _myOmnistarFreqUsed = value;
                }
            }
        }
        #endregion

        #region Baudrate
        private int _myOmnistarBaud = 1200;
        public int Omnistar_baud
        {
            get
            {
                return _myOmnistarBaud;
            }
            set
            {
                if (_myOmnistarBaud != value)
                {
                    _myOmnistarBaud = value;
                }
            }
        }
        #endregion

        #region Longitude
        private int _myOmnistarLongitude = 0;
        public int Omnistar_Longitude
        {
            get
            {
                return _myOmnistarLongitude;
            }
            set
            {
                if (_myOmnistarLongitude != value)
                {
                    _myOmnistarLongitude = value;
                }
            }
        }
        #endregion

        #region Elevation
        private float _myOmnistarElevation = 0.0f;
        public float Omnistar_Elevation
        {
            get
            {
                return _myOmnistarElevation;
            }
            set
            {
                if (_myOmnistarElevation != value)
                {
                    _myOmnistarElevation = value;
                }
            }
        }
        #endregion

        #region Azimuth
        private float _myOmnistarAzimuth = 0.0f;
        public float Omnistar_Azimuth
        {
            get
            {
                return _myOmnistarAzimuth;
            }
            set
            {
                if (_myOmnistarAzimuth != value)
                {
                    _myOmnistarAzimuth = value;
                }
            }
        }
        #endregion

        #region BER
        /// <summary>
        /// Starts at 500, the same value the SBAS BER getters use when a channel fails the status
        /// test.
        /// </summary>
        private int _myOmnistarBER = 500;
        public int Omnistar_BER
        {
            get
            {
                return _myOmnistarBER;
            }
            set
            {
                if (_myOmnistarBER != value)
                {
                    _myOmnistarBER = value;
                }
            }
        }
        #endregion

        #region Known LBand Frequencies

        /// <summary>
        /// Known frequency and baud, each reset by Initialize to the same values as the field
        /// initializers.
        /// </summary>
        private float _myKnownLBandFreq = 1535.1375f;
        public float RxKnownLBandFreq
        {
            get
            {
                return _myKnownLBandFreq;
            }
            set
            {
                if (_myKnownLBandFreq != value)
                {
                    _myKnownLBandFreq = value;
                }
            }
        }
        private int _myKnownLBandBaud = 1200;
        public int RxKnownLBandBaud
        {
            get
            {
                return _myKnownLBandBaud;
            }
            set
            {
                if (_myKnownLBandBaud != value)
                {
                    _myKnownLBandBaud = value;
                }
            }
        }

        #endregion

        #region Subscription Info

        /// <summary>
        /// Subscription and library texts, stored as given and set back to "" by Initialize.
        /// </summary>
        private string _myOmnistarSubscriptionStart = "";
        public string OmnistarSubscriptionStart
        {
            get
            {
                return this._myOmnistarSubscriptionStart;
            }
            set
            {
                if (_myOmnistarSubscriptionStart != value)
                {
                    _myOmnistarSubscriptionStart = value;
                }
            }
        }

        private string _myOmnistarSubscriptionEnd = "";
        public string OmnistarSubscriptionEnd
        {
            get
            {
                return this._myOmnistarSubscriptionEnd;
            }
            set
            {
                if (_myOmnistarSubscriptionEnd != value)
                {
                    _myOmnistarSubscriptionEnd = value;
                }
            }
        }

        private string _myOmnistarLibrary = "";
        public string OmnistarLibraryVersion
        {
            get
            {
                return this._myOmnistarLibrary;
            }
            set
            {
                if (_myOmnistarLibrary != value)
                {
                    _myOmnistarLibrary = value;
                }
            }
        }

        private string _myOmnistarType = "";
        public string OmnistarType
        {
            get
            {
                return _myOmnistarType;
            }
            set
            {
                if (_myOmnistarType != value)
                {
                    _myOmnistarType = value;
                }
            }
        }
        #endregion

        #region Beacon

        #region Serial Number
        /// <summary>
        /// The beacon values here are plain stores. Initialize sets each of them back to 0, or 'A'
        /// for the two mode characters.
        /// </summary>
        private int _myBeaconSerialNumber = 0;
        public int BeaconSerialNumber
        {
            get
            {
                return _myBeaconSerialNumber;
            }
            set
            {
                if (_myBeaconSerialNumber != value)
                {
                    _myBeaconSerialNumber = value;
                }
            }
        }
        #endregion

        #region Frequency

        private float _myBeaconFreq = 0.0f;
        public float BeaconFrequency
        {
            get
            {
                return _myBeaconFreq;
            }
            set
            {
                if (_myBeaconFreq != value)
                {
                    _myBeaconFreq = value;
                }
            }
        }
        #endregion

        #region Frequency Mode

        /// <summary>
        /// One-letter mode code: 'A', 'D' or 'M'. sBeaconFrequencyMode turns it into a word.
        /// </summary>
        private char _myBeaconFreqMode = 'A';
        public char BeaconFrequencyMode
        {
            get
            {
                return _myBeaconFreqMode;
            }
            set
            {
                if (_myBeaconFreqMode != value)
                {
                    _myBeaconFreqMode = value;
                }
            }
        }
        /// <summary>
        /// Maps 'A', 'D' and 'M' to AUTO, DATABASE and MANUAL. Any other character, including
        /// lowercase, gives "Unknown".
        /// </summary>
        public string sBeaconFrequencyMode
        {
            get
            {
                if (_myBeaconFreqMode == 'A')
                {
                    return "AUTO";
                }
                else if (_myBeaconFreqMode == 'D')
                {
                    return "DATABASE";
                }
                else if (_myBeaconFreqMode == 'M')
                {
                    return "MANUAL";
                }
                else
                    return "Unknown";
            }
        }
        #endregion

        #region Baudrate

        private int _myBeaconBaud = 0;
        public int BeaconBaudrate
        {
            get
            {
                return _myBeaconBaud;
            }
            set
            {
                if (_myBeaconBaud != value)
                {
                    _myBeaconBaud = value;
                }
            }
        }
        #endregion

        #region Baudrate Mode

        /// <summary>
        /// Baud mode code with the same letters and mapping as the frequency mode.
        /// </summary>
        private char _myBeaconBaudMode = 'A';
        public char BeaconBaudMode
        {
            get
            {
                return _myBeaconBaudMode;
            }
            set
            {
                if (_myBeaconBaudMode != value)
                {
                    _myBeaconBaudMode = value;
                }
            }
        }
        public string sBeaconBaudMode
        {
            get
            {
                if (_myBeaconBaudMode == 'A')
                {
                    return "AUTO";
                }
                else if (_myBeaconBaudMode == 'D')
                {
                    return "DATABASE";
                }
                else if (_myBeaconBaudMode == 'M')
                {
                    return "MANUAL";
                }
                else
                    return "Unknown";
            }
        }
        #endregion

        #region Signal Strength
        private int _myBeaconSS = 0;
        public int BeaconSS
        {
            get
            {
                return _myBeaconSS;
            }
            set
            {
                if (_myBeaconSS != value)
                {
                    _myBeaconSS = value;
                }
            }
        }
        #endregion

        #region SNR
        private int _myBeaconSNR = 0;
        public int BeaconSNR
        {
            get
            {
                return _myBeaconSNR;
            }
            set
            {
                if (_myBeaconSNR != value)
                {
                    _myBeaconSNR = value;
                }
            }
        }
        #endregion

        #region Message Time Percentage
        private int _myBeaconMTP = 0;
        public int BeaconMTP
        {
            get
            {
                return _myBeaconMTP;
            }
            set
            {
                if (_myBeaconMTP != value)
                {
                    _myBeaconMTP = value;
                }
            }
        }
        #endregion

        #region Weighted Error Rate
        private int _myBeaconWER = 0;
        public int BeaconWER
        {
            get
            {
                return _myBeaconWER;
            }
            set
            {
                if (_myBeaconWER != value)
                {
                    _myBeaconWER = value;
                }
            }
        }
        #endregion

        #region ID
        /// <summary>
        /// No initializer, so it starts at the int default of 0, which is also the value Initialize
        /// sets.
        /// </summary>
        private int _myBeaconID;
        public int BeaconID
        {
            get
            {
                return _myBeaconID;
            }
            set
            {
                if (_myBeaconID != value)
                {
                    _myBeaconID = value;
                }
            }
        }
        #endregion

        #region Gain
        private int _myBeaconGain = 0;
        public int BeaconGain
        {
            get
            {
                return _myBeaconGain;
            }
            set
            {
                if (_myBeaconGain != value)
                {
                    _myBeaconGain = value;
                }
            }
        }
        #endregion

        #region Health
        private int _myBeaconHealth = 0;
        public int BeaconHealth
        {
            get
            {
                return _myBeaconHealth;
            }
            set
            {
                if (_myBeaconHealth != value)
                {
                    _myBeaconHealth = value;
                }
            }
        }
        #endregion

        #endregion

        #endregion

        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Raised with a property name by ControlsLoadingStatus, and with null event arguments by
        /// UpdateAllProperties. Most setters in this class raise no notification.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public event EventHandler SaveStatusStringChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Raised on every SaveStatusString assignment.
        /// </summary>
        private void OnSaveStatusStringChanged()
        {
            if (SaveStatusStringChanged != null)
            {
                SaveStatusStringChanged(this, new EventArgs());
            }
        }
        #endregion

        #region Misc

        #region Status String
        /// <summary>
        /// The setter raises PropertyChanged("ControlsLoadingStatus") on every assignment, even
        /// when the value is unchanged.
        /// </summary>
        public string ControlsLoadingStatus
        {
            get
            {
                return _myControlsLoadingStatus;
            }
            set
            {
                _myControlsLoadingStatus = value;
                OnPropertyChanged("ControlsLoadingStatus");
            }
        }
        /// <summary>
        /// Passes null as the event arguments rather than a PropertyChangedEventArgs, so handlers
        /// must not read PropertyName from it without checking.
        /// </summary>
        public void UpdateAllProperties()
        {
            if (PropertyChanged != null)
                PropertyChanged(this, null);
        }
        #endregion

        #region RunningInCF
        /// <summary>
        /// Reset to false by Initialize, as is runningInDemoMode.
        /// </summary>
        private bool _myRunningInCF = false;
        public bool runningInCompactFramework
        {
            get { return _myRunningInCF; }
            set { _myRunningInCF = value; }
        }
        #endregion

        #region RunningInDemoMode
        /// <summary>
        /// When true, StoreOriginalReceiverConfig waits 4 seconds before copying.
        /// </summary>
        private bool _myDemoMode = false;
        public bool runningInDemoMode
        {
            get { return _myDemoMode; }
            set { _myDemoMode = value; }
        }
        #endregion

        #region LoggingData
        /// <summary>
        /// Set false by Initialize.
        /// </summary>
        private bool _myLoggingData = false;
        public bool LoggingData
        {
            get { return _myLoggingData; }
            set { _myLoggingData = value; }
        }
        #endregion

        #region Data Reception Time
        /// <summary>
        /// Not reset by Initialize. It stays DateTime.MinValue until first assigned, and
        /// elapsedTimeInSeconds treats that value as "nothing received".
        /// </summary>
        private DateTime _myLastTimeDataReceived;
        public DateTime LastTimeDataReceived
        {
            get { return _myLastTimeDataReceived; }
            set { _myLastTimeDataReceived = value; }
        }
        /// <summary>
        /// Seconds since the last data, rounded by Convert.ToInt32, for example 2.6 s gives 3. It
        /// returns 0 when nothing has been received yet or when the conversion overflows.
        /// </summary>
        public int elapsedTimeInSeconds
        {
            get
            {
                try
                {
                    if (LastTimeDataReceived != DateTime.MinValue)
                    {
                        return Convert.ToInt32((DateTime.Now - LastTimeDataReceived).TotalSeconds);
                    }
                    return 0;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }
        #endregion

        #region GPS Status
        /// <summary>
        /// Green when bit 0 of the ARM status is set, grey otherwise.
        /// </summary>
        public Bitmap ImageGPSStatus
        {
            get
            {
                if ((_myARMStatus & 1) == 1)
                    return SR.SharedResources.green_indicator;
                else
                    return SR.SharedResources.grey_indicator;
            }
        }

        #endregion
        #region Diff Status
        /// <summary>
        /// Green when bit 1 (value 2) of the ARM status is set.
        /// </summary>
        public Bitmap ImageDiffStatus
        {
            get
            {
                if ((_myARMStatus & 2) == 2)
                    return SR.SharedResources.green_indicator;
                else
                    return SR.SharedResources.grey_indicator;
            }
        }
        #endregion
        #region dGPS Status
        /// <summary>
        /// Bit 16 wins over bit 8, so a status of 24 shows green, 8 alone shows yellow, and neither
        /// shows grey.
        /// </summary>
        public Bitmap ImageDGPSStatus
        {
            get
            {
                if ((_myARMStatus & 16) == 16)
                    return SR.SharedResources.green_indicator;
                else if ((_myARMStatus & 8) == 8)
                    return SR.SharedResources.yellow_indicator;
                else
                    return SR.SharedResources.grey_indicator;
            }
        }
        #endregion
        #region Heading Status
        /// <summary>
        /// Grey without a valid heading. With a valid heading it is green when the heading comes
        /// from GPS and yellow otherwise.
        /// </summary>
        public Bitmap ImageHDGStatus
        {
            get
            {
                if (DataVectorConfig.ValidHeading)
                {
                    if (DataVectorConfig.HeadingFromGPS)
                        return SR.SharedResources.green_indicator;
                    else
                        return SR.SharedResources.yellow_indicator;
                }
                else
                    return SR.SharedResources.grey_indicator;
            }
        }
        #endregion
        #region eDif Status
        /// <summary>
        /// Red rather than grey when edifOK is false, including after Initialize.
        /// </summary>
        public Bitmap ImageeDifStatus
        {
            get
            {
                if (_myedifOK)
                {
                    return SR.SharedResources.green_indicator;
                }
                else
                {
                    return SR.SharedResources.red_indicator;
                }
            }
        }
        private string _myedifStatus = "";
        public string edifStatus
        {
            get
            {
                return _myedifStatus;
            }
            set
            {
                if (_myedifStatus != value)
                {
                    _myedifStatus = value;
                }
            }
        }
        private bool _myedifOK = false;
        public bool edifOK
        {
            get { return _myedifOK; }
            set { _myedifOK = value; }
        }
        #endregion
        #endregion

        #region Reference Data

        #region Saving the current position as a reference

        /// <summary>
        /// Gates the error sampling in the Latitude, Longitude and Height setters, and turns the
        /// sReference strings from "Not set" into values.
        /// </summary>
        private bool _myReferenceSet = false;
        public bool ReferenceSet
        {
            get { return _myReferenceSet; }
            set { _myReferenceSet = value; }
        }
        /// <summary>
        /// Copies the current fix into the reference fields and enables error sampling. The
        /// existing error lists are not cleared; vResetRefErrorLists does that separately.
        /// </summary>
        public void SetCurrentPositionAsReference()
        {
            dReferenceLatitude = this._mydLatitude;
            dReferenceLongitude = this._mydLongitude;
            fReferenceHeight = this._myfHeight;
            ReferenceSet = true;
        }
        #endregion

        #region Current Errors

        #region float LLL
        /// <summary>
        /// Latest latitude error sample, or 0 when none has been taken. It is multiplied by 3.28084
        /// when HeightTypeIndex is not 0.
        /// </summary>
        public float CurrentLatError
        {
            get
            {
                if (_myReferenceLatError.Count > 0)
                {
                    if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                    {
                        return _myReferenceLatError[_myReferenceLatError.Count - 1];
                    }
                    else
                    {
                        return _myReferenceLatError[_myReferenceLatError.Count - 1] * 3.28084f;
                    }
                }
                else
                    return 0.0f;
            }
        }
        /// <summary>
        /// Latest longitude error sample, with the same empty and unit handling as the latitude
        /// one.
        /// </summary>
        public float CurrentLonError
        {
            get
            {
                if (_myReferenceLonError.Count > 0)
                {
                    if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                    {
                        return _myReferenceLonError[_myReferenceLonError.Count - 1];
                    }
                    else
                    {
                        return _myReferenceLonError[_myReferenceLonError.Count - 1] * 3.28084f;
                    }
                }
                else
                    return 0.0f;
            }
        }
        /// <summary>
        /// Latest height error sample, with the same rules.
        /// </summary>
        public float CurrentHgtError
        {
            get
            {
                if (_myReferenceHgtError.Count > 0)
                {
                    if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                    {
                        return _myReferenceHgtError[_myReferenceHgtError.Count - 1];
                    }
                    else
                    {
                        return _myReferenceHgtError[_myReferenceHgtError.Count - 1] * 3.28084f;
                    }
                }
                else
                    return 0.0f;
            }
        }

        #endregion

        #endregion

        #region Saved Reference Position/Height

        #region Latitude

        #region string LLL

        /// <summary>
        /// Shows "Not set" until a reference exists, then formats it like sLatitude. The "0#.#####"
        /// and "0#.######" formats drop trailing zeros, so 45 seconds shows as "45".
        /// </summary>
        public string sReferenceLatitude
        {
            get
            {
                if (ReferenceSet == false)
                    return "Not set";
                double fMinutes;
                switch (PM3.PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    case 0:				// dd.mm.sssss
                        fMinutes = (Math.Abs(_myReferenceLatitude) - (int)Math.Abs(_myReferenceLatitude)) * 60.0;
                        double fSeconds = (fMinutes - (int)fMinutes) * 60.0;
                        fMinutes = (int)fMinutes;

                        // For -33.5125 this case gives "-33 30 45".
                        return SignedWholeDegrees(_myReferenceLatitude) + " " + fMinutes.ToString("0#") + " " + fSeconds.ToString("0#.#####");
                    case 1:				// mm.mmmmmm
                        fMinutes = (Math.Abs(_myReferenceLatitude) - (int)Math.Abs(_myReferenceLatitude)) * 60.0;

                        return SignedWholeDegrees(_myReferenceLatitude) + " " + fMinutes.ToString("0#.######");
                    case 2:			// hh.hhhhhhhh
						break;
                }
                // The "###.########" format prints no leading zero, so 0.5 shows as ".5", and 0
                // prints as an empty string.
                return _myReferenceLatitude.ToString("###.########");	// hh.hhhhhhhh
            }
            // Parses typed text in the form selected by DMSTypeIndex, using userNFI, and sets the
            // reference latitude. It does not set ReferenceSet. Any failure sets the latitude to
            // 0.0.
            set
            {
                try
                {
                    string[] str;
                    switch (PM3.PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                    {
                        case 0:
                            // Splits on apostrophe, double quote, degree sign and space. "-33 30
                            // 45" becomes "-33", "30", "45", giving -33 - (0.5 + 0.0125) =
                            // -33.5125. Two separators in a row produce an empty part, which fails
                            // to parse and falls to the catch.
                            str = value.Split("'\"° ".ToCharArray());
                            _myReferenceLatitude = double.Parse(str[0], cr.userNFI);
                            // The sign is checked on the degrees text, not the parsed value, so
                            // "-0 30 0" still gives -0.5 even though -0 parses as 0. This matches
                            // the "-0" that SignedWholeDegrees prints.
                            if (!str[0].TrimStart().StartsWith("-"))
                            {
                                _myReferenceLatitude = _myReferenceLatitude +
                                    (double.Parse(str[1], cr.userNFI) / 60.0) +
                                    (double.Parse(str[2], cr.userNFI) / 60.0 / 60.0);
                            }
                            else
                            {
                                _myReferenceLatitude = _myReferenceLatitude -
                                    (double.Parse(str[1], cr.userNFI) / 60.0 +
                                    double.Parse(str[2], cr.userNFI) / 60.0 / 60.0);
                            }
                            break;
                        case 1:
                            // Degrees and decimal minutes: "-33 30.75" gives -33 - 30.75/60 =
                            // -33.5125.
                            str = value.Split("'° ".ToCharArray());
                            _myReferenceLatitude = double.Parse(str[0], cr.userNFI);
                            if (!str[0].TrimStart().StartsWith("-"))
                                _myReferenceLatitude = _myReferenceLatitude + (double.Parse(str[1], cr.userNFI) / 60.0);
                            else
                                _myReferenceLatitude = _myReferenceLatitude - (double.Parse(str[1], cr.userNFI) / 60.0);
                            break;
                        case 2:
                            // Plain decimal degrees, parsed with the user's number format.
                            _myReferenceLatitude = double.Parse(value, cr.userNFI);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The catch also covers a missing part (str[1] or str[2] out of range). The
                    // latitude becomes 0.0 while ReferenceSet keeps its value.
                    _myReferenceLatitude = 0.0;
                }
            }
        }
        #endregion

        #region double LLL

        /// <summary>
        /// Raw reference latitude in decimal degrees. It is used directly in the Latitude setter's
        /// error samples.
        /// </summary>
        private double _myReferenceLatitude = 0;
        public double dReferenceLatitude
        {
            get
            {
                return _myReferenceLatitude;
            }
            set
            {
                if (_myReferenceLatitude != value)
                {
                    _myReferenceLatitude = value;
                }
            }
        }
        #endregion
        #endregion

        #region Longitude

        #region string LLL

        /// <summary>
        /// Same display and parsing rules as sReferenceLatitude, applied to the reference
        /// longitude.
        /// </summary>
        public string sReferenceLongitude
        {
            get
            {
                if (ReferenceSet == false)
                    return "Not set";
                double fMinutes;
                switch (PM3.PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    // For -122.25 this case gives "-122 15 00".
                    case 0:		// dd.mm.sssss
                        fMinutes = (Math.Abs(_myReferenceLongitude) - (int)Math.Abs(_myReferenceLongitude)) * 60.0;
                        double fSeconds = (fMinutes - (int)fMinutes) * 60.0;
                        fMinutes = (int)fMinutes;

                        return SignedWholeDegrees(_myReferenceLongitude) + " " + fMinutes.ToString("0#") + " " + fSeconds.ToString("0#.#####");
                    case 1:		// mm.mmmmmm
                        fMinutes = (Math.Abs(_myReferenceLongitude) - (int)Math.Abs(_myReferenceLongitude)) * 60.0;

                        return SignedWholeDegrees(_myReferenceLongitude) + " " + fMinutes.ToString("0#.######");
                    case 2:	// hh.hhhhhhhh
						break;
                }
                return _myReferenceLongitude.ToString("###.########");	// hh.hhhhhhhh
            }
            set
            {
                try
                {
                    string[] str;
                    switch (PM3.PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                    {
                        case 0:
                            // Same separators, sign check and failure rule as the latitude setter.
                            str = value.Split("'\"° ".ToCharArray());
                            _myReferenceLongitude = double.Parse(str[0], cr.userNFI);
                            if (!str[0].TrimStart().StartsWith("-"))
                            {
                                _myReferenceLongitude = _myReferenceLongitude +
                                    (double.Parse(str[1], cr.userNFI) / 60.0) +
                                    (double.Parse(str[2], cr.userNFI) / 60.0 / 60.0);
                            }
                            else
                            {
                                _myReferenceLongitude = _myReferenceLongitude -
                                    (double.Parse(str[1], cr.userNFI) / 60.0 +
                                    double.Parse(str[2], cr.userNFI) / 60.0 / 60.0);
                            }
                            break;
                        case 1:
                            str = value.Split("'° ".ToCharArray());
                            _myReferenceLongitude = double.Parse(str[0], cr.userNFI);
                            if (!str[0].TrimStart().StartsWith("-"))
                                _myReferenceLongitude = _myReferenceLongitude + (double.Parse(str[1], cr.userNFI) / 60.0);
                            else
                                _myReferenceLongitude = _myReferenceLongitude - (double.Parse(str[1], cr.userNFI) / 60.0);
                            break;
                        case 2:
                            _myReferenceLongitude = double.Parse(value, cr.userNFI);
                            break;
                    }
                }
                catch (Exception)
                {
                    _myReferenceLongitude = 0.0;
                }
            }
        }

        #endregion

        #region double LLL
        /// <summary>
        /// Raw reference longitude used by the Longitude setter's error samples.
        /// </summary>
        private double _myReferenceLongitude = 0;
        public double dReferenceLongitude
        {
            get
            {
                return _myReferenceLongitude;
            }
            set
            {
                if (_myReferenceLongitude != value)
                {
                    _myReferenceLongitude = value;
                }
            }
        }

        #endregion

        #endregion

        #region Height

        #region string LLL

        /// <summary>
        /// Shows "Not set" until a reference exists. The height is stored in the base unit and
        /// multiplied by 3.2808399 for display when HeightTypeIndex is not 0, and "#.###" shows 0
        /// as an empty string.
        /// </summary>
        public string sReferenceHeight
        {
            get
            {
                if (ReferenceSet == false)
                    return "Not set";
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                {
                    return _myReferenceHeight.ToString("#.###");
                }
                else
                {
                    return (_myReferenceHeight * 3.2808399).ToString("#.###");
                }
            }
            // Input is taken in the display unit: with a HeightTypeIndex other than 0 it is
            // divided by 3.28084, so "328.084" stores 100. Unparsable text stores 0.0.
            set
            {
                try
                {
                    if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                    {
                        _myReferenceHeight = float.Parse(value, cr.userNFI);
                    }
                    else
                    {
                        _myReferenceHeight = float.Parse(value, cr.userNFI) / 3.28084f;
                    }
                }
                catch (Exception)
                {
                    _myReferenceHeight = 0.0f;
                }
            }
        }
        #endregion

        #region float LLL

        /// <summary>
        /// Reference height in the stored unit, subtracted from the current height for each error
        /// sample.
        /// </summary>
        private float _myReferenceHeight = 0.0f;
        public float fReferenceHeight
        {
            get
            {
                return _myReferenceHeight;
            }
            set
            {
                if (_myReferenceHeight != value)
                {
                    _myReferenceHeight = value;
                }
            }
        }
        #endregion

        #endregion

        #region Clear Error Lists

        /// <summary>
        /// Empties the three error histories in place, so list references obtained earlier stay
        /// valid and see the empty lists.
        /// </summary>
        public void vResetRefErrorLists()
        {
            _myReferenceLatError.Clear();
            _myReferenceLonError.Clear();
            _myReferenceHgtError.Clear();
        }

        #endregion

        #region List of Errors

        /// <summary>
        /// Live error histories, each capped at 3600 samples by its setter. Initialize replaces
        /// them with new lists.
        /// </summary>
        private List<float> _myReferenceLatError;
        public List<float> lRefErrorLat
        {
            get
            {
                return _myReferenceLatError;
            }
        }
        private List<float> _myReferenceLonError;
        public List<float> lRefErrorLon
        {
            get
            {
                return _myReferenceLonError;
            }
        }
        private List<float> _myReferenceHgtError;
        public List<float> lRefErrorHgt
        {
            get
            {
                return _myReferenceHgtError;
            }
        }

        #endregion
        #endregion
        #endregion

        #region Base Reference Stuff

        #region Latitude

		#region double
		/// <summary>
		/// Filled by AddPointToBaseList for "$JRTK,17" messages. Initialize zeroes it.
		/// </summary>
		private double _myBaseReferenceLatitude = 0.0;
        public double BaseReferenceLatitude
        {
            get { return _myBaseReferenceLatitude; }
            set
            {
                if (_myBaseReferenceLatitude != value)
                {
                    _myBaseReferenceLatitude = value;
                }
            }
        }
        #endregion

        #region string LLL
        /// <summary>
        /// Same angle formats as sReferenceLatitude, but with no "Not set" guard, so an unset base
        /// shows zero.
        /// </summary>
        public string sBaseReferenceLatitude
        {
            get
            {
                double fMinutes;
                switch (PM3.PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    case 0:				// dd.mm.sssss
                        fMinutes = (Math.Abs(_myBaseReferenceLatitude) - (int)Math.Abs(_myBaseReferenceLatitude)) * 60.0;
                        double fSeconds = (fMinutes - (int)fMinutes) * 60.0;
                        fMinutes = (int)fMinutes;

                        return SignedWholeDegrees(_myBaseReferenceLatitude) + " " + fMinutes.ToString("0#") + " " + fSeconds.ToString("0#.#####");
                    case 1:				// mm.mmmmmm
                        fMinutes = (Math.Abs(_myBaseReferenceLatitude) - (int)Math.Abs(_myBaseReferenceLatitude)) * 60.0;

                        return SignedWholeDegrees(_myBaseReferenceLatitude) + " " + fMinutes.ToString("0#.######");
                    case 2:			// hh.hhhhhhhh
						break;
                }
                return _myBaseReferenceLatitude.ToString("###.########");	// hh.hhhhhhhh
            }
        }

        #endregion

        #endregion

        #region Longitude

		#region double

		private double _myBaseReferenceLongitude = 0.0;
        public double BaseReferenceLongitude
        {
            get { return _myBaseReferenceLongitude; }
            set
            {
                if (_myBaseReferenceLongitude != value)
                {
                    _myBaseReferenceLongitude = value;
                }
            }
        }

		#endregion

		#region string LLL
		/// <summary>
		/// Longitude counterpart of sBaseReferenceLatitude, with the same formats.
		/// </summary>
		public string sBaseReferenceLongitude
        {
            get
            {
                double fMinutes;
                switch (PM3.PocketMaxRegistryHandler.Instance.DMSTypeIndex)
                {
                    case 0:		// dd.mm.sssss
                        fMinutes = (Math.Abs(_myBaseReferenceLongitude) - (int)Math.Abs(_myBaseReferenceLongitude)) * 60.0;
                        double fSeconds = (fMinutes - (int)fMinutes) * 60.0;
                        fMinutes = (int)fMinutes;

                        return SignedWholeDegrees(_myBaseReferenceLongitude) + " " + fMinutes.ToString("0#") + " " + fSeconds.ToString("0#.#####");
                    case 1:		// mm.mmmmmm
                        fMinutes = (Math.Abs(_myBaseReferenceLongitude) - (int)Math.Abs(_myBaseReferenceLongitude)) * 60.0;

                        return SignedWholeDegrees(_myBaseReferenceLongitude) + " " + fMinutes.ToString("0#.######");
                    case 2:	// hh.hhhhhhhh
						break;
                }
                return _myBaseReferenceLongitude.ToString("###.########");	// hh.hhhhhhhh
            }
        }
        #endregion

        #endregion

        #region Height

		#region float
		/// <summary>
		/// Base height from "$JRTK,17", in the stored unit.
		/// </summary>
		private float _myBaseReferenceHeight = 0.0f;
        public float BaseReferenceHeight
        {
            get { return _myBaseReferenceHeight; }
            set
            {
                if (_myBaseReferenceHeight != value)
                {
                    _myBaseReferenceHeight = value;
                }
            }
        }
        #endregion

        #region string LLL

        /// <summary>
        /// Same unit switch as sReferenceHeight, without a "Not set" guard.
        /// </summary>
        public string sBaseReferenceHeight
        {
            get
            {
                if (PM3.PocketMaxRegistryHandler.Instance.HeightTypeIndex == 0)
                {
                    return _myBaseReferenceHeight.ToString("#.###");
                }
                else
                {
                    return (_myBaseReferenceHeight * 3.2808399).ToString("#.###");
                }
            }
        }

		#endregion
		#endregion

		#region Status

		#region string LLL
		/// <summary>
		/// The setter strips trailing carriage returns and line feeds before comparing, so "OK\r\n"
		/// is stored as "OK".
		/// </summary>
		private string _myBaseReferenceStatus = "";
        public string sBaseReferenceStatus
        {
            get
            {
                return _myBaseReferenceStatus;
            }
            set
            {
                value = value.TrimEnd("\r\n".ToCharArray());
                if (_myBaseReferenceStatus != value)
                {
                    _myBaseReferenceStatus = value;
                }
            }
        }
        #endregion

        #region Time To Converge

        /// <summary>
        /// Defaults to 300, and Initialize restores 300.
        /// </summary>
        private int _myBaseReferenceTimeToConverge = 300;
        public int BaseReferenceTimeToConverge
        {
            get
            {
                return _myBaseReferenceTimeToConverge;
            }
            set
            {
                if (_myBaseReferenceTimeToConverge != value)
                {
                    _myBaseReferenceTimeToConverge = value;
                }
            }
        }
        #endregion

        #endregion
        #endregion
        #region

        /// <summary>
        /// Always 16, the length of every channel table array.
        /// </summary>
        public int iMaximumChannels
        {
            get
            {
                return 16;
            }
        }
        /// <summary>
        /// 12 with the GLONASS bit set, matching the 12 slots ParseBinary69 fills, and 0 without
        /// it.
        /// </summary>
        public int iMaximumGLOChannels
        {
            get
            {
                if (AuthorizedGLONASS)
                    return 12;
                else
                    return 0;
            }
        }
        #endregion

        /// <summary>
        /// Resets the shared state to its starting values. It runs from the constructor and can be
        /// called again to forget the connected receiver. Fields it does not touch, such as
        /// SerialPortName, SerialNumber, bFoundReceiver, PauseTerminal, LastTimeDataReceived and
        /// runningInFullPocketMax, keep their values.
        /// </summary>
        public void Initialize()
        {
            // Clears every bValid flag and the query counter first.
            this.ResetSerialVariables();

            // New list objects rather than Clear, so references obtained earlier through
            // lSBASBER1–3 and lRefError* no longer see new samples.
            _myLHistoricBER1 = new List<int>();
            _myLHistoricBER2 = new List<int>();
            _myLHistoricBER3 = new List<int>();

            _myKnownCoordinateList = new stPosition[3];
            _myReferenceLatError = new List<float>();
            _myReferenceLonError = new List<float>();
            _myReferenceHgtError = new List<float>();
            LoggingData = false;

            // Each configuration object is reset, Original and Data alike, followed by all port
            // configs.
            OriginalRxConfig.Initialize();
            DataRxConfig.Initialize();
            OriginalS320Config.Initialize();
            DataS320Config.Initialize();
            OriginalVectorConfig.Initialize();
            DataVectorConfig.Initialize();
            InitializeConfigPorts();

            _myTerminalData = "";
            _myLinkData = "";

            // Setting ReceiverEngine and ControlVersion to "" makes every engine flag, S320,
            // IsVector and ControlSW false.
            this.ReceiverEngine = "";
            this.InUseApplicationName = "";
            this.OtherApplicationName = "";
            this.InUseAppFWVersion = "";
            this.OtherAppFWVersion = "";
            this.DSPVersion = "";
            this.BeaconVersion = "";
            this.ControlVersion = "";
            _myTimeString = "";
            this.ProductionDateCode = "";
            this.HardwareVersion = "";
            NavCondition = "";


            // The remaining resets write backing fields directly, bypassing setters and their side
            // effects.
            _myDSPStatus = 0;
            _myARMStatus = 0;
            _myUTCDay = 0;
            _myUTCMonth = 0;
            _myUTCYear = 0;
            SBASUsedSVPRN = "";
            _mySBASSatellitesTracked = 0;
            _mySBASSatellitesUsed = 0;
            _myUTCGPSSecondsOffset = 0;
            _myiInUseApplicationNumber = 1;


            _myfErrorEllipseSigmaA = 0.0f;
            _myfErrorEllipseSigmaB = 0.0f;
            _myfErrorEllipseAzimuth = 0.0f;

            _myfSigmaLat = 0.0f;
            _myfSigmaLon = 0.0f;
            _myfSigmaAlt = 0.0f;

            _myfDistanceToBase = 0.0F;
            _myPDOP = 0.0f;
            _myHDOP = 0.0f;
            _myVDOP = 0.0f;

            // Position is zeroed through the fields, so no reference-error sample is added during
            // the reset.
            _mydLatitude = 0.0;
            _mydLongitude = 0.0;
            _myfHeight = 0.0f;
            _myAgeOfDiff = 0;
            _myGNSSNumOfSats = 0;
            _myGPSWeek = 0;
            // The velocities go through their setters, which have no side effects.
            fVNorth = fVEast = fVUp = 0.0f;
            _myfStdDevResiduals = 0.0f;
            _myNavMode = 0;
            _myGPSTimeOfWeek = 0;

            _mybHaveGPSL2Data = false;
            _mybHaveL5Data = false;

            _myRunningInCF = false;
            _myDemoMode = false;

            // Replaces the arrays in both satellite tables and the SBAS data, so arrays handed out
            // earlier go stale.
            _myChannelGPS_SNRs.Initialize();
            _myChannelGLO_SNRs.Initialize();
            _mySBASdata.Initialize();

            // The reference is cleared, so no error samples are taken until
            // SetCurrentPositionAsReference runs again.
            _myReferenceSet = false;
            _myReferenceHeight = 0.0f;
            _myReferenceLatitude = 0.0;
            _myReferenceLongitude = 0.0;

            _myOmnistarAzimuth = 0.0f;
            // These Omnistar defaults duplicate the field initializers.
            _myOmnistarBaud = 1200;
            _myOmnistarElevation = 0.0f;
            _myOmnistarFreqSent = 0.0;
            _myOmnistarFreqUsed = 0.0;
            _myOmnistarLongitude = 0;
            _myOmnistarBER = 500;
            _myKnownLBandFreq = 1535.1375f;
            _myKnownLBandBaud = 1200;

            _myOmnistarSubscriptionStart = "";
            _myOmnistarSubscriptionEnd = "";
            _myOmnistarLibrary = "";
            _myOmnistarType = "";

            _myBeaconSerialNumber = 0;
            _myBeaconFreq = 0.0f;
            _myBeaconFreqMode = 'A';
            _myBeaconBaud = 0; 
            _myBeaconBaudMode = 'A';
            _myBeaconSS = 0;
            _myBeaconSNR = 0;
            _myBeaconMTP = 0;
            _myBeaconWER = 0;
            _myBeaconID = 0;
            _myBeaconGain = 0;
            _myBeaconHealth = 0;
            // A zero subscription value makes every Authorized property false and
            // SubscriptionString "NONE".
            _mySubscriptions = 0;

            _myBaseReferenceLatitude = 0.0;
            _myBaseReferenceLongitude = 0.0;
            _myBaseReferenceHeight = 0.0f;
            _myBaseReferenceStatus = "";
            // Restores the default time to converge of 300.
            _myBaseReferenceTimeToConverge = 300;

            _myedifStatus = "";
            _myedifOK = false;


            _myKnownCoordinateList = new stPosition[3];
            // Both receiver capability flags return to false.
            _myRxKnowsJDIFFInclude = false;
            _myRxKnowsJVERSION = false;

        }

        #region subsidairy structs
        #region public struct stPosition
        /// <summary>
        /// SBAS data for three satellites, indexed 0–2 to match the PRN1–PRN3 properties.
        /// </summary>
        private class channelSBASdata		// initialized through constructor
        {
		    public int[] iSV;
		    public int[] iLongitude;
		    public int[] iBER;
		    public bool bAutomaticMode;
			
		    public channelSBASdata() {Initialize();}
		    public void Initialize()
		    {
                iSV = new int[3];
                iLongitude = new int[3];
                iBER = new int[3];
                for (int i = 0; i < 3; i++)
                {
                    iSV[i] = iLongitude[i] = iBER[i] = 0;
                    // Every satellite starts in automatic mode, so bSBAS_AutoMode is true after
                    // any Initialize.
                    bAutomaticMode = true;
                }

            }
        }
        /// <summary>
        /// One known coordinate entry as stored by AddPointToBaseList. As a value type it is copied
        /// on every assignment into or out of the array.
        /// </summary>
        public struct stPosition
        {
            public double dLatitude;
            public double dLongitude;
            public float fHeight;
            public bool bInUse;
        }
        #endregion

        #endregion
    }
}
