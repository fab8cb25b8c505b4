using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonCode;
using CustomControls;
using PM3;
using ReceiverStandIn;
using Xunit;

/// <summary>
/// The L-band, beacon, SBAS, heading and RTK tabs, each created with its presenter as
/// MainFormPresenter creates it, docked in a shown form and driven through its own controls,
/// against the receiver stand-in posing as a receiver with the feature.
/// </summary>
public class PM3Screens2Tests : IDisposable
{
	private readonly GPSDatabase db = GPSDatabase.Instance;
	private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
	private readonly int heightType = PocketMaxRegistryHandler.Instance.HeightTypeIndex;
	private Receiver rx;
	private SerialConnection conn;
	private Form form;

	public void Dispose()
	{
		if (form != null) form.Dispose();
		if (conn != null) conn.Stream.Close();
		if (rx != null) rx.Stop();
		Thread.CurrentThread.CurrentCulture = culture;
		PocketMaxRegistryHandler.Instance.HeightTypeIndex = heightType;
	}

	// ---- Job 1: L-band ----

	[Fact]
	public void LBandStatus_ShowsBeamFrequencyRateAlarmsAndBerBar()
	{
		Connect("omnistar");
		LBandStatusControlView view = Show(new LBandStatusControlView(), "LBand - Status");
		Wait(() => Text(view, "textBoxSpotBeam") == "Eastern U.S. - MSV-E");
		Assert.Equal("1557.8450", Text(view, "textBoxOmnistarFreqUsed"));
		Assert.Equal("1200", Text(view, "textBoxOmnistarDataRate"));
		Assert.Equal("OK", Text(view, "textBoxSatLinkStatus"));
		Wait(() => Bar(view, 1) < 500);

		// A beam that cannot be seen from the stand-in's place: no link, BER 500.
		conn.Stream.WriteLine("$JFREQ,1539922.5,1200");
		conn.Stream.WriteLine("$JGEO");
		Wait(() => Text(view, "textBoxSatLinkStatus") == "BAD" && Bar(view, 1) == 500);
		Assert.Equal("Unknown", Text(view, "textBoxSpotBeam"));
		Assert.Equal("1539.9225", Text(view, "textBoxOmnistarFreqUsed"));
	}

	[Fact]
	public void LBandSubscription_ShowsDatesTypeAndSerialFromJoms()
	{
		Connect("omnistar");
		db.OmnistarSubscriptionEnd = "";
		LBandSubscriptionControlView view = Show(new LBandSubscriptionControlView(conn), "LBand - Subscription");
		Wait(() => Text(view, "textBoxEndDate") == "12/31/2099");
		Assert.Equal("01/01/2021", Text(view, "textBoxBeginDate"));
		Assert.Equal("VBS", Text(view, "textBoxOmnistarType"));
		Assert.Equal("OSLIB 4.2.1", Text(view, "textBoxLibraryVersion"));
		Assert.Equal(rx.State.SerialNumber.ToString(), Text(view, "textBoxSerialNumber"));
	}

	[Fact]
	public void LBandTune_ManualByBeamAndAutomaticReachTheReceiverAndShowTheFrequency()
	{
		Connect("omnistar");
		LBandTuneControlView view = Show(new LBandTuneControlView(conn), "LBand - Tune");
		Field<ComboBox>(view, "comboBoxManualFreq").Text = "1539.9725";
		Field<ComboBox>(view, "comboBoxManualDatarate").Text = "600";
		Click(view, "buttonManualTune");
		Wait(() => Text(view, "textBoxSentFrequency") == "1539.9725" && Text(view, "textBoxUsedFrequency") == "1539.9725");
		Assert.Equal(600, rx.State.LBandRate);

		Field<ComboBox>(view, "comboBoxContinent").SelectedIndex = 2;
		Assert.StartsWith("PASAT", Text(view, "comboBoxBeam"));
		Click(view, "buttonTuneName");
		Wait(() => Text(view, "textBoxUsedFrequency") == "1539.9225");
		Assert.True(rx.WaitForCommand("$JBOOT,OMNI", 2000));

		Click(view, "buttonAutomaticTune");
		Wait(() => rx.State.LBandAuto && Text(view, "textBoxUsedFrequency") == "1557.8450");
	}

	// ---- Job 2: beacon ----

	[Fact]
	public void BeaconStatus_GridAndBarsFollowPcsi()
	{
		Connect("beacon");
		BeaconStatusControlView view = Show(new BeaconStatusControlView(), "Beacon - Status");
		ListView rows = Grid(view);
		Wait(() => rows.Items.Count == 6 && rows.Items[0].SubItems[1].Text == "309" && rows.Items[4].SubItems[1].Text == "339");
		Assert.Equal("AUTO", rows.Items[1].SubItems[1].Text);
		Assert.Equal("200", rows.Items[3].SubItems[1].Text);
		Wait(() => Bar(view, 1) > 0 && Bar(view, 1) == db.BeaconSS && Bar(view, 3) == db.BeaconMTP);

		rx.Handle("$GPMSK,313,M,100,M");
		Wait(() => rows.Items[0].SubItems[1].Text == "313" && rows.Items[1].SubItems[1].Text == "MANUAL" && Bar(view, 4) == 100);
	}

	[Fact]
	public void BeaconTune_ManualAndAutomaticTuningReachTheReceiverAndShow()
	{
		Connect("beacon");
		BeaconTuneControlView view = Show(new BeaconTuneControlView(conn), "Beacon - Tune");
		Wait(() => Text(view, "textBoxFrequency") == "309.0" && Text(view, "textBoxTuneMode") == "AUTO");

		Field<TextBox>(view, "textBoxManualFreq").Text = "289";
		Field<ComboBox>(view, "comboBoxManualBitRate").Text = "100";
		Click(view, "buttonManualTune");
		Wait(() => Text(view, "textBoxFrequency") == "289.0" && Text(view, "textBoxTuneMode") == "MANUAL" && Text(view, "textBoxBitRate") == "100");
		Assert.False(rx.State.BeaconFreqAuto);

		Click(view, "buttonAutomaticTune");
		Wait(() => Text(view, "textBoxFrequency") == "309.0" && Text(view, "textBoxTuneMode") == "AUTO" && Text(view, "textBoxBitRate") == "200");
		Assert.True(rx.State.BeaconFreqAuto && rx.State.BeaconRateAuto);
	}

	// ---- Job 3: SBAS ----

	[Fact]
	public void SBAS_SatelliteChoiceReachesTheReceiverAndChannelsAndPlotFollowTheData()
	{
		Connect("sbas");
		SBASControlView view = Show(new SBASControlView(conn), "SBAS");
		Wait(() => Field<RadioButton>(view, "radioButtonSBASAutoMode").Checked && Text(view, "textBoxPRN1") != "0" && Text(view, "labelPRN1_BER") != "500");

		Field<RadioButton>(view, "radioButtonSBASPRNManual").Checked = true;
		Wait(() => !rx.State.SbasAuto);
		Assert.Equal(new[] { int.Parse(Text(view, "textBoxPRN1")), int.Parse(Text(view, "textBoxPRN2")) }, rx.State.SbasManualPrns);

		// A satellite below the horizon: channel 2 loses lock, its BER goes to 500.
		Field<ComboBox>(view, "comboBoxSBASPRN2").SelectedItem = "126";
		Wait(() => Text(view, "textBoxPRN2") == "126" && Text(view, "labelPRN2_BER") == "500" && Bar(view, 2) == 500);
		Thread.Sleep(1500);
		Click(view, "buttonXRight");
		Click(view, "buttonXRight");
		using (Bitmap plot = Paint(view, "panelBERErrorPlot"))
		{
			Assert.Equal("125", Text(view, "labelPlotScaleX5"));
			// The newest samples are at the right edge: channel 1 (blue) near 0, channel 2
			// (green) at the top.
			int x = plot.Width - 3;
			Assert.Contains(Enumerable.Range(0, 8), y => plot.GetPixel(x, y).ToArgb() == Color.Green.ToArgb());
			Assert.Contains(Enumerable.Range(plot.Height - 8, 8), y => plot.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb());
		}

		Field<RadioButton>(view, "radioButtonSBASAutoMode").Checked = true;
		Wait(() => rx.State.SbasAuto);
	}

	// ---- Job 4: heading ----

	[Fact]
	public void HeadingStatus_ShowsCompassRateOfTurnAndSpeedOfAVector()
	{
		Connect("vector");
		HeadingStatusControlView view = Show(new HeadingStatusControlView(), "HDG - Status");
		Wait(() => Text(view, "textBoxHeading") != "" && Text(view, "textBoxHeading") == db.DataVectorConfig.Heading
			&& Text(view, "textBoxROT") == db.DataVectorConfig.ROT && Text(view, "textBoxSpeed") == db.Speed && db.fSpeed > 0);
		float heading = db.DataVectorConfig.fHeading;
		using (Bitmap compass = Paint(view, "panelVectorDashboard"))
		{
			// The blue heading needle runs from the centre along the heading.
			double a = heading * Math.PI / 180, r = compass.Width / 2.0 * 0.85;
			Color c = compass.GetPixel((int)(compass.Width / 2.0 + r * Math.Sin(a)), (int)(compass.Height / 2.0 - r * Math.Cos(a)));
			Assert.True(c.B > 200 && c.R < 60 && c.G < 60, c.ToString());
		}
	}

	[Fact]
	public void HeadingSetup_EditsReachTheReceiverOnSave()
	{
		Connect("vector");
		HeadingSetupControlView view = Show(new HeadingSetupControlView(), "HDG - Setup");
		Assert.Equal("Yes", rx.State.Attitude["GYROAID"]);
		PropertiesControlView grid = Field<PropertiesControlView>(view, "propertiesControlView1");
		Select(grid, 0);
		Grid<ComboBox>(grid, "comboBox1").SelectedItem = "No";
		Select(grid, 6);
		Grid<TextBox>(grid, "textBox1").Text = "5.5";
		Select(grid, 7);

		conn.Configurator.WriteOutReceiverConfig();
		Wait(() => rx.State.Attitude["GYROAID"] == "No" && rx.State.Attitude["HTAU"] == "5.5");
	}

	// ---- Job 5: RTK ----

	[Fact]
	public void RTK_ShowsTheDistanceToTheBaseFromJrtk18()
	{
		Connect("rtk");
		PocketMaxRegistryHandler.Instance.HeightTypeIndex = 0;
		RTKControlView view = Show(new RTKControlView(conn), "RTK");
		Wait(() => Text(view, "textBoxDistanceToBase") != "" && Text(view, "textBoxDistanceToBase") != "0");
		double shown = double.Parse(Text(view, "textBoxDistanceToBase"));
		double now = double.Parse(rx.Handle("$JRTK,18")[0].Split(',')[2], CultureInfo.InvariantCulture);
		Assert.InRange(shown, now - 10, now + 10);

		Field<ComboBox>(view, "comboBoxDistance").SelectedIndex = 1;
		Wait(() => double.Parse(Text(view, "textBoxDistanceToBase")) > 3 * shown);
	}

	// ---- Rules ----

	/// <summary>
	/// The beam is found by matching the frequency's text, and the alarms are bits of the DIFF
	/// status: both must hold whatever the user's number format.
	/// </summary>
	[Fact]
	public void LBandStatus_BeamTableAndAlarmBitsHoldInACommaCulture()
	{
		Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
		db.Omnistar_FreqUsed = 1539.9325f;
		db.iDIFFStatus = 1 | 8 | 32768;
		db.DataRxConfig.fApproximateLongitude = -98f;
		using (LBandStatusControlView west = new LBandStatusControlView())
		{
			Assert.Equal("Americas,Caribbean - ASAT", Text(west, "textBoxSpotBeam"));
			Assert.Equal(new[] { "BAD", "OK", "OK", "BAD", "OK", "OK", "OK", "OK", "BAD" },
				new[] { "Subscription", "Region", "Maritime", "SatLink", "RemoteSite", "Almanac", "Position", "Time", "SatUpdate" }.Select(n => Text(west, "textBox" + n + "Status")));
		}
		// The same frequency east of Greenwich is no known beam.
		db.DataRxConfig.fApproximateLongitude = 98f;
		using (LBandStatusControlView east = new LBandStatusControlView())
			Assert.Equal("Unknown", Text(east, "textBoxSpotBeam"));
	}

	/// <summary>
	/// A frequency typed with a decimal comma goes out with a decimal point, which is what keeps
	/// the comma-separated command intact.
	/// </summary>
	[Fact]
	public void ManualTune_SendsADecimalPointInACommaCulture()
	{
		Connect("omnistar");
		Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
		LBandTuneControlView lband = Show(new LBandTuneControlView(conn), "LBand - Tune");
		Field<ComboBox>(lband, "comboBoxManualFreq").Text = "1539,9325";
		Click(lband, "buttonManualTune");
		Assert.True(rx.WaitForCommand("$JFREQ,1539932.5,1200", 3000), string.Join(" ", rx.CommandsReceived));

		using (BeaconTuneControlView beacon = new BeaconTuneControlView(conn))
		{
			Field<TextBox>(beacon, "textBoxManualFreq").Text = "289,5";
			Field<ComboBox>(beacon, "comboBoxManualBitRate").Text = "100";
			Click(beacon, "buttonManualTune");
		}
		Assert.True(rx.WaitForCommand("$GPMSK,289.5,M,100,M", 3000), string.Join(" ", rx.CommandsReceived));
	}

	// ---- helpers ----

	/// <summary>
	/// Connects to the stand-in posing as the family, then does what the connection dialog does
	/// before the tabs load.
	/// </summary>
	private void Connect(string family)
	{
		rx = new Receiver(family);
		int port = rx.ServeTcp(0);
		SocketFactory factory = new SocketFactory();
		factory.SetConnection("127.0.0.1", port.ToString());
		conn = factory.GetSerialConnection();
		ManualResetEvent connected = new ManualResetEvent(false);
		conn.Stream.Connected += (s, e) => connected.Set();
		conn.Stream.Open();
		Assert.True(connected.WaitOne(60000));
		db.StoreOriginalReceiverConfig();
		conn.Configurator.SetupRequiredMessages(false);
	}

	/// <summary>
	/// Docks the view in a tab of a shown form, as MainFormPresenter's Show…Control methods do.
	/// </summary>
	private T Show<T>(T view, string name) where T : Control
	{
		view.Visible = true;
		view.Location = new Point(0, 0);
		view.Dock = DockStyle.Fill;
		view.Name = name;
		TabPage page = new TabPage(name);
		page.Controls.Add(view);
		TabControl tabs = new TabControl();
		tabs.Dock = DockStyle.Fill;
		tabs.TabPages.Add(page);
		form = new Form();
		form.ClientSize = new Size(250, 290);
		form.Controls.Add(tabs);
		form.Show();
		return view;
	}

	/// <summary>
	/// Runs the message loop (the presenters' timers tick on it) until the condition holds.
	/// </summary>
	private static void Wait(Func<bool> done, int timeoutMs = 15000)
	{
		DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
		while (!done())
		{
			Assert.True(DateTime.Now < end, "timed out");
			Application.DoEvents();
			Thread.Sleep(20);
		}
	}

	private static T Field<T>(Control view, string name)
	{
		for (Type t = view.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
			if (f != null)
				return (T)f.GetValue(view);
		}
		throw new ArgumentException(name);
	}

	private static string Text(Control view, string name)
	{
		return Field<Control>(view, name).Text;
	}

	private static int Bar(Control view, int n)
	{
		return Field<VerticalProgressBar>(view, "verticalProgressBar" + n).Value1;
	}

	private static void Click(Control view, string name)
	{
		Field<Button>(view, name).PerformClick();
	}

	private static T Grid<T>(PropertiesControlView grid, string name)
	{
		return (T)typeof(PropertiesControl).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
	}

	private static ListView Grid(Control view)
	{
		return Grid<ListView>(Field<PropertiesControlView>(view, "propertiesControlView1"), "listView1");
	}

	private static void Select(PropertiesControlView grid, int row)
	{
		ListView list = Grid<ListView>(grid, "listView1");
		list.SelectedIndices.Clear();
		list.Items[row].Selected = true;
		Application.DoEvents();
	}

	/// <summary>
	/// Paints a panel through its Paint event, which the view forwards to its presenter.
	/// </summary>
	private static Bitmap Paint(Control view, string panel)
	{
		Control p = Field<Control>(view, panel);
		Bitmap bmp = new Bitmap(p.ClientSize.Width, p.ClientSize.Height);
		using (Graphics g = Graphics.FromImage(bmp))
			typeof(Control).GetMethod("OnPaint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, new object[] { new PaintEventArgs(g, p.ClientRectangle) });
		return bmp;
	}
}
