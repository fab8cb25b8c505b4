// Receiver stand-in (stubs/, not part of the programs): the receiver's own queries and general
// set-commands - the ones CommonCode/SerialConfigurator sends to read and write the settings
// ($JSHOW, $JAPP, $JK, $JI, $JT, $JNP, $JDIFF, $JMASK, ...), the output rates ($JBIN, $JASC,
// $JOFF), the port speed ($JBAUD), $JSAVE and $JRESET. Replies are "$>" lines without a
// checksum, in the fields ProcessSerialData.ProcessRXResponse reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ReceiverStandIn
{
    public sealed partial class Receiver
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static readonly HashSet<int> BinIds = new HashSet<int> { 1, 2, 62, 65, 66, 69, 76, 80, 89, 93, 94, 95, 96, 97, 98, 99, 100 };
        static readonly HashSet<string> AscNames = new HashSet<string>
        {
            "GPGGA", "GPGLL", "GPGNS", "GPGRS", "GPGSA", "GPGST", "GPGSV", "GPRMC", "GPRRE", "GPVTG", "GPZDA", "GPHDT", "HEHDT",
            "GPROT", "HEROT", "GPHDG", "HEHDG", "GPHDM", "HEHDM", "GPHPR", "GPHEV", "GPALM", "GPDTM", "GNGNS", "GNGSA", "GLGSV",
            "D1", "PSAT,RTKSTAT", "PSAT,HPR", "PSAT,GBS", "RTCM", "RTCM3", "CMR", "ROX", "DFX", "PASHR", "PTSS1"
        };
        static readonly int[] Bauds = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
        static readonly string[] DiffSources = { "WAAS", "SBAS", "BEACON", "LBAND", "RTK", "PORTA", "PORTB", "PORTC", "NONE", "AUTODIFF" };
        static readonly string[] DiffFormats = { "CMR", "DFX", "EDIF", "OMNIHP", "OMNIVBS", "ROX", "RTCM2", "RTCM3", "SBAS" };
        static readonly string[] ModeNames = { "FOREST", "NULLNMEA", "TUNNEL", "MIXED", "SBASR", "TIMEKEEP", "BASE", "GPSONLY", "GLOFIX" };

        void RegisterCoreCommands()
        {
            commands["$JSHOW"] = Show;
            commands["$JAPP"] = App;
            commands["$JK"] = (f, l) => new[] { "$>JK,12/31/2099," + State.Subscription.ToString("X") };
            commands["$JI"] = (f, l) => new[] { "$>JI," + State.SerialNumber + ",1,7,01032021,01/01/2000,12/31/2099," + AppFirmware() + ",S2.4" };
            commands["$JT"] = (f, l) => new[] { "$>JT," + State.Engine };
            commands["$JNP"] = (f, l) => Setting(f, ref State.Decimals, v => v.Length == 1 && "12345678".Contains(v), "$>JNP,");
            commands["$JNMEA"] = Nmea;
            commands["$JLIM"] = (f, l) => f.Length > 1 && f[1].ToUpperInvariant() == "PDOP"
                ? SettingAt(f, 2, ref State.PdopLimit, IsNumber, "$>JLIM,PDOP,") : Invalid(f);
            commands["$JLIMIT"] = (f, l) => Setting(f, ref State.ResidLimit, IsNumber, "$>JLIMIT,");
            commands["$JAGE"] = (f, l) => Setting(f, ref State.MaxAge, IsNumber, "$>JAGE,");
            commands["$JSMOOTH"] = (f, l) => Setting(f, ref State.Smoothing, v => v == "LONG900" || v == "SHORT300" || IsNumber(v), "$>JSMOOTH,");
            commands["$JMASK"] = Mask;
            commands["$JALT"] = Altitude;
            commands["$JPOS"] = Position;
            commands["$JMODE"] = Mode;
            commands["$JDIFF"] = Diff;
            commands["$JDIFFX"] = DiffX;
            commands["$JBIN"] = Bin;
            commands["$JASC"] = Asc;
            commands["$JOFF"] = Off;
            commands["$JBAUD"] = BaudCommand;
            commands["$JSAVE"] = (f, l) => { State.SaveCount++; return new[] { "$>Saving Configuration. Please Wait...", "$>Save Complete" }; };
            commands["$JRESET"] = Reset;
            commands["$JRELAY"] = Relay;
        }

        static bool IsNumber(string v)
        {
            double d;
            return double.TryParse(v, NumberStyles.Float, Inv, out d);
        }

        static IEnumerable<string> Invalid(string[] f)
        {
            return new[] { "$> Invalid command: " + string.Join(",", f) };
        }

        /// <summary>Query ("$JX") or set ("$JX,v") of one value; both answer with the value.</summary>
        IEnumerable<string> Setting(string[] f, ref string value, Func<string, bool> valid, string replyPrefix)
        {
            return SettingAt(f, 1, ref value, valid, replyPrefix);
        }

        IEnumerable<string> SettingAt(string[] f, int index, ref string value, Func<string, bool> valid, string replyPrefix)
        {
            if (f.Length > index)
            {
                string v = f[index].Trim().ToUpperInvariant();
                if (!valid(v))
                    return Invalid(f);
                value = v;
            }
            return new[] { replyPrefix + value };
        }

        string AppFirmware()
        {
            return State.InUseAppNumber == 1 ? "3.7Mar21a" : "3.6Nov20b";
        }

        // ---------------- $JSHOW ----------------

        IEnumerable<string> Show(string[] f, Session l)
        {
            List<string> report = ShowReport();
            if (f.Length < 2)
                return report;
            string key = f[1].Trim().ToUpperInvariant();
            return report.Where(line => line.Split(',')[1] == key);
        }

        internal List<string> ShowReport()
        {
            ReceiverState s = State;
            var r = new List<string>();
            r.Add("$>JSHOW,THISPORT," + s.ThisPort);
            PortState me = s.Port(s.ThisPort);
            if (me != null)
                r.Add("$>JSHOW,BAUD," + me.Baud);
            foreach (PortState p in s.Ports.Where(p => p.Name != s.ThisPort && p.Name != "PORTT"))
                r.Add("$>JSHOW,BAUD," + p.Baud + "," + p.Name);
            foreach (PortState p in s.Ports.OrderBy(p => p.Name == s.ThisPort ? 0 : 1))
            {
                string tail = p.Name == s.ThisPort ? "" : p.Name == "PORTT" ? ",FILE" : "," + p.Name;
                foreach (var kv in p.Rates.Where(kv => kv.Value > 0).OrderBy(kv => kv.Key.StartsWith("BIN") ? 0 : 1).ThenBy(kv => kv.Key, StringComparer.Ordinal))
                {
                    string rate = kv.Value.ToString("0.0##", Inv);
                    if (kv.Key.StartsWith("BIN"))
                        r.Add("$>JSHOW,BIN," + kv.Key.Substring(3) + "," + rate + tail);
                    else
                        r.Add("$>JSHOW,ASC," + kv.Key + "," + rate + tail);
                }
            }
            r.Add("$>JSHOW,DIFF," + s.DiffSource);
            r.Add("$>JSHOW,AGE," + s.MaxAge);
            r.Add("$>JSHOW,MASK," + s.MaskAngle);
            r.Add("$>JSHOW,SMOOTH," + s.Smoothing);
            r.Add("$>JSHOW,ALT," + s.AltitudeMode + (s.AltitudeValue != "" ? "," + s.AltitudeValue : ""));
            r.Add("$>JSHOW,LIMIT," + s.ResidLimit);
            r.Add("$>JSHOW,POS," + s.ApproxLatitude.ToString("0.00", Inv) + "," + s.ApproxLongitude.ToString("0.00", Inv));
            if (s.DiffSource == "LBAND")
                r.Add("$>JSHOW,FREQ," + LBand.FrequencyInUse(s).ToString("0.0", Inv) + "," + LBand.RateInUse(s));
            else if (s.DiffSource == "BEACON")
                r.Add("$>JSHOW,FREQ," + Beacon.FrequencyInUse(s).ToString("0.0", Inv) + "," + Beacon.RateInUse(s));
            r.Add("$>JSHOW,MODES," + ModesList());
            return r;
        }

        string ModesList()
        {
            var on = ModeNames.Where(m => State.Modes.Contains(m)).ToList();
            return on.Count == 0 ? "NONE" : string.Join(",", on);
        }

        // ---------------- applications ----------------

        IEnumerable<string> App(string[] f, Session l)
        {
            ReceiverState s = State;
            if (f.Length > 1)
            {
                string which = f[1].Trim().ToUpperInvariant();
                bool swap = which == "O" || which == "OTHER" || (which == "1" && s.InUseAppNumber == 2) || (which == "2" && s.InUseAppNumber == 1);
                if (!swap && which != "1" && which != "2")
                    return Invalid(f);
                if (swap)
                {
                    string a = s.InUseApp;
                    s.InUseApp = s.OtherApp;
                    s.OtherApp = a;
                    s.InUseAppNumber = 3 - s.InUseAppNumber;
                }
                return new[] { "$> Rebooting to " + s.InUseApp };
            }
            return new[] { "$>JAPP," + s.InUseApp + "," + s.OtherApp + "," + s.InUseAppNumber + "," + (3 - s.InUseAppNumber) };
        }

        // ---------------- general settings ----------------

        IEnumerable<string> Nmea(string[] f, Session l)
        {
            if (f.Length < 2 || f[1].Trim().ToUpperInvariant() != "GGAALLGNSS")
                return Invalid(f);
            return SettingAt(f, 2, ref State.GgaAllGnss, v => v == "YES" || v == "NO", "$>JNMEA,GGAALLGNSS,");
        }

        IEnumerable<string> Mask(string[] f, Session l)
        {
            if (f.Length > 1)
            {
                int m;
                if (!int.TryParse(f[1].Trim(), NumberStyles.Integer, Inv, out m) || m < 0 || m > 60)
                    return Invalid(f);
                State.MaskAngle = m;
            }
            return new[] { "$>JMASK," + State.MaskAngle };
        }

        IEnumerable<string> Altitude(string[] f, Session l)
        {
            if (f.Length > 1)
            {
                string mode = f[1].Trim().ToUpperInvariant();
                if (mode != "NEVER" && mode != "SOMETIMES" && mode != "SATS" && mode != "ALWAYS")
                    return Invalid(f);
                State.AltitudeMode = mode;
                State.AltitudeValue = f.Length > 2 ? f[2].Trim() : "";
            }
            return new[] { "$>JALT," + State.AltitudeMode + (State.AltitudeValue != "" ? "," + State.AltitudeValue : "") };
        }

        IEnumerable<string> Position(string[] f, Session l)
        {
            if (f.Length > 2)
            {
                double lat, lon;
                if (!double.TryParse(f[1], NumberStyles.Float, Inv, out lat) || !double.TryParse(f[2], NumberStyles.Float, Inv, out lon)
                    || Math.Abs(lat) > 90 || Math.Abs(lon) > 180)
                    return Invalid(f);
                State.ApproxLatitude = lat;
                State.ApproxLongitude = lon;
            }
            return new[] { "$>JPOS," + State.ApproxLatitude.ToString("0.00", Inv) + "," + State.ApproxLongitude.ToString("0.00", Inv) };
        }

        IEnumerable<string> Mode(string[] f, Session l)
        {
            if (f.Length > 2)
            {
                string mode = f[1].Trim().ToUpperInvariant(), v = f[2].Trim().ToUpperInvariant();
                if (!ModeNames.Contains(mode) || (v != "YES" && v != "NO"))
                    return Invalid(f);
                if (v == "YES") State.Modes.Add(mode); else State.Modes.Remove(mode);
            }
            return new[] { "$>JMODES," + ModesList() };
        }

        IEnumerable<string> Diff(string[] f, Session l)
        {
            ReceiverState s = State;
            if (f.Length > 1)
            {
                string a = f[1].Trim().ToUpperInvariant();
                if (a == "TYPE")
                {
                    if (f.Length > 2)
                        s.DiffType = f[2].Trim().ToUpperInvariant();
                }
                else
                {
                    if (!DiffSources.Contains(a))
                        return Invalid(f);
                    s.DiffSource = a == "SBAS" ? "WAAS" : a;
                    s.DiffType = Family.TypeForSource(s.DiffSource);
                }
            }
            return new[] { "$>JDIFF," + s.DiffSource + "," + s.DiffType };
        }

        IEnumerable<string> DiffX(string[] f, Session l)
        {
            ReceiverState s = State;
            string what = f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "";
            switch (what)
            {
                case "TYPE":
                    return new[] { "$>JDIFFX,TYPE," + s.DiffType };
                case "SOURCE":
                    return new[] { "$>JDIFFX,SOURCE," + s.DiffSource };
                case "INCLUDE":
                case "EXCLUDE":
                    if (f.Length > 2)
                    {
                        string fmt = f[2].Trim().ToUpperInvariant();
                        if (!DiffFormats.Contains(fmt))
                            return Invalid(f);
                        s.Includes.Remove(fmt);
                        if (what == "INCLUDE")
                            s.Includes.Add(fmt);
                    }
                    IEnumerable<string> list = what == "INCLUDE" ? DiffFormats.Where(x => s.Includes.Contains(x)) : DiffFormats.Where(x => !s.Includes.Contains(x));
                    return new[] { "$>JDIFFX," + what + string.Concat(list.Select(x => "," + x)) };
            }
            return Invalid(f);
        }

        // ---------------- output rates and port speed ----------------

        /// <summary>Port named by an optional trailing field; null (with an error reply) when it is not one of this receiver's.</summary>
        PortState TargetPort(string[] f, int index)
        {
            return State.Port(f.Length > index ? f[index] : "");
        }

        static bool ParseRate(string text, out double rate)
        {
            return double.TryParse(text, NumberStyles.Float, Inv, out rate) && rate >= 0 && rate <= 20;
        }

        IEnumerable<string> Bin(string[] f, Session l)
        {
            int id;
            double rate;
            if (f.Length < 3 || !int.TryParse(f[1], out id) || !BinIds.Contains(id) || !ParseRate(f[2], out rate))
                return Invalid(f);
            PortState p = TargetPort(f, 3);
            if (p == null)
                return Invalid(f);
            SetRate(p, "BIN" + id, rate);
            return Enumerable.Empty<string>();
        }

        IEnumerable<string> Asc(string[] f, Session l)
        {
            if (f.Length < 3)
                return Invalid(f);
            int i = 1;
            string name = f[i++].Trim().ToUpperInvariant();
            if (name == "PSAT" && f.Length > 3)
                name += "," + f[i++].Trim().ToUpperInvariant();
            double rate;
            if (!AscNames.Contains(name) || !ParseRate(f[i], out rate))
                return Invalid(f);
            PortState p = TargetPort(f, i + 1);
            if (p == null)
                return Invalid(f);
            SetRate(p, name, rate);
            return Enumerable.Empty<string>();
        }

        static void SetRate(PortState p, string key, double rate)
        {
            if (rate > 0)
                p.Rates[key] = rate;
            else
                p.Rates.Remove(key);
        }

        IEnumerable<string> Off(string[] f, Session l)
        {
            string which = f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "";
            IEnumerable<PortState> ports = which == "ALL" ? State.Ports : new[] { State.Port(which) };
            if (ports.Any(p => p == null))
                return Invalid(f);
            foreach (PortState p in ports)
            {
                p.Rates.Clear();
                p.BeaconStatus = false;
            }
            return Enumerable.Empty<string>();
        }

        /// <summary>
        /// $JBAUD,rate[,port][,SAVE]: the reply goes out at the old speed, then the port changes.
        /// The reply names the port when the command did, so the program follows only its own.
        /// </summary>
        IEnumerable<string> BaudCommand(string[] f, Session l)
        {
            ReceiverState s = State;
            if (f.Length < 2)
                return new[] { "$>JBAUD," + s.BaudOf(s.ThisPort) + "," + s.ThisPort };
            int baud;
            if (!int.TryParse(f[1], out baud) || !Bauds.Contains(baud))
                return Invalid(f);
            bool named = f.Length > 2 && f[2].Trim().ToUpperInvariant() != "SAVE";
            PortState p = named ? State.Port(f[2]) : State.Port(s.ThisPort);
            if (p == null)
                return Invalid(f);
            AfterReply(() => { lock (s.Sync) p.Baud = baud; });
            return new[] { "$>JBAUD," + baud + (named ? "," + p.Name : "") };
        }

        IEnumerable<string> Reset(string[] f, Session l)
        {
            ReceiverState s = State;
            string what = f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "";
            if (what != "" && what != "BOOT" && what != "ALL")
                return Invalid(f);
            // The port speeds survive a reset, so the link stays up.
            var bauds = s.Ports.ToDictionary(p => p.Name, p => p.Baud);
            s.FactoryDefaults();
            foreach (PortState p in s.Ports)
                p.Baud = bauds[p.Name];
            if (what == "ALL")
                s.AlmanacResetAt = DateTime.UtcNow;
            return new[] { "$> Rebooting to " + s.InUseApp };
        }
    }
}
