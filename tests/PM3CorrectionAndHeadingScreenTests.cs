using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CustomControls;
using PM3;
using Xunit;

/// <summary>
/// The L-band, beacon, SBAS, heading and RTK tabs, each created with its presenter as
/// MainFormPresenter creates it, docked in a tab of a running form and driven through its own
/// controls, against the receiver stand-in posing as a receiver with the feature.
/// </summary>
public class PM3CorrectionAndHeadingScreenTests : PM3TestHost
{
	// ---- L-band ----

	[Fact]
	public void LBandStatus_ShowsBeamFrequencyRateAlarmsAndBerBar()
	{
		var link = Connect("omnistar", Launch.Full);
		Run(() =>
		{
			LBandStatusControlView view = Show(new LBandStatusControlView(), "LBand - Status");
			Until(() => Text(view, "textBoxSpotBeam") == "Eastern U.S. - MSV-E");
			Assert.Equal("1557.8450", Text(view, "textBoxOmnistarFreqUsed"));
			Assert.Equal("1200", Text(view, "textBoxOmnistarDataRate"));
			Assert.Equal("OK", Text(view, "textBoxSatLinkStatus"));
			// A BER below 500 means the link is up; 500 is what the bar shows once the link is
			// lost.
			Until(() => Bar(view, 1) < 500);

			// A beam that cannot be seen from the stand-in's place: no link, BER 500.
			link.Conn.Stream.WriteLine("$JFREQ,1539922.5,1200");
			link.Conn.Stream.WriteLine("$JGEO");
			// The status and the bar are both waited on, since one may change before the other.
			Until(() => Text(view, "textBoxSatLinkStatus") == "BAD" && Bar(view, 1) == 500);
			Assert.Equal("Unknown", Text(view, "textBoxSpotBeam"));
			Assert.Equal("1539.9225", Text(view, "textBoxOmnistarFreqUsed"));
		});
	}

	[Fact]
	public void LBandSubscription_ShowsDatesTypeAndSerialFromJoms()
	{
		var link = Connect("omnistar", Launch.Full);
		db.OmnistarSubscriptionEnd = "";
		Run(() =>
		{
			LBandSubscriptionControlView view = Show(new LBandSubscriptionControlView(link.Conn), "LBand - Subscription");
			Until(() => Text(view, "textBoxEndDate") == "12/31/2099");
			Assert.Equal("01/01/2021", Text(view, "textBoxBeginDate"));
			Assert.Equal("VBS", Text(view, "textBoxOmnistarType"));
			Assert.Equal("OSLIB 4.2.1", Text(view, "textBoxLibraryVersion"));
			Assert.Equal(link.Rx.State.SerialNumber.ToString(), Text(view, "textBoxSerialNumber"));
		});
	}

	[Fact]
	public void LBandTune_ManualByBeamAndAutomaticReachTheReceiverAndShowTheFrequency()
	{
		var link = Connect("omnistar", Launch.Full);
		Run(() =>
		{
			LBandTuneControlView view = Show(new LBandTuneControlView(link.Conn), "LBand - Tune");
			Get<ComboBox>(view, "comboBoxManualFreq").Text = "1539.9725";
			Get<ComboBox>(view, "comboBoxManualDatarate").Text = "600";
			Click(view, "buttonManualTune");
			Until(() => Text(view, "textBoxSentFrequency") == "1539.9725" && Text(view, "textBoxUsedFrequency") == "1539.9725");
			// The typed rate has to reach the receiver's state, not only the view.
			Assert.Equal(600, link.Rx.State.LBandRate);

			// Index 2 of the continent list fills the beam list with a PASAT beam first; the test
			// keeps whatever beam comes first.
			Get<ComboBox>(view, "comboBoxContinent").SelectedIndex = 2;
			Assert.StartsWith("PASAT", Text(view, "comboBoxBeam"));
			Click(view, "buttonTuneName");
			Until(() => Text(view, "textBoxUsedFrequency") == "1539.9225");
			Assert.True(link.Rx.WaitForCommand("$JBOOT,OMNI", 2000));

			Click(view, "buttonAutomaticTune");
			// Automatic tuning brings the receiver back to the frequency it started on.
			Until(() => link.Rx.State.LBandAuto && Text(view, "textBoxUsedFrequency") == "1557.8450");
		});
	}

	// ---- Beacon ----

	[Fact]
	public void BeaconStatus_GridAndBarsFollowPcsi()
	{
		var link = Connect("beacon", Launch.Full);
		Run(() =>
		{
			BeaconStatusControlView view = Show(new BeaconStatusControlView(), "Beacon - Status");
			ListView rows = Get<ListView>(view, "listView1");
			// The wait needs all six rows and both frequencies, so the asserts on rows 1 and 3
			// read settled data.
			Until(() => rows.Items.Count == 6 && rows.Items[0].SubItems[1].Text == "309" && rows.Items[4].SubItems[1].Text == "339");
			Assert.Equal("AUTO", rows.Items[1].SubItems[1].Text);
			Assert.Equal("200", rows.Items[3].SubItems[1].Text);
			// Bar > 0 keeps the wait from passing while the bar and the value are both still zero.
			Until(() => Bar(view, 1) > 0 && Bar(view, 1) == db.BeaconSS && Bar(view, 3) == db.BeaconMTP);

			// Handle takes the message as if it came to the receiver; the grid and bar 4 must
			// follow its values.
			link.Rx.Handle("$GPMSK,313,M,100,M");
			Until(() => rows.Items[0].SubItems[1].Text == "313" && rows.Items[1].SubItems[1].Text == "MANUAL" && Bar(view, 4) == 100);
		});
	}

	[Fact]
	public void BeaconTune_ManualAndAutomaticTuningReachTheReceiverAndShow()
	{
		var link = Connect("beacon", Launch.Full);
		Run(() =>
		{
			BeaconTuneControlView view = Show(new BeaconTuneControlView(link.Conn), "Beacon - Tune");
			Until(() => Text(view, "textBoxFrequency") == "309.0" && Text(view, "textBoxTuneMode") == "AUTO");

			Get<TextBox>(view, "textBoxManualFreq").Text = "289";
			Get<ComboBox>(view, "comboBoxManualBitRate").Text = "100";
			Click(view, "buttonManualTune");
			Until(() => Text(view, "textBoxFrequency") == "289.0" && Text(view, "textBoxTuneMode") == "MANUAL" && Text(view, "textBoxBitRate") == "100");
			// Manual tuning must clear the receiver's automatic frequency flag.
			Assert.False(link.Rx.State.BeaconFreqAuto);

			Click(view, "buttonAutomaticTune");
			Until(() => Text(view, "textBoxFrequency") == "309.0" && Text(view, "textBoxTuneMode") == "AUTO" && Text(view, "textBoxBitRate") == "200");
			// Automatic tuning restores both the frequency and the rate to automatic.
			Assert.True(link.Rx.State.BeaconFreqAuto && link.Rx.State.BeaconRateAuto);
		});
	}

	// ---- SBAS ----

	[Fact]
	public void SBAS_SatelliteChoiceReachesTheReceiverAndChannelsAndPlotFollowTheData()
	{
		var link = Connect("sbas", Launch.Full);
		Run(() =>
		{
			SBASControlView view = Show(new SBASControlView(link.Conn), "SBAS");
			// Auto mode and live data on channel 1 come first, so the PRNs read below are the ones
			// in use.
			Until(() => Get<RadioButton>(view, "radioButtonSBASAutoMode").Checked && Text(view, "textBoxPRN1") != "0" && Text(view, "labelPRN1_BER") != "500");

			Get<RadioButton>(view, "radioButtonSBASPRNManual").Checked = true;
			Until(() => !link.Rx.State.SbasAuto);
			// Switching to manual sends the two PRNs shown at that moment, in channel order.
			Assert.Equal(new[] { int.Parse(Text(view, "textBoxPRN1")), int.Parse(Text(view, "textBoxPRN2")) }, link.Rx.State.SbasManualPrns);

			// A satellite below the horizon: channel 2 loses lock, its BER goes to 500.
			Get<ComboBox>(view, "comboBoxSBASPRN2").SelectedItem = "126";
			Until(() => Text(view, "textBoxPRN2") == "126" && Text(view, "labelPRN2_BER") == "500" && Bar(view, 2) == 500);
			// The plot needs samples from after the change before it is scrolled.
			Pump(1500);
			Click(view, "buttonXRight");
			Click(view, "buttonXRight");
			using (Bitmap plot = Paint(Get<Control>(view, "panelBERErrorPlot")))
			{
				// After two right clicks the fifth x-axis label reads 125.
				Assert.Equal("125", Text(view, "labelPlotScaleX5"));
				// The newest samples are at the right edge: channel 1 (blue) near 0, channel 2
				// (green) at the top.
				int x = plot.Width - 3;
				// Colours are compared with ToArgb because Color equality also compares the
				// known-colour name, which a read pixel never has.
				Assert.Contains(Enumerable.Range(0, 8), y => plot.GetPixel(x, y).ToArgb() == Color.Green.ToArgb());
				Assert.Contains(Enumerable.Range(plot.Height - 8, 8), y => plot.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb());
			}

			Get<RadioButton>(view, "radioButtonSBASAutoMode").Checked = true;
			Until(() => link.Rx.State.SbasAuto);
		});
	}

	// ---- Heading ----

	[Fact]
	public void HeadingStatus_ShowsCompassRateOfTurnAndSpeedOfAVector()
	{
		Connect("vector", Launch.Full);
		Run(() =>
		{
			HeadingStatusControlView view = Show(new HeadingStatusControlView(), "HDG - Status");
			// The empty check stops the wait from passing while both sides are still empty; fSpeed
			// > 0 demands real motion.
			Until(() => Text(view, "textBoxHeading") != "" && Text(view, "textBoxHeading") == db.DataVectorConfig.Heading
				&& Text(view, "textBoxROT") == db.DataVectorConfig.ROT && Text(view, "textBoxSpeed") == db.Speed && db.fSpeed > 0);
			// The heading moves at 10 Hz: the compass is painted again until the heading is the
			// same before and after the paint.
			Control panel = Get<Control>(view, "panelVectorDashboard");
			float heading = float.NaN;
			Bitmap compass = null;
			// At most 20 paints; if the heading never holds still, the last paint is checked.
			for (int attempt = 0; attempt < 20; attempt++)
			{
				// Each paint that is not kept is disposed before the next one.
				if (compass != null)
					compass.Dispose();
				heading = db.DataVectorConfig.fHeading;
				compass = Paint(panel);
				if (db.DataVectorConfig.fHeading == heading)
					break;
			}
			using (compass)
			{
				// The blue heading needle (2 px wide) runs from the dial's centre along the heading,
				// past the shorter course needle: the bluest pixel next to each point on that line.
				double a = heading * Math.PI / 180;
				// cx and cy are the middle pixel: a 201 px wide panel gives cx = 100.
				int cx = (compass.Width - 1) / 2, cy = (compass.Height - 1) / 2;
				foreach (double along in new[] { 0.75, 0.85 })
				{
					double r = (compass.Width - 1) / 2.0 * along;
					// Heading runs clockwise from north and screen y grows downward, so x uses the
					// sine and y the negative cosine: at 90° the point is (cx + r, cy).
					int x = (int)Math.Round(cx + r * Math.Sin(a)), y = (int)Math.Round(cy - r * Math.Cos(a));
					// The 3×3 neighbourhood allows for rounding and the 2 px needle; B − R − G
					// ranks the bluest pixel first.
					Color c = Enumerable.Range(-1, 3).SelectMany(dx => Enumerable.Range(-1, 3).Select(dy => compass.GetPixel(x + dx, y + dy)))
						.OrderByDescending(p => p.B - p.R - p.G).First();
					Assert.True(c.B > 200 && c.R < 60 && c.G < 60, heading + "° at " + along + ": " + c);
				}
			}
		});
	}

	[Fact]
	public void HeadingSetup_EditsReachTheReceiverOnSave()
	{
		var link = Connect("vector", Launch.Full);
		Run(() =>
		{
			HeadingSetupControlView view = Show(new HeadingSetupControlView(), "HDG - Setup");
			// GYROAID starts at Yes, so choosing No is a real change.
			Assert.Equal("Yes", link.Rx.State.Attitude["GYROAID"]);
			ListView list = Get<ListView>(view, "listView1");
			Select(list, 0);
			Get<ComboBox>(view, "comboBox1").SelectedItem = "No";
			// Choosing another row ends the edit of the row before and stores its value.
			Select(list, 6);
			Get<TextBox>(view, "textBox1").Text = "5.5";
			Select(list, 7);

			// Nothing reaches the receiver until the configuration is written out.
			link.Conn.Configurator.WriteOutReceiverConfig();
			Until(() => link.Rx.State.Attitude["GYROAID"] == "No" && link.Rx.State.Attitude["HTAU"] == "5.5");
		});
	}

	// ---- RTK ----

	[Fact]
	public void RTK_ShowsTheDistanceToTheBaseFromJrtk18()
	{
		var link = Connect("rtk", Launch.Full);
		reg.HeightTypeIndex = 0;
		Run(() =>
		{
			RTKControlView view = Show(new RTKControlView(link.Conn), "RTK");
			Until(() => Text(view, "textBoxDistanceToBase") != "" && Text(view, "textBoxDistanceToBase") != "0");
			double shown = double.Parse(Text(view, "textBoxDistanceToBase"));
			// The reply's third field is parsed with the invariant culture; 10 either way allows
			// for the time between the view's reading and this one.
			double now = double.Parse(link.Rx.Handle("$JRTK,18")[0].Split(',')[2], CultureInfo.InvariantCulture);
			Assert.InRange(shown, now - 10, now + 10);

			Get<ComboBox>(view, "comboBoxDistance").SelectedIndex = 1;
			// The second unit must show more than three times the first number.
			Until(() => double.Parse(Text(view, "textBoxDistanceToBase")) > 3 * shown);
		});
	}

	// ---- Rules ----

	/// <summary>
	/// The beam is found by matching the frequency's text, and the alarms are bits of the DIFF
	/// status: both must hold whatever the user's number format.
	/// </summary>
	[Fact]
	public void LBandStatus_BeamTableAndAlarmBitsHoldInACommaCulture()
	{
		db.Omnistar_FreqUsed = 1539.9325f;
		// Three bits are set, and only Subscription, SatLink and SatUpdate may show BAD.
		db.iDIFFStatus = 1 | 8 | 32768;
		// At longitude −98 this frequency matches a beam; at 98 it does not.
		db.DataRxConfig.fApproximateLongitude = -98f;
		Run(() =>
		{
			using (Culture("de-DE"))
			{
				LBandStatusControlView west = Show(new LBandStatusControlView(), "LBand - Status");
				Assert.Equal("Americas,Caribbean - ASAT", Text(west, "textBoxSpotBeam"));
				Assert.Equal(new[] { "BAD", "OK", "OK", "BAD", "OK", "OK", "OK", "OK", "BAD" },
					new[] { "Subscription", "Region", "Maritime", "SatLink", "RemoteSite", "Almanac", "Position", "Time", "SatUpdate" }.Select(n => Text(west, "textBox" + n + "Status")));
				// The first view is disposed before the longitude changes and a second one is
				// made.
				west.Dispose();
				// The same frequency east of Greenwich is no known beam.
				db.DataRxConfig.fApproximateLongitude = 98f;
				LBandStatusControlView east = Show(new LBandStatusControlView(), "LBand - Status");
				Assert.Equal("Unknown", Text(east, "textBoxSpotBeam"));
			}
		});
	}

	/// <summary>
	/// A frequency typed with a decimal comma goes out with a decimal point, which is what keeps
	/// the comma-separated command intact.
	/// </summary>
	[Fact]
	public void ManualTune_SendsADecimalPointInACommaCulture()
	{
		var link = Connect("omnistar", Launch.Full);
		Run(() =>
		{
			using (Culture("de-DE"))
			{
				LBandTuneControlView lband = Show(new LBandTuneControlView(link.Conn), "LBand - Tune");
				Get<ComboBox>(lband, "comboBoxManualFreq").Text = "1539,9325";
				Click(lband, "buttonManualTune");
				// The typed "1539,9325" must go out as 1539932.5, with the rate 1200 although no
				// rate was typed.
				Assert.True(link.Rx.WaitForCommand("$JFREQ,1539932.5,1200", 3000), string.Join(" ", link.Rx.CommandsReceived));

				BeaconTuneControlView beacon = Show(new BeaconTuneControlView(link.Conn), "Beacon - Tune");
				Get<TextBox>(beacon, "textBoxManualFreq").Text = "289,5";
				Get<ComboBox>(beacon, "comboBoxManualBitRate").Text = "100";
				Click(beacon, "buttonManualTune");
				// Likewise "289,5" must go out as 289.5.
				Assert.True(link.Rx.WaitForCommand("$GPMSK,289.5,M,100,M", 3000), string.Join(" ", link.Rx.CommandsReceived));
			}
		});
	}

	private static int Bar(Control view, int n)
	{
		// Value1 is the level of vertical bar n.
		return Get<VerticalProgressBar>(view, "verticalProgressBar" + n).Value1;
	}
}
