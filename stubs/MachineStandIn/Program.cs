// Stand-in for the hydraulic machine (stubs/, not part of the program). It runs on one end of a
// socat pty pair and answers the Vitals Diagnostic program on the other end:
//   socat pty,raw,echo=0,link=/tmp/vitalsA pty,raw,echo=0,link=/tmp/vitalsB
//   LD_PRELOAD=$PWD/stubs/modemlines.so mono stubs/MachineStandIn/bin/Debug/net48/MachineStandIn.exe /tmp/vitalsA
// It keeps the outputs' state from the commands (D: LH direction, E: RH direction, A: flow,
// B: pressure, X0: all stop; full scale 100, or 65535 in mode 101's frames without "~") and
// every 200 ms sends the two transducer readings computed from that state. Wire format, in the
// commands' own framing, with "~" only when the last command had it:
//   ~T<adc1>,<adc2>$   transducer readings A and B (bar)
//   ~X<1|0>$           answer to the all-stop: 1 when every output is off
// Other frames (L, W, the heartbeat H) are only printed.
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

class MachineStandIn
{
    static readonly object state = new object();
    static bool lh, rh, tilde = true;
    static double flow, pressure, a, b;
    static SerialPort port;

    static void Main(string[] args)
    {
        port = new SerialPort(args.Length > 0 ? args[0] : "/tmp/vitalsA");
        port.Open();
        Console.WriteLine("Machine stand-in on " + port.PortName);
        var reader = new Thread(Read);
        reader.IsBackground = true;
        reader.Start();
        while (reader.IsAlive)
        {
            Thread.Sleep(200);
            lock (state)
            {
                // Relief pressure follows B; the side whose direction is on rises to it, the
                // other side carries the return pressure, which grows with flow. Readings move
                // towards their targets faster at higher flow.
                double relief = 40 + 170 * pressure;
                double back = 5 + 15 * flow;
                double targetA = lh ? relief : rh ? back : 0;
                double targetB = rh ? relief : lh ? back : 0;
                double k = 0.2 + 0.6 * flow;
                a += (targetA - a) * k;
                b += (targetB - b) * k;
                Send("T" + Math.Round(a) + "," + Math.Round(b));
            }
        }
    }

    static void Send(string frame)
    {
        try
        {
            port.Write((tilde ? "~" : "") + frame + "$");
        }
        catch (Exception)
        {
        }
    }

    static void Read()
    {
        var text = new StringBuilder();
        var buffer = new byte[256];
        try
        {
            int n;
            while ((n = port.BaseStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                text.Append(Encoding.ASCII.GetString(buffer, 0, n));
                string all = text.ToString();
                int end;
                while ((end = all.IndexOf('$')) >= 0)
                {
                    Command(all.Substring(0, end));
                    all = all.Substring(end + 1);
                }
                text.Clear().Append(all);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("Link lost: " + e.Message);
        }
    }

    static void Command(string frame)
    {
        lock (state)
        {
            tilde = frame.StartsWith("~");
            frame = frame.TrimStart('~');
            if (frame.Length == 0)
            {
                return;
            }
            int value;
            int.TryParse(frame.Substring(1), out value);
            double full = tilde ? 100 : 65535;
            switch (frame[0])
            {
                case 'D':
                    lh = value != 0;
                    break;
                case 'E':
                    rh = value != 0;
                    break;
                case 'A':
                    flow = Math.Min(Math.Max(value / full, 0), 1);
                    break;
                case 'B':
                    pressure = Math.Min(Math.Max(value / full, 0), 1);
                    break;
                case 'X':
                    lh = false;
                    rh = false;
                    Send("X" + (!lh && !rh ? "1" : "0"));
                    break;
            }
            Console.WriteLine(frame + "  LH=" + lh + " RH=" + rh + " flow=" + flow + " pressure=" + pressure);
        }
    }
}
