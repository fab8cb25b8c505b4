using System.IO;
using System.IO.Ports;
using Xunit;

namespace Tests;

public class VitalsLinkTests
{
    [Fact]
    public void LosingTheLink_EndsTheRunAndDisablesRun_RegainingItEnablesRun()
    {
        using var run = new VitalsRun("ERV-1", 150);
        var s = run.Screen;
        run.Click(s.btnOK);
        // A run always starts by sending ~D0$~E0$.
        run.Expect("~D0$~E0$");
        // Losing the link ends the run. RUN stays disabled until the link returns, and Back stays
        // usable.
        run.StopLink();
        run.UiWait(() => !s.btnOK.Enabled);
        Assert.Equal("RUN", run.Ui(() => s.btnOK.Text));
        Assert.True(run.Ui(() => s.btnBack.Enabled));
        run.StartLink();
        // The device end is opened again on PortA once the link is back.
        run.Device = new SerialPort(run.PortA);
        run.Device.Open();
        run.UiWait(() => s.btnOK.Enabled);
        run.Click(s.btnOK);
        run.Expect("~D0$~E0$~A000$~B000$");
    }

    [Fact]
    public void Run_WithoutALink_ShowsNotConnected_AndStaysIdle()
    {
        using var run = new VitalsRun("ERV-1", 150, link: false);
        var s = run.Screen;
        // Posted, not called, because the message box blocks the UI thread until this thread
        // answers it.
        run.Form.BeginInvoke((System.Action)(() => s.btnOK.PerformClick()));
        Assert.Equal("Not Connected", VitalsRun.AnswerMessageBox());
        Assert.Equal("RUN", run.Ui(() => s.btnOK.Text));
    }

    [Fact]
    public void Back_WhenIdle_LeavesAtOnce_AndIsDisabledDuringARun()
    {
        using var run = new VitalsRun("ERV-1", 150);
        var s = run.Screen;
        run.Click(s.btnOK);
        Assert.False(run.Ui(() => s.btnBack.Enabled));
        // The second click ends the run, which lets Back close the screen.
        run.Click(s.btnOK);
        run.Form.BeginInvoke((System.Action)(() => s.btnBack.PerformClick()));
        Assert.True(run.Ended());
    }
}
