using Xunit;

namespace Tests;

public class VitalsRunTests
{
    [Fact]
    public void Run_OnErv_SendsSelectionWithin200ms_ChangesOnly_AndStopEndsTheRun()
    {
        using var run = new VitalsRun("ERV-1", 150);
        run.Click(run.Screen.btnOK);
        // One 200 ms tick, with room for the scheduler.
        Assert.InRange(run.Expect("~D0$~E0$~A000$~B000$"), 0, 300);
        Assert.Equal("STOP", run.Ui(() => run.Screen.btnOK.Text));
        Assert.False(run.Ui(() => run.Screen.btnBack.Enabled));
        run.Ui(() => run.Screen.rbLH.Checked = run.Screen.rbFlowMax.Checked = true);
        // Only what changed is sent: E, then D, then the new flow A; B is not resent.
        Assert.InRange(run.Expect("~E0$~D1$~A100$"), 0, 350);
        // What is unchanged is not sent again.
        Assert.Equal("", run.Sent(500));
        run.Click(run.Screen.btnOK);
        // Stop sends ~X0$, and nothing is sent after it.
        run.Expect("~X0$");
        Assert.Equal("RUN", run.Ui(() => run.Screen.btnOK.Text));
        Assert.True(run.Ui(() => run.Screen.btnBack.Enabled));
        Assert.Equal("", run.Sent(400));
    }

    [Fact]
    public void Run_InMode101_SendsFramesWithoutTilde_AndHeartbeatOnlyDuringTheRun()
    {
        using var run = new VitalsRun("ERV-1", 101);
        run.Click(run.Screen.btnOK);
        // In mode 101 frames have no tilde and values are unpadded.
        Assert.InRange(run.Expect("D0$E0$A0$B0$"), 0, 300);
        run.Ui(() => run.Screen.rbRH.Checked = run.Screen.rbPressureMax.Checked = true);
        run.Expect("D0$E1$B65535$");
        // The heartbeat H$ repeats during a run, at least twice in 1.2 s.
        Assert.Contains("H$H$", run.Sent(1200));
        run.Click(run.Screen.btnOK);
        run.Expect("X0$");
        Assert.DoesNotContain("H$", run.Sent(1200));
    }

    [Fact]
    public void TmInMode150_SendsL0250_ShowsZT_AndZTSendsItsCommand_WithoutFlowOrPressure()
    {
        using var run = new VitalsRun("TM-2", 150);
        // A TM in mode 150 sends ~L0250$ at start, before any click.
        run.Expect("~L0250$");
        Assert.True(run.Ui(() => run.Screen.btnZT.Visible));
        Assert.Equal("ZT", run.Ui(() => run.Screen.lblB.Text));
        Assert.False(run.Ui(() => run.Screen.rbFlowMax.Enabled));
        run.Click(run.Screen.btnOK);
        // A TM run sends only D and E. Flow and pressure are never sent, even when selected.
        run.Expect("~L0250$~D0$~E0$");
        run.Click(run.Screen.btnZT);
        run.Expect("~W0$");
        run.Ui(() => run.Screen.rbFlowMax.Checked = true);
        Assert.Equal("", run.Sent(500));
    }

    [Fact]
    public void TmBelowMode150_HasNoZT()
    {
        // 149 is the highest mode without ZT.
        using var run = new VitalsRun("TM-2", 149);
        Assert.False(run.Ui(() => run.Screen.btnZT.Visible));
        Assert.Equal("B:", run.Ui(() => run.Screen.lblB.Text));
        run.Click(run.Screen.btnOK);
        Assert.Equal("~D0$~E0$", run.Sent(500));
    }
}
