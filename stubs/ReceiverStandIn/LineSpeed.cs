// Receiver stand-in (stubs/, not part of the programs): the line speed the program set on the
// pty it opened. The stand-in opens the same pty slave read-only, non-blocking and without
// making it its controlling terminal, never reads from it, and asks the kernel for its output
// speed (tcgetattr + cfgetospeed). Holding it open also keeps socat's master alive while the
// program closes and reopens the port during its baud search.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ReceiverStandIn
{
    internal sealed class LineSpeed : IDisposable
    {
        const int O_RDONLY = 0, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);

        [DllImport("libc")]
        static extern int close(int fd);

        [DllImport("libc")]
        static extern int tcgetattr(int fd, byte[] termios);

        [DllImport("libc")]
        static extern uint cfgetospeed(byte[] termios);

        int fd = -1;
        readonly byte[] termios = new byte[256];

        public LineSpeed(string path)
        {
            // socat makes the link before it starts the stand-in, but allow it a moment.
            for (int i = 0; i < 50 && fd < 0; i++)
            {
                fd = open(path, O_RDONLY | O_NOCTTY | O_NONBLOCK);
                if (fd < 0)
                    Thread.Sleep(100);
            }
            if (fd < 0)
                Console.Error.WriteLine("receiver stand-in: cannot open " + path + "; line speed not checked");
        }

        /// <summary>Baud the pty is set to, or 0 when it cannot be read.</summary>
        public int Read()
        {
            if (fd < 0)
                return 0;
            lock (termios)
            {
                if (tcgetattr(fd, termios) != 0)
                    return 0;
                return Baud(cfgetospeed(termios));
            }
        }

        static int Baud(uint speed)
        {
            switch (speed)
            {
                case 7: return 600;
                case 9: return 1200;
                case 10: return 1800;
                case 11: return 2400;
                case 12: return 4800;
                case 13: return 9600;
                case 14: return 19200;
                case 15: return 38400;
                case 0x1001: return 57600;
                case 0x1002: return 115200;
                case 0x1003: return 230400;
                case 0x1004: return 460800;
            }
            return 0;
        }

        public void Dispose()
        {
            if (fd >= 0)
                close(fd);
            fd = -1;
        }
    }
}
