// Receiver stand-in (stubs/, not part of the programs): one link to the program (a TCP client
// or the stdio link of a socat pty). It reads command lines, writes their replies, and streams
// the messages set for THISPORT every 100 ms. On a pty whose line speed differs from the port's
// baud it behaves as a receiver at the wrong baud: what it hears is garbage and is ignored, and
// what it sends arrives as bytes above 0x7F.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ReceiverStandIn
{
    internal sealed class Session
    {
        readonly Receiver rx;
        readonly Stream input, output;
        readonly LineSpeed line;
        readonly TcpClient client;
        readonly object writeLock = new object();
        volatile bool closed;

        public Session(Receiver receiver, Stream input, Stream output, LineSpeed line, TcpClient client)
        {
            rx = receiver;
            this.input = input;
            this.output = output;
            this.line = line;
            this.client = client;
        }

        /// <summary>True when the program's side runs at this port's baud (always on TCP).</summary>
        bool SpeedMatches()
        {
            if (line == null)
                return true;
            int speed = line.Read();
            return speed == 0 || speed == rx.State.BaudOf(rx.State.ThisPort);
        }

        public void Run()
        {
            var streamer = new Thread(StreamLoop) { IsBackground = true, Name = "standin-stream" };
            streamer.Start();
            try
            {
                var buf = new byte[1024];
                var sb = new StringBuilder();
                while (!closed)
                {
                    int n = input.Read(buf, 0, buf.Length);
                    if (n <= 0)
                        break;
                    for (int i = 0; i < n; i++)
                    {
                        char c = (char)buf[i];
                        if (c == '\r' || c == '\n')
                        {
                            if (sb.Length > 0)
                                OnLine(sb.ToString());
                            sb.Clear();
                        }
                        else if (sb.Length < 4096)
                        {
                            sb.Append(c);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            Close();
        }

        void OnLine(string text)
        {
            // At the wrong speed the receiver hears only noise.
            if (!SpeedMatches())
                return;
            Receiver.Reply reply;
            try
            {
                reply = rx.Handle(text, this);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("receiver stand-in: " + text + ": " + e);
                return;
            }
            foreach (string l in reply.Lines)
                Send(Encoding.ASCII.GetBytes(l + "\r\n"));
            foreach (Action a in reply.After)
                a();
        }

        void StreamLoop()
        {
            try
            {
                Stream();
            }
            catch (Exception e)
            {
                // A fault here must not take down a test host that runs the stand-in in-process.
                Console.Error.WriteLine("receiver stand-in: streaming stopped: " + e);
                Close();
            }
        }

        void Stream()
        {
            long last = -1;
            while (!closed)
            {
                DateTime now = DateTime.UtcNow;
                long k = (long)((now - now.Date).TotalMilliseconds / Streaming.TickMs);
                if (last >= 0 && k < last)
                    last = k - 1;           // midnight
                if (k != last)
                {
                    long from = last < 0 || k - last > 10 ? k : last + 1;
                    for (long t = from; t <= k && !closed; t++)
                    {
                        DateTime at = now.Date.AddMilliseconds(t * Streaming.TickMs);
                        foreach (byte[] frame in Streaming.Tick(rx.State, rx.State.ThisPort, t, at))
                            Send(frame);
                    }
                    last = k;
                }
                DateTime next = now.Date.AddMilliseconds((k + 1) * Streaming.TickMs);
                int wait = (int)Math.Ceiling((next - DateTime.UtcNow).TotalMilliseconds);
                Thread.Sleep(Math.Max(wait, 1));
            }
        }

        public void Send(byte[] data)
        {
            if (closed)
                return;
            if (!SpeedMatches())
                data = Garble(data);
            try
            {
                lock (writeLock)
                {
                    output.Write(data, 0, data.Length);
                    output.Flush();
                }
            }
            catch (Exception)
            {
                Close();
            }
        }

        /// <summary>What bytes look like when read at the wrong baud: all above 0x7F, never 0xD3 (an RTCM3 start).</summary>
        static byte[] Garble(byte[] data)
        {
            var g = new byte[data.Length];
            for (int i = 0; i < data.Length; i++)
            {
                byte b = (byte)(0x80 | ((data[i] * 37 + i) & 0x7F));
                g[i] = b == 0xD3 ? (byte)0xD2 : b;
            }
            return g;
        }

        public void Close()
        {
            if (closed)
                return;
            closed = true;
            try { if (client != null) client.Close(); } catch (Exception) { }
            try { input.Close(); } catch (Exception) { }
            try { output.Close(); } catch (Exception) { }
            if (line != null)
                line.Dispose();
            rx.Detach(this);
        }
    }
}
