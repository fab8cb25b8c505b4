using System.IO;
using System.Linq;
using System.Windows.Forms;
using VitalsDiagnostic;
using Xunit;

namespace Tests;

public class VitalsStartTests
{
    [Fact]
    public void Start_OpensHydraulicsTestOnFMain_WithDataLoaded()
    {
        using var run = new VitalsRun("ERV-1", 150);
        // The screen opens inside the main form.
        Assert.Same(run.Form, run.Ui(() => run.Screen.Parent));
        Assert.True(run.Ui(() => run.Screen.Visible));
        Assert.Equal("RUN", run.Ui(() => run.Screen.btnOK.Text));
        Assert.True(run.Ui(() => run.Screen.rbFlowMax.Enabled));
        Assert.Equal(3, mGlobal.Valves.Length);
        Assert.Equal(2, mGlobal.Activities.Length);
        Assert.StartsWith("ValveId\tValve ID", mGlobal.Fields[0]);
        // The link was brought up by the start.
        Assert.True(mGlobal.SerialPort.IsPortOpen);
    }

    [Fact]
    public void Start_WithDataFileMissing_ShowsItsMessageAndEnds()
    {
        string fields = VitalsRun.Dir + "fields.txt";
        // Without fields.txt the load fails. The finally puts the file back for the other tests.
        File.Move(fields, fields + ".away");
        try
        {
            var ui = VitalsRun.Start();
            Assert.Equal("One or more data files are missing. Please synchronize device with Vitals Desktop.", VitalsRun.AnswerMessageBox());
            // The UI thread must end within 5 s with no main form left open.
            Assert.True(ui.Join(5000));
            Assert.Empty(Application.OpenForms.OfType<fMain>());
        }
        finally
        {
            File.Move(fields + ".away", fields);
        }
    }
}
