// Receiver stand-in (stubs/, not part of the programs).
//
// A plain stand-in for the GPS receiver that PM3 configures and monitors; it is not the
// device rebuilt. It answers every command the program sends with the "$>" reply the program's
// parser expects, keeps the settings those commands change (message rates and baud per port,
// diff source and type, mask, age, frequencies, SBAS PRNs, base positions, S320 and Vector
// settings, applications, ...), and streams $BIN and NMEA messages at the rates set on the
// port it is connected as, from a position it moves itself. --family picks the kind of
// receiver it poses as, so every tab set of the program can be reached.
//
//   mono ReceiverStandIn.exe --tcp 5017 [--family sbas]
//   socat pty,raw,echo=0,link=/tmp/ttyUSB0 \
//         EXEC:"mono ReceiverStandIn.exe --stdio --line /tmp/ttyUSB0 --baud 38400 --family vector"
//   mono ReceiverStandIn.exe --record DemoData.bin --seconds 30 --family sbas
using System;
using System.Globalization;
using System.Threading;

namespace ReceiverStandIn
{
    internal static class Program
    {
        const string Usage =
@"receiver stand-in for PM3
  --family NAME     plain | rv | s320 | omnistar | beacon | sbas | rtk | base | ediff | vector (default plain)
  --tcp PORT        serve on 127.0.0.1:PORT (0 = any free port, printed)
  --stdio           serve one link on stdin/stdout (for socat EXEC on a pty)
  --line PATH       with --stdio: the pty slave the program opens; talk sensibly only at its speed
  --baud RATE       baud of the port the program is connected to (default 19200)
  --thisport PORT   port the program is connected to (default PORTA)
  --engine TEXT     override the $JT engine text of the family
  --control TEXT    override the control version ("" for none; R.../V... give the reduced port tabs)
  --mask HEX        override the $JK subscription mask
  --record FILE     write a demo recording of --seconds N (default 30) and exit";

        static int Main(string[] args)
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            string family = "plain", line = null, record = null, thisPort = null, engine = null, control = null, mask = null;
            int tcp = -1, baud = 19200, seconds = 30;
            bool stdio = false;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--family": family = args[++i]; break;
                        case "--tcp": tcp = int.Parse(args[++i]); break;
                        case "--stdio": stdio = true; break;
                        case "--line": line = args[++i]; break;
                        case "--baud": baud = int.Parse(args[++i]); break;
                        case "--thisport": thisPort = args[++i]; break;
                        case "--engine": engine = args[++i]; break;
                        case "--control": control = args[++i]; break;
                        case "--mask": mask = args[++i]; break;
                        case "--record": record = args[++i]; break;
                        case "--seconds": seconds = int.Parse(args[++i]); break;
                        default: throw new ArgumentException("unknown option " + args[i]);
                    }
                }
                Family fam = Family.Get(family);
                if (engine != null) fam.Engine = engine;
                if (control != null) fam.ControlVersion = control;
                if (mask != null) fam.Subscription = int.Parse(mask, NumberStyles.HexNumber);
                var rx = new Receiver(fam);
                if (thisPort != null)
                    rx.State.ThisPort = rx.State.NormalizePort(thisPort);
                PortState me = rx.State.Port(rx.State.ThisPort);
                if (me == null)
                    throw new ArgumentException("family " + fam.Name + " has no port " + rx.State.ThisPort);
                me.Baud = baud;

                if (record != null)
                {
                    Recorder.Record(rx, record, seconds);
                    return 0;
                }
                if (tcp < 0 && !stdio)
                    throw new ArgumentException("give --tcp PORT, --stdio or --record FILE");
                if (tcp >= 0)
                {
                    int port = rx.ServeTcp(tcp);
                    Console.Error.WriteLine("receiver stand-in (" + fam.Name + ") on 127.0.0.1:" + port + ", " + rx.State.ThisPort + " at " + baud);
                }
                if (stdio)
                {
                    Console.Error.WriteLine("receiver stand-in (" + fam.Name + ") on stdio" + (line != null ? ", line " + line : "") + ", " + rx.State.ThisPort + " at " + baud);
                    rx.ServeStreams(Console.OpenStandardInput(), Console.OpenStandardOutput(), line);
                    rx.Stop();
                    return 0;
                }
                Thread.Sleep(Timeout.Infinite);
                return 0;
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }
        }
    }
}
