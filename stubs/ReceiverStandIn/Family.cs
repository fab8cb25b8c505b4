// Receiver stand-in (stubs/, not part of the programs): the receiver families it can pose as.
// A family fixes what the receiver says about itself ($JT engine, control version behind
// $JRELAY,PORTC, applications, subscription mask) and its factory settings (diff source and
// type, ports). The program builds its tab set from exactly these answers.
using System;
using System.Collections.Generic;

namespace ReceiverStandIn
{
    public sealed class Family
    {
        public string Name;
        /// <summary>Reply text of $JT. SX2 = Crescent, DF2/MF3 = Eclipse, DF3 = Eclipse2, SX2A/DF3A = Vector.</summary>
        public string Engine;
        /// <summary>Reply of $JRELAY,PORTC,$JVERSION; empty means no control board answers relays.</summary>
        public string ControlVersion;
        public string DiffSource;
        public string DiffType;
        public string InUseApp;
        public string OtherApp;
        /// <summary>$JK subscription bits: 1 20Hz, 2 eDif, 4/8 RTK, 32 L2, 64 GLONASS, 4096 1Hz.</summary>
        public int Subscription;
        public string[] Ports;
        public string[] Includes;

        public bool IsVector { get { return Engine.ToUpperInvariant().StartsWith("SX2A") || Engine.ToUpperInvariant().StartsWith("DF3A"); } }
        /// <summary>Eclipse engines carry the SBAS channels in $BIN89 instead of $BIN99 slots 10 and 11.</summary>
        public bool EclipseEngine { get { return Engine.StartsWith("DF2") || Engine.StartsWith("MF3") || Engine.StartsWith("DF3"); } }
        public bool IsS320 { get { return ControlVersion.StartsWith("S320"); } }

        public static readonly string[] Names = { "plain", "rv", "s320", "omnistar", "beacon", "sbas", "rtk", "base", "ediff", "vector" };

        /// <summary>PORTT is the receiver's data log ("FILE" in $JSHOW); it has no baud.</summary>
        static readonly string[] CrescentPorts = { "PORTA", "PORTB", "PORTC", "PORTU", "PORTT" };

        public static Family Get(string name)
        {
            string n = (name ?? "").Trim().ToLowerInvariant();
            switch (n)
            {
                case "plain":
                    return Make(n, "SX2", "", "NONE", "NONE", "AUTONOMOUS", "WAAS", 0x1000, CrescentPorts, "SBAS");
                case "rv":
                    return Make(n, "SX2", "R3.1", "NONE", "NONE", "AUTONOMOUS", "WAAS", 0x1000, new[] { "PORTA", "PORTB", "PORTC", "PORTT" }, "SBAS");
                case "s320":
                    return Make(n, "DF3", "S320 1.4", "WAAS", "SBAS", "RTKROVER", "WAAS", 0x1044, new[] { "PORTA", "PORTB", "PORTC", "PORTU", "PORTT", "BT1", "BT2", "PORTM" }, "SBAS", "RTCM3", "ROX");
                case "omnistar":
                    return Make(n, "SX2", "", "LBAND", "OMNISTAR", "OMNISTAR", "WAAS", 0x1000, CrescentPorts, "OMNIVBS", "SBAS");
                case "beacon":
                    return Make(n, "SX2", "", "BEACON", "BEACON", "BEACON", "WAAS", 0x1000, CrescentPorts, "RTCM2", "SBAS");
                case "sbas":
                    return Make(n, "SX2", "", "WAAS", "SBAS", "WAAS", "RTKBASE", 0x1000, CrescentPorts, "SBAS", "RTCM3");
                case "rtk":
                    return Make(n, "DF2", "", "RTK", "ROX", "RTKROVER", "WAAS", 0x1064, CrescentPorts, "ROX", "RTCM3", "CMR");
                case "base":
                    return Make(n, "DF2", "", "NONE", "NONE", "RTKBASE", "WAAS", 0x1064, CrescentPorts, "SBAS");
                case "ediff":
                    return Make(n, "SX2", "", "AUTODIFF", "AUTODIFF", "AUTODIFF", "WAAS", 0x1002, CrescentPorts, "EDIF");
                case "vector":
                    return Make(n, "DF3A", "1.0H", "WAAS", "SBAS", "VECTOR", "WAAS", 0x1001, CrescentPorts, "SBAS");
            }
            throw new ArgumentException("unknown family '" + name + "'; one of: " + string.Join(", ", Names));
        }

        static Family Make(string name, string engine, string control, string src, string type, string app, string other, int mask, string[] ports, params string[] includes)
        {
            return new Family
            {
                Name = name, Engine = engine, ControlVersion = control, DiffSource = src, DiffType = type,
                InUseApp = app, OtherApp = other, Subscription = mask, Ports = ports, Includes = includes
            };
        }

        /// <summary>Diff type a receiver reports after $JDIFF,&lt;source&gt;.</summary>
        public static string TypeForSource(string source)
        {
            switch (source)
            {
                case "WAAS": case "SBAS": return "SBAS";
                case "BEACON": return "BEACON";
                case "LBAND": return "OMNISTAR";
                case "RTK": return "ROX";
                case "PORTA": case "PORTB": case "PORTC": return "RTCM3";
                case "NONE": return "NONE";
            }
            return source;
        }
    }
}
