// Receiver stand-in (stubs/, not part of the programs): writes a recording for the program's
// built-in demo: what the receiver streams once the program has asked for its required
// messages, with a <DateTime>yyyy-MM-dd H:mm:ss.ff</DateTime>, marker before each tick's data
// so that ProcessSerialData.ProcessDateTimeMessage replays it at the recorded pace, and after
// the first second the replies to the program's settings query ($>JSHOW,THISPORT first, as
// the parser needs it before the rest of $>JSHOW; then $>JAPP, $>JK, $>JI, $>JT, ...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ReceiverStandIn
{
    internal static class Recorder
    {
        public static void Record(Receiver rx, string file, int seconds)
        {
            ReceiverState st = rx.State;
            DateTime now = DateTime.UtcNow;
            DateTime start = now.Date.AddSeconds(Math.Floor(now.TimeOfDay.TotalSeconds));
            // The settings query is answered first, then the program turns on what it needs.
            var settings = new List<string>();
            foreach (string cmd in QueryCommands(st))
                settings.AddRange(rx.Handle(cmd));
            foreach (string cmd in RequiredMessages(st))
                rx.Handle(cmd);
            using (var output = new FileStream(file, FileMode.Create))
            {
                // The replies follow the first second of data, so that the satellite slots they
                // refer to ($>JGEO) are already filled when they are replayed.
                bool settingsWritten = false;
                long first = (long)((start - start.Date).TotalMilliseconds / Streaming.TickMs);
                for (long k = first; k < first + seconds * 1000L / Streaming.TickMs; k++)
                {
                    DateTime at = start.Date.AddMilliseconds(k * Streaming.TickMs);
                    List<byte[]> frames = Streaming.Tick(st, st.ThisPort, k, at);
                    if (frames.Count > 0)
                    {
                        Marker(output, at);
                        foreach (byte[] frame in frames)
                            Write(output, frame);
                    }
                    if (!settingsWritten && frames.Count > 0)
                    {
                        foreach (string reply in settings)
                            Write(output, Encoding.ASCII.GetBytes(reply + "\r\n"));
                        settingsWritten = true;
                    }
                }
            }
        }

        static void Marker(Stream s, DateTime at)
        {
            Write(s, Encoding.ASCII.GetBytes("<DateTime>" + at.ToString("yyyy-MM-dd H:mm:ss.ff", CultureInfo.InvariantCulture) + "</DateTime>,"));
        }

        static void Write(Stream s, byte[] b)
        {
            s.Write(b, 0, b.Length);
        }

        /// <summary>The settings query of SerialConfigurator.QueryReceiverSettings and the parser's follow-ups, in order.</summary>
        static IEnumerable<string> QueryCommands(ReceiverState st)
        {
            var q = new List<string> { "$JSHOW,THISPORT", "$JSHOW", "$JDIFF,TYPE" };
            if (Sky.SbasTracked(st)) q.AddRange(new[] { "$JGEO,ALL", "$JWAASPRN" });
            if (st.DiffSource == "LBAND") q.AddRange(new[] { "$JGEO", "$JOMS", "$JLBEAM" });
            q.AddRange(new[] { "$JAPP", "$JK", "$JI", "$JNMEA,GGAALLGNSS", "$JLIM,PDOP", "$JDIFFX,INCLUDE", "$JDIFFX,EXCLUDE" });
            string letter = st.ThisPort.StartsWith("PORT") ? st.ThisPort.Substring(4) : st.ThisPort;
            q.AddRange(new[] { "$JRELAY,PORTC,$MENUREPLY," + letter, "$JRELAY,PORTC,$JVERSION", "$JT" });
            if (st.Family.IsVector)
            {
                q.AddRange(new[] { "SUMMARY", "GYROAID", "TILTAID", "NEGTILT", "FLIPBRD", "LEVEL", "HIGHMP", "MSEP", "CSEP", "ROLL", "EXACT", "NMEAHE" }.Select(a => "$JATT," + a));
                q.AddRange(new[] { "$JRAIM", "$JRELAY,PORTC,$JQUERYMODE" });
                q.AddRange(new[] { "MCODE", "PCODE", "MODEL", "VERSION" }.Select(a => "$JRELAY,PORTC,$JN2KSETUP," + a));
                q.AddRange(new[] { "$JWCONFIG,12,0", "$JWCONFIG,12" });
            }
            if (st.Family.IsS320)
                q.AddRange(new[] { "$JAUTH", "$JBUZZER", "$POWERSTATE", "$JUTCOFFSET", "$JTILT,CALIBRATE", "$JTILT,CONFIG", "$JBLUETOOTH,NAME",
                                   "$JBLUETOOTH,PIN", "$JBLUETOOTH,MAC", "$JRADIO,VERSION", "$JRADIO,POWER", "$JRADIO,FREQUENCY", "$JRADIO,MODES",
                                   "$JRADIO,MODE", "$JRADIO,BASEOUTPUT", "$JRADIO,CHANNELSPACING", "$JRADIO,CHANNEL", "$APNCFG", "$GSMCFG", "$JSMS,CONFIG" }
                             .Select(c => "$JRELAY,PORTC," + c));
            q.Add("$JNP");
            return q;
        }

        static IEnumerable<string> RequiredMessages(ReceiverState st)
        {
            var q = new List<string> { "$JBIN,1,1", "$JBIN,99,1", "$JASC,GPGST,1", "$JASC,GPGSA,1", "$JASC,D1,1", "$JASC,GPZDA,1", "$JASC,PSAT,RTKSTAT,1", "$JNP,7" };
            if (st.Family.EclipseEngine) q.Add("$JBIN,89,1");
            if ((st.Subscription & 32) != 0) q.Add("$JBIN,100,1");
            if ((st.Subscription & 64) != 0) q.Add("$JBIN,69,1");
            if (st.Family.IsVector) q.AddRange(new[] { "$JBIN,1,10", "$JASC,GPHPR,10", "$JASC,GPROT,10", "$JASC,GPHEV,10" });
            if (st.DiffSource == "BEACON") q.Add("$PCSI,1,1");
            return q;
        }
    }
}
