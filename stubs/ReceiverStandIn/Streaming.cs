// Receiver stand-in (stubs/, not part of the programs): the messages a receiver streams on a
// port at the rates set with $JBIN / $JASC (and the beacon status after $PCSI,1,1), built from
// the position and sky of Sky.At. Frame layouts follow what CommonCode/GPSDatabase.cs decodes:
// "$BIN", u16 block id, u16 payload length, payload, u16 sum, CR LF; everything little-endian.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ReceiverStandIn
{
    internal static class Streaming
    {
        /// <summary>Length of one streaming tick in ms; the fastest rate is 20 Hz (two per tick).</summary>
        public const int TickMs = 100;

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// Frames due on a port in tick k (k = milliseconds since midnight / 100). A message at rate r
        /// goes out whenever floor(k·r/10) steps, so 1 Hz messages all leave on whole seconds.
        /// </summary>
        public static List<byte[]> Tick(ReceiverState st, string portName, long k, DateTime utc)
        {
            var frames = new List<byte[]>();
            List<KeyValuePair<string, double>> due;
            bool beacon;
            lock (st.Sync)
            {
                PortState port = st.Port(portName);
                if (port == null)
                    return frames;
                due = port.Rates.Where(kv => kv.Value > 0).ToList();
                beacon = port.BeaconStatus && k % 10 == 0;
            }
            Fix fix = null;
            foreach (var kv in OrderForOutput(due))
            {
                long milli = (long)Math.Round(kv.Value * 1000);
                long count = FloorDiv(k * milli, 10000) - FloorDiv((k - 1) * milli, 10000);
                if (count <= 0)
                    continue;
                if (fix == null)
                    fix = Sky.At(utc, st);
                for (long i = 0; i < Math.Min(count, 2); i++)
                {
                    byte[] frame = Build(st, kv.Key, fix);
                    if (frame != null)
                        frames.Add(frame);
                }
            }
            if (beacon)
            {
                frames.Add(Ascii(BeaconStatus(st, utc)));
            }
            return frames;
        }

        static long FloorDiv(long a, long b)
        {
            return a >= 0 ? a / b : -((-a + b - 1) / b);
        }

        /// <summary>Binary blocks first, then NMEA in a stable order, as a receiver's output looks.</summary>
        static IEnumerable<KeyValuePair<string, double>> OrderForOutput(List<KeyValuePair<string, double>> due)
        {
            return due.OrderBy(kv => kv.Key.StartsWith("BIN") ? 0 : 1)
                      .ThenBy(kv => kv.Key.StartsWith("BIN") ? int.Parse(kv.Key.Substring(3)) : 0)
                      .ThenBy(kv => kv.Key, StringComparer.Ordinal);
        }

        /// <summary>One frame for a message key, or null for a message this stand-in does not produce.</summary>
        public static byte[] Build(ReceiverState st, string key, Fix f)
        {
            switch (key)
            {
                case "BIN1": return Bin1(st, f);
                case "BIN99": return Bin99(st, f);
                case "BIN89": return Bin89(st, f);
                case "BIN69": return Bin69(f);
                case "BIN100": return Bin100(f);
                case "GPGGA": return Ascii(Gga(st, f));
                case "GPGLL": return Ascii(Gll(st, f));
                case "GPRMC": return Ascii(Rmc(st, f));
                case "GPVTG": return Ascii(Vtg(f));
                case "GPGSA": return Ascii(Gsa(f));
                case "GPGST": return Ascii(Gst(st, f));
                case "GPZDA": return Ascii(Zda(f));
                case "GPGSV": return Ascii(Gsv(f));
                case "D1": return Ascii(Rd1(st, f));
                case "PSAT,RTKSTAT": return Ascii(RtkStat(st, f));
                case "GPHPR": case "PSAT,HPR": return Ascii(Hpr(f));
                case "GPHDT": case "HEHDT": return Ascii(Talker(st) + "HDT," + Num(f.Heading, "0.0") + ",T");
                case "GPROT": case "HEROT": return Ascii(Talker(st) + "ROT," + Num(f.RateOfTurn, "0.0") + ",A");
                case "GPHEV": return Ascii("GPHEV," + Num(f.Heave, "0.00") + ",A");
            }
            return null;
        }

        // ---------- binary ----------

        static byte[] Bin(int id, byte[] payload)
        {
            var b = new byte[payload.Length + 12];
            Encoding.ASCII.GetBytes("$BIN").CopyTo(b, 0);
            BitConverter.GetBytes((ushort)id).CopyTo(b, 4);
            BitConverter.GetBytes((ushort)payload.Length).CopyTo(b, 6);
            payload.CopyTo(b, 8);
            int sum = 0;
            foreach (byte x in payload) sum += x;
            BitConverter.GetBytes((ushort)sum).CopyTo(b, 8 + payload.Length);
            b[b.Length - 2] = 13;
            b[b.Length - 1] = 10;
            return b;
        }

        // Offsets below are from the '$' of the frame, as GPSDatabase reads them; the payload
        // array starts at frame offset 8, which the Put helpers take off.
        static byte[] Bin1(ReceiverState st, Fix f)
        {
            var b = new byte[52];
            int week; double tow;
            Sky.GpsTime(f.Utc, out week, out tow);
            int age = AgeOfDiff(st, f);
            Put(b, 8, (byte)Math.Min(age, 255));
            Put(b, 9, (byte)f.Used);
            PutU16(b, 10, week);
            PutDouble(b, 12, tow);
            PutDouble(b, 20, f.Lat);
            PutDouble(b, 28, f.Lon);
            PutFloat(b, 36, (float)f.Height);
            PutFloat(b, 40, (float)f.VNorth);
            PutFloat(b, 44, (float)f.VEast);
            PutFloat(b, 48, (float)f.VUp);
            PutFloat(b, 52, (float)Sigma(st));
            PutU16(b, 56, NavMode(st));
            PutU16(b, 58, age);
            return Bin(1, b);
        }

        static byte[] Bin99(ReceiverState st, Fix f)
        {
            var b = new byte[300];
            int week; double tow;
            Sky.GpsTime(f.Utc, out week, out tow);
            Put(b, 9, 18);
            PutU16(b, 10, week);
            PutDouble(b, 12, tow);
            // Non-Eclipse engines give SBAS channels 10 and 11 when SBAS is tracked.
            var slots = new List<Sat>();
            bool sbasInBin99 = !st.Family.EclipseEngine && f.Sbas.Count > 0;
            slots.AddRange(f.Gps.Where(s => s.Elevation > 0).Take(sbasInBin99 ? 10 : 12));
            while (sbasInBin99 && slots.Count < 10) slots.Add(null);
            if (sbasInBin99) slots.AddRange(f.Sbas.Take(2));
            for (int s = 0; s < 12 && s < slots.Count; s++)
                Channel(b, 20 + 24 * s, slots[s]);
            return Bin(99, b);
        }

        static byte[] Bin89(ReceiverState st, Fix f)
        {
            var b = new byte[80];
            int week; double tow;
            Sky.GpsTime(f.Utc, out week, out tow);
            PutU16(b, 10, week);
            for (int s = 0; s < 3 && s < f.Sbas.Count; s++)
                Channel(b, 16 + 24 * s, f.Sbas[s]);
            return Bin(89, b);
        }

        static void Channel(byte[] b, int pos, Sat s)
        {
            if (s == null) return;
            int p = pos;
            Put(b, p + 1, (byte)s.Prn);
            Put(b, p + 2, (byte)(s.Locked ? (s.Used || s.Prn >= 120 ? 0x4F : 0x0F) : 0x01));
            Put(b, p + 8, (byte)Math.Round(Math.Max(s.Elevation, 0)));
            Put(b, p + 9, (byte)(Math.Round(s.Azimuth) / 2));
            PutU16(b, p + 12, RawSnr(s.SnrL1));
        }

        static byte[] Bin69(Fix f)
        {
            var b = new byte[296];
            for (int s = 0; s < 12 && s < f.Glonass.Count; s++)
            {
                Sat g = f.Glonass[s];
                if (g.Elevation <= 0) continue;
                int p = 16 + 24 * s;
                PutU16(b, p, g.Prn);
                Put(b, p + 4, (byte)Math.Round(g.Elevation));
                Put(b, p + 5, (byte)(Math.Round(g.Azimuth) / 2));
                PutU16(b, p + 8, RawSnr(g.SnrL1));
                PutU16(b, p + 10, RawSnr(g.SnrL2));
            }
            return Bin(69, b);
        }

        static byte[] Bin100(Fix f)
        {
            var b = new byte[260];
            var visible = f.Gps.Where(s => s.Elevation > 0).ToList();
            for (int s = 0; s < 12 && s < visible.Count; s++)
                PutU16(b, 28 + 20 * s + 4, RawSnr(visible[s].SnrL2));
            return Bin(100, b);
        }

        /// <summary>Inverse of GPSDatabase's dB = 10·log10(4096·raw/80000).</summary>
        static int RawSnr(double db)
        {
            if (db <= 0) return 0;
            double raw = 80000.0 / 4096.0 * Math.Pow(10, db / 10);
            return (int)Math.Min(65535, Math.Round(raw));
        }

        static void Put(byte[] b, int i, byte v) { b[i - 8] = v; }
        static void PutU16(byte[] b, int i, int v) { b[i - 8] = (byte)v; b[i - 7] = (byte)(v >> 8); }
        static void PutFloat(byte[] b, int i, float v) { BitConverter.GetBytes(v).CopyTo(b, i - 8); }
        static void PutDouble(byte[] b, int i, double v) { BitConverter.GetBytes(v).CopyTo(b, i - 8); }

        // ---------- NMEA and proprietary text ----------

        public static byte[] Ascii(string body)
        {
            if (body.StartsWith("$"))
                return Encoding.ASCII.GetBytes(body + "\r\n");
            int sum = 0;
            foreach (char c in body) sum ^= c;
            return Encoding.ASCII.GetBytes("$" + body + "*" + sum.ToString("X2") + "\r\n");
        }

        static string Num(double v, string fmt) { return v.ToString(fmt, Inv); }

        static string Time(Fix f) { return f.Utc.ToString("HHmmss.ff", Inv); }

        static string Talker(ReceiverState st)
        {
            string he;
            lock (st.Sync) st.Attitude.TryGetValue("NMEAHE", out he);
            return he == "1" ? "HE" : "GP";
        }

        static string LatLon(ReceiverState st, Fix f)
        {
            int dec;
            if (!int.TryParse(st.Decimals, out dec)) dec = 5;
            dec = Math.Max(1, Math.Min(dec, 8));
            string mf = "00." + new string('0', dec);
            double alat = Math.Abs(f.Lat), alon = Math.Abs(f.Lon);
            int dlat = (int)alat, dlon = (int)alon;
            return dlat.ToString("00") + Num((alat - dlat) * 60, mf) + "," + (f.Lat >= 0 ? "N" : "S") + "," +
                   dlon.ToString("000") + Num((alon - dlon) * 60, mf) + "," + (f.Lon >= 0 ? "E" : "W");
        }

        static int Quality(ReceiverState st)
        {
            switch (Mode(st))
            {
                case "FIX": return 4;
                case "FLT": return 5;
                case "DIF": return 2;
                default: return 1;
            }
        }

        static string Gga(ReceiverState st, Fix f)
        {
            string age = Mode(st) == "AUT" ? "," : Num(AgeOfDiff(st, f), "0.0") + ",0100";
            // The geoid separation is always -34.000 m and the station field always 0100 in this
            // stub, whatever the position or correction source; a receiver's GGA gives the geoid
            // separation at the reported position.
            return "GPGGA," + Time(f) + "," + LatLon(st, f) + "," + Quality(st) + "," + f.Used.ToString("00") + "," + Num(f.Hdop, "0.0") + "," +
                   Num(f.Height, "0.000") + ",M,-34.000,M," + age;
        }

        static string Gll(ReceiverState st, Fix f)
        {
            return "GPGLL," + LatLon(st, f) + "," + Time(f) + ",A," + (Mode(st) == "AUT" ? "A" : "D");
        }

        static string Rmc(ReceiverState st, Fix f)
        {
            // Magnetic variation is always 13.4 W in this stub, whereas NMEA RMC gives the
            // variation at the reported position.
            return "GPRMC," + Time(f) + ",A," + LatLon(st, f) + "," + Num(f.SpeedMs * 1.943844, "0.0") + "," + Num(f.Course, "0.0") + "," +
                   f.Utc.ToString("ddMMyy", Inv) + ",13.4,W," + (Mode(st) == "AUT" ? "A" : "D");
        }

        static string Vtg(Fix f)
        {
            return "GPVTG," + Num(f.Course, "0.0") + ",T,," + "M," + Num(f.SpeedMs * 1.943844, "0.0") + ",N," + Num(f.SpeedMs * 3.6, "0.0") + ",K,D";
        }

        static string Gsa(Fix f)
        {
            var prns = f.Gps.Where(s => s.Used).Select(s => s.Prn.ToString("00")).Take(12).ToList();
            while (prns.Count < 12) prns.Add("");
            return "GPGSA,A,3," + string.Join(",", prns) + "," + Num(f.Pdop, "0.0") + "," + Num(f.Hdop, "0.0") + "," + Num(f.Vdop, "0.0");
        }

        static double Sigma(ReceiverState st)
        {
            switch (Mode(st))
            {
                case "FIX": return 0.012;
                case "FLT": return 0.15;
                case "DIF": return 0.35;
                default: return 1.4;
            }
        }

        static string Gst(ReceiverState st, Fix f)
        {
            // These sigmas come only from the correction mode and a slow sine of the time of day,
            // not from a position solution as a receiver's GST does.
            double s = Sigma(st) * (1 + 0.1 * Math.Sin((f.Utc - f.Utc.Date).TotalSeconds / 5));
            return "GPGST," + Time(f) + "," + Num(s * 1.4, "0.000") + "," + Num(s * 1.2, "0.000") + "," + Num(s * 0.8, "0.000") + "," +
                   Num(Sky.Norm(35 + 10 * Math.Sin((f.Utc - f.Utc.Date).TotalSeconds / 11)), "0.0") + "," +
                   Num(s, "0.000") + "," + Num(s * 0.9, "0.000") + "," + Num(s * 1.8, "0.000");
        }

        static string Zda(Fix f)
        {
            return "GPZDA," + Time(f) + "," + f.Utc.ToString("dd,MM,yyyy", Inv) + ",00,00";
        }

        static string Gsv(Fix f)
        {
            var sats = f.Gps.Where(s => s.Elevation > 0).Concat(f.Sbas).ToList();
            int msgs = Math.Max(1, (sats.Count + 3) / 4);
            var lines = new List<string>();
            for (int m = 0; m < msgs; m++)
            {
                var sb = new StringBuilder("GPGSV," + msgs + "," + (m + 1) + "," + sats.Count.ToString("00"));
                foreach (Sat s in sats.Skip(m * 4).Take(4))
                    sb.Append("," + s.Prn.ToString("00") + "," + Math.Round(s.Elevation).ToString("00") + "," + Math.Round(s.Azimuth).ToString("000") + "," +
                              (s.SnrL1 > 0 ? (s.SnrL1 + 28).ToString("00", Inv) : ""));
                lines.Add(Encoding.ASCII.GetString(Ascii(sb.ToString())).TrimEnd('\r', '\n'));
            }
            return string.Join("\r\n", lines);
        }

        /// <summary>Corrections in use: DIF for SBAS, beacon, L-band and an eDif reference; FIX for RTK.</summary>
        internal static string Mode(ReceiverState st)
        {
            lock (st.Sync)
            {
                switch (st.DiffSource)
                {
                    case "NONE": return "AUT";
                    case "AUTODIFF": return st.EdifReference != null ? "DIF" : "AUT";
                    case "LBAND": return LBand.SatLinkOk(st) ? "DIF" : "AUT";
                    case "BEACON": return Beacon.Received(st) ? "DIF" : "AUT";
                    case "RTK": case "PORTA": case "PORTB": case "PORTC": return "FIX";
                    case "WAAS": case "SBAS": return Sky.SbasLocked(st) ? "DIF" : "AUT";
                }
                return "DIF";
            }
        }

        static int NavMode(ReceiverState st)
        {
            switch (Mode(st))
            {
                case "FIX": return 6;
                case "FLT": return 5;
                case "DIF": return 3;
                default: return 2;
            }
        }

        static int AgeOfDiff(ReceiverState st, Fix f)
        {
            if (Mode(st) == "AUT") return 0;
            return 2 + (int)((f.Utc - f.Utc.Date).TotalSeconds % 4);
        }

        static string Rd1(ReceiverState st, Fix f)
        {
            int week; double tow;
            Sky.GpsTime(f.Utc, out week, out tow);
            string mode = Mode(st);
            string ber;
            int diffStatus = 0;
            lock (st.Sync)
            {
                if (st.DiffSource == "LBAND")
                {
                    ber = LBand.SatLinkOk(st) ? (1 + (int)tow % 3).ToString() : "500";
                    if (!LBand.SatLinkOk(st)) diffStatus |= 8;
                }
                else
                {
                    ber = string.Join("-", f.Sbas.Take(2).Select(s => s.Locked ? ((int)tow % 4).ToString() : "500"));
                    if (ber == "") ber = "500-500";
                }
            }
            int arm = f.Used >= 4 ? 1 : 0;
            if (mode == "DIF" || mode == "FIX" || mode == "FLT") arm |= 0x12;
            else if (st.DiffSource != "NONE") arm |= 0x08;
            int corr = mode == "AUT" ? 0 : f.Used;
            int above = f.Gps.Count(s => s.Elevation > st.MaskAngle);
            string nav = Math.Min(corr, 15).ToString("X") + Math.Min(above, 15).ToString("X") + "000" + Math.Min(f.Tracked, 15).ToString("X");
            return "RD1," + (int)tow + "," + week + ",1575.42,0," + ber + ",0,0,0,1B," + arm.ToString("X") + "," + diffStatus.ToString("X") + "," + nav;
        }

        static string RtkStat(ReceiverState st, Fix f)
        {
            string type;
            lock (st.Sync) type = st.DiffType;
            int l1 = f.Used;
            int l2 = (st.Subscription & 32) != 0 ? f.Used : 0;
            int g1 = (st.Subscription & 64) != 0 ? f.Glonass.Count(s => s.Used) : 0;
            int g2 = (st.Subscription & 32) != 0 ? g1 : 0;
            string age = Mode(st) == "AUT" ? "" : AgeOfDiff(st, f).ToString();
            return "PSAT,RTKSTAT," + Mode(st) + "," + type + "," + age + ",," + "(L1,L2,G1,G2),(" + l1 + "," + l2 + "," + g1 + "," + g2 + ")";
        }

        static string Hpr(Fix f)
        {
            return "PSAT,HPR," + Time(f) + "," + Num(f.Heading, "0.00") + "," + Num(f.Pitch, "0.00") + "," + Num(f.Roll, "0.00") + ",N";
        }

        public static string BeaconStatus(ReceiverState st, DateTime utc)
        {
            return Beacon.StatusLine(st, utc);
        }
    }
}
