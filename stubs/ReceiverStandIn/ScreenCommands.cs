// Receiver stand-in (stubs/, not part of the programs): commands of the feature screens -
// L-band ($JGEO, $JOMS, $JLBEAM, $JFREQ, $JBOOT), SBAS ($JWAASPRN, $JGEO,ALL), beacon
// ($PCSI and the NMEA 0183 MSK tune sentence), RTK rover and base ($JRTK), eDif ($JRAD) and
// the Vector attitude settings ($JATT, $JRAIM, $JWCONFIG).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ReceiverStandIn
{
    public sealed partial class Receiver
    {
        void RegisterScreenCommands()
        {
            commands["$JGEO"] = Geo;
            commands["$JOMS"] = (f, l) => new[] { "$>JOMS," + State.SerialNumber + ",10473,VBS,ACTIVE,01/01/2021,12/31/2099,NA,0,1,OSLIB 4.2.1" };
            commands["$JLBEAM"] = (f, l) => { var b = LBand.BeamInUse(State); return new[] { "$>JLBEAM," + b.KHz.ToString("0.0", Inv) + "," + b.Name + "," + b.Longitude.ToString("0.0", Inv) + "," + b.Rate }; };
            commands["$JFREQ"] = Freq;
            commands["$JBOOT"] = (f, l) => new[] { "$> Rebooting to " + (f.Length > 1 ? f[1].Trim().ToUpperInvariant() : State.InUseApp) };
            commands["$JWAASPRN"] = WaasPrn;
            commands["$PCSI"] = Pcsi;
            commands["$--MSK"] = Msk;
            commands["$JRTK"] = Rtk;
            commands["$JRAD"] = Rad;
            commands["$JATT"] = Att;
            commands["$JRAIM"] = Raim;
            commands["$JWCONFIG"] = WConfig;
        }

        // ---------------- L-band and SBAS ----------------

        IEnumerable<string> Geo(string[] f, Session l)
        {
            ReceiverState s = State;
            if (s.DiffSource == "LBAND")
            {
                LBand.Beam b = LBand.BeamInUse(s);
                double el, az;
                Sky.Geostationary(b.Longitude, out el, out az);
                return new[] { "$>JGEO,Sent=" + (LBand.FrequencySent(s) / 1000).ToString("0.0000", Inv) + ",Used=" + (b.KHz / 1000).ToString("0.0000", Inv) +
                               ",Baud=" + b.Rate + ",Lon=" + Math.Round(b.Longitude).ToString(Inv) + ",Elev=" + el.ToString("0.0", Inv) + ",Azi=" + az.ToString("0.0", Inv) };
            }
            int[] prns = Sky.SbasChannels(s);
            if (prns.Length == 0)
                prns = new[] { Sky.SbasChannelsAuto(s).First() };
            bool all = f.Length > 1 && f[1].Trim().ToUpperInvariant() == "ALL";
            return prns.Take(all ? prns.Length : 1).Select((prn, i) =>
            {
                double lon = Sky.SbasLongitude.ContainsKey(prn) ? Sky.SbasLongitude[prn] : 0, el, az;
                Sky.Geostationary(lon, out el, out az);
                return "$>JGEO,CH=" + (i + 1) + ",LOCK=" + (el > 5 ? 1 : 0) + ",PRN=" + prn + ",LON=" + Math.Round(lon).ToString(Inv) +
                       ",EL=" + el.ToString("0.0", Inv) + ",AZ=" + az.ToString("0.0", Inv);
            }).ToList();
        }

        IEnumerable<string> Freq(string[] f, Session l)
        {
            ReceiverState s = State;
            if (f.Length > 1)
            {
                string a = f[1].Trim().ToUpperInvariant();
                double khz;
                int rate;
                if (a == "AUTO")
                    s.LBandAuto = true;
                else if (f.Length > 2 && double.TryParse(a, NumberStyles.Float, Inv, out khz) && khz > 1525000 && khz < 1560000
                         && int.TryParse(f[2].Trim(), out rate) && (rate == 600 || rate == 1200 || rate == 2400))
                {
                    s.LBandAuto = false;
                    s.LBandFreqKHz = khz;
                    s.LBandRate = rate;
                }
                else
                    return Invalid(f);
            }
            return new[] { "$>JFREQ," + LBand.FrequencySent(s).ToString("0.0", Inv) + "," + LBand.RateInUse(s) };
        }

        IEnumerable<string> WaasPrn(string[] f, Session l)
        {
            ReceiverState s = State;
            if (f.Length > 1)
            {
                if (f[1].Trim().ToUpperInvariant() == "AUTO")
                    s.SbasAuto = true;
                else
                {
                    var prns = new List<int>();
                    foreach (string x in f.Skip(1))
                    {
                        int p;
                        if (!int.TryParse(x.Trim(), out p) || p < 120 || p > 158)
                            return Invalid(f);
                        prns.Add(p);
                    }
                    s.SbasAuto = false;
                    s.SbasManualPrns = prns.ToArray();
                }
            }
            int[] used = s.SbasAuto ? Sky.SbasChannelsAuto(s) : s.SbasManualPrns;
            return new[] { "$>JWAASPRN," + string.Join(",", used) + (s.SbasAuto ? ",AUTO" : "") };
        }

        // ---------------- beacon ----------------

        /// <summary>$PCSI,1,&lt;1|0&gt; switches the beacon status line on or off for this link's port; $PCSI,1 sends one now.</summary>
        IEnumerable<string> Pcsi(string[] f, Session l)
        {
            ReceiverState s = State;
            if (s.DiffSource != "BEACON" && !s.Family.Name.Equals("beacon"))
                return Invalid(f);
            if (f.Length > 2 && f[1].Trim() == "1")
            {
                PortState p = s.Port(s.ThisPort);
                if (p != null)
                    p.BeaconStatus = f[2].Trim() != "0";
                return Enumerable.Empty<string>();
            }
            return new[] { Beacon.StatusLine(s, DateTime.UtcNow) };
        }

        /// <summary>
        /// NMEA 0183 MSK (control for a beacon receiver): frequency kHz, A/M, bit rate, A/M[, status interval].
        /// Empty or A fields mean automatic. The answer is a fresh status line showing the new tuning.
        /// </summary>
        IEnumerable<string> Msk(string[] f, Session l)
        {
            ReceiverState s = State;
            if (f.Length < 5)
                return Invalid(f);
            bool freqAuto = f[2].Trim().ToUpperInvariant() != "M";
            bool rateAuto = f[4].Trim().ToUpperInvariant() != "M";
            double khz = s.BeaconFreqKHz;
            int rate = s.BeaconBitRate;
            if (!freqAuto && (!double.TryParse(f[1].Trim(), NumberStyles.Float, Inv, out khz) || khz < 283.5 || khz > 325.0))
                return Invalid(f);
            if (!rateAuto && (!int.TryParse(f[3].Trim(), out rate) || (rate != 25 && rate != 50 && rate != 100 && rate != 200)))
                return Invalid(f);
            s.BeaconFreqAuto = freqAuto;
            s.BeaconRateAuto = rateAuto;
            s.BeaconFreqKHz = khz;
            s.BeaconBitRate = rate;
            return new[] { Beacon.StatusLine(s, DateTime.UtcNow) };
        }

        // ---------------- RTK rover and base ----------------

        IEnumerable<string> Rtk(string[] f, Session l)
        {
            ReceiverState s = State;
            string what = f.Length > 1 ? f[1].Trim() : "";
            DateTime now = DateTime.UtcNow;
            Fix fix = Sky.At(now, s);
            switch (what)
            {
                case "1":
                    if (f.Length == 2)
                        return new[] { s.BaseReference != null ? "$>JRTK,1," + Point(s.BaseReference) : "$>JRTK,1,FAILED,No reference position" };
                    string a = f[2].Trim().ToUpperInvariant();
                    if (a == "O" || a == "OTHER")
                        return new[] { "$>JRTK,1," + Point(AveragedPosition(s, now)) + ",OTHER" };
                    if (a == "R")
                    {
                        s.AveragingStart = now;
                        s.ConvergeAt = now.AddSeconds(60);
                        return new[] { "$>JRTK,1,OK" };
                    }
                    if (a == "P")
                    {
                        s.BaseReference = new[] { fix.Lat, fix.Lon, fix.Height };
                        s.ConvergeAt = now.AddSeconds(60);
                        return new[] { "$>JRTK,1,OK" };
                    }
                    double lat, lon, h;
                    if (f.Length < 5 || !double.TryParse(f[2], NumberStyles.Float, Inv, out lat) || !double.TryParse(f[3], NumberStyles.Float, Inv, out lon)
                        || !double.TryParse(f[4], NumberStyles.Float, Inv, out h) || Math.Abs(lat) > 90 || Math.Abs(lon) > 180)
                        return new[] { "$>JRTK,1,FAILED,Invalid position" };
                    s.BaseReference = new[] { lat, lon, h };
                    s.ConvergeAt = now.AddSeconds(60);
                    return new[] { "$>JRTK,1,OK" };
                case "6":
                    return new[] { "$>JRTK,6," + Math.Max(0, (int)Math.Ceiling((s.ConvergeAt - now).TotalSeconds)) };
                case "17":
                    if (s.BaseReference == null)
                        return new[] { "$>JRTK,17,FAILED,No reference position" };
                    if (now < s.ConvergeAt)
                        return new[] { "$>JRTK,17,FAILED,Not converged" };
                    return new[] { "$>JRTK,17," + Point(s.BaseReference) };
                case "18":
                    if (!IsRover(s))
                        return new[] { "$>JRTK,18,FAILED" };
                    double[] b = RoverBase;
                    double d = Sky.Distance(fix.Lat, fix.Lon, b[0], b[1]);
                    d = Math.Sqrt(d * d + (fix.Height - b[2]) * (fix.Height - b[2]));
                    return new[] { "$>JRTK,18," + d.ToString("0.000", Inv) };
                case "30":
                    int n;
                    if (f.Length < 3 || !int.TryParse(f[2], out n))
                        return Invalid(f);
                    return new[] { n >= 0 && n < s.StoredBasePoints.Count ? "$>JRTK,30," + Point(s.StoredBasePoints[n]) : "$>JRTK,30,FAILED" };
            }
            return Invalid(f);
        }

        /// <summary>Where the rover's base stands: 250 m north-east of the circle's centre.</summary>
        static readonly double[] RoverBase = { Sky.Lat0 + 0.0015897, Sky.Lon0 + 0.0022479, Sky.H0 + 1.5 };

        static bool IsRover(ReceiverState s)
        {
            string src = s.DiffSource, t = s.DiffType;
            return src == "RTK" || src == "PORTA" || src == "PORTB" || src == "PORTC" || t.StartsWith("CMR") || t.StartsWith("RTCM") || t.StartsWith("ROX") || t.StartsWith("DFX");
        }

        /// <summary>The base's own averaged position: the true centre with an error that shrinks as the average runs.</summary>
        static double[] AveragedPosition(ReceiverState s, DateTime now)
        {
            double t = Math.Max(1, (now - s.AveragingStart).TotalSeconds);
            double e = 2.0 / Math.Sqrt(t);
            return new[] { Sky.Lat0 + e * 0.000009, Sky.Lon0 - e * 0.000012, Sky.H0 + e * 1.5 };
        }

        static string Point(double[] p)
        {
            return p[0].ToString("0.00000000", Inv) + "," + p[1].ToString("0.00000000", Inv) + "," + p[2].ToString("0.000", Inv);
        }

        // ---------------- eDif ----------------

        IEnumerable<string> Rad(string[] f, Session l)
        {
            ReceiverState s = State;
            string what = f.Length > 1 ? f[1].Trim() : "";
            switch (what)
            {
                case "1":
                    if (f.Length == 2)
                        return new[] { "$>JRAD,1," + (s.EdifReference != null ? Point(s.EdifReference) : "0.00000000,0.00000000,0.000") };
                    if (f[2].Trim().ToUpperInvariant() == "P")
                    {
                        Fix fix = Sky.At(DateTime.UtcNow, s);
                        s.EdifReference = new[] { fix.Lat, fix.Lon, fix.Height };
                        return new[] { "$>JRAD,1,OK" };
                    }
                    double lat, lon, h;
                    if (f.Length < 5 || !double.TryParse(f[2], NumberStyles.Float, Inv, out lat) || !double.TryParse(f[3], NumberStyles.Float, Inv, out lon)
                        || !double.TryParse(f[4], NumberStyles.Float, Inv, out h) || Math.Abs(lat) > 90 || Math.Abs(lon) > 180)
                        return Invalid(f);
                    s.EdifReference = new[] { lat, lon, h };
                    return new[] { "$>JRAD,1,OK" };
                case "2":
                    // Recalibrate: keeps the reference, needs one.
                    return new[] { s.EdifReference != null ? "$>JRAD,2,OK" : "$>JRAD,2,FAILED,No reference position" };
                case "3":
                    Fix now = Sky.At(DateTime.UtcNow, s);
                    s.EdifReference = new[] { now.Lat, now.Lon, now.Height };
                    return new[] { "$>JRAD,3,OK" };
            }
            return Invalid(f);
        }

        // ---------------- Vector ----------------

        static readonly string[] SummaryKeys = { "HTAU", "HRTAU", "PTAU", "COGTAU", "SPDTAU", "HBIAS", "PBIAS" };

        IEnumerable<string> Att(string[] f, Session l)
        {
            ReceiverState s = State;
            if (!s.Family.IsVector && !s.Engine.ToUpperInvariant().StartsWith("SX2A") && !s.Engine.ToUpperInvariant().StartsWith("DF3A"))
                return Invalid(f);
            string key = f.Length > 1 ? f[1].Trim().ToUpperInvariant() : "SUMMARY";
            if (key == "SUMMARY")
                return new[] { "$>JATT,SUMMARY," + string.Join(",", SummaryKeys.Select(k => k + "=" + s.Attitude[k])) };
            if (!s.Attitude.ContainsKey(key))
                return Invalid(f);
            if (f.Length > 2)
            {
                if (key == "CSEP")
                    return Invalid(f);
                string v = f[2].Trim();
                string u = v.ToUpperInvariant();
                if (u == "YES") v = "Yes";
                else if (u == "NO") v = "No";
                s.Attitude[key] = v;
                if (key == "MSEP")
                {
                    double m;
                    if (double.TryParse(v, NumberStyles.Float, Inv, out m))
                        s.Attitude["CSEP"] = (m - 0.002).ToString("0.000", Inv);
                }
                return new[] { "$>JATT," + key + ",OK" };
            }
            return new[] { "$>JATT," + key + "," + s.Attitude[key] };
        }

        IEnumerable<string> Raim(string[] f, Session l)
        {
            ReceiverState s = State;
            if (f.Length > 3)
            {
                if (!IsNumber(f[1]) || !IsNumber(f[2]) || !IsNumber(f[3]))
                    return Invalid(f);
                s.RaimHpr = f[1].Trim();
                s.RaimProbHpr = f[2].Trim();
                s.RaimProbFalse = f[3].Trim();
            }
            return new[] { "$>JRAIM," + s.RaimHpr + "," + s.RaimProbHpr + "," + s.RaimProbFalse };
        }

        /// <summary>$JWCONFIG,12[,0|1]: which antenna's SNR the satellite messages report (0 master, 1 slave).</summary>
        IEnumerable<string> WConfig(string[] f, Session l)
        {
            ReceiverState s = State;
            if (f.Length < 2 || f[1].Trim() != "12")
                return Invalid(f);
            if (f.Length > 2)
            {
                string v = f[2].Trim();
                if (v != "0" && v != "1")
                    return Invalid(f);
                s.SlaveSnr = v == "1" ? 1 : 0;
            }
            return new[] { "$>JWCONFIG,12," + s.SlaveSnr };
        }
    }

    /// <summary>The L-band (OmniSTAR) satellites and the beam the receiver is tuned to.</summary>
    internal static class LBand
    {
        internal sealed class Beam
        {
            public string Name;
            public double KHz;
            public int Rate;
            public double Longitude;
        }

        static readonly Beam[] Beams =
        {
            new Beam { Name = "MSV-E", KHz = 1557845.0, Rate = 1200, Longitude = -101.0 },
            new Beam { Name = "MSV-C", KHz = 1557835.0, Rate = 1200, Longitude = -101.0 },
            new Beam { Name = "MSV-W", KHz = 1557855.0, Rate = 1200, Longitude = -101.0 },
            new Beam { Name = "ASAT", KHz = 1539932.5, Rate = 1200, Longitude = -98.0 },
            new Beam { Name = "AORW", KHz = 1539962.5, Rate = 600, Longitude = -54.0 },
            new Beam { Name = "AORE", KHz = 1539972.5, Rate = 600, Longitude = -15.5 },
            new Beam { Name = "ESAT", KHz = 1539912.5, Rate = 1200, Longitude = 25.0 },
            new Beam { Name = "IOR", KHz = 1539932.5, Rate = 600, Longitude = 64.0 },
            new Beam { Name = "PASAT", KHz = 1539922.5, Rate = 1200, Longitude = 143.5 },
            new Beam { Name = "AUSAT", KHz = 1539962.5, Rate = 1200, Longitude = 160.0 },
        };

        static double Elevation(Beam b)
        {
            double el, az;
            Sky.Geostationary(b.Longitude, out el, out az);
            return el;
        }

        /// <summary>Auto: the first beam of the table in view. Manual: the beam on the set frequency and rate (or a made-up one).</summary>
        public static Beam BeamInUse(ReceiverState s)
        {
            if (s.LBandAuto)
                return Beams.First(b => Elevation(b) > 10);
            Beam match = Beams.Where(b => Math.Abs(b.KHz - s.LBandFreqKHz) < 0.5 && b.Rate == s.LBandRate).OrderByDescending(Elevation).FirstOrDefault();
            return match ?? new Beam { Name = "UNKNOWN", KHz = s.LBandFreqKHz, Rate = s.LBandRate, Longitude = -30 };
        }

        public static double FrequencySent(ReceiverState s)
        {
            return s.LBandAuto ? BeamInUse(s).KHz : s.LBandFreqKHz;
        }

        public static double FrequencyInUse(ReceiverState s) { return BeamInUse(s).KHz; }

        public static int RateInUse(ReceiverState s) { return BeamInUse(s).Rate; }

        /// <summary>Corrections arrive only from a real beam whose satellite is above the horizon.</summary>
        public static bool SatLinkOk(ReceiverState s)
        {
            Beam b = BeamInUse(s);
            return b.Name != "UNKNOWN" && Elevation(b) > 5;
        }
    }

    /// <summary>The radio beacons around the stand-in and the $PCSI,CS0 status line.</summary>
    internal static class Beacon
    {
        sealed class Station
        {
            public double KHz;
            public int Rate, Id, Strength;
        }

        static readonly Station[] Stations =
        {
            new Station { KHz = 309.0, Rate = 200, Id = 339, Strength = 52 },
            new Station { KHz = 289.0, Rate = 100, Id = 362, Strength = 38 },
            new Station { KHz = 313.0, Rate = 200, Id = 301, Strength = 27 },
        };

        static Station Tuned(ReceiverState s)
        {
            if (s.BeaconFreqAuto)
                return Stations[0];
            return Stations.FirstOrDefault(x => Math.Abs(x.KHz - s.BeaconFreqKHz) < 0.25);
        }

        public static double FrequencyInUse(ReceiverState s)
        {
            return s.BeaconFreqAuto ? Stations[0].KHz : s.BeaconFreqKHz;
        }

        public static int RateInUse(ReceiverState s)
        {
            Station st = Tuned(s);
            return s.BeaconRateAuto && st != null ? st.Rate : s.BeaconBitRate;
        }

        /// <summary>Messages decode when a station is on the tuned frequency and the bit rate matches it.</summary>
        public static bool Received(ReceiverState s)
        {
            Station st = Tuned(s);
            return st != null && RateInUse(s) == st.Rate;
        }

        public static string StatusLine(ReceiverState s, DateTime utc)
        {
            Station st = Tuned(s);
            bool ok = Received(s);
            double t = (utc - utc.Date).TotalSeconds;
            int ss = st != null ? st.Strength + (int)(3 * Math.Sin(t / 4)) : 6;
            int snr = ok ? 18 + (int)(2 * Math.Sin(t / 3)) : 0;
            int mtp = ok ? 97 + (int)(2 * Math.Sin(t / 5)) : 0;
            int wer = ok ? 1 + (int)(1 + Math.Sin(t / 6)) : 100;
            string body = "PCSI,CS0,BCN2.1," + s.SerialNumber + "," + FrequencyInUse(s).ToString("0.0", CultureInfo.InvariantCulture) + "," +
                          (s.BeaconFreqAuto ? "A" : "M") + "," + RateInUse(s) + "," + (s.BeaconRateAuto ? "A" : "M") + "," +
                          ss + "," + snr + "," + mtp + "," + wer + "," + (ok ? st.Id : 0) + "," + (ok ? 0 : 7) + ",0,21";
            return System.Text.Encoding.ASCII.GetString(Streaming.Ascii(body)).TrimEnd('\r', '\n');
        }
    }
}
