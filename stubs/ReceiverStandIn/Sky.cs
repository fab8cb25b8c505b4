// Receiver stand-in (stubs/, not part of the programs): where the stand-in is and what it sees.
// The antenna drives a slow circle (radius 20 m, one turn every 120 s) around a fixed point;
// GPS satellites sweep across the sky fast enough for a short demo to show them move; the
// geostationary SBAS and L-band satellites are placed from their orbital longitude.
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReceiverStandIn
{
    internal sealed class Sat
    {
        public int Prn;
        public double Elevation, Azimuth;
        public double SnrL1, SnrL2;     // dB as the program shows it from $BIN (bars 0-25 L1, 0-30 L2), 0 when not tracked
        public bool Used;
        public bool Locked;
    }

    internal sealed class Fix
    {
        public DateTime Utc;
        public double Lat, Lon, Height;
        public double VNorth, VEast, VUp;
        public double Course, SpeedMs;
        public double Heading, Pitch, Roll, RateOfTurn, Heave;   // RateOfTurn in deg/min
        public List<Sat> Gps = new List<Sat>();
        public List<Sat> Glonass = new List<Sat>();
        public List<Sat> Sbas = new List<Sat>();
        public int Used { get { return Gps.Count(s => s.Used); } }
        public int Tracked { get { return Gps.Count(s => s.Locked); } }
        public double Hdop { get { int n = Math.Max(Used, 1); return 0.6 + 4.0 / n; } }
        public double Vdop { get { return Hdop * 1.4; } }
        public double Pdop { get { return Math.Sqrt(Hdop * Hdop + Vdop * Vdop); } }
    }

    internal static class Sky
    {
        public const double Lat0 = 45.4215, Lon0 = -75.6972, H0 = 85.0;
        const double Radius = 20.0, Period = 120.0, EarthRadius = 6378137.0;

        // GPS satellites: PRN, azimuth at midnight, elevation phase
        static readonly int[] GpsPrn = { 2, 5, 6, 9, 12, 14, 17, 19, 22, 25, 29, 31 };
        static readonly int[] GloSlot = { 1, 2, 8, 9, 10, 17, 18, 24 };

        /// <summary>Orbital longitudes of the SBAS satellites the program knows.</summary>
        public static readonly Dictionary<int, double> SbasLongitude = new Dictionary<int, double>
        {
            { 120, -15.5 }, { 124, 21.5 }, { 126, 25.0 }, { 127, 55.0 }, { 129, 140.0 },
            { 133, -98.0 }, { 135, -133.0 }, { 137, 145.0 }, { 138, -107.3 }
        };

        public static Fix At(DateTime utc, ReceiverState st)
        {
            var f = new Fix { Utc = utc };
            double t = (utc - utc.Date).TotalSeconds;
            double w = 2 * Math.PI / Period;
            double a = w * t;
            double north = Radius * Math.Sin(a), east = Radius * Math.Cos(a);
            f.Lat = Lat0 + north / EarthRadius * 180 / Math.PI;
            f.Lon = Lon0 + east / (EarthRadius * Math.Cos(Lat0 * Math.PI / 180)) * 180 / Math.PI;
            f.Height = H0 + 0.4 * Math.Sin(a * 3);
            f.VNorth = Radius * w * Math.Cos(a);
            f.VEast = -Radius * w * Math.Sin(a);
            f.VUp = 0.4 * 3 * w * Math.Cos(a * 3);
            f.SpeedMs = Math.Sqrt(f.VNorth * f.VNorth + f.VEast * f.VEast);
            f.Course = Norm(Math.Atan2(f.VEast, f.VNorth) * 180 / Math.PI);
            f.Heading = Norm(f.Course + 2.5 * Math.Sin(t / 7.0));
            f.Pitch = 1.5 * Math.Sin(t / 3.0);
            f.Roll = 3.0 * Math.Sin(t / 2.0);
            f.RateOfTurn = -360.0 / Period * 60.0;
            f.Heave = 0.25 * Math.Sin(t / 1.7);

            double sinceReset = (utc - st.AlmanacResetAt).TotalSeconds;
            for (int i = 0; i < GpsPrn.Length; i++)
            {
                double el = 38 + 50 * Math.Sin(i * 1.7 + t * 0.012);
                double az = Norm(i * 31.0 + t * 0.4);
                var s = new Sat { Prn = GpsPrn[i], Elevation = el, Azimuth = az };
                // After $JRESET,ALL the satellites come back one by one.
                s.Locked = el > 0 && sinceReset > 4 + i;
                if (s.Locked)
                {
                    s.SnrL1 = 8 + 14 * Math.Sin(el * Math.PI / 180) + 0.8 * Math.Sin(t * 0.9 + i);
                    if (st.SlaveSnr != 0)
                        s.SnrL1 -= 1.5 + 0.5 * Math.Sin(t + i * 2);
                    s.SnrL2 = s.SnrL1 - 4;
                    s.Used = el > st.MaskAngle;
                }
                f.Gps.Add(s);
            }
            for (int i = 0; i < GloSlot.Length; i++)
            {
                double el = 35 + 45 * Math.Sin(i * 2.3 + t * 0.01);
                double az = Norm(200 + i * 45.0 - t * 0.35);
                var s = new Sat { Prn = GloSlot[i], Elevation = el, Azimuth = az };
                s.Locked = el > 0 && sinceReset > 6 + i;
                if (s.Locked)
                {
                    s.SnrL1 = 8 + 13 * Math.Sin(el * Math.PI / 180);
                    s.SnrL2 = s.SnrL1 - 3;
                    s.Used = el > st.MaskAngle;
                }
                f.Glonass.Add(s);
            }
            foreach (int prn in SbasChannels(st))
            {
                double el, az;
                Geostationary(SbasLongitude.ContainsKey(prn) ? SbasLongitude[prn] : -100, out el, out az);
                var s = new Sat { Prn = prn, Elevation = Math.Max(el, 0), Azimuth = az, Locked = el > 5 && sinceReset > 3 };
                if (s.Locked)
                    s.SnrL1 = 7 + 14 * Math.Sin(el * Math.PI / 180);
                f.Sbas.Add(s);
            }
            return f;
        }

        /// <summary>SBAS PRNs in the receiver's SBAS channels: the $JWAASPRN list, or in auto mode the highest ones.</summary>
        public static int[] SbasChannels(ReceiverState st)
        {
            if (!SbasTracked(st))
                return new int[0];
            return st.SbasAuto ? SbasChannelsAuto(st) : st.SbasManualPrns.Take(st.Family.EclipseEngine ? 3 : 2).ToArray();
        }

        /// <summary>The SBAS satellites automatic selection takes: the highest in view.</summary>
        public static int[] SbasChannelsAuto(ReceiverState st)
        {
            int n = st.Family.EclipseEngine ? 3 : 2;
            return SbasLongitude.Keys
                .Select(p => { double el, az; Geostationary(SbasLongitude[p], out el, out az); return new { p, el }; })
                .OrderByDescending(x => x.el).Take(n).Select(x => x.p).OrderBy(p => p).ToArray();
        }

        /// <summary>True when at least one SBAS channel holds a satellite in view.</summary>
        public static bool SbasLocked(ReceiverState st)
        {
            return SbasChannels(st).Any(p => { double el, az; Geostationary(SbasLongitude.ContainsKey(p) ? SbasLongitude[p] : -100, out el, out az); return el > 5; });
        }

        public static bool SbasTracked(ReceiverState st)
        {
            return st.DiffSource == "WAAS" || st.DiffSource == "SBAS" || st.DiffType == "SBAS";
        }

        /// <summary>Elevation and azimuth of a geostationary satellite seen from the fixed point.</summary>
        public static void Geostationary(double satLon, out double elevation, out double azimuth)
        {
            double rs = 42164.0, re = 6378.137;
            double phi = Lat0 * Math.PI / 180, lam = Lon0 * Math.PI / 180, sl = satLon * Math.PI / 180;
            // Satellite and observer in earth-centred coordinates (km), then the local east/north/up frame.
            double sx = rs * Math.Cos(sl), sy = rs * Math.Sin(sl), sz = 0;
            double ox = re * Math.Cos(phi) * Math.Cos(lam), oy = re * Math.Cos(phi) * Math.Sin(lam), oz = re * Math.Sin(phi);
            double dx = sx - ox, dy = sy - oy, dz = sz - oz;
            double e = -Math.Sin(lam) * dx + Math.Cos(lam) * dy;
            double n = -Math.Sin(phi) * Math.Cos(lam) * dx - Math.Sin(phi) * Math.Sin(lam) * dy + Math.Cos(phi) * dz;
            double u = Math.Cos(phi) * Math.Cos(lam) * dx + Math.Cos(phi) * Math.Sin(lam) * dy + Math.Sin(phi) * dz;
            elevation = Math.Atan2(u, Math.Sqrt(e * e + n * n)) * 180 / Math.PI;
            azimuth = Norm(Math.Atan2(e, n) * 180 / Math.PI);
        }

        public static double Norm(double deg)
        {
            deg %= 360;
            return deg < 0 ? deg + 360 : deg;
        }

        /// <summary>Distance in metres between two positions (flat earth, fine at these ranges).</summary>
        public static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double dn = (lat2 - lat1) * Math.PI / 180 * EarthRadius;
            double de = (lon2 - lon1) * Math.PI / 180 * EarthRadius * Math.Cos(lat1 * Math.PI / 180);
            return Math.Sqrt(dn * dn + de * de);
        }

        /// <summary>GPS week and time of week (s) for a UTC time (18 leap seconds).</summary>
        public static void GpsTime(DateTime utc, out int week, out double tow)
        {
            double s = (utc - new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds + 18;
            week = (int)(s / 604800);
            tow = s - week * 604800.0;
        }
    }
}
