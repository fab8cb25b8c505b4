// Receiver stand-in (stubs/, not part of the programs): everything the commands set and the
// queries report back. One instance per receiver; every session (TCP client or stdio link)
// shares it. Lock Sync while reading or writing more than one field.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ReceiverStandIn
{
    /// <summary>Output settings of one receiver port: baud and the rate (Hz) of each message.</summary>
    public sealed class PortState
    {
        public string Name;
        public int Baud = 19200;
        /// <summary>Keys: "BIN&lt;id&gt;" for $JBIN, the message name for $JASC (e.g. GPGGA, D1, PSAT,RTKSTAT).</summary>
        public readonly Dictionary<string, double> Rates = new Dictionary<string, double>();
        /// <summary>$PCSI,1,1 switches the beacon status line on for the port that asked.</summary>
        public bool BeaconStatus;
    }

    public sealed class ReceiverState
    {
        public readonly object Sync = new object();
        public readonly Family Family;

        public string ThisPort = "PORTA";
        public readonly List<PortState> Ports = new List<PortState>();

        public string Engine;
        public string ControlVersion;
        public string InUseApp, OtherApp;
        public int InUseAppNumber = 1;
        public int Subscription;
        public int SerialNumber = 2104417;

        // General settings ($JDIFF, $JAGE, $JMASK, ...)
        public string DiffSource, DiffType;
        public string MaxAge = "2700";
        public int MaskAngle = 5;
        public string Smoothing = "LONG900";
        public string AltitudeMode = "NEVER", AltitudeValue = "";
        public string ResidLimit = "10.0";
        public string PdopLimit = "20";
        public string Decimals = "5";
        public string GgaAllGnss = "NO";
        public readonly HashSet<string> Modes = new HashSet<string>();
        public readonly List<string> Includes = new List<string>();
        public double ApproxLatitude = Sky.Lat0, ApproxLongitude = Sky.Lon0;

        // SBAS
        public bool SbasAuto = true;
        public int[] SbasManualPrns = { 133, 135 };

        // L-band
        public bool LBandAuto = true;
        public double LBandFreqKHz = 1557845.0;
        public int LBandRate = 1200;

        // Beacon
        public bool BeaconFreqAuto = true, BeaconRateAuto = true;
        public double BeaconFreqKHz = 309.0;
        public int BeaconBitRate = 200;

        // RTK base / rover
        public double[] BaseReference;          // set reference ($JRTK,1,lat,lon,h), null when none
        public DateTime AveragingStart;         // start of the auto position average ($JRTK,1,R)
        public DateTime ConvergeAt;             // reference converged ($JRTK,6 counts down to this)
        public readonly List<double[]> StoredBasePoints = new List<double[]>();

        // eDif
        public double[] EdifReference;

        // Vector ($JATT, $JRAIM, relayed control queries)
        public readonly Dictionary<string, string> Attitude = new Dictionary<string, string>();
        public string RaimHpr = "10", RaimProbHpr = "0.001", RaimProbFalse = "0.01";
        public int SlaveSnr;                    // $JWCONFIG,12,<0 master|1 slave>
        public string QueryMode = "0";
        public readonly Dictionary<string, string> N2k = new Dictionary<string, string>();

        // S320 control board (reached through $JRELAY,PORTC)
        public readonly S320State S320 = new S320State();

        public DateTime AlmanacResetAt = DateTime.MinValue;
        public int SaveCount;

        public ReceiverState(Family family)
        {
            Family = family;
            FactoryDefaults();
        }

        /// <summary>Settings as they leave the factory (also what $JRESET brings back).</summary>
        public void FactoryDefaults()
        {
            Engine = Family.Engine;
            ControlVersion = Family.ControlVersion;
            InUseApp = Family.InUseApp;
            OtherApp = Family.OtherApp;
            InUseAppNumber = 1;
            Subscription = Family.Subscription;
            DiffSource = Family.DiffSource;
            DiffType = Family.DiffType;
            MaxAge = "2700"; MaskAngle = 5; Smoothing = "LONG900"; AltitudeMode = "NEVER"; AltitudeValue = "";
            ResidLimit = "10.0"; PdopLimit = "20"; Decimals = "5"; GgaAllGnss = "NO";
            Modes.Clear();
            Includes.Clear(); Includes.AddRange(Family.Includes);
            SbasAuto = true; LBandAuto = true; BeaconFreqAuto = BeaconRateAuto = true;
            Ports.Clear();
            foreach (string p in Family.Ports)
                Ports.Add(new PortState { Name = p });
            // A receiver comes out of the box talking NMEA on its ports.
            foreach (PortState p in Ports)
            {
                if (p.Name == "PORTA" || p.Name == "PORTB" || p.Name == "BT1")
                {
                    p.Rates["GPGGA"] = 1;
                    p.Rates["GPRMC"] = 1;
                }
            }
            BaseReference = Family.Name == "base" ? new[] { Sky.Lat0 + 0.0000321, Sky.Lon0 - 0.0000452, Sky.H0 + 0.312 } : null;
            AveragingStart = DateTime.UtcNow;
            ConvergeAt = DateTime.UtcNow;
            StoredBasePoints.Clear();
            if (Family.Name == "base")
            {
                StoredBasePoints.Add(new[] { Sky.Lat0 + 0.0000321, Sky.Lon0 - 0.0000452, Sky.H0 + 0.312 });
                StoredBasePoints.Add(new[] { Sky.Lat0 - 0.0101, Sky.Lon0 + 0.0203, Sky.H0 + 12.7 });
            }
            EdifReference = null;
            Attitude.Clear();
            foreach (var kv in new[] { "GYROAID=Yes", "TILTAID=Yes", "NEGTILT=No", "FLIPBRD=No", "LEVEL=No", "HIGHMP=No", "MSEP=0.50", "CSEP=0.498",
                                       "ROLL=No", "EXACT=No", "NMEAHE=0", "HTAU=2.0", "HRTAU=2.0", "PTAU=0.5", "COGTAU=0.0", "SPDTAU=0.0", "HBIAS=0.0", "PBIAS=0.0" })
            {
                string[] a = kv.Split('=');
                Attitude[a[0]] = a[1];
            }
            RaimHpr = "10"; RaimProbHpr = "0.001"; RaimProbFalse = "0.01";
            SlaveSnr = 0; QueryMode = "0";
            N2k.Clear();
            N2k["MCODE"] = "355"; N2k["PCODE"] = "2140"; N2k["MODEL"] = "HEADING"; N2k["VERSION"] = "1.301";
            S320.Defaults();
        }

        public PortState Port(string name)
        {
            string n = NormalizePort(name);
            return Ports.FirstOrDefault(p => p.Name == n);
        }

        /// <summary>Port names as the program writes them: PORTA, PortA, A, BT1, PortBT1, OTHER, THISPORT.</summary>
        public string NormalizePort(string name)
        {
            string n = (name ?? "").Trim().ToUpperInvariant();
            if (n == "" || n == "THISPORT" || n == "THIS") return ThisPort;
            if (n == "OTHER") return ThisPort == "PORTA" ? "PORTB" : "PORTA";
            if (n == "FILE") return "PORTT";
            if (n.StartsWith("PORTBT")) n = n.Substring(4);
            if (n == "BT1" || n == "BT2") return n;
            if (n.Length == 1) n = "PORT" + n;
            return n;
        }

        // ---- read access for tests and the screens' jobs ----

        /// <summary>Rate in Hz of message (e.g. "BIN1", "GPGGA", "PSAT,RTKSTAT") on port; 0 when off.</summary>
        public double RateOf(string port, string message)
        {
            lock (Sync)
            {
                PortState p = Port(port);
                double r;
                return p != null && p.Rates.TryGetValue(message, out r) ? r : 0;
            }
        }

        public int BaudOf(string port)
        {
            lock (Sync)
            {
                PortState p = Port(port);
                return p == null ? 0 : p.Baud;
            }
        }

        internal static string F(double v, string format)
        {
            return v.ToString(format, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Settings of the S320 control board (buzzer, power, tilt, Bluetooth, UHF radio, GSM, SMS).</summary>
    public sealed class S320State
    {
        public string Buzzer;
        public bool PowerBluetooth, PowerUhf, PowerGsm;
        public string UtcOffset;
        public string CalibrateX, CalibrateY;
        public string TiltX, TiltY;
        public string BtName, BtPin, BtMac;
        public string RadioVersion, RadioPower, RadioFrequency, RadioSpacing, RadioModes, RadioMode, RadioBaseOutput, RadioChannel;
        public string Apn, ApnUser, ApnPassword;
        public string GsmMode;
        public readonly Dictionary<string, string> GsmModeLines = new Dictionary<string, string>();
        public readonly string[][] SmsSlots = new string[3][];
        public readonly List<string> SmsSent = new List<string>();

        public void Defaults()
        {
            Buzzer = "On"; PowerBluetooth = true; PowerUhf = false; PowerGsm = true; UtcOffset = "0";
            CalibrateX = "0.00"; CalibrateY = "0.00"; TiltX = "0.0"; TiltY = "0.0";
            BtName = "S320-2104417"; BtPin = "1234"; BtMac = "00:12:6F:3A:41:7C";
            RadioVersion = "2.06,NanoL400"; RadioPower = "27"; RadioFrequency = "461.0250"; RadioSpacing = "12.5";
            RadioModes = "TRIMTALK,TRANSEOT,SATEL"; RadioMode = "TRIMTALK"; RadioBaseOutput = "ROX"; RadioChannel = "1";
            Apn = "internet"; ApnUser = ""; ApnPassword = "";
            GsmMode = "NTRIP";
            GsmModeLines.Clear();
            GsmModeLines["DIRECT"] = "DIRECT,127.0.0.1,2101";
            GsmModeLines["LINK"] = "LINK,5550100";
            GsmModeLines["NTRIP"] = "NTRIP,caster.invalid,2101,MOUNT1,user,secret";
            GsmModeLines["SERVER"] = "SERVER,caster.invalid,2102,BASE1,user,secret";
            SmsSlots[0] = new[] { "5550101", "Office", "On" };
            SmsSlots[1] = new[] { "5550102", "Field", "Off" };
            SmsSlots[2] = new[] { "", "", "Off" };
            SmsSent.Clear();
        }
    }
}
