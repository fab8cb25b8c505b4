using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace VitalsDiagnostic;

// The link to the machine over a serial port. Commands are written as the screens give them.
// What the machine sends back uses the commands' own framing, a letter and its value ended by
// "$", with a leading "~" in every mode but 101:
//   ~T<adc1>,<adc2>$   transducer readings A and B, signed decimal integers
//   ~X<1|0>$           answer to the all-stop ~X0$ (X0$ in mode 101): 1 when every output is off
// Other frames are ignored. While a run is active in mode 101, H$ is sent every 500 ms as the
// continuation heartbeat.
internal class Serial
{
    public delegate void TransducerReadingEventHandler(string Data);
    public event TransducerReadingEventHandler TransducerReading;
    public delegate void AllStopProcessedEventHandler(bool didSucceed);
    public event AllStopProcessedEventHandler AllStopProcessed;

    public int Mode;
    public int DiagnosticTest;
    public bool ContinuationHeartbeatMode101;

    private readonly SerialPort _port;
    private readonly object _portLock = new object();
    private readonly StringBuilder _received = new StringBuilder();
    private readonly System.Threading.Timer _heartbeat;
    private Control _ui;

    public Serial()
    {
        _port = new SerialPort(Settings.PortName);
        Mode = Settings.Mode;
        _heartbeat = new System.Threading.Timer(Heartbeat, null, 500, 500);
    }

    public bool IsPortOpen
    {
        get { return _port.IsOpen; }
    }

    public void OpenSerialPort()
    {
        lock (_portLock)
        {
            try
            {
                _port.Open();
            }
            catch (Exception)
            {
                // A port that cannot be opened leaves IsPortOpen false, which the callers check.
                return;
            }
            // Events are raised on the thread that opens the port, the UI thread, through a
            // control made there.
            if (_ui == null)
            {
                _ui = new Control();
                _ui.CreateControl();
            }
            _received.Clear();
            var reader = new Thread(ReadPort);
            reader.IsBackground = true;
            reader.Start(_port.BaseStream);
        }
    }

    public void SerialPort_Send(string cmd)
    {
        lock (_portLock)
        {
            try
            {
                if (_port.IsOpen)
                {
                    _port.Write(cmd);
                }
            }
            catch (Exception)
            {
                // Nothing is sent while the port is closed or has just dropped; the reader
                // closes a port whose link is lost.
            }
        }
    }

    private void Heartbeat(object state)
    {
        if (ContinuationHeartbeatMode101 && Mode == 101)
        {
            SerialPort_Send("H$");
        }
    }

    private void ReadPort(object stream)
    {
        var s = (Stream)stream;
        var buffer = new byte[256];
        try
        {
            int n;
            while ((n = s.Read(buffer, 0, buffer.Length)) > 0)
            {
                Received(Encoding.ASCII.GetString(buffer, 0, n));
            }
        }
        catch (Exception)
        {
        }
        // The link is lost, so the port is closed and IsPortOpen turns false.
        lock (_portLock)
        {
            try
            {
                if (_port.IsOpen && _port.BaseStream == s)
                {
                    _port.Close();
                }
            }
            catch (Exception)
            {
            }
        }
    }

    private void Received(string text)
    {
        // A read may hold several frames or part of one, so input is kept until its "$" comes.
        _received.Append(text);
        string all = _received.ToString();
        int end;
        while ((end = all.IndexOf('$')) >= 0)
        {
            Frame(all.Substring(0, end).TrimStart('~'));
            all = all.Substring(end + 1);
        }
        _received.Clear();
        _received.Append(all);
    }

    private void Frame(string frame)
    {
        if (frame.StartsWith("T"))
        {
            string[] adc = frame.Substring(1).Split(',');
            int adc1, adc2;
            if (adc.Length == 2 && int.TryParse(adc[0], out adc1) && int.TryParse(adc[1], out adc2))
            {
                // The readings are set on the UI thread just before the event, as its handler
                // reads them from Machine.
                Raise(() =>
                {
                    Machine.ADC1 = adc1;
                    Machine.ADC2 = adc2;
                    // Readings go to the screen only while its test (4, Hydraulics) runs.
                    if (DiagnosticTest == 4)
                    {
                        TransducerReading?.Invoke(frame);
                    }
                });
            }
        }
        else if (frame.StartsWith("X"))
        {
            Raise(() => AllStopProcessed?.Invoke(frame == "X1"));
        }
    }

    private void Raise(Action raise)
    {
        _ui.BeginInvoke(raise);
    }
}
