// Receiver stand-in (stubs/, not part of the programs): the receiver itself. It takes command
// lines, answers each with the "$>" reply lines the program's parser expects, keeps what the
// commands set in ReceiverState, and serves links: TCP clients on 127.0.0.1 and a stdio link
// (for a socat pty). Commands are looked up in tables that the area files fill
// (CoreCommands.cs, ScreenCommands.cs, ControlBoard.cs); add a command there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ReceiverStandIn
{
    public sealed partial class Receiver
    {
        /// <summary>Handler of one command: fields split on ',' (fields[0] = "$JSHOW" etc.), the link it came on.</summary>
        internal delegate IEnumerable<string> Command(string[] fields, Session link);

        readonly Dictionary<string, Command> commands = new Dictionary<string, Command>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Commands of the control board behind $JRELAY,PORTC (S320, Vector, version).</summary>
        readonly Dictionary<string, Command> relayCommands = new Dictionary<string, Command>(StringComparer.OrdinalIgnoreCase);

        readonly List<string> received = new List<string>();
        readonly List<Session> sessions = new List<Session>();
        TcpListener listener;
        Thread acceptThread;

        public ReceiverState State { get; private set; }
        public Family Family { get; private set; }
        /// <summary>TCP port served, 0 when not serving.</summary>
        public int Port { get; private set; }

        public Receiver(string family) : this(Family.Get(family)) { }

        public Receiver(Family family)
        {
            Family = family;
            State = new ReceiverState(family);
            RegisterCoreCommands();
            RegisterScreenCommands();
            RegisterControlBoardCommands();
        }

        // ---------------- public API for tests ----------------

        /// <summary>Serves on 127.0.0.1:port (0 = any free port) in the background; returns the port.</summary>
        public int ServeTcp(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "standin-accept" };
            acceptThread.Start();
            return Port;
        }

        /// <summary>Stops serving and drops every link.</summary>
        public void Stop()
        {
            TcpListener l = listener;
            listener = null;
            if (l != null)
                l.Stop();
            Session[] all;
            lock (sessions) all = sessions.ToArray();
            foreach (Session s in all)
                s.Close();
            Port = 0;
        }

        /// <summary>Every command line received, oldest first (a copy).</summary>
        public IList<string> CommandsReceived
        {
            get { lock (received) return received.ToList(); }
        }

        public string LastCommand
        {
            get { lock (received) return received.Count > 0 ? received[received.Count - 1] : null; }
        }

        /// <summary>Waits until a command starting with prefix has arrived; true if it did in time.</summary>
        public bool WaitForCommand(string prefix, int timeoutMs)
        {
            DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (true)
            {
                lock (received)
                {
                    if (received.Any(c => c.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)))
                        return true;
                }
                if (DateTime.UtcNow > end)
                    return false;
                Thread.Sleep(20);
            }
        }

        /// <summary>Rate in Hz of a message on a port, e.g. RateOf("PORTA", "BIN1"); see ReceiverState.</summary>
        public double RateOf(string port, string message) { return State.RateOf(port, message); }

        public int BaudOf(string port) { return State.BaudOf(port); }

        /// <summary>Answers one command line as if it came on THISPORT, without a link.</summary>
        public IList<string> Handle(string line)
        {
            Reply r = Handle(line, null);
            foreach (Action a in r.After)
                a();
            return r.Lines;
        }

        // ---------------- command dispatch ----------------

        /// <summary>Reply lines of one command, and what the receiver does once they are sent ($JBAUD).</summary>
        internal sealed class Reply
        {
            public readonly List<string> Lines = new List<string>();
            public readonly List<Action> After = new List<Action>();
        }

        Reply current;

        /// <summary>For a handler: run this after the reply has gone out (e.g. a baud change).</summary>
        internal void AfterReply(Action action)
        {
            current.After.Add(action);
        }

        internal Reply Handle(string line, Session link)
        {
            var reply = new Reply();
            string cmd = line.Trim();
            if (cmd.Length == 0)
                return reply;
            lock (received) received.Add(cmd);
            // A checksum on a typed command is accepted and dropped.
            int star = cmd.IndexOf('*');
            if (star > 0 && star >= cmd.Length - 3)
                cmd = cmd.Substring(0, star);
            string[] f = cmd.Split(',');
            Command c;
            if (commands.TryGetValue(f[0], out c) || commands.TryGetValue(Generic(f[0]), out c))
            {
                lock (State.Sync)
                {
                    current = reply;
                    reply.Lines.AddRange(c(f, link));
                    current = null;
                }
            }
            else if (cmd.StartsWith("$"))
            {
                reply.Lines.Add("$> Unrecognized command: " + f[0]);
            }
            return reply;
        }

        /// <summary>"$GPMSK" and "$xxMSK" reach the same handler as "$--MSK".</summary>
        static string Generic(string name)
        {
            return name.Length == 6 && name.StartsWith("$") ? "$--" + name.Substring(3) : name;
        }

        /// <summary>$JRELAY,PORTC,&lt;command&gt;: passed to the control board, which answers only if there is one.</summary>
        IEnumerable<string> Relay(string[] f, Session link)
        {
            if (f.Length < 3 || State.ControlVersion == "")
                return Enumerable.Empty<string>();
            string[] inner = f.Skip(2).ToArray();
            Command c;
            if (relayCommands.TryGetValue(inner[0], out c))
                return c(inner, link);
            return new[] { "$> Unrecognized command: " + inner[0] };
        }

        // ---------------- links ----------------

        void AcceptLoop()
        {
            TcpListener l = listener;
            while (l != null)
            {
                TcpClient client;
                try
                {
                    client = l.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                client.NoDelay = true;
                NetworkStream ns = client.GetStream();
                var s = new Session(this, ns, ns, null, client);
                Attach(s);
                new Thread(s.Run) { IsBackground = true, Name = "standin-link" }.Start();
            }
        }

        internal void Attach(Session s)
        {
            lock (sessions) sessions.Add(s);
        }

        internal void Detach(Session s)
        {
            lock (sessions) sessions.Remove(s);
        }

        /// <summary>Serves one link on the given streams until the input ends (the stdio mode).</summary>
        public void ServeStreams(Stream input, Stream output, string linePath)
        {
            var s = new Session(this, input, output, linePath == null ? null : new LineSpeed(linePath), null);
            Attach(s);
            s.Run();
        }
    }
}
