using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonCode;
using CustomControls;
using PM3;
using Xunit;

/// <summary>
/// The Base, EDiff Setup, Terminal, Precision, Plot and Log Messages tabs, each built as
/// MainFormPresenter builds it (the real view, which makes its presenter), hosted in a running
/// form and driven through its controls against the receiver stand-in.
/// </summary>
public class PM3BaseTerminalPlotAndLogScreenTests : PM3TestHost
{
	/// <summary>The receiver gets no line: a connection that was never opened drops every write.</summary>
	static SerialConnection Unconnected()
	{
		return new SocketFactory().GetSerialConnection();
	}

	/// <summary>
	/// Renders the panel to a bitmap through Paint and counts the pixels the predicate accepts. The
	/// bitmap is disposed as soon as the count is taken, so each call measures the panel as it is
	/// drawn now.
	/// </summary>
	static int Pixels(Control panel, Func<Color, bool> match)
	{
		using (Bitmap bmp = Paint(panel))
			return Pixels(bmp, match);
	}

	/// <summary>
	/// Keeps at most eight decimals and drops trailing zeros, so 51.25 gives "51.25". A value
	/// between -1 and 1 loses its leading zero: 0.5 gives ".5". The result is only matched with
	/// Contains against label text.
	/// </summary>
	static string Ddd(double v)
	{
		return v.ToString("###.########");
	}

	// ---------------- Base ----------------

	[Fact]
	public void BaseShowsTheConvergedReferenceSetsANewOneAndReAverages()
	{
		var link = Connect("base");
		var rx = link.Rx;
		db.sBaseReferenceStatus = "";
		db.BaseReferenceTimeToConverge = 300;
		// Under DMS index 2 and height index 0, the typed 51.25, -1.5 and 80.5 go out unchanged,
		// as the $JRTK,1 command checked below shows.
		reg.DMSTypeIndex = 2;
		reg.HeightTypeIndex = 0;
		Run(() =>
		{
			var view = Show(new BaseControlView(link.Conn), "Base");
			Label status = Get<Label>(view, "labelBaseStatus"), coords = Get<Label>(view, "labelBaseConvergedCoords");
			Assert.True(Pump(() => status.Text == "Converged"), "status: " + status.Text);
			Assert.Contains(Ddd(rx.State.BaseReference[0]), coords.Text);
			Assert.Contains(Ddd(rx.State.BaseReference[1]), coords.Text);

			Get<TextBox>(view, "textBoxLatitude").Text = "51.25";
			Get<TextBox>(view, "textBoxLongitude").Text = "-1.5";
			Get<TextBox>(view, "textBoxHeight").Text = "80.5";
			// Setting a reference restarts convergence: the receiver stores the three values, the
			// status becomes a countdown and the converged coordinates are blanked.
			Click(view, "buttonSetNewReference");
			Assert.True(rx.WaitForCommand("$JRTK,1,51.25,-1.5,80.5", 3000));
			Assert.Equal(new[] { 51.25, -1.5, 80.5 }, rx.State.BaseReference);
			Assert.True(Pump(() => status.Text.StartsWith("Time to converge: ")), "status: " + status.Text);
			Assert.Equal("", coords.Text);

			Click(view, "buttonReAverage");
			Assert.True(rx.WaitForCommand("$JRTK,1,R", 3000));
			Assert.True((DateTime.UtcNow - rx.State.AveragingStart).TotalSeconds < 5);
			// The receiver's minute of averaging, cut short.
			rx.State.ConvergeAt = DateTime.UtcNow;
			Assert.True(Pump(() => status.Text == "Converged"), "status: " + status.Text);
			Assert.Contains("51.25", coords.Text);
			Assert.Contains("-1.5", coords.Text);
		});
	}

	[Fact]
	public void BaseSendsTheTypedReferenceInDegreesAndMetresWhateverTheCulture()
	{
		var link = Connect("base");
		var rx = link.Rx;
		// Index 0 reads the boxes as degrees, minutes and seconds, and height index 1 as feet. So
		// -45 30 0 becomes -45 - 30/60 = -45.5, and 100 ft becomes 100 × 0.3048 = 30.48 m. Under
		// de-DE, the command must still carry decimal points.
		reg.DMSTypeIndex = 0;
		reg.HeightTypeIndex = 1;
		Run(() =>
		{
			using (Culture("de-DE"))
			{
				var view = Show(new BaseControlView(link.Conn), "Base");
				// Degrees, minutes and seconds; a longitude of exactly zero; a height in feet.
				Get<TextBox>(view, "textBoxLatitude").Text = "-45 30 0";
				Get<TextBox>(view, "textBoxLongitude").Text = "0 0 0";
				Get<TextBox>(view, "textBoxHeight").Text = "100";
				Click(view, "buttonSetNewReference");
				Assert.True(rx.WaitForCommand("$JRTK,1,-45.5,0,30.48", 3000), string.Join(" ", rx.CommandsReceived.Where(l => l.StartsWith("$JRTK,1,"))));

				// A box that does not parse sends nothing.
				int sent = rx.CommandsReceived.Count(l => l.StartsWith("$JRTK,1,-"));
				// Only commands with a negative latitude are counted, so far just the -45.5 one. A
				// send with the unparsable longitude would raise the count.
				Get<TextBox>(view, "textBoxLongitude").Text = "east";
				Click(view, "buttonSetNewReference");
				// A fixed half second rather than a condition, because the test proves that
				// nothing arrives.
				Pump(500);
				Assert.Equal(sent, rx.CommandsReceived.Count(l => l.StartsWith("$JRTK,1,-")));

				// A stored position less than a degree south and west, shown in metres in the
				// user's format, goes back as it was.
				db.AddPointToBaseList("-0.5", "-0.25", "30.48", "$JRTK,17");
				// Altitude index 0 moves away from the feet used above, so the stored 30.48 is
				// sent as 30.48 and not converted again.
				Get<ComboBox>(view, "comboBoxAltitude").SelectedIndex = 0;
				Click(view, "buttonSetNewReference");
				Assert.True(rx.WaitForCommand("$JRTK,1,-0.5,-0.25,30.48", 3000), string.Join(" ", rx.CommandsReceived.Where(l => l.StartsWith("$JRTK,1,"))));
			}
		});
	}

	// ---------------- EDiff Setup ----------------

	[Fact]
	public void EDiffCalibrationCommandsReachTheReceiverAndTheLightFollows()
	{
		var link = Connect("ediff");
		var rx = link.Rx;
		// With the flag false and the status empty, the first expected state cannot already be on
		// screen and must come from the receiver's answer.
		db.edifOK = false;
		db.edifStatus = "";
		Run(() =>
		{
			var view = Show(new EDiffSetupControlView(link.Conn), "EDiff - Setup");
			Label status = Get<Label>(view, "labelStatusInformation");
			PictureBox led = Get<PictureBox>(view, "pictureBoxeDifLED");
			Func<bool> green = () => Light(led) == "green";
			Func<bool> red = () => Light(led) == "red";
			// Each wait allows 12 s. The screen queries every 5 s and shows the previous answer,
			// so a change can take two queries, about 10 s, to appear.
			Assert.True(Pump(() => status.Text == "Reference Position Missing" && red(), 12000), "status: " + status.Text);

			Click(view, "buttonMRUCPInitialize");
			Assert.True(rx.WaitForCommand("$JRAD,1,P", 3000));
			Assert.NotNull(rx.State.EdifReference);
			Assert.True(Pump(() => status.Text == "Reference set." && green(), 12000), "status: " + status.Text);

			// The light follows the receiver: red when it loses its reference, green again
			// once calibrated. The screen shows the answer to its previous query, every 5 s.
			rx.State.EdifReference = null;
			Assert.True(Pump(() => status.Text == "Reference Position Missing" && red(), 12000), "status: " + status.Text);
			Get<TextBox>(view, "textBoxLat").Text = "51.25";
			Get<TextBox>(view, "textBoxLon").Text = "-1.5";
			Get<TextBox>(view, "textBoxHgt").Text = "80.5";
			Click(view, "buttonMRKCPInitialize");
			Assert.True(rx.WaitForCommand("$JRAD,1,51.25,-1.5,80.5", 3000));
			Assert.Equal(new[] { 51.25, -1.5, 80.5 }, rx.State.EdifReference);
			Assert.True(Pump(() => status.Text == "Reference set." && green(), 12000), "status: " + status.Text);

			// Recalibrate and the SR initialize leave the reference in place, so the light stays
			// green after both.
			Click(view, "buttonMRKCPRecalibrate");
			Assert.True(rx.WaitForCommand("$JRAD,2", 3000));
			Click(view, "buttonSRInitialize");
			Assert.True(rx.WaitForCommand("$JRAD,3", 3000));
			Assert.True(Pump(() => status.Text == "Reference set." && green(), 12000), "status: " + status.Text);
		});
	}

	[Fact]
	public void EDiffFillsTheKnownCoordinatesInDegreesAndMetres()
	{
		// Latitude and height are stored in degrees and metres. The boxes show them with eight and
		// three decimals even though the indexes select DMS and feet, and those indexes must stay
		// unchanged.
		db.Latitude = 45.5;
		db.Height = 100f;
		reg.DMSTypeIndex = 0;
		reg.HeightTypeIndex = 1;
		Run(() =>
		{
			var view = Show(new EDiffSetupControlView(Unconnected()), "EDiff - Setup");
			Assert.Equal("45.50000000", Get<TextBox>(view, "textBoxLat").Text);
			Assert.Equal("100.000", Get<TextBox>(view, "textBoxHgt").Text);
			// The shown formats are left as they were.
			Assert.Equal(0, reg.DMSTypeIndex);
			Assert.Equal(1, reg.HeightTypeIndex);
		});
	}

	// ---------------- Terminal ----------------

	[Fact]
	public void TerminalSendsCommandsShowsRepliesKeepsHistoryPausesAndSendsHotKeys()
	{
		var link = Connect("plain");
		var rx = link.Rx;
		HotKeyRegistryHandler keys = HotKeyRegistryHandler.Instance;
		// The hot key store is one shared instance whose values persist, so the level 3 name and
		// value are saved here and restored by Finally.
		string oldName = keys.HotKeyName4Lvl3, oldValue = keys.HotKeyValue4Lvl3;
		Finally(() =>
		{
			keys.HotKeyName4Lvl3 = oldName;
			keys.HotKeyValue4Lvl3 = oldValue;
		});
		db.PauseTerminal = false;
		Run(() =>
		{
			var view = Show(new TerminalControlView(link.Conn), "Terminal");
			TextBox text = Get<TextBox>(view, "textBoxTerminal");
			ComboBox command = Get<ComboBox>(view, "comboBoxTerminalCommands");
			// The screen starts from an empty buffer on its first refresh.
			Assert.True(Pump(() => text.Text.Length > 0));
			command.Text = "$JI";
			Click(view, "buttonCommandSend");
			Assert.True(Pump(() => text.Text.Contains("$>JI," + rx.State.SerialNumber)), text.Text);

			// History: each command once, as typed, and recalled by choosing it.
			command.Text = "$jt";
			Click(view, "buttonCommandSend");
			command.Text = "$jt";
			Click(view, "buttonCommandSend");
			// Sending $jt twice leaves one entry, kept in lower case, and each send empties the
			// box. Choosing entry 0 puts $JI back.
			Assert.Equal(new object[] { "$JI", "$jt" }, command.Items.Cast<object>().ToArray());
			Assert.Equal("", command.Text);
			command.SelectedIndex = 0;
			Assert.Equal("$JI", command.Text);

			// Pause freezes the text while the receiver keeps talking; resume catches up.
			Click(view, "buttonTerminalPause");
			Assert.Equal("resume", Get<Button>(view, "buttonTerminalPause").Text);
			// db.TerminalData keeps growing while paused, so the wait on it proves data arrived.
			// The extra half second lets a refresh run that still must not change the text.
			string frozen = text.Text, data = db.TerminalData;
			Assert.True(Pump(() => db.TerminalData != data, 5000));
			Pump(500);
			Assert.Equal(frozen, text.Text);
			Click(view, "buttonTerminalPause");
			Assert.Equal("pause", Get<Button>(view, "buttonTerminalPause").Text);
			Assert.True(Pump(() => text.Text != frozen));

			// A hot key of level 3 renamed and given a command: its button says so and sends it.
			Get<TextBox>(view, "textBoxName4Lvl3").Text = "Time";
			Get<TextBox>(view, "textBoxValue4Lvl3").Text = "$JT";
			Button key = Get<Button>(view, "button4Lvl3");
			Assert.Equal("Time", key.Text);
			// PerformClick raises Click only when the button can be selected, and a button on a
			// hidden tab page cannot be. So the level 3 page is selected and its events processed
			// first.
			Get<TabControl>(view, "tabControlHotKeyButtons").SelectedIndex = 2;
			Application.DoEvents();
			int before = rx.CommandsReceived.Count(l => l == "$JT");
			key.PerformClick();
			Assert.True(Pump(() => rx.CommandsReceived.Count(l => l == "$JT") == before + 1, 3000));

			// Kept for the next start.
			view.Dispose();
			var next = Show(new TerminalControlView(link.Conn), "Terminal");
			Assert.Equal("Time", Get<Button>(next, "button4Lvl3").Text);
			Assert.Equal("$JT", Get<TextBox>(next, "textBoxValue4Lvl3").Text);
		});
	}

	// ---------------- Precision ----------------

	[Fact]
	public void PrecisionShowsDopsPrecisionAndTheErrorEllipseFromTheLiveData()
	{
		Connect("sbas", Launch.Full);
		reg.DMSTypeIndex = 2;
		reg.HeightTypeIndex = 0;
		reg.PrecisionTypeIndex = 0;
		// Waits outside the form until live DOP and ellipse values exist, then waits past the HDOP
		// box's initial 0.00.
		Assert.True(WaitUntil(() => db.HDOP > 0 && db.fErrorEllipseSigmaA > 0));
		Run(() =>
		{
			var view = Show(new PrecisionControlView(), "Precision");
			Assert.True(Pump(() => Get<TextBox>(view, "textBoxPrecisionHDOP").Text != "0.00"));
			Assert.Equal(db.HDOP.ToString("0.00"), Get<TextBox>(view, "textBoxPrecisionHDOP").Text);
			Assert.Equal(db.VDOP.ToString("0.00"), Get<TextBox>(view, "textBoxPrecisionVDOP").Text);
			Assert.Equal(db.PDOP.ToString("0.00"), Get<TextBox>(view, "textBoxPrecisionPDOP").Text);
			Assert.NotEqual("0", Get<TextBox>(view, "textBoxNorthingPrecision").Text);
			Assert.NotEqual("0.00", Get<TextBox>(view, "textBoxErrorEllipseA").Text);

			// The ellipse is drawn in yellow on the grid, its size given at the corners.
			Panel ellipse = Get<Panel>(view, "panelPrecisionErrorEllipse");
			// More than 100 bright yellow pixels (high red and green, low blue) show that an
			// ellipse was drawn, not a stray pixel.
			Assert.True(Pixels(ellipse, p => p.R > 200 && p.G > 200 && p.B < 80) > 100);
			Assert.Matches(@"^\([0-9.]+,[0-9.]+\)$", Get<Label>(view, "labelPrecisionScaleTopRight").Text);
		});
	}

	[Fact]
	public void PrecisionProbabilityAndUnitChoicesScaleAsTheDatabaseDoes()
	{
		db.sigmaLatitude = 1f;
		reg.DMSTypeIndex = 2;
		reg.HeightTypeIndex = 0;
		reg.PrecisionTypeIndex = 0;
		Run(() =>
		{
			var view = Show(new PrecisionControlView(), "Precision");
			ComboBox probability = Get<ComboBox>(view, "comboBoxPrecisionProbability");
			TextBox northing = Get<TextBox>(view, "textBoxNorthingPrecision");
			// With sigma 1 m, the first choice shows 1, 95% doubles it to 2, and CEP gives 0.8.
			Assert.Equal("1", northing.Text);
			probability.SelectedIndex = 1;
			Assert.Equal("95%", probability.Text);
			Assert.True(Pump(() => northing.Text == "2", 3000), northing.Text);
			probability.SelectedIndex = 2;
			Assert.Equal("CEP", probability.Text);
			Assert.True(Pump(() => northing.Text == "0.8", 3000), northing.Text);
			// One unit box sets both, in feet.
			Get<ComboBox>(view, "comboBoxPrecisionUnitsLongitude").SelectedIndex = 1;
			Assert.Equal(1, Get<ComboBox>(view, "comboBoxPrecisionUnitsLatitude").SelectedIndex);
			// CEP stays chosen, so 0.8 m in feet is 0.8 / 0.3048 = 2.6247, shown as 2.625.
			Assert.True(Pump(() => northing.Text == "2.625", 3000), northing.Text);
		});
	}

	// ---------------- Plot ----------------

	[Fact]
	public void PlotDrawsThePositionErrorAgainstTheReferenceAndChangesScale()
	{
		Connect("sbas", Launch.Full);
		reg.DMSTypeIndex = 2;
		reg.HeightTypeIndex = 0;
		// The snapshot's reference flag is shared, so Finally clears it.
		Finally(() => db.ReferenceSet = false);
		Assert.True(WaitUntil(() => Math.Abs(db.Latitude - 45.4215) < 0.01));
		Run(() =>
		{
			var view = Show(new PlotControlView(), "Plot");
			Panel plot = Get<Panel>(view, "panelPositionErrorPlot");
			Func<Color, bool> trace = p => (p.R < 60 && p.G < 60) || (p.R > 200 && p.G > 100 && p.G < 160 && p.B < 60);
			// The trace is near black or orange. Before any reference is taken, no pixel of either
			// colour is drawn.
			Assert.Equal(0, Pixels(plot, trace));
			// The error lists start afresh, as for a typed reference.
			db.vResetRefErrorLists();
			Click(view, "buttonSnapshot");
			Assert.True(db.ReferenceSet);
			Assert.Equal(db.sReferenceLatitude, Get<TextBox>(view, "textBoxPlotReferenceLatitude").Text);
			Assert.True(Pump(() => db.lRefErrorLat.Count >= 3 && Get<TextBox>(view, "textBoxPlotNorthingError").Text != "0.000", 15000));

			Label upper = Get<Label>(view, "labelPlotUpperScale"), x5 = Get<Label>(view, "labelPlotScaleX5");
			// Zoom in halves the vertical scale from 2.00 to 1.00. X right halves the span from
			// 500 to 250, and two X left clicks double it twice to 1000.
			Assert.True(Pump(() => upper.Text == "2.00" && x5.Text == "500"));
			Click(view, "buttonZoomIn");
			Assert.True(Pump(() => upper.Text == "1.00"));
			Click(view, "buttonXRight");
			Assert.True(Pump(() => x5.Text == "250"));
			Click(view, "buttonXLeft");
			Click(view, "buttonXLeft");
			Assert.True(Pump(() => x5.Text == "1000"));
			// Out far enough that the stand-in's walk round its circle stays on the plot,
			// and in to the shortest span, so the few seconds logged spread across it.
			for (int i = 0; i < 6; i++)
				Click(view, "buttonZoomOut");
			for (int i = 0; i < 7; i++)
				Click(view, "buttonXRight");
			// Six zoom-outs double 1.00 up to 64.00; seven X-right clicks from 1000 end at 50.
			Assert.True(Pump(() => upper.Text == "64.00" && x5.Text == "50"));
			Assert.True(Pixels(plot, trace) > 10);
		});
	}

	[Fact]
	public void PlotTakesATypedReferenceInTheShownFormatAndKeepsItForPlaceholders()
	{
		reg.DMSTypeIndex = 0;
		reg.HeightTypeIndex = 0;
		db.ReferenceSet = false;
		// Both the reference flag and the DMS index are shared, so Finally puts them back.
		Finally(() => { db.ReferenceSet = false; reg.DMSTypeIndex = 0; });
		Run(() =>
		{
			var view = Show(new PlotControlView(), "Plot");
			TextBox lat = Get<TextBox>(view, "textBoxPlotReferenceLatitude"), lon = Get<TextBox>(view, "textBoxPlotReferenceLongitude"),
				hgt = Get<TextBox>(view, "textBoxPlotReferenceAltitude");
			Assert.Equal("Not set", lat.Text);
			lat.Text = "45 30 36";
			lon.Text = "-75 45 0";
			hgt.Text = "85.5";
			Click(view, "buttonUseThisPoint");
			Assert.True(db.ReferenceSet);
			// 45 30 36 is 45 + 30/60 + 36/3600 = 45.51, and -75 45 0 is -75.75, compared to six
			// decimals.
			Assert.Equal(45.51, db.dReferenceLatitude, 6);
			Assert.Equal(-75.75, db.dReferenceLongitude, 6);
			Assert.Equal(85.5f, db.fReferenceHeight);

			// With every box back at Not set, the click keeps the previous reference and flag
			// instead of clearing them.
			lat.Text = lon.Text = hgt.Text = "Not set";
			Click(view, "buttonUseThisPoint");
			Assert.True(db.ReferenceSet);
			Assert.Equal(45.51, db.dReferenceLatitude, 6);
			Assert.Equal(85.5f, db.fReferenceHeight);

			// Less than a degree south and west keeps its sign, typed and shown.
			lat.Text = "-0 30 0";
			lon.Text = "-0 45 0";
			Click(view, "buttonUseThisPoint");
			Assert.Equal(-0.5, db.dReferenceLatitude, 6);
			Assert.Equal(-0.75, db.dReferenceLongitude, 6);
			// Index 1 shows degrees and decimal minutes, so -0.5 becomes -0 30 and -0.75 becomes
			// -0 45. The minus is kept even though the degrees are zero.
			Get<ComboBox>(view, "comboBoxPlotReferenceDMSLatitude").SelectedIndex = 1;
			Assert.Equal("-0 30", lat.Text);
			Assert.Equal("-0 45", lon.Text);
		});
	}

	// ---------------- Log Messages ----------------

	[Fact]
	public void LogMessagesRatesAndPresetsReachTheReceiverAndRecordingWritesTheChosenFile()
	{
		var link = Connect("sbas");
		var rx = link.Rx;
		db.LogMessagesConfig.Initialize();
		// A fresh GUID in the name keeps the file apart from other runs. Finally resets the log
		// configuration and deletes the file.
		string file = Path.Combine(Path.GetTempPath(), "pm3-log-" + Guid.NewGuid().ToString("N") + ".bin");
		Finally(() =>
		{
			db.LogMessagesConfig.Initialize();
			File.Delete(file);
		});
		Run(() =>
		{
			var view = Show(new LogMessagesControlView(link.Conn), "Log - Messages");
			ListView grid = Get<ListView>(view, "listView1");
			Button start = Get<Button>(view, "buttonLogMessages");
			PictureBox led = Get<PictureBox>(view, "pictureBoxLogging");

			// The demo preset, then GGA at 2 Hz from the grid.
			Get<ComboBox>(view, "comboBoxSettings").SelectedIndex = 1;
			Click(view, "buttonApply");
			Assert.Equal("1 Hz", db.LogMessagesConfig.sBin1Rate);
			Assert.True(Get<CheckBox>(view, "checkBoxTimestamps").Checked);
			grid.Items[0].Selected = true;
			Application.DoEvents();
			Get<ComboBox>(view, "comboBox1").SelectedItem = "2 Hz";
			Assert.Equal("2 Hz", db.LogMessagesConfig.sGGARate);
			Assert.Equal("2 Hz", grid.Items[0].SubItems[1].Text.Trim());

			// The file is chosen in the save dialog: the temporary folder, and a name.
			OnModal<SaveFileDialogCEView>(dialog =>
			{
				var tree = Get<TreeView>(dialog, "treeView1");
				TreeNode node = tree.Nodes[0];
				foreach (string part in Path.GetDirectoryName(file).Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
				{
					node.Expand();
					node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == part);
				}
				tree.SelectedNode = node;
				Get<TextBox>(dialog, "textBox1").Text = Path.GetFileName(file);
				Field<MenuItem>(dialog, "menuItem1").PerformClick();
			});
			Click(view, "buttonBrowse");
			Assert.Equal(file, Get<TextBox>(view, "textBoxLogFilename").Text);

			// HEV every 2 s, started in a culture with a decimal comma.
			db.LogMessagesConfig.sHEVRate = "2 sec";
			using (Culture("de-DE"))
				Click(view, "buttonLogMessages");
			Assert.Equal("Stop", start.Text);
			Assert.True(db.LoggingData);
			Assert.Equal("green", Light(led));
			Assert.Equal(1, rx.RateOf("PORTA", "BIN1"));
			Assert.Equal(1, rx.RateOf("PORTA", "GPGST"));
			Assert.Equal(2, rx.RateOf("PORTA", "GPGGA"));
			Assert.Equal(0.5, rx.RateOf("PORTA", "GPHEV"));
			// After more than 2000 bytes, a further 2.5 s gives the HEV, sent only every 2 s, time
			// to be written.
			Assert.True(Pump(() => new FileInfo(file).Length > 2000, 8000));
			Pump(2500);

			Click(view, "buttonLogMessages");
			Assert.Equal("Start", start.Text);
			Assert.False(db.LoggingData);
			Assert.Equal("grey", Light(led));
			// Stopping sets the rates back to zero, and a length unchanged after 1.5 s shows
			// nothing more is written.
			Assert.Equal(0, rx.RateOf("PORTA", "BIN1"));
			Assert.Equal(0, rx.RateOf("PORTA", "GPGGA"));
			long length = new FileInfo(file).Length;
			Pump(1500);
			Assert.Equal(length, new FileInfo(file).Length);

			// Code page 1252 maps each byte to one character, so the binary BIN1 records and the
			// NMEA lines can be searched as one string. Every message is expected right after a
			// closing DateTime tag because timestamps are on.
			string text = System.Text.Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(file));
			Assert.Contains("</DateTime>,$GPGGA,", text);
			Assert.Contains("</DateTime>,$GPGST,", text);
			Assert.Contains("</DateTime>,$GPHEV,", text);
			Assert.Contains("</DateTime>,$>JI," + rx.State.SerialNumber, text);
			Assert.Contains("</DateTime>,$BIN\u0001\u0000", text);
			// Messages the grid leaves off are not written, though the receiver sends them.
			Assert.DoesNotContain("$GPRMC", text);
		});
	}
}
