using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using VitalsDiagnostic;
using Xunit;


namespace Tests;

/// <summary>
/// Starts the program through Program.Main, as a user does, on a thread of its own, with the
/// settings given, against a socat pty pair. The machine end is either the stand-in or a port
/// the test reads and writes itself.
/// </summary>
internal sealed class VitalsRun : IDisposable
{
    public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
    public readonly string PortA, PortB;
    public fMain Form;
    public HydraulicsTest Screen;
    public SerialPort Device;
    private Process _socat, _standIn;
    private readonly Thread _ui;
    private readonly Control _anchor;
    private readonly string _settings;
    private readonly StringBuilder _read = new StringBuilder();

    public VitalsRun(string machine, int mode, bool link = true, bool standIn = false)
    {
        string name = "/tmp/vitals-test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        PortA = name + "A";
        PortB = name + "B";
        if (link)
        {
            StartLink();
            if (standIn)
            {
                _standIn = Process.Start(new ProcessStartInfo("mono", Dir + "MachineStandIn.exe " + PortA) { UseShellExecute = false, RedirectStandardOutput = true });
            }
            else
            {
                Device = new SerialPort(PortA);
                Device.Open();
            }
        }
        _settings = File.ReadAllText(Dir + "settings.txt");
        File.WriteAllText(Dir + "settings.txt", "Port=" + PortB + "\r\nMachine=" + machine + "\r\nMode=" + mode + "\r\n");
        _ui = Start();
        // Mono sets the thread Invoke runs on only after the handle, and clears it while the handle
        // is made again; until InvokeRequired, Ui would run on the test thread.
        Form = WaitFor(() => Application.OpenForms.OfType<fMain>().FirstOrDefault(f => f.IsHandleCreated && f.Visible && f.InvokeRequired));
        Screen = Form.HydraulicsTest1;
        _anchor = Ui(() => { var c = new Control(); c.CreateControl(); return c; });
        // HydraulicsTestLoad has run once the designer's "." is gone from the labels.
        UiWait(() => Screen.lblPressureA.Text == "");
    }

    public static Thread Start()
    {
        var ui = new Thread(() => Program.Main());
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        return ui;
    }

    public void StartLink()
    {
        _socat = Process.Start("socat", "pty,raw,echo=0,link=" + PortA + " pty,raw,echo=0,link=" + PortB);
        WaitFor(() => File.Exists(PortA) && File.Exists(PortB));
    }

    public void StopLink()
    {
        // Ended as by "kill", socat removes its links.
        Process.Start("sh", "-c \"kill " + _socat.Id + "\"").WaitForExit();
        _socat.WaitForExit();
        Device?.Close();
    }

    public T Ui<T>(Func<T> f)
    {
        return (T)Form.Invoke(f);
    }

    public void Click(Button b)
    {
        Ui(() => { b.PerformClick(); return 0; });
    }

    /// <summary>
    /// Waits until the program has sent the text (mode 101 heartbeats left out) and returns the
    /// milliseconds it took.
    /// </summary>
    public long Expect(string text, int ms = 2000)
    {
        var sw = Stopwatch.StartNew();
        while (sw.ElapsedMilliseconds < ms)
        {
            _read.Append(Existing());
            string got = _read.ToString().Replace("H$", "");
            int at = got.IndexOf(text, StringComparison.Ordinal);
            if (at >= 0)
            {
                _read.Clear();
                _read.Append(got.Substring(at + text.Length));
                return sw.ElapsedMilliseconds;
            }
            Thread.Sleep(5);
        }
        throw new Xunit.Sdk.XunitException("Not sent within " + ms + " ms: " + text + "; sent: " + _read);
    }

    /// <summary>Everything the program sends to the machine in the next ms milliseconds.</summary>
    public string Sent(int ms)
    {
        Thread.Sleep(ms);
        string got = _read + Existing();
        _read.Clear();
        return got;
    }

    private string Existing()
    {
        // ReadExisting waits for input when none has come.
        return Device.BytesToRead > 0 ? Device.ReadExisting() : "";
    }

    public static T WaitFor<T>(Func<T> f, int ms = 10000)
    {
        var sw = Stopwatch.StartNew();
        Exception last = null;
        while (true)
        {
            try
            {
                T value = f();
                if (value != null && !value.Equals(false))
                {
                    return value;
                }
            }
            catch (InvalidOperationException e)
            {
                // Application.OpenForms changed while it was read.
                last = e;
            }
            if (sw.ElapsedMilliseconds > ms)
            {
                throw new TimeoutException("Condition not met within " + ms + " ms", last);
            }
            Thread.Sleep(20);
        }
    }

    public bool UiWait(Func<bool> f, int ms = 5000)
    {
        return WaitFor(() => Ui(f), ms);
    }

    /// <summary>Waits for a message box, answers it with its first button and returns its text.</summary>
    public static string AnswerMessageBox()
    {
        Form box = WaitFor(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.IsHandleCreated && f.Visible && f.InvokeRequired));
        string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        box.Invoke((Action)(() => box.Controls.OfType<Button>().First().PerformClick()));
        return text;
    }

    public bool Ended(int ms = 5000)
    {
        return _ui.Join(ms);
    }

    public void Dispose()
    {
        if (_ui.IsAlive)
        {
            try
            {
                Form.Invoke((Action)(() => Form.Close()));
            }
            catch (Exception)
            {
            }
            if (!_ui.Join(5000))
            {
                // Closed at once after a message box, Mono's loop can miss the main form's end;
                // a program left running would take the next program's X events.
                _anchor.Invoke((Action)Application.ExitThread);
                _ui.Join(5000);
            }
        }
        File.WriteAllText(Dir + "settings.txt", _settings);
        if (_standIn != null && !_standIn.HasExited)
        {
            _standIn.Kill();
        }
        if (_socat != null && !_socat.HasExited)
        {
            StopLink();
        }
        Device?.Close();
    }
}
