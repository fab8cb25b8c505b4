using System.Threading;
using Xunit;

namespace Tests;

public class VitalsReadingTests
{
    private static int Shown(string text)
    {
        // An empty label reads as -1, below every bound checked.
        return text == "" ? -1 : int.Parse(text);
    }

    [Fact]
    public void Readings_AndPeaks_FollowTheMachine_AndResetClearsThePeaks()
    {
        using var run = new VitalsRun("ERV-1", 150, standIn: true);
        var s = run.Screen;
        run.Ui(() => s.rbLH.Checked = s.rbFlowMax.Checked = s.rbPressureMax.Checked = true);
        run.Click(s.btnOK);
        // LH at full pressure: side A rises to the relief pressure, 210 bar at the stand-in.
        run.UiWait(() => Shown(s.lblPressureA.Text) == 210 && Shown(s.lblTransducerMaxA.Text) == 210);
        run.Ui(() => s.rbStop.Checked = true);
        // After Stop the pressure drops while the peak stays at 210.
        run.UiWait(() => Shown(s.lblPressureA.Text) < 50);
        Assert.Equal("210", run.Ui(() => s.lblTransducerMaxA.Text));
        run.Ui(() => { s.btnReset.PerformClick(); return 0; });
        // Reset empties the peak, and the next low reading sets it again.
        run.UiWait(() => Shown(s.lblTransducerMaxA.Text) >= 0 && Shown(s.lblTransducerMaxA.Text) < 50);
        run.Click(s.btnOK);
        Assert.Equal("RUN", run.Ui(() => s.btnOK.Text));
    }

    [Fact]
    public void Readings_ShowOnlyDuringARun_AreReadAcrossWrites_AndNegativeOnesAreNoPeak()
    {
        using var run = new VitalsRun("ERV-1", 150);
        var s = run.Screen;
        // A frame that arrives before any run is ignored.
        run.Device.Write("~T50,50$");
        Thread.Sleep(300);
        Assert.Equal("", run.Ui(() => s.lblPressureA.Text));
        run.Click(s.btnOK);
        // The frame is split across two writes and must still be joined.
        run.Device.Write("~T1");
        run.Device.Write("2,-5$~T7,-3$");
        run.UiWait(() => s.lblPressureB.Text == "-3");
        Assert.Equal("7", run.Ui(() => s.lblPressureA.Text));
        // 12 is the peak of A. B saw only -5 and -3, and negative values leave the peak empty.
        Assert.Equal("12", run.Ui(() => s.lblTransducerMaxA.Text));
        Assert.Equal("", run.Ui(() => s.lblTransducerMaxB.Text));
    }
}
