/*
 * Holds one set of general device settings in memory: authorization and power flags, tilt values,
 * Bluetooth, access point, radio, GSM, link, NTRIP and server fields. Most values are strings
 * stored as given, but the flags are kept as bools and exposed only as "Yes"/"No" or "On"/"Off"
 * text through four private converters. The constructor runs Initialize to put everything into a
 * known empty state, and Copy moves values from another instance through the same public string
 * accessors. Tilt text is parsed with the number format held by the CommonResources instance.
 */
namespace CommonCode {
    public class S320GeneralConfig
    {
        // Resources Class
        CommonResources cr = new CommonResources();

        // private property variables

        private bool bS320AuthBT = false;
        /// <summary>
        /// The authorization flags and the buzzer flag are read and written only through their
        /// string properties, so callers never see the bool itself.
        /// </summary>
        private bool bS320AuthGSM = false;
        private bool bS320AuthUHFRadio = false;
        private bool bS320AuthSD = false;
        private bool bS320AuthBridge = false;
        private bool bS320Buzzer = false;

        /// <summary>
        /// The string fields from here on are plain pass-through storage with no validation or
        /// trimming.
        /// </summary>
        private string strGSMMode;
        private string strS320UTCOffset;
        /// <summary>
        /// The three power-state bools are wrapped by private bool properties, which the public
        /// On/Off string properties then convert.
        /// </summary>
        private bool bPowerstateUHFRadio;
        private bool bPowerstateGSM;
        private bool bPowerstateBluetooth;
        /// <summary>
        /// A number whose decimal digits are shown as a dashed date-like string by S320AuthExpiry.
        /// </summary>
        private int iAuthExpiry;
        /// <summary>
        /// The tilt values are stored as floats but set from text through S320TiltX and S320TiltY.
        /// </summary>
        private float fTiltX;
        private float fTiltY;
        private string strS320CalibrateX;
        private string strS320CalibrateY;
        private bool bS320ResetTiltCalibration = false;
        private string strBluetoothName;
        private string strBluetoothMAC;
        private string strBluetoothPIN;
        private string strAccessPointName;
        private string strAccessPointUsername;
        private string strAccessPointPassword;

        /// <summary>
        /// RadioVersion is also read by Is400MHzRadio and Is900MHzRadio to tell the radio band.
        /// </summary>
        private string strRadioVersion;
        private string strRadioPower;
        private string strRadioBaseOutput;
        private string strRadioMode;
        private string strRadioValidModes;
        private string strRadioChannel;
        private string strRadioFrequency;
        private string strRadioChannelSpacing;
        
        private string strGSMIP;
        private string strGSMStatus;
        private string strDirectIP;
        private string strDirectPort;
        private string strLINKPhoneNumber;
        private string strLINKNumber1;
        private string strLINKNumber2;
        private string strLINKNumber3;
        private string strLINKName1;
        private string strLINKName2;
        private string strLINKName3;
        /// <summary>
        /// The link status bools sit behind private wrappers and the On/Off string properties
        /// LinkStatusMessages1 to 3.
        /// </summary>
        private bool bLinkStatus1;
        private bool bLinkStatus2;
        private bool bLinkStatus3;
        private string strNTRIPUsername;
        private string strNTRIPPassword;
        private string strNTRIPMountPoint;
        private string strNTRIPAddress;
        private string strNTRIPPort;
        private string strServerUsername;
        private string strServerPassword;
        private string strServerMountPoint;
        private string strServerAddress;
        private string strServerPort;

        // public get/set
        public string sGSMMode
        {
            get { return strGSMMode; }

            set { strGSMMode = value; }
        }

        /// <summary>
        /// The getter always returns "Yes" or "No". The setter stores true only for text equal to
        /// "yes" after trimming and upper-casing, so any other text, including "", stores false. A
        /// null value throws, because ConvertYesNoToBool calls ToUpper on it.
        /// </summary>
        public string S320AuthBT
        {
            get { return (ConvertBoolToYesNo(bS320AuthBT)); }

            set { bS320AuthBT = ConvertYesNoToBool(value); }
        }

        public string S320AuthGSM
        {
            get { return (ConvertBoolToYesNo(bS320AuthGSM)); }

            set { bS320AuthGSM = ConvertYesNoToBool(value); }
        }

        public string S320AuthUHFRadio
        {
            get { return (ConvertBoolToYesNo(bS320AuthUHFRadio)); }

            set { bS320AuthUHFRadio = ConvertYesNoToBool(value); }
        }

        public string S320AuthSD
        {
            get { return (ConvertBoolToYesNo(bS320AuthSD)); }

            set { bS320AuthSD = ConvertYesNoToBool(value); }
        }

        public string S320AuthBridge
        {
            get { return (ConvertBoolToYesNo(bS320AuthBridge)); }

            set { bS320AuthBridge = ConvertYesNoToBool(value); }
        }

        /// <summary>
        /// Unlike the authorization flags, the buzzer uses "On"/"Off" wording; "yes" written here
        /// stores false.
        /// </summary>
        public string S320Buzzer
        {
            get { return (ConvertBoolToOnOff(bS320Buzzer)); }

            set { bS320Buzzer = ConvertOnOffToBool(value); }
        }
        public string S320UTCOffset
        {
            get { return strS320UTCOffset; }

            set { strS320UTCOffset = value; }
        }

        /// <summary>
        /// These private bool wrappers add no logic and are the single path the public On/Off
        /// strings use to reach the backing fields.
        /// </summary>
        private bool bS320PowerstateUHFRadio
        {
            get { return bPowerstateUHFRadio; }

            set { bPowerstateUHFRadio = value; }
        }

        private bool bS320PowerstateGSM
        {
            get { return bPowerstateGSM; }

            set { bPowerstateGSM = value; }
        }

        private bool bS320PowerstateBluetooth
        {
            get { return bPowerstateBluetooth; }

            set { bPowerstateBluetooth = value; }
        }
        
        /// <summary>
        /// The power states read as "On" or "Off"; only "on" (any case, any surrounding spaces)
        /// sets true.
        /// </summary>
        public string S320PowerstateUHFRadio
        {
            get { return (ConvertBoolToOnOff(bS320PowerstateUHFRadio)); }

            set { bS320PowerstateUHFRadio = ConvertOnOffToBool(value); }
        }

        public string S320PowerstateGSM
        {
            get { return (ConvertBoolToOnOff(bS320PowerstateGSM)); }

            set { bS320PowerstateGSM = ConvertOnOffToBool(value); }
        }

        public string S320PowerstateBluetooth
        {
            get { return (ConvertBoolToOnOff(bS320PowerstateBluetooth)); }

            set { bS320PowerstateBluetooth = ConvertOnOffToBool(value); }
        }


        /// <summary>
        /// The raw integer form; it is the only way to change the expiry, because S320AuthExpiry
        /// has no setter.
        /// </summary>
        public int iS320AuthExpiry
        {
            get { return iAuthExpiry; }

            set { iAuthExpiry = value; }
        }

        public string S320AuthExpiry
        {
            // The custom format fills digit placeholders from the right and keeps the dashes as
            // literals, so 12345678 gives "1234-56-78". Extra leading digits go into the first
            // group: 123456789 gives "12345-67-89".
            get { return string.Format("{0:####-##-##}", iS320AuthExpiry); }
        }

        public float fS320TiltX
        {
            get { return fTiltX; }

            set { fTiltX = value; }
        }

        public string S320TiltX
        {
            // The getter rounds to one decimal place, so a stored 1.26 reads back as "1.3". Copy
            // goes through this string, so a copied instance keeps only the rounded value.
            get { return fS320TiltX.ToString("0.0"); }

            // float.Parse throws on empty or non-numeric text, which is why Initialize writes "0"
            // here instead of "".
            set { fS320TiltX = float.Parse(value, cr.defaultNFI); }
        }

        public float fS320TiltY
        {
            get { return fTiltY; }

            set { fTiltY = value; }
        }

        public string S320TiltY
        {
            get { return fS320TiltY.ToString("0.0"); }

            set { fS320TiltY = float.Parse(value, cr.defaultNFI); }
        }

        public string S320CalibrateX
        {
            get { return strS320CalibrateX; }

            set { strS320CalibrateX = value; }
        }

        public string S320CalibrateY
        {
            get { return strS320CalibrateY; }

            set { strS320CalibrateY = value; }
        }

        /// <summary>
        /// A Yes/No flag like the authorization flags; anything other than "yes" clears it.
        /// </summary>
        public string S320ResetTiltCalibration
        {
            get { return (ConvertBoolToYesNo(bS320ResetTiltCalibration)); }

            set { bS320ResetTiltCalibration = ConvertYesNoToBool(value); }
        }

        public string BluetoothName
        {
            get { return strBluetoothName; }

            set { strBluetoothName = value; }
        }

        public string BluetoothMAC
        {
            get { return strBluetoothMAC; }

            set { strBluetoothMAC = value; }
        }

        public string BluetoothPIN
        {
            get { return strBluetoothPIN; }

            set { strBluetoothPIN = value; }
        }

        public string AccessPointName
        {
            get { return strAccessPointName; }

            set { strAccessPointName = value; }
        }

        public string AccessPointUsername
        {
            get { return strAccessPointUsername; }

            set { strAccessPointUsername = value; }
        }

        public string AccessPointPassword
        {
            get { return strAccessPointPassword; }

            set { strAccessPointPassword = value; }
        }

        public string RadioVersion
        {
            get { return strRadioVersion; }

            set { strRadioVersion = value; }
        }

        public string RadioPower
        {
            get { return strRadioPower; }

            set { strRadioPower = value; }
        }

        public string RadioBaseOutput
        {
            get { return strRadioBaseOutput; }

            set { strRadioBaseOutput = value; }
        }

        public string RadioMode
        {
            get { return strRadioMode; }

            set { strRadioMode = value; }
        }

        public string RadioValidModes
        {
            get { return strRadioValidModes; }

            set { strRadioValidModes = value; }
        }

        public string RadioChannel
        {
            get { return strRadioChannel; }

            set { strRadioChannel = value; }
        }

        public string RadioFrequency
        {
            get { return strRadioFrequency; }

            set { strRadioFrequency = value; }
        }

        public string RadioChannelSpacing
        {
            get { return strRadioChannelSpacing; }

            set { strRadioChannelSpacing = value; }
        }

        public string GSMIP
        {
            get { return strGSMIP; }

            set { strGSMIP = value; }
        }

        public string GSMStatus
        {
            get { return strGSMStatus; }

            set { strGSMStatus = value; }
        }

        public bool Is400MHzRadio
        {
            get
            {
                // The version text is trimmed, then tested with a case-sensitive suffix match, so
                // "  NanoL400 " gives true but "nanol400" gives false. A null RadioVersion would
                // throw here; Initialize sets it to "" so a fresh instance reads false.
                if (RadioVersion.Trim().EndsWith("NanoL400"))
                {
                    return true;
                }
                else { return false; }
            }
        }

        public bool Is900MHzRadio
        {
            get
            {
                // The same trimmed, case-sensitive suffix test as Is400MHzRadio, with a different
                // marker. Both properties can be false at once, for example when RadioVersion is
                // "".
                if (RadioVersion.Trim().EndsWith("NANO920A"))
                {
                    return true;
                }
                else { return false; }
            }
        }

        public string DirectIP
        {
            get { return strDirectIP; }

            set { strDirectIP = value; }
        }

        public string DirectPort
        {
            get { return strDirectPort; }

            set { strDirectPort = value; }
        }

        public string LINKPhoneNumber
        {
            get { return strLINKPhoneNumber; }

            set { strLINKPhoneNumber = value; }
        }

        public string LINKNumber1
        {
            get { return strLINKNumber1; }

            set { strLINKNumber1 = value; }
        }

        public string LINKNumber2
        {
            get { return strLINKNumber2; }

            set { strLINKNumber2 = value; }
        }

        public string LINKNumber3
        {
            get { return strLINKNumber3; }

            set { strLINKNumber3 = value; }
        }

        public string LINKName1
        {
            get { return strLINKName1; }

            set { strLINKName1 = value; }
        }

        public string LINKName2
        {
            get { return strLINKName2; }

            set { strLINKName2 = value; }
        }

        public string LINKName3
        {
            get { return strLINKName3; }

            set { strLINKName3 = value; }
        }

        /// <summary>
        /// Private wrappers for the three link status bools, used only by the On/Off string
        /// properties below.
        /// </summary>
        private bool bLinkStatusMessages1
        {
            get { return bLinkStatus1; }

            set { bLinkStatus1 = value; }
        }

        private bool bLinkStatusMessages2
        {
            get { return bLinkStatus2; }

            set { bLinkStatus2 = value; }
        }

        private bool bLinkStatusMessages3
        {
            get { return bLinkStatus3; }

            set { bLinkStatus3 = value; }
        }

        /// <summary>
        /// Reads "On" or "Off"; only "on" (any case, trimmed) turns the first link's status
        /// messages on.
        /// </summary>
        public string LinkStatusMessages1
        {
            get { return (ConvertBoolToOnOff(bLinkStatusMessages1)); }

            set
            {
                bLinkStatusMessages1 = ConvertOnOffToBool(value);

            }
        }

        public string LinkStatusMessages2
        {
            get { return (ConvertBoolToOnOff(bLinkStatusMessages2)); }

            set
            {
                bLinkStatusMessages2 = ConvertOnOffToBool(value);

            }
        }

        public string LinkStatusMessages3
        {
            get { return (ConvertBoolToOnOff(bLinkStatusMessages3)); }

            set
            {
                bLinkStatusMessages3 = ConvertOnOffToBool(value);

            }
        }

        public string NTRIPUsername
        {
            get { return strNTRIPUsername; }

            set { strNTRIPUsername = value; }
        }

        public string NTRIPPassword
        {
            get { return strNTRIPPassword; }

            set { strNTRIPPassword = value; }
        }

        public string NTRIPMountPoint
        {
            get { return strNTRIPMountPoint; }

            set { strNTRIPMountPoint = value; }
        }

        public string NTRIPAddress
        {
            get { return strNTRIPAddress; }

            set { strNTRIPAddress = value; }
        }

        public string NTRIPPort
        {
            get { return strNTRIPPort; }

            set { strNTRIPPort = value; }
        }

        public string ServerUsername
        {
            get { return strServerUsername; }

            set { strServerUsername = value; }
        }

        public string ServerPassword
        {
            get { return strServerPassword; }

            set { strServerPassword = value; }
        }

        public string ServerMountPoint
        {
            get { return strServerMountPoint; }

            set { strServerMountPoint = value; }
        }

        public string ServerAddress
        {
            get { return strServerAddress; }

            set { strServerAddress = value; }
        }

        public string ServerPort
        {
            get { return strServerPort; }

            set { strServerPort = value; }
        }
        
        //constructor
        public S320GeneralConfig()
        {
            // Runs Initialize so that RadioVersion is non-null and the flags hold a defined value
            // before any getter is read.
            Initialize();
        }

        /// <summary>
        /// Resets the instance through the public setters. Writing "" to a Yes/No or On/Off
        /// property stores false, so afterwards those flags read "No" or "Off", not "". Tilt is set
        /// to "0" because the float parser rejects "", and the expiry integer is set to 0.
        /// </summary>
        public void Initialize() {
            // An empty string does not equal "YES", so each of these flags ends up false.
            S320AuthBT = "";
            S320AuthGSM = "";
            S320AuthUHFRadio = "";
            S320AuthSD = "";
            S320AuthBridge = "";
            S320Buzzer = "";
            S320UTCOffset = "";

            S320PowerstateUHFRadio = "";
            S320PowerstateGSM = "";
            S320PowerstateBluetooth = "";

            // With 0 the formatted S320AuthExpiry holds no digits, only the literal dashes.
            iS320AuthExpiry = 0;

            // Goes through the parsing setter, so "0" becomes 0.0f and reads back as "0.0".
            S320TiltX = "0";
            S320TiltY = "0";

            BluetoothName = "";
            BluetoothMAC = "";
            BluetoothPIN = "";

            AccessPointName = "";
            AccessPointUsername = "";
            AccessPointPassword = "";

            S320CalibrateX = "";
            S320CalibrateY = "";
            S320ResetTiltCalibration = "";
            // Keeps RadioVersion non-null so the band checks can call Trim on it.
            RadioVersion = "";
            RadioPower = "";
            RadioBaseOutput = "";
            RadioMode = "";
            RadioValidModes = "";
            RadioChannel = "";
            RadioFrequency = "";
            RadioChannelSpacing = "";
            GSMIP = "";
            GSMStatus = "";
            sGSMMode = "";
            DirectIP = "";
            DirectPort = "";
            LINKPhoneNumber = "";
            LINKNumber1 = "";
            LINKNumber2 = "";
            LINKNumber3 = "";
            LINKName1 = "";
            LINKName2 = "";
            LINKName3 = "";
            LinkStatusMessages1 = "";
            LinkStatusMessages2 = "";
            LinkStatusMessages3 = "";
            NTRIPUsername = "";
            NTRIPPassword = "";
            NTRIPMountPoint = "";
            NTRIPAddress = "";
            NTRIPPort = "";
            ServerUsername = "";
            ServerPassword = "";
            ServerMountPoint = "";
            ServerAddress = "";
            ServerPort = "";

        }

        /// <summary>
        /// Copies field by field through the public string properties rather than the backing
        /// fields. Flags survive the trip exactly, because "Yes"/"No" and "On"/"Off" convert back
        /// to the same bool. String fields share the source's string references, which is harmless
        /// because .NET strings are immutable. A null inConfig throws on the first read.
        /// </summary>
        public void Copy(S320GeneralConfig inConfig){
            S320AuthBT = inConfig.S320AuthBT;
            S320AuthGSM = inConfig.S320AuthGSM;
            S320AuthUHFRadio = inConfig.S320AuthUHFRadio;
            S320AuthSD = inConfig.S320AuthSD;
            S320AuthBridge = inConfig.S320AuthBridge;
            S320Buzzer = inConfig.S320Buzzer;
            S320UTCOffset = inConfig.S320UTCOffset;

            S320PowerstateUHFRadio = inConfig.S320PowerstateUHFRadio;
            S320PowerstateGSM = inConfig.S320PowerstateGSM;
            S320PowerstateBluetooth = inConfig.S320PowerstateBluetooth;

            // The expiry is copied as the integer, since the formatted S320AuthExpiry string has
            // no setter.
            iS320AuthExpiry = inConfig.iS320AuthExpiry;

            // Tilt passes through the one-decimal text form, so precision beyond one decimal place
            // is not kept in the copy.
            S320TiltX = inConfig.S320TiltX;
            S320TiltY = inConfig.S320TiltY;

            BluetoothName = inConfig.BluetoothName;
            BluetoothMAC = inConfig.BluetoothMAC;
            BluetoothPIN = inConfig.BluetoothPIN;

            AccessPointName = inConfig.AccessPointName;
            AccessPointUsername = inConfig.AccessPointUsername;
            AccessPointPassword = inConfig.AccessPointPassword;

            S320CalibrateX = inConfig.S320CalibrateX;
            S320CalibrateY = inConfig.S320CalibrateY;
            S320ResetTiltCalibration = inConfig.S320ResetTiltCalibration;
            // Setting RadioPower before RadioVersion has no effect on the result, because these
            // setters only assign and have no side effects.
            RadioPower = inConfig.RadioPower;
            RadioVersion = inConfig.RadioVersion;
            RadioBaseOutput = inConfig.RadioBaseOutput;
            RadioMode = inConfig.RadioMode;
            RadioValidModes = inConfig.RadioValidModes;
            RadioChannel = inConfig.RadioChannel;
            RadioFrequency = inConfig.RadioFrequency;
            RadioChannelSpacing = inConfig.RadioChannelSpacing;
            GSMIP = inConfig.GSMIP;
            GSMStatus = inConfig.GSMStatus;
            sGSMMode = inConfig.sGSMMode;
            DirectIP = inConfig.DirectIP;
            DirectPort = inConfig.DirectPort;

            LINKPhoneNumber = inConfig.LINKPhoneNumber;
            LINKNumber1 = inConfig.LINKNumber1;
            LINKNumber2 = inConfig.LINKNumber2;
            LINKNumber3 = inConfig.LINKNumber3;

            LINKName1 = inConfig.LINKName1;
            LINKName2 = inConfig.LINKName2;
            LINKName3 = inConfig.LINKName3;

            LinkStatusMessages1 = inConfig.LinkStatusMessages1;
            LinkStatusMessages2 = inConfig.LinkStatusMessages2;
            LinkStatusMessages3 = inConfig.LinkStatusMessages3;

            NTRIPUsername = inConfig.NTRIPUsername;
            NTRIPPassword = inConfig.NTRIPPassword;
            NTRIPAddress = inConfig.NTRIPAddress;
            NTRIPMountPoint = inConfig.NTRIPMountPoint;
            NTRIPPort = inConfig.NTRIPPort;

            ServerUsername = inConfig.ServerUsername;
            ServerPassword = inConfig.ServerPassword;
            ServerAddress = inConfig.ServerAddress;
            ServerMountPoint = inConfig.ServerMountPoint;
            ServerPort = inConfig.ServerPort;
        }

        /// <summary>
        /// Produces the text form used by the Yes/No properties; the result is never empty.
        /// </summary>
        private string ConvertBoolToYesNo(bool input)
        {
            if (input){
                return "Yes";
            }
            else{
                return "No";
            }

        }

        private bool ConvertYesNoToBool(string input)
        {
            // The input is upper-cased and trimmed before the comparison, so " yes " and "YES"
            // both give true, while "Y", "true" or "" give false. A null input throws, because
            // ToUpper is called on it.
            if (input.ToUpper().Trim() == "YES"){
                return true;
            }
            else{
                return false;
            }
        }

        private bool ConvertOnOffToBool(string input)
        {
            // Works like ConvertYesNoToBool but matches "ON": " on " gives true, while "1", "yes"
            // or "" give false. A null input throws.
            if (input.ToUpper().Trim() == "ON"){
                return true;
            }
            else{
                return false;
            }
        }

        /// <summary>
        /// The inverse of ConvertOnOffToBool. Feeding "On"/"Off" back through the setter restores
        /// the same bool, which Copy depends on.
        /// </summary>
        private string ConvertBoolToOnOff(bool input)
        {
            if (input){
                return "On";
            }
            else{
                return "Off";
            }

        }

    }
}
