using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using CommonCode;
using CustomControls;
using PM3;
using ReceiverStandIn;
using Xunit;

/// <summary>
/// The PM3 frame's dialogs, each created with its presenter as MainFormPresenter creates it and
/// driven through its own controls, against the receiver stand-in.
/// </summary>
public class PM3FrameTests : PM3TestHost
{
	/// <summary>
	/// Each test instance gets its own folder, so tests never share files.
	/// </summary>
	private readonly string dir = Path.Combine(Path.GetTempPath(), "pm3frame-" + Guid.NewGuid().ToString("N"));
	private readonly Receiver rx;
	private readonly int port;

	public PM3FrameTests()
	{
		Directory.CreateDirectory(dir);
		// The folder and all it holds are deleted when the test ends.
		Finally(() => Directory.Delete(dir, true));
		rx = Serve("plain");
		// Port 0 lets the system pick a free port; the chosen one is returned.
		port = rx.ServeTcp(0);
	}

	// ---- Connection dialog ----

	[Fact]
	public void ConnectionDialog_ListsSerialPortConnectsAndOffersItAtNextStart()
	{
		// A pty named like a USB serial adapter, so that the port list offers it; the receiver
		// behind it talks only at 38400 baud.
		string dev = FreeUsbName();
		SerialReceiver(dev, 38400);

		bool fullLoaded = false;
		ConnectionControlView view = Modal(() =>
		{
			ConnectionControlView v = NewConnectionDialog();
			// The handler reads IsOpen when the event fires: the link must still be open while the
			// full program loads.
			v.LoadPocketMaxControls += (s, e) => fullLoaded = v.SerialConnection.Stream.IsOpen;
			return v;
		}, v =>
		{
			// Serial, whatever the connection type remembered from the last start.
			v.comboBoxConnectionType_SelectedIndex = 0;
			Assert.Contains(dev, v.comboBoxPorts_Items.Cast<string>());
			v.comboBoxPorts_Text = dev;
			// 19200 is not the receiver's rate, so only the baud search can find it.
			v.comboBoxBaudRate_Text = "19200";
			v.comboBoxMode_SelectedIndex = 1;     // search the baud rates
			Click(v, "buttonSearch");
			// Pump gives up after 30 s; the status line is the failure message.
			Assert.True(Pump(() => Get<Button>(v, "buttonGoToPocketMAX").Visible, 30000), v.labelStatusLine1_Text);
			Assert.Equal("Receiver found on " + dev + " at 38400.", v.labelStatusLine1_Text);
			Click(v, "buttonGoToPocketMAX");
		});
		Assert.True(fullLoaded);
		Assert.True(db.runningInFullPocketMax);
		Assert.Equal(FormDialogResult.Close, view.FormDialogResult);
		// The link is closed so the next dialog starts with the port free.
		view.SerialConnection.Stream.Close();

		ConnectionControlView next = NewConnectionDialog();
		Assert.Equal(0, next.comboBoxConnectionType_SelectedIndex);
		Assert.Equal(dev, next.comboBoxPorts_Text);
		Assert.Equal(1, next.comboBoxMode_SelectedIndex);
		// The next start offers the rate that was found, not the 19200 typed.
		Assert.Equal("38400", next.comboBoxBaudRate_Text);
	}

	[Fact]
	public void ConnectionDialog_TcpSearchShowsStatusAndAddressIsOfferedAtNextStart()
	{
		bool quickLoaded = false;
		ConnectionControlView view = Modal(() =>
		{
			ConnectionControlView v = NewConnectionDialog();
			v.LoadConfigMinControls += (s, e) => quickLoaded = v.SerialConnection.Stream.IsOpen;
			return v;
		}, v =>
		{
			v.comboBoxConnectionType_SelectedIndex = 1;
			Assert.True(Get<Panel>(v, "panelTCPIPSettings").Visible);
			v.textBoxIP_Text = "127.0.0.1";
			v.textBoxPort_Text = port.ToString();
			Click(v, "buttonSearch");
			// While searching, the button reads Cancel and the address cannot be edited.
			Assert.Equal(SR.SharedResources.Cancel, v.buttonSearch_Text);
			Assert.False(v.textBoxIP_Enabled);
			Assert.True(Pump(() => Get<Button>(v, "buttonQuickConfig").Visible, 20000), v.labelStatusLine1_Text);
			Assert.Equal("Receiver found at 127.0.0.1:" + port + ".", v.labelStatusLine1_Text);
			Assert.Equal("Select configuration method:", v.labelStatusLine2_Text);
			// Closing the link from the Search button takes the launch buttons with it.
			Click(v, "buttonSearch");
			Assert.False(Get<Button>(v, "buttonQuickConfig").Visible);
			// A third click searches again and must bring the launch buttons back.
			Click(v, "buttonSearch");
			Assert.True(Pump(() => Get<Button>(v, "buttonQuickConfig").Visible, 20000), v.labelStatusLine1_Text);
			Click(v, "buttonQuickConfig");
		});
		Assert.True(quickLoaded);
		Assert.True(db.OperatingInConfigMinMode);
		view.SerialConnection.Stream.Close();

		ConnectionControlView next = NewConnectionDialog();
		Assert.Equal(1, next.comboBoxConnectionType_SelectedIndex);
		Assert.Equal("127.0.0.1", next.textBoxIP_Text);
		Assert.Equal(port.ToString(), next.textBoxPort_Text);
	}

	[Fact]
	public void ConnectionDialog_DemoShowsLaunchButtonsAtOnceAndQuickConfigKeepsSavedSettings()
	{
		// The address typed in demo mode must not replace the stored one.
		reg.SocketAddress = "saved";
		Modal(NewConnectionDialog, v =>
		{
			v.comboBoxConnectionType_SelectedIndex = 1;
			Click(v, "buttonDemo");
			Assert.True(Get<Panel>(v, "panelDemoFile").Visible);
			Assert.Equal(0, v.comboBoxDemoFileOptions_SelectedIndex);
			v.textBoxIP_Text = "typed";
			Click(v, "buttonDemoFileOK");
			Assert.Equal("Demo Mode", v.labelStatusLine1_Text);
			Assert.True(Get<Button>(v, "buttonQuickConfig").Visible);
			Until(() => v.labelStatusLine2_Text == "Select configuration method:", 20000);
			Click(v, "buttonQuickConfig");
		});
		Assert.True(db.runningInDemoMode);
		Assert.Equal("saved", reg.SocketAddress);
	}

	[Fact]
	public void ConnectionDialog_SearchCanBeCancelled()
	{
		// A listener that accepts but never answers keeps the search going.
		TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
		silent.Start();
		// The listener is stopped when the test ends.
		Finally(silent.Stop);
		ConnectionControlView view = Modal(NewConnectionDialog, v =>
		{
			v.comboBoxConnectionType_SelectedIndex = 1;
			v.textBoxIP_Text = "127.0.0.1";
			v.textBoxPort_Text = ((IPEndPoint)silent.LocalEndpoint).Port.ToString();
			Click(v, "buttonSearch");
			// Cancel is clicked only once the dialog reports connecting, so it stops a running
			// search.
			Until(() => v.labelStatusLine1_Text.StartsWith("Connecting"), 20000);
			Click(v, "buttonSearch");
			// The cancelled search gets 500 ms to finish updating the dialog.
			Pump(500);
			Assert.Equal("Search Cancelled.", v.labelStatusLine1_Text);
			Assert.Equal(SR.SharedResources.Search, v.buttonSearch_Text);
			Assert.True(v.textBoxIP_Enabled);
			Assert.False(v.SerialConnection.Stream.IsOpen);
			// Closing without launching anything yields ExitApplication.
			v.Close();
		});
		Assert.Equal(FormDialogResult.ExitApplication, view.FormDialogResult);
	}

	// ---- Timeout dialog ----

	[Fact]
	public void TimeoutDialog_CountsQuietSecondsAndClosesItselfWhenDataFlows()
	{
		// The link runs through a relay that is paused to make the receiver go quiet.
		int relayPort = FreeTcpPort();
		var relay = Start("socat", "tcp-listen:" + relayPort + ",bind=127.0.0.1,reuseaddr tcp:127.0.0.1:" + port);
		// The relay must be listening, within 5 s, before the connection is opened.
		WaitUntil(() => IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(e => e.Port == relayPort), 5000);
		SerialConnection connection = ConnectTcp(relayPort);
		// STOP pauses the relay process: the socket stays open but no data passes.
		Signal(relay, "STOP");
		// 3.5 s of quiet before the dialog opens gives the count it shows first.
		Pump(3500);

		string quiet = null;
		ConnectionTimeoutControlView view = Modal(() => new ConnectionTimeoutControlView(connection), v =>
		{
			Until(() => v.labelDataRx_Text.Length > 0, 20000);
			quiet = v.labelDataRx_Text + " / " + v.labelReset_Text;
			Signal(relay, "CONT");
			// The dialog closes itself once data flows again.
			Pump(() => v.DialogResult != DialogResult.None, 5000);
		});
		view.Dispose();
		// The pattern allows 3–5 quiet seconds and a countdown of 115–117 seconds for timer ticks.
		Assert.Matches(@"^No data received for [3-5] seconds / Resetting in: 11[5-7] seconds$", quiet);
		Assert.Equal(FormDialogResult.Close, view.FormDialogResult);
		// Closing itself must leave the link open.
		Assert.True(connection.Stream.IsOpen);
	}

	[Fact]
	public void TimeoutDialog_ReconnectClosesTheLinkAndIgnoreKeepsIt()
	{
		SerialConnection connection = ConnectTcp(port);
		ConnectionTimeoutControlView ignore = Modal(() => new ConnectionTimeoutControlView(connection), v => Click(v, "buttonIgnore"));
		ignore.Dispose();
		Assert.Equal(FormDialogResult.Close, ignore.FormDialogResult);
		// Ignore keeps the link and stops further timeouts from counting.
		Assert.True(connection.Stream.IgnoreTimeout);
		Assert.True(connection.Stream.IsOpen);

		ConnectionTimeoutControlView reconnect = Modal(() => new ConnectionTimeoutControlView(connection), v => Click(v, "buttonReConnect"));
		reconnect.Dispose();
		Assert.Equal(FormDialogResult.Disconnect, reconnect.FormDialogResult);
		Assert.False(connection.Stream.IgnoreTimeout);
		// Reconnect closes the link and clears the ignore flag.
		Assert.False(connection.Stream.IsOpen);
	}

	// ---- Save settings ----

	[Fact]
	public void SaveSettings_SendsChangesSavesProfileInChosenFolderAndDisconnects()
	{
		// ZDA was on before the program came: turning off the program's own messages must not lose it.
		rx.Handle("$JASC,GPZDA,1,PORTA");
		// ZDA is on before the connection and before the original configuration is stored, so it
		// counts as the receiver's own.
		SerialConnection connection = ConnectTcp(port);
		db.runningInFullPocketMax = true;
		// The original is stored before the GSA change, so the change differs from it.
		db.StoreOriginalReceiverConfig();
		db.DataConfigPortA.fGSARate = 5;
		string folder = Directory.CreateDirectory(Path.Combine(dir, "profiles")).FullName;

		SaveSettingsControlView view = Modal(() => new SaveSettingsControlView(connection), v =>
		{
			// The dialog starts in the program folder; the name box takes a whole path too.
			OnModal<SaveFileDialogCEView>(d =>
			{
				d.textBox1_Text = Path.Combine(folder, "field.txt");
				Field<MenuItem>(d, "menuItem1").PerformClick();
			});
			Click(v, "buttonSaveProfile");
		});
		view.Dispose();

		Assert.Equal(FormDialogResult.Disconnect, view.FormDialogResult);
		Assert.False(connection.Stream.IsOpen);
		Assert.Equal(5, rx.RateOf("PORTA", "GPGSA"));
		Assert.Equal(1, rx.RateOf("PORTA", "GPZDA"));
		Assert.Equal(1, rx.State.SaveCount);
		Assert.Contains("$JASC,GPGSA,5,PortA", File.ReadAllLines(Path.Combine(folder, "field.txt")));
	}

	[Fact]
	public void SaveSettings_SwapAppsSwapsTheReceiverApplicationAndDisconnects()
	{
		SerialConnection connection = ConnectTcp(port);
		SaveSettingsControlView view = Modal(() => new SaveSettingsControlView(connection), v => Click(v, "buttonSwapApps"));
		view.Dispose();
		Assert.Equal(FormDialogResult.Disconnect, view.FormDialogResult);
		Assert.Equal(2, rx.State.InUseAppNumber);
		Assert.False(connection.Stream.IsOpen);
	}

	// ---- Load config ----

	[Fact]
	public void LoadConfig_SendsEachLineOfTheProfileAndShowsIt()
	{
		string profile = Path.Combine(dir, "load.txt");
		// The second line is padded with spaces; the shown text has it trimmed, with every line
		// ending in CRLF.
		File.WriteAllLines(profile, new[] { "$JMASK,7", "  $JAGE,600  ", "$JASC,GPGGA,1,PORTA" });
		SerialConnection connection = ConnectTcp(port);

		LoadConfigControlView view = Modal(() =>
		{
			LoadConfigControlView v = new LoadConfigControlView(connection);
			// The load is started before the dialog is shown, so it runs as the dialog opens.
			v.Start(profile);
			return v;
		}, v =>
		{
			// Close is enabled only once every line is sent, within 30 s.
			Until(() => v.buttonClose_Enabled, 30000);
			Assert.Equal("Done.", v.labelStatus_Text);
			// The close box is back, so timeouts count again before any button is used.
			Assert.False(connection.Stream.IgnoreTimeout);
			Click(v, "buttonClose");
		});
		view.Dispose();
		Assert.Equal("$JMASK,7\r\n$JAGE,600\r\n$JASC,GPGGA,1,PORTA\r\n", view.textBoxFileData_Text);
		Assert.Equal(7, rx.State.MaskAngle);
		Assert.Equal("600", rx.State.MaxAge);
		Assert.Equal(1, rx.RateOf("PORTA", "GPGGA"));
		Assert.Equal(FormDialogResult.Close, view.FormDialogResult);
		Assert.True(connection.Stream.IsOpen);
		Assert.False(connection.Stream.IgnoreTimeout);
	}

	// ---- File dialogs and property grid ----

	[Fact]
	public void FileDialogs_OpenAndSaveReturnTheFileChosenInAFolder()
	{
		// Two levels down, so GoTo must step through "a".
		string sub = Directory.CreateDirectory(Path.Combine(dir, "a", "b")).FullName;
		File.WriteAllText(Path.Combine(sub, "rec.txt"), "x");

		OpenFileDialogCEView open = Modal(() => new OpenFileDialogCEView { InitialDirectory = dir, CheckFileExists = true }, d =>
		{
			GoTo(d, sub);
			// Activating a file puts its name in the name box.
			Activate(d, "rec.txt");
			Assert.Equal("rec.txt", d.textBox1_Text);
			Field<MenuItem>(d, "menuItem1").PerformClick();
		});
		open.Dispose();
		Assert.Equal(DialogResult.OK, open.DialogResult);
		Assert.Equal(Path.Combine(sub, "rec.txt"), open.FileName);

		SaveFileDialogCEView save = Modal(() => new SaveFileDialogCEView { InitialDirectory = sub }, d =>
		{
			Activate(d, "..");
			// ".." from sub leads to dir/a, shown in the folder box.
			Assert.Equal(Path.Combine(dir, "a"), d.textBox2_Text);
			d.textBox1_Text = "new.txt";
			Field<MenuItem>(d, "menuItem1").PerformClick();
		});
		save.Dispose();
		Assert.Equal(DialogResult.OK, save.DialogResult);
		Assert.Equal(Path.Combine(dir, "a", "new.txt"), save.FileName);
	}

	[Fact]
	public void FileDialog_ListsOnlyFilteredFilesAndCancelReturnsNoName()
	{
		File.WriteAllText(Path.Combine(dir, "keep.txt"), "");
		File.WriteAllText(Path.Combine(dir, "skip.bin"), "");
		Directory.CreateDirectory(Path.Combine(dir, "sub"));

		string[] rows = null;
		OpenFileDialogCEView open = Modal(() => new OpenFileDialogCEView
		{
			Filter = "Text (*.txt)|*.txt|All files (*.*)|*.*",
			InitialDirectory = dir,
			FileName = "old.txt",
		}, d =>
		{
			rows = d.listView1_Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[2].Text).ToArray();
			Field<MenuItem>(d, "menuItem2").PerformClick();
		});
		open.Dispose();
		Assert.Equal(DialogResult.Cancel, open.DialogResult);
		// Only the first filter applies: skip.bin is not listed, and ".." and folders come before
		// files.
		Assert.Equal(new[] { "..:Directory", "sub:Directory", "keep.txt:File" }, rows);
		// Cancel clears the preset "old.txt".
		Assert.Equal("", open.FileName);
	}

	[Fact]
	public void PropertyGrid_EditsTextComboAndListCellsIntoTheirRows()
	{
		db.DataRxConfig.MaxDiffAge = "2700";
		db.DataRxConfig.DiffSource = "SBAS";
		db.LogMessagesConfig.sGGARate = "Off";
		Run(() =>
		{
			PropertiesControlView grid = NewGrid(
				Row("Diff Age", db.DataRxConfig, "MaxDiffAge", EditMode.TextBox, null),
				Row("Diff Source", db.DataRxConfig, "DiffSource", EditMode.ComboBox, new[] { "SBAS", "BEACON" }),
				Row("GGA", db.LogMessagesConfig, "sGGARate", EditMode.List, new[] { "Off", "1 Hz", "5 Hz" }));
			ListView list = Get<ListView>(grid, "listView1");
			TextBox text = Get<TextBox>(grid, "textBox1");
			ComboBox combo = Get<ComboBox>(grid, "comboBox1");

			Select(list, 0);
			Assert.True(text.Visible);
			text.Text = "60";
			// Enter commits the typed text.
			KeyUp(text, Keys.Enter);
			Select(list, 1);
			combo.SelectedIndex = 1;
			Select(list, 2);
			// A list row uses DropDownList, so only the listed values can be chosen.
			Assert.Equal(ComboBoxStyle.DropDownList, combo.DropDownStyle);
			combo.SelectedIndex = 1;

			Assert.Equal("60", db.DataRxConfig.MaxDiffAge);
			Assert.Equal("BEACON", db.DataRxConfig.DiffSource);
			Assert.Equal("1 Hz", db.LogMessagesConfig.sGGARate);
			Assert.Equal(new[] { "60", "BEACON", "1 Hz" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
		});
	}

	[Fact]
	public void PropertyGrid_EscapeAndRefusedValuesLeaveTheRow()
	{
		db.DataRxConfig.MaxDiffAge = "2700";
		db.LogMessagesConfig.sGGARate = "4 sec";
		Run(() =>
		{
			PropertiesControlView grid = NewGrid(
				Row("Diff Age", db.DataRxConfig, "MaxDiffAge", EditMode.TextBox, null),
				Row("Baud", db.DataConfigPortA, "sBaudRate", EditMode.TextBox, null),
				Row("GGA", db.LogMessagesConfig, "sGGARate", EditMode.List, new[] { "Off", "1 Hz" }));
			ListView list = Get<ListView>(grid, "listView1");
			TextBox text = Get<TextBox>(grid, "textBox1");
			string baud = db.DataConfigPortA.sBaudRate;

			// A value outside the list shows blank; leaving the list with none chosen keeps it.
			Select(list, 2);
			// Leaving the list with no value chosen keeps "4 sec" unchanged.
			Raise(Get<ComboBox>(grid, "comboBox1"), "OnLostFocus", EventArgs.Empty);
			Assert.Equal("4 sec", db.LogMessagesConfig.sGGARate);

			Select(list, 0);
			text.Text = "1";
			// Escape hides the box and drops "1".
			KeyUp(text, Keys.Escape);
			Assert.False(text.Visible);
			Select(list, 1);
			text.Text = "fast";
			// "fast" is refused, and the row goes on showing the old baud rate.
			KeyUp(text, Keys.Enter);

			Assert.Equal("2700", db.DataRxConfig.MaxDiffAge);
			Assert.Equal(baud, db.DataConfigPortA.sBaudRate);
			Assert.Equal(baud, list.Items[1].SubItems[1].Text);
		});
	}

	// ---- helpers ----

	/// <summary>
	/// As MainFormPresenter.ShowConnectionControl builds it; the link it opens is closed and the
	/// dialog disposed when the test ends.
	/// </summary>
	private ConnectionControlView NewConnectionDialog()
	{
		ConnectionControlView view = new ConnectionControlView();
		view.Name = "Connect";
		view.Dock = DockStyle.Fill;
		Finally(() =>
		{
			// SerialConnection is null when the dialog never opened a link.
			if (view.SerialConnection != null)
				view.SerialConnection.Stream.Close();
			view.Dispose();
		});
		return view;
	}

	/// <summary>
	/// A double click on a row of the file dialog's list.
	/// </summary>
	private static void Activate(FileDialogCEView d, string name)
	{
		ListView list = Get<ListView>(d, "listView1");
		// Clearing first leaves the named row as the only one selected.
		list.SelectedIndices.Clear();
		list.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
		// OnItemActivate is protected, so reflection raises it as a double click would.
		typeof(ListView).GetMethod("OnItemActivate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
	}

	/// <summary>
	/// Walks the file dialog to a folder by double clicking folder rows and "..".
	/// </summary>
	private static void GoTo(FileDialogCEView d, string folder)
	{
		// At most 50 steps, so a folder that cannot be reached ends the loop; paths are compared
		// without a trailing '/'.
		for (int i = 0; i < 50 && d.textBox2_Text.TrimEnd('/') != folder; i++)
		{
			string here = d.textBox2_Text.TrimEnd('/') + "/";
			// With here "/t/x/" and folder "/t/x/a/b" the row "a" is activated; a folder outside
			// here leads to "..".
			Activate(d, folder.StartsWith(here) ? folder.Substring(here.Length).Split('/')[0] : "..");
		}
	}

	private static CustomRow Row(string name, object bound, string member, EditMode mode, string[] items)
	{
		CustomRow row = new CustomRow(name);
		// The first item is the name cell; the second is bound to the member.
		row.Items.Add(name);
		if (items == null)
			row.Items.Add(bound, member, mode, true);
		else
			row.Items.Add(bound, member, mode, items, true, true);
		return row;
	}

	private PropertiesControlView NewGrid(params CustomRow[] rows)
	{
		PropertiesControlView grid = Show(new PropertiesControlView(), "grid");
		grid.Columns.Add("ParameterColumn", "Parameter", "", -2);
		grid.Columns.Add("ValueColumn", "Change", -2, HorizontalAlignment.Center);
		foreach (CustomRow row in rows)
			grid.Rows.Add(row);
		// Binding comes after all columns and rows; the pump lets pending messages run before rows
		// are selected.
		grid.Bind();
		Pump(100);
		return grid;
	}
}
