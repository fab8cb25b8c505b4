using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonCode;
using CustomControls;
using PM3;
using Xunit;

// PM3 screens Position, Satellites, port setup, S320 UI/About, RX Config and About: each view and
// its presenter made as MainFormPresenter makes them, on a TCP link to the receiver stand-in.
public class PM3Screens1Tests
{
    GPSDatabase db = GPSDatabase.Instance;

    /// <summary>The stand-in, the program's link to it and the tab page the screen sits in.</summary>
    sealed class Link : IDisposable
    {
        public ReceiverStandIn.Receiver Rx;
        public SerialConnection Conn;
        Form form = new Form { ClientSize = new Size(250, 300) };
        TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        /// <summary>Connects as the connection screen does: the settings read are stored as the
        /// original ones and, for the full program, the messages it needs are turned on.</summary>
        public Link(string family, bool full)
        {
            GPSDatabase db = GPSDatabase.Instance;
            Rx = new ReceiverStandIn.Receiver(family);
            int port = Rx.ServeTcp(0);
            var factory = new SocketFactory();
            Conn = factory.GetSerialConnection();
            var connected = new ManualResetEvent(false);
            Conn.Stream.Connected += (s, e) => connected.Set();
            factory.SetConnection("127.0.0.1", port.ToString());
            Conn.Stream.Open();
            Assert.True(connected.WaitOne(30000));
            db.runningInDemoMode = false;
            db.runningInFullPocketMax = full;
            db.StoreOriginalReceiverConfig();
            if (full)
            {
                Conn.Configurator.SetupRequiredMessages(false);
                db.JshowMessagesUpdateEnabled = false;
            }
            else
                db.JshowMessagesUpdateEnabled = true;
            form.Controls.Add(tabs);
            form.Show();
        }

        /// <summary>Puts the view in a tab page as MainFormPresenter's Show…Control methods do.</summary>
        public T Show<T>(T view, string name) where T : UserControl
        {
            view.Name = name;
            view.Visible = true;
            view.Location = new Point(0, 0);
            view.Dock = DockStyle.Fill;
            var page = new TabPage(view.Name);
            page.Controls.Add(view);
            tabs.TabPages.Add(page);
            tabs.SelectedTab = page;
            Pump(300);
            return view;
        }

        /// <summary>Brings the view's tab to the front, as a user does before using it.</summary>
        public void Select(Control view)
        {
            tabs.SelectedTab = (TabPage)view.Parent;
            Pump(100);
        }

        public void Dispose()
        {
            form.Dispose();
            Conn.Stream.Close();
            Rx.Stop();
        }
    }

    static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true).First();
    }

    static int RowIndex(Control view, string row)
    {
        var grid = Find<PropertiesControlView>(view, "propertiesControlView1");
        return grid.Rows.ToList().FindIndex(r => r.Name == row);
    }

    /// <summary>Text of a grid cell as the list view shows it.</summary>
    static string Cell(Control view, string row, int column)
    {
        return Find<ListView>(view, "listView1").Items[RowIndex(view, row)].SubItems[column].Text;
    }

    /// <summary>Edits a grid row as a user does: select it, then pick or type the value.</summary>
    static void Edit(Control view, string row, string value)
    {
        var list = Find<ListView>(view, "listView1");
        list.SelectedIndices.Clear();
        list.Items[RowIndex(view, row)].Selected = true;
        Pump(100);
        var combo = Find<ComboBox>(view, "comboBox1");
        if (combo.Visible)
            combo.SelectedItem = value;
        else
        {
            Find<TextBox>(view, "textBox1").Text = value;
            list.SelectedIndices.Clear();
        }
        Pump(100);
    }

    /// <summary>A click on a check box as the user makes it (Mono raises CheckStateChanged then).</summary>
    static void Click(CheckBox box)
    {
        typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
    }

    /// <summary>Presses the button of the message box the next action opens.</summary>
    static void AnswerMessageBox(string button)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == button);
                if (b != null)
                {
                    timer.Stop();
                    b.PerformClick();
                    return;
                }
            }
        };
        timer.Start();
    }

    static bool IsGreen(Image image)
    {
        Color c = ((Bitmap)image).GetPixel(image.Width / 2, image.Height / 2);
        return c.G > 120 && c.R < 100;
    }

    [Fact]
    public void PositionShowsTheMovingFixAndKeepsTheChosenUnit()
    {
        PocketMaxRegistryHandler registry = PocketMaxRegistryHandler.Instance;
        int precisionBefore = registry.PrecisionTypeIndex;
        using (var link = new Link("vector", true))
        {
            var view = link.Show(new PositionControlView(link.Conn), "Position");
            string lat = Cell(view, "Latitude", 1);
            Pump(1500);
            Assert.NotEqual(lat, Cell(view, "Latitude", 1));
            Assert.True(int.Parse(Cell(view, "SatsUsed", 1)) > 4);
            Assert.NotEqual("", Cell(view, "HDOP", 1));
            Assert.Equal("SBAS", Cell(view, "DiffSource", 1));
            Assert.Equal("DGPS", Cell(view, "DiffStatus", 1));
            foreach (string led in new[] { "pictureBoxCommsLED", "pictureBoxGPSLED", "pictureBoxDiffLED", "pictureBoxHeadingLED" })
                Assert.True(IsGreen(Find<PictureBox>(view, led).Image), led);

            try
            {
                Edit(view, "Precision", "3σ (99%)");
                Assert.Equal(3, registry.PrecisionTypeIndex);
                var again = link.Show(new PositionControlView(link.Conn), "Position");
                Assert.Equal("3σ (99%)", Cell(again, "Precision", 2));
            }
            finally
            {
                registry.PrecisionTypeIndex = precisionBefore;
            }
        }
    }

    [Fact]
    public void PositionLightsGoGreyWhenTheReceiverFallsSilent()
    {
        using (var link = new Link("sbas", true))
        {
            var view = link.Show(new PositionControlView(link.Conn), "Position");
            Assert.True(IsGreen(Find<PictureBox>(view, "pictureBoxCommsLED").Image));
            Assert.False(Find<PictureBox>(view, "pictureBoxHeadingLED").Visible);
            link.Rx.Stop();
            Pump(3500);
            Assert.False(IsGreen(Find<PictureBox>(view, "pictureBoxCommsLED").Image));
            Assert.False(IsGreen(Find<PictureBox>(view, "pictureBoxGPSLED").Image));
        }
    }

    [Fact]
    public void SatellitesPlotsTheSkyShowsTheBarsAndSwitchesTheVectorAntenna()
    {
        using (var link = new Link("vector", true))
        {
            var view = link.Show(new SatellitesControlView(link.Conn), "Satellites");
            Pump(2200);
            Assert.True(int.Parse(Find<TextBox>(view, "textBoxGNSSTracked").Text) > 4);

            var plot = Find<Panel>(view, "panelSatellitePolarPlot");
            var bitmap = new Bitmap(plot.Width, plot.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(plot, new object[] { new PaintEventArgs(g, plot.ClientRectangle) });
            int orange = 0;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    if (bitmap.GetPixel(x, y).ToArgb() == Color.Orange.ToArgb())
                        orange++;
            Assert.True(orange > 20);

            // One bar per satellite streamed, each headed by its PRN; no bar left from before.
            // (A satellite may rise or set between a refresh and the check, so up to three tries.)
            var bars = Enumerable.Range(1, 16).Select(i => Find<VerticalProgressBarHeaderText>(view, "vProgressBarGPS" + i.ToString("00"))).ToList();
            int[] prns = null, shown = null;
            for (int attempt = 0; attempt < 3; attempt++, Pump(1000))
            {
                prns = db.PRN.Where(p => p > 0).OrderBy(p => p).ToArray();
                shown = bars.Where(b => b.Visible).Select(b => int.Parse(b.HeaderText)).OrderBy(p => p).ToArray();
                if (prns.SequenceEqual(shown))
                    break;
            }
            Assert.Equal(prns, shown);
            Assert.Equal(prns.Count(p => p < 64), bars.Take(12).Count(b => b.Visible));

            Assert.True(Find<RadioButton>(view, "radioButtonSlave").Visible);
            Find<RadioButton>(view, "radioButtonSlave").Checked = true;
            Assert.True(link.Rx.WaitForCommand("$JWCONFIG,12,1", 2000));
            Assert.Equal(1, link.Rx.State.SlaveSnr);
        }
    }

    [Fact]
    public void PortGridsShowEachPortAndTheirEditsAndAllOffReachTheReceiverOnSave()
    {
        using (var link = new Link("s320", false))
        {
            var views = new UserControl[] {
                link.Show(new SetupPortAControlView(), "PortA [THIS]"), link.Show(new SetupPortBControlView(), "PortB [OTHER]"),
                link.Show(new SetupPortCControlView(), "PortC"), link.Show(new SetupPortUControlView(), "PortU"),
                link.Show(new SetupPortBT1ControlView(), "BT1"), link.Show(new SetupPortBT2ControlView(), "BT2") };
            string[] ports = { "PORTA", "PORTB", "PORTC", "PORTU", "BT1", "BT2" };
            for (int i = 0; i < views.Length; i++)
            {
                Assert.Equal(link.Rx.BaudOf(ports[i]).ToString(), Cell(views[i], "Baud Rate", 1));
                Assert.Equal(link.Rx.RateOf(ports[i], "GPGGA") == 1 ? "1 Hz" : "Off", Cell(views[i], "$GPGGA", 1));
            }
            Assert.Equal(1, link.Rx.RateOf("BT1", "GPRMC"));

            link.Select(views[1]);
            Edit(views[1], "$GPGGA", "5 Hz");
            Edit(views[1], "Baud Rate", "38400");
            link.Select(views[4]);
            views[4].Controls.Find("buttonAllOff", true).OfType<Button>().First().PerformClick();
            Assert.Equal("Off", Cell(views[4], "$GPRMC", 2));
            Assert.Equal("1 Hz", Cell(views[4], "$GPRMC", 1));
            Assert.Equal("19200", Cell(views[4], "Baud Rate", 2));
            link.Conn.Configurator.WriteOutReceiverConfig();
            Pump(300);

            Assert.Equal(5, link.Rx.RateOf("PORTB", "GPGGA"));
            Assert.Equal(38400, link.Rx.BaudOf("PORTB"));
            Assert.Equal(0, link.Rx.RateOf("BT1", "GPRMC"));
            Assert.Equal(0, link.Rx.RateOf("BT1", "GPGGA"));
            Assert.Equal(19200, link.Rx.BaudOf("BT1"));
        }
    }

    [Fact]
    public void S320SettingsModeWizardAndSmsGoToTheReceiverAndAboutShowsAuthorizationsAndGsm()
    {
        using (var link = new Link("s320", true))
        {
            var ui = link.Show(new S320UIControlView(link.Conn), "S320 - UI");
            Assert.Equal("On", Cell(ui, "Buzzer", 1));
            Assert.Equal("NTRIP", Cell(ui, "GSM Mode", 1));

            Find<ComboBox>(ui, "comboBoxSetup").SelectedIndex = 0;
            Find<Button>(ui, "buttonSetup").PerformClick();
            Assert.Contains("$JRELAY,PORTC,$GSMCFG,DIRECT,127.0.0.1,2101", link.Rx.CommandsReceived);
            Assert.Equal("DIRECT", link.Rx.State.S320.GsmMode);
            Assert.Equal("Update", Find<Button>(ui, "buttonSetup").Text);
            Pump(300);
            Assert.Equal("DIRECT", Cell(ui, "GSM Mode", 1));

            // A click with no mode chosen keeps the mode read back.
            Find<ComboBox>(ui, "comboBoxSetup").SelectedIndex = -1;
            Find<Button>(ui, "buttonSetup").PerformClick();
            Assert.Equal("DIRECT", db.DataS320Config.sGSMMode);

            // The same message sent twice is kept once in the history.
            for (int i = 0; i < 2; i++)
            {
                Find<ComboBox>(ui, "comboBoxSendSMS").Text = "Base moved";
                Find<ComboBox>(ui, "comboBoxRecipientSMS").Text = "5550101";
                Find<Button>(ui, "buttonSendSMS").PerformClick();
            }
            Assert.True(link.Rx.WaitForCommand("$JRELAY,PORTC,$JSMS,SEND", 2000));
            Pump(200);
            Assert.Contains("5550101,Base moved", link.Rx.State.S320.SmsSent);
            Assert.Equal(1, Find<ComboBox>(ui, "comboBoxSendSMS").Items.Count);

            var about = link.Show(new S320AboutControlView(link.Conn), "S320 - About");
            Assert.Equal("Yes", Cell(about, "GSM", 1));
            Assert.Equal("Yes", Cell(about, "UHFRadio", 1));
            Pump(5500);
            Assert.StartsWith("Registered", Cell(about, "GSM Status:", 1));
        }
    }

    [Fact]
    public void RxConfigEditsSettingsAndDiffIncludesAndResetsTheReceiver()
    {
        using (var link = new Link("rtk", false))
        {
            var view = link.Show(new ReceiverConfigControlView(link.Conn), "RX Config");
            Assert.Equal("5", Cell(view, "ElevationMask", 1));
            Edit(view, "ElevationMask", "12");
            Click(Find<CheckBox>(view, "checkBoxCMR"));
            link.Conn.Configurator.WriteOutReceiverConfig();
            Pump(300);
            Assert.Equal(12, link.Rx.State.MaskAngle);
            Assert.DoesNotContain("CMR", link.Rx.State.Includes);

            AnswerMessageBox("Yes");
            Find<Button>(view, "buttonFactoryReset").PerformClick();
            Assert.Contains("$JRESET,BOOT", link.Rx.CommandsReceived);
            Assert.Equal(5, link.Rx.State.MaskAngle);
            Pump(2200);
            Assert.Equal("5", Cell(view, "ElevationMask", 1));
            Assert.True(Find<Button>(view, "buttonFactoryReset").Enabled);
        }
    }

    [Fact]
    public void AboutShowsVersionsApplicationsSerialNumberAndSubscription()
    {
        using (var link = new Link("vector", true))
        {
            var view = link.Show(new AboutControlView(), "About");
            Assert.Equal(SR.SharedResources.ApplicationNameHGPS + " v" + typeof(AboutControlPresenter).Assembly.GetName().Version,
                Find<Label>(view, "labelPocketMaxVersionInfo").Text);
            Assert.Equal(db.InUseApplicationName + " " + db.InUseAppFWVersion, Find<TextBox>(view, "textBoxApplication1").Text);
            Assert.StartsWith(link.Rx.State.InUseApp, Find<TextBox>(view, "textBoxApplication1").Text);
            Assert.Equal(Color.LightGreen, Find<TextBox>(view, "textBoxApplication1").BackColor);
            Assert.StartsWith(link.Rx.State.OtherApp, Find<TextBox>(view, "textBoxApplication2").Text);
            Assert.Equal(link.Rx.State.ControlVersion, Find<TextBox>(view, "textBoxControlSoftware").Text);
            Assert.Equal(link.Rx.State.SerialNumber.ToString(), Find<TextBox>(view, "textBoxSerialNumber").Text);
            Assert.Equal(link.Rx.State.Engine, Find<TextBox>(view, "textBoxReceiverEngine").Text);
            Assert.Equal(db.SubscriptionString, Find<TextBox>(view, "textBoxRxSubscriptions").Text);
            Assert.NotEqual("", db.SubscriptionString);
            Assert.False(Find<TextBox>(view, "textBoxBeaconEngine").Visible);
        }
    }
}
