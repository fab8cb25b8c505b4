using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using PM3;
using Xunit;

// PM3 screens Position, Satellites, port setup, S320 UI/About, RX Config and About: each view and
// its presenter made as MainFormPresenter makes them, on a TCP link to the receiver stand-in.
public class PM3StatusAndSetupScreenTests : PM3TestHost
{
    [Fact]
    public void PositionShowsTheMovingFixAndKeepsTheChosenUnit()
    {
        var link = Connect("vector", Launch.Full);
        Run(() =>
        {
            var view = Show(new PositionControlView(link.Conn), "Position");
            Until(() => Cell(view, "Latitude", 1) != "");
            string lat = Cell(view, "Latitude", 1);
            // The wait ends only when the latitude changes, so a view that shows just one snapshot
            // fails here.
            Pump(() => Cell(view, "Latitude", 1) != lat, 5000);
            Assert.NotEqual(lat, Cell(view, "Latitude", 1));
            Assert.True(int.Parse(Cell(view, "SatsUsed", 1)) > 4);
            Assert.NotEqual("", Cell(view, "HDOP", 1));
            Assert.Equal("SBAS", Cell(view, "DiffSource", 1));
            Assert.Equal("DGPS", Cell(view, "DiffStatus", 1));
            foreach (string led in new[] { "pictureBoxCommsLED", "pictureBoxGPSLED", "pictureBoxDiffLED", "pictureBoxHeadingLED" })
                Assert.Equal("green", Light(Get<PictureBox>(view, led)));

            // The choice is kept as the index GPSDatabase scales by (1 is two sigma).
            Edit(view, "Precision", "2σ (95%)");
            Assert.Equal(1, reg.PrecisionTypeIndex);
            // A view made anew has to read the saved choice back, so the unit outlives the view
            // that set it.
            var again = Show(new PositionControlView(link.Conn), "Position");
            Assert.Equal("2σ (95%)", Cell(again, "Precision", 2));
        });
    }

    [Fact]
    public void PositionLightsGoGreyWhenTheReceiverFallsSilent()
    {
        var link = Connect("sbas", Launch.Full);
        Run(() =>
        {
            var view = Show(new PositionControlView(link.Conn), "Position");
            PictureBox comms = Get<PictureBox>(view, "pictureBoxCommsLED"), gps = Get<PictureBox>(view, "pictureBoxGPSLED");
            Pump(() => Light(comms) == "green", 3000);
            Assert.Equal("green", Light(comms));
            Assert.False(Get<PictureBox>(view, "pictureBoxHeadingLED").Visible);
            link.Rx.Stop();
            // The wait gives the view time to notice that the stream has stopped.
            Pump(() => Light(comms) == "grey" && Light(gps) == "grey", 6000);
            Assert.Equal("grey", Light(comms));
            Assert.Equal("grey", Light(gps));
        });
    }

    [Fact]
    public void SatellitesPlotsTheSkyShowsTheBarsAndSwitchesTheVectorAntenna()
    {
        var link = Connect("vector", Launch.Full);
        Run(() =>
        {
            var view = Show(new SatellitesControlView(link.Conn), "Satellites");
            TextBox tracked = Get<TextBox>(view, "textBoxGNSSTracked");
            int n;
            // More than four tracked satellites means a real sky, not a first partial report.
            Pump(() => int.TryParse(tracked.Text, out n) && n > 4, 5000);
            Assert.True(int.Parse(tracked.Text) > 4);

            // Satellites are drawn in orange, so more than 20 orange pixels shows that markers
            // were plotted.
            using (Bitmap plot = Paint(Get<Panel>(view, "panelSatellitePolarPlot")))
                Assert.True(Pixels(plot, c => c.ToArgb() == Color.Orange.ToArgb()) > 20);

            // One bar per satellite streamed, each headed by its PRN; no bar left from before.
            // (A satellite may rise or set between a refresh and the check, so up to three tries.)
            var bars = Enumerable.Range(1, 16).Select(i => Get<VerticalProgressBarHeaderText>(view, "vProgressBarGPS" + i.ToString("00"))).ToList();
            int[] prns = null, shown = null;
            for (int attempt = 0; attempt < 3; attempt++, Pump(1000))
            {
                // Only PRNs above zero count as streamed satellites.
                prns = db.PRN.Where(p => p > 0).OrderBy(p => p).ToArray();
                shown = bars.Where(b => b.Visible).Select(b => int.Parse(b.HeaderText)).OrderBy(p => p).ToArray();
                if (prns.SequenceEqual(shown))
                    break;
            }
            Assert.Equal(prns, shown);
            // The first twelve bars hold PRNs below 64.
            Assert.Equal(prns.Count(p => p < 64), bars.Take(12).Count(b => b.Visible));

            Assert.True(Get<RadioButton>(view, "radioButtonSlave").Visible);
            Get<RadioButton>(view, "radioButtonSlave").Checked = true;
            Assert.True(link.Rx.WaitForCommand("$JWCONFIG,12,1", 2000));
            Assert.Equal(1, link.Rx.State.SlaveSnr);
        });
    }

    [Fact]
    public void PortGridsShowEachPortAndTheirEditsAndAllOffReachTheReceiverOnSave()
    {
        // The extra command turns GPDTM on at BT1 before the test, so All Off has a third message
        // to clear.
        var link = Connect("s320", Launch.Quick, "$JASC,GPDTM,1,BT1");
        Run(() =>
        {
            var views = new UserControl[] {
                Show(new SetupPortAControlView(), "PortA [THIS]"), Show(new SetupPortBControlView(), "PortB [OTHER]"),
                Show(new SetupPortCControlView(), "PortC"), Show(new SetupPortUControlView(), "PortU"),
                Show(new SetupPortBT1ControlView(), "BT1"), Show(new SetupPortBT2ControlView(), "BT2") };
            // Listed in the same order as the views above.
            string[] ports = { "PORTA", "PORTB", "PORTC", "PORTU", "BT1", "BT2" };
            for (int i = 0; i < views.Length; i++)
            {
                Assert.Equal(link.Rx.BaudOf(ports[i]).ToString(), Cell(views[i], "Baud Rate", 1));
                // A rate of 1 shows as "1 Hz", and anything else as "Off".
                Assert.Equal(link.Rx.RateOf(ports[i], "GPGGA") == 1 ? "1 Hz" : "Off", Cell(views[i], "$GPGGA", 1));
            }
            Assert.Equal(1, link.Rx.RateOf("BT1", "GPRMC"));

            Select(views[1]);
            Edit(views[1], "$GPGGA", "5 Hz");
            Edit(views[1], "Baud Rate", "38400");
            Select(views[4]);
            Click(views[4], "buttonAllOff");
            // Column 2 holds the pending value and column 1 the value read back. All Off changes
            // only the message rates, not the baud.
            Assert.Equal("Off", Cell(views[4], "$GPRMC", 2));
            Assert.Equal("1 Hz", Cell(views[4], "$GPRMC", 1));
            Assert.Equal("19200", Cell(views[4], "Baud Rate", 2));
            // Nothing reaches the receiver until the write-out. The pump lets those commands
            // arrive.
            link.Conn.Configurator.WriteOutReceiverConfig();
            Pump(300);

            Assert.Equal(5, link.Rx.RateOf("PORTB", "GPGGA"));
            Assert.Equal(38400, link.Rx.BaudOf("PORTB"));
            Assert.Equal(0, link.Rx.RateOf("BT1", "GPRMC"));
            Assert.Equal(0, link.Rx.RateOf("BT1", "GPGGA"));
            Assert.Equal(0, link.Rx.RateOf("BT1", "GPDTM"));
            Assert.Equal(19200, link.Rx.BaudOf("BT1"));
        });
    }

    [Fact]
    public void S320SettingsModeWizardAndSmsGoToTheReceiverAndAboutShowsAuthorizationsAndGsm()
    {
        var link = Connect("s320", Launch.Full);
        Run(() =>
        {
            var ui = Show(new S320UIControlView(link.Conn), "S320 - UI");
            Assert.Equal("On", Cell(ui, "Buzzer", 1));
            Assert.Equal("NTRIP", Cell(ui, "GSM Mode", 1));

            // Index 0 is the DIRECT mode. The setup goes to the receiver as a relay through PORTC.
            Get<ComboBox>(ui, "comboBoxSetup").SelectedIndex = 0;
            Click(ui, "buttonSetup");
            Assert.Contains("$JRELAY,PORTC,$GSMCFG,DIRECT,127.0.0.1,2101", link.Rx.CommandsReceived);
            Assert.Equal("DIRECT", link.Rx.State.S320.GsmMode);
            Assert.Equal("Update", Text(ui, "buttonSetup"));
            Pump(() => Cell(ui, "GSM Mode", 1) == "DIRECT", 3000);
            Assert.Equal("DIRECT", Cell(ui, "GSM Mode", 1));

            // A click with no mode chosen keeps the mode read back.
            Get<ComboBox>(ui, "comboBoxSetup").SelectedIndex = -1;
            Click(ui, "buttonSetup");
            Assert.Equal("DIRECT", db.DataS320Config.sGSMMode);

            // The same message sent twice is kept once in the history.
            for (int i = 0; i < 2; i++)
            {
                Get<ComboBox>(ui, "comboBoxSendSMS").Text = "Base moved";
                Get<ComboBox>(ui, "comboBoxRecipientSMS").Text = "5550101";
                Click(ui, "buttonSendSMS");
            }
            Assert.True(link.Rx.WaitForCommand("$JRELAY,PORTC,$JSMS,SEND", 2000));
            Pump(200);
            Assert.Contains("5550101,Base moved", link.Rx.State.S320.SmsSent);
            Assert.Single(Get<ComboBox>(ui, "comboBoxSendSMS").Items);

            var about = Show(new S320AboutControlView(link.Conn), "S320 - About");
            Assert.Equal("Yes", Cell(about, "GSM", 1));
            Assert.Equal("Yes", Cell(about, "UHFRadio", 1));
            Pump(() => Cell(about, "GSM Status:", 1).StartsWith("Registered"), 12000);
            Assert.StartsWith("Registered", Cell(about, "GSM Status:", 1));
        });
    }

    [Fact]
    public void RxConfigEditsSettingsAndDiffIncludesAndResetsTheReceiver()
    {
        var link = Connect("rtk", Launch.Quick);
        Run(() =>
        {
            var view = Show(new ReceiverConfigControlView(link.Conn), "RX Config");
            Assert.Equal("5", Cell(view, "ElevationMask", 1));
            Edit(view, "ElevationMask", "12");
            // Clearing CMR must drop it from the receiver's includes once saved.
            Click(Get<CheckBox>(view, "checkBoxCMR"));
            link.Conn.Configurator.WriteOutReceiverConfig();
            Pump(300);
            Assert.Equal(12, link.Rx.State.MaskAngle);
            Assert.DoesNotContain("CMR", link.Rx.State.Includes);

            // The answer is queued before the click because the confirmation box blocks until it
            // is dismissed.
            AnswerMessageBox("Yes");
            Click(view, "buttonFactoryReset");
            Assert.Contains("$JRESET,BOOT", link.Rx.CommandsReceived);
            Assert.Equal(5, link.Rx.State.MaskAngle);
            Button reset = Get<Button>(view, "buttonFactoryReset");
            Pump(() => Cell(view, "ElevationMask", 1) == "5" && reset.Enabled, 5000);
            Assert.Equal("5", Cell(view, "ElevationMask", 1));
            Assert.True(reset.Enabled);
        });
    }

    [Fact]
    public void AboutShowsVersionsApplicationsSerialNumberAndSubscription()
    {
        var link = Connect("vector", Launch.Full);
        Run(() =>
        {
            var view = Show(new AboutControlView(), "About");
            Assert.Equal(SR.SharedResources.ApplicationNameHGPS + " v" + typeof(AboutControlPresenter).Assembly.GetName().Version,
                Text(view, "labelPocketMaxVersionInfo"));
            Assert.Equal(db.InUseApplicationName + " " + db.InUseAppFWVersion, Text(view, "textBoxApplication1"));
            Assert.StartsWith(link.Rx.State.InUseApp, Text(view, "textBoxApplication1"));
            // The application in use is marked with a light green background.
            Assert.Equal(Color.LightGreen, Get<TextBox>(view, "textBoxApplication1").BackColor);
            Assert.StartsWith(link.Rx.State.OtherApp, Text(view, "textBoxApplication2"));
            Assert.Equal(link.Rx.State.ControlVersion, Text(view, "textBoxControlSoftware"));
            Assert.Equal(link.Rx.State.SerialNumber.ToString(), Text(view, "textBoxSerialNumber"));
            Assert.Equal(link.Rx.State.Engine, Text(view, "textBoxReceiverEngine"));
            Assert.Equal(db.SubscriptionString, Text(view, "textBoxRxSubscriptions"));
            Assert.NotEqual("", db.SubscriptionString);
            // The vector receiver has no beacon engine, so its box stays hidden.
            Assert.False(Get<TextBox>(view, "textBoxBeaconEngine").Visible);
        });
    }
}
