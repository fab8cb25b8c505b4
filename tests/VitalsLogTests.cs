using System.IO;
using System.Threading;
using Xunit;

namespace Tests;

public class VitalsLogTests
{
    [Fact]
    public void LogLines_ReachLogTxt_IncludingAFailedAllStop()
    {
        string log = VitalsRun.Dir + "log.txt";
        // Removed first, so only lines from this run are found.
        File.Delete(log);
        using var run = new VitalsRun("ERV-1", 150);
        var s = run.Screen;
        run.Click(s.btnOK);
        // Start, then stop. The stop sends the AllStop ~X0$.
        run.Click(s.btnOK);
        run.Expect("~X0$");
        // The machine answers that its outputs did not all stop.
        run.Device.Write("~X0$");
        // Gives the screen time to read the answer before Back is clicked.
        Thread.Sleep(300);
        run.Form.BeginInvoke((System.Action)(() => s.btnBack.PerformClick()));
        Assert.True(run.Ended());
        string text = File.ReadAllText(log);
        Assert.Contains("Enter Hydraulics Test screen.............", text);
        Assert.Contains("Hydraulics test started", text);
        Assert.Contains("Hydraulics test ended", text);
        Assert.Contains("Failed to AllStop when changing direction.", text);
    }
}
