using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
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
public class PM3FrameTests : IDisposable
{
	private readonly GPSDatabase db = GPSDatabase.Instance;
	private readonly PocketMaxRegistryHandler reg = PocketMaxRegistryHandler.Instance;
	private readonly List<Process> started = new List<Process>();
	private readonly string dir = Path.Combine(Path.GetTempPath(), "pm3frame-" + Guid.NewGuid().ToString("N"));
	private readonly object[] savedRegistry;
	private readonly Receiver rx = new Receiver("plain");
	private readonly int port;

	public PM3FrameTests()
	{
		Directory.CreateDirectory(dir);
		port = rx.ServeTcp(0);
		savedRegistry = new object[] { reg.ConnectionType, reg.SocketAddress, reg.SocketPort, reg.LastGoodSerialPort, reg.LastGoodBaudRate, reg.ConnectionMode };
		db.runningInDemoMode = false;
		db.runningInFullPocketMax = false;
		db.LoggingData = false;
	}

	public void Dispose()
	{
		// socat removes its pty link when it is ended by TERM.
		foreach (Process p in started)
		{
			Signal(p, "CONT");
			Signal(p, "TERM");
			p.WaitForExit(5000);
		}
		rx.Stop();
		// The launch buttons leave the modes set in the shared database.
		db.runningInDemoMode = false;
		db.runningInFullPocketMax = false;
		db.OperatingInConfigMinMode = false;
		db.JshowMessagesUpdateEnabled = true;
		reg.ConnectionType = (int)savedRegistry[0];
		reg.SocketAddress = (string)savedRegistry[1];
		reg.SocketPort = (string)savedRegistry[2];
		reg.LastGoodSerialPort = (string)savedRegistry[3];
		reg.LastGoodBaudRate = (int)savedRegistry[4];
		reg.ConnectionMode = (int)savedRegistry[5];
		Directory.Delete(dir, true);
	}

	// ---- Job 1: connection dialog ----

	[Fact]
	public void ConnectionDialog_ListsSerialPortConnectsAndOffersItAtNextStart()
	{
		// A pty named like a USB serial adapter, so that the port list offers it; the receiver
		// behind it talks only at 38400 baud.
		string dev = FreeUsbName();
		Start("socat", "pty,raw,echo=0,link=" + dev + " EXEC:\"mono " + typeof(Receiver).Assembly.Location
			+ " --stdio --line " + dev + " --baud 38400\"");
		Wait(() => File.Exists(dev), 5000);

		bool fullLoaded = false;
		ConnectionControlView view = NewConnectionDialog();
		view.LoadPocketMaxControls += (s, e) => fullLoaded = view.SerialConnection.Stream.IsOpen;
		RunModal(view, () =>
		{
			Assert.Contains(dev, view.comboBoxPorts_Items.Cast<string>());
			view.comboBoxPorts_Text = dev;
			view.comboBoxBaudRate_Text = "19200";
			view.comboBoxMode_SelectedIndex = 1;     // search the baud rates
			Click(view, "buttonSearch");
			Wait(() => Field<Button>(view, "buttonGoToPocketMAX").Visible, 30000);
			Assert.Equal("Receiver found on " + dev + " at 38400.", view.labelStatusLine1_Text);
			Click(view, "buttonGoToPocketMAX");
		});
		Assert.True(fullLoaded);
		Assert.True(db.runningInFullPocketMax);
		Assert.Equal(FormDialogResult.Close, view.FormDialogResult);
		view.SerialConnection.Stream.Close();
		view.Dispose();

		ConnectionControlView next = NewConnectionDialog();
		Assert.Equal(0, next.comboBoxConnectionType_SelectedIndex);
		Assert.Equal(dev, next.comboBoxPorts_Text);
		Assert.Equal(1, next.comboBoxMode_SelectedIndex);
		Assert.Equal("38400", next.comboBoxBaudRate_Text);
		next.Dispose();
	}

	[Fact]
	public void ConnectionDialog_TcpSearchShowsStatusAndAddressIsOfferedAtNextStart()
	{
		bool quickLoaded = false;
		ConnectionControlView view = NewConnectionDialog();
		view.LoadConfigMinControls += (s, e) => quickLoaded = view.SerialConnection.Stream.IsOpen;
		RunModal(view, () =>
		{
			view.comboBoxConnectionType_SelectedIndex = 1;
			Assert.True(Field<Panel>(view, "panelTCPIPSettings").Visible);
			view.textBoxIP_Text = "127.0.0.1";
			view.textBoxPort_Text = port.ToString();
			Click(view, "buttonSearch");
			Assert.Equal(SR.SharedResources.Cancel, view.buttonSearch_Text);
			Assert.False(view.textBoxIP_Enabled);
			Wait(() => Field<Button>(view, "buttonQuickConfig").Visible);
			Assert.Equal("Receiver found at 127.0.0.1:" + port + ".", view.labelStatusLine1_Text);
			Assert.Equal("Select configuration method:", view.labelStatusLine2_Text);
			Click(view, "buttonQuickConfig");
		});
		Assert.True(quickLoaded);
		Assert.True(db.OperatingInConfigMinMode);
		view.SerialConnection.Stream.Close();
		view.Dispose();

		ConnectionControlView next = NewConnectionDialog();
		Assert.Equal(1, next.comboBoxConnectionType_SelectedIndex);
		Assert.Equal("127.0.0.1", next.textBoxIP_Text);
		Assert.Equal(port.ToString(), next.textBoxPort_Text);
		next.Dispose();
	}

	[Fact]
	public void ConnectionDialog_DemoShowsLaunchButtonsAtOnceAndQuickConfigKeepsSavedSettings()
	{
		reg.SocketAddress = "saved";
		ConnectionControlView view = NewConnectionDialog();
		RunModal(view, () =>
		{
			view.comboBoxConnectionType_SelectedIndex = 1;
			Click(view, "buttonDemo");
			Assert.True(Field<Panel>(view, "panelDemoFile").Visible);
			Assert.Equal(0, view.comboBoxDemoFileOptions_SelectedIndex);
			view.textBoxIP_Text = "typed";
			Click(view, "buttonDemoFileOK");
			Assert.Equal("Demo Mode", view.labelStatusLine1_Text);
			Assert.True(Field<Button>(view, "buttonQuickConfig").Visible);
			Wait(() => view.labelStatusLine2_Text == "Select configuration method:");
			Click(view, "buttonQuickConfig");
		});
		Assert.True(db.runningInDemoMode);
		Assert.Equal("saved", reg.SocketAddress);
		view.SerialConnection.Stream.Close();
		view.Dispose();
	}

	[Fact]
	public void ConnectionDialog_SearchCanBeCancelled()
	{
		// A listener that accepts but never answers keeps the search going.
		TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
		silent.Start();
		try
		{
			ConnectionControlView view = NewConnectionDialog();
			RunModal(view, () =>
			{
				view.comboBoxConnectionType_SelectedIndex = 1;
				view.textBoxIP_Text = "127.0.0.1";
				view.textBoxPort_Text = ((IPEndPoint)silent.LocalEndpoint).Port.ToString();
				Click(view, "buttonSearch");
				Wait(() => view.labelStatusLine1_Text.StartsWith("Connecting"));
				Click(view, "buttonSearch");
				Pump(500);
				Assert.Equal("Search Cancelled.", view.labelStatusLine1_Text);
				Assert.Equal(SR.SharedResources.Search, view.buttonSearch_Text);
				Assert.True(view.textBoxIP_Enabled);
				Assert.False(view.SerialConnection.Stream.IsOpen);
				view.Close();
			});
			Assert.Equal(FormDialogResult.ExitApplication, view.FormDialogResult);
			view.Dispose();
		}
		finally
		{
			silent.Stop();
		}
	}

	// ---- Job 2: timeout dialog ----

	[Fact]
	public void TimeoutDialog_CountsQuietSecondsAndClosesItselfWhenDataFlows()
	{
		// The link runs through a relay that is paused to make the receiver go quiet.
		int relayPort = FreeTcpPort();
		Process relay = Start("socat", "tcp-listen:" + relayPort + ",bind=127.0.0.1,reuseaddr tcp:127.0.0.1:" + port);
		Wait(() => IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(e => e.Port == relayPort), 5000);
		SerialConnection connection = Connect(relayPort);
		Signal(relay, "STOP");
		Pump(3500);

		ConnectionTimeoutControlView view = new ConnectionTimeoutControlView(connection);
		string quiet = null;
		RunModal(view, () =>
		{
			Wait(() => view.labelDataRx_Text.Length > 0);
			quiet = view.labelDataRx_Text + " / " + view.labelReset_Text;
			Signal(relay, "CONT");
			Wait(() => false, 5000);    // the dialog closes itself, which ends this wait
		});
		Assert.Matches(@"^No data received for [3-5] seconds / Resetting in: 11[5-7] seconds$", quiet);
		Assert.Equal(FormDialogResult.Close, view.FormDialogResult);
		Assert.True(connection.Stream.IsOpen);
		view.Dispose();
		connection.Stream.Close();
	}

	[Fact]
	public void TimeoutDialog_ReconnectClosesTheLinkAndIgnoreKeepsIt()
	{
		SerialConnection connection = Connect(port);
		ConnectionTimeoutControlView ignore = new ConnectionTimeoutControlView(connection);
		RunModal(ignore, () => Click(ignore, "buttonIgnore"));
		Assert.Equal(FormDialogResult.Close, ignore.FormDialogResult);
		Assert.True(connection.Stream.IgnoreTimeout);
		Assert.True(connection.Stream.IsOpen);

		ConnectionTimeoutControlView reconnect = new ConnectionTimeoutControlView(connection);
		RunModal(reconnect, () => Click(reconnect, "buttonReConnect"));
		Assert.Equal(FormDialogResult.Disconnect, reconnect.FormDialogResult);
		Assert.False(connection.Stream.IgnoreTimeout);
		Assert.False(connection.Stream.IsOpen);
		ignore.Dispose();
		reconnect.Dispose();
	}

	// ---- Job 3: save settings ----

	[Fact]
	public void SaveSettings_SendsChangesSavesProfileInChosenFolderAndDisconnects()
	{
		SerialConnection connection = Connect(port);
		db.runningInFullPocketMax = true;
		db.StoreOriginalReceiverConfig();
		db.DataConfigPortA.fGSARate = 5;
		string folder = Directory.CreateDirectory(Path.Combine(dir, "profiles")).FullName;

		SaveSettingsControlView view = new SaveSettingsControlView(connection);
		// The dialog starts in the program folder; the name box takes a whole path too.
		OnDialog<SaveFileDialogCEView>(d =>
		{
			d.textBox1_Text = Path.Combine(folder, "field.txt");
			Field<MenuItem>(d, "menuItem1").PerformClick();
		});
		RunModal(view, () => Click(view, "buttonSaveProfile"));

		Assert.Equal(FormDialogResult.Disconnect, view.FormDialogResult);
		Assert.False(connection.Stream.IsOpen);
		Assert.Equal(5, rx.RateOf("PORTA", "GPGSA"));
		Assert.Equal(1, rx.State.SaveCount);
		Assert.Contains("$JASC,GPGSA,5,PortA", File.ReadAllLines(Path.Combine(folder, "field.txt")));
		view.Dispose();
	}

	[Fact]
	public void SaveSettings_SwapAppsSwapsTheReceiverApplicationAndDisconnects()
	{
		SerialConnection connection = Connect(port);
		SaveSettingsControlView view = new SaveSettingsControlView(connection);
		RunModal(view, () => Click(view, "buttonSwapApps"));
		Assert.Equal(FormDialogResult.Disconnect, view.FormDialogResult);
		Assert.Equal(2, rx.State.InUseAppNumber);
		Assert.False(connection.Stream.IsOpen);
		view.Dispose();
	}

	// ---- Job 4: load config ----

	[Fact]
	public void LoadConfig_SendsEachLineOfTheProfileAndShowsIt()
	{
		string profile = Path.Combine(dir, "load.txt");
		File.WriteAllLines(profile, new[] { "$JMASK,7", "  $JAGE,600  ", "$JASC,GPGGA,1,PORTA" });
		SerialConnection connection = Connect(port);

		LoadConfigControlView view = new LoadConfigControlView(connection);
		view.Start(profile);
		RunModal(view, () =>
		{
			Wait(() => view.buttonClose_Enabled, 30000);
			Assert.Equal("Done.", view.labelStatus_Text);
			Click(view, "buttonClose");
		});
		Assert.Equal("$JMASK,7\r\n$JAGE,600\r\n$JASC,GPGGA,1,PORTA\r\n", view.textBoxFileData_Text);
		Assert.Equal(7, rx.State.MaskAngle);
		Assert.Equal("600", rx.State.MaxAge);
		Assert.Equal(1, rx.RateOf("PORTA", "GPGGA"));
		Assert.Equal(FormDialogResult.Close, view.FormDialogResult);
		Assert.True(connection.Stream.IsOpen);
		Assert.False(connection.Stream.IgnoreTimeout);
		view.Dispose();
		connection.Stream.Close();
	}

	// ---- Job 5: file dialogs and property grid ----

	[Fact]
	public void FileDialogs_OpenAndSaveReturnTheFileChosenInAFolder()
	{
		string sub = Directory.CreateDirectory(Path.Combine(dir, "a", "b")).FullName;
		File.WriteAllText(Path.Combine(sub, "rec.txt"), "x");

		OpenFileDialogCEView open = new OpenFileDialogCEView();
		open.InitialDirectory = dir;
		open.CheckFileExists = true;
		Assert.Equal(DialogResult.OK, RunModal(open, () =>
		{
			GoTo(open, sub);
			Activate(open, "rec.txt");
			Assert.Equal("rec.txt", open.textBox1_Text);
			Field<MenuItem>(open, "menuItem1").PerformClick();
		}));
		Assert.Equal(Path.Combine(sub, "rec.txt"), open.FileName);
		open.Dispose();

		SaveFileDialogCEView save = new SaveFileDialogCEView();
		save.InitialDirectory = sub;
		Assert.Equal(DialogResult.OK, RunModal(save, () =>
		{
			Activate(save, "..");
			Assert.Equal(Path.Combine(dir, "a"), save.textBox2_Text);
			save.textBox1_Text = "new.txt";
			Field<MenuItem>(save, "menuItem1").PerformClick();
		}));
		Assert.Equal(Path.Combine(dir, "a", "new.txt"), save.FileName);
		save.Dispose();
	}

	[Fact]
	public void FileDialog_ListsOnlyFilteredFilesAndCancelReturnsNoName()
	{
		File.WriteAllText(Path.Combine(dir, "keep.txt"), "");
		File.WriteAllText(Path.Combine(dir, "skip.bin"), "");
		Directory.CreateDirectory(Path.Combine(dir, "sub"));

		OpenFileDialogCEView open = new OpenFileDialogCEView();
		open.Filter = "Text (*.txt)|*.txt|All files (*.*)|*.*";
		open.InitialDirectory = dir;
		open.FileName = "old.txt";
		string[] rows = null;
		Assert.Equal(DialogResult.Cancel, RunModal(open, () =>
		{
			rows = open.listView1_Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[2].Text).ToArray();
			Field<MenuItem>(open, "menuItem2").PerformClick();
		}));
		Assert.Equal(new[] { "..:Directory", "sub:Directory", "keep.txt:File" }, rows);
		Assert.Equal("", open.FileName);
		open.Dispose();
	}

	[Fact]
	public void PropertyGrid_EditsTextComboAndListCellsIntoTheirRows()
	{
		db.DataRxConfig.MaxDiffAge = "2700";
		db.DataRxConfig.DiffSource = "SBAS";
		db.LogMessagesConfig.sGGARate = "Off";
		PropertiesControlView grid = NewGrid(
			Row("Diff Age", db.DataRxConfig, "MaxDiffAge", EditMode.TextBox, null),
			Row("Diff Source", db.DataRxConfig, "DiffSource", EditMode.ComboBox, new[] { "SBAS", "BEACON" }),
			Row("GGA", db.LogMessagesConfig, "sGGARate", EditMode.List, new[] { "Off", "1 Hz", "5 Hz" }));
		ListView list = Field<ListView>(grid, "listView1");
		TextBox text = Field<TextBox>(grid, "textBox1");
		ComboBox combo = Field<ComboBox>(grid, "comboBox1");

		Select(list, 0);
		Assert.True(text.Visible);
		text.Text = "60";
		KeyUp(text, Keys.Enter);
		Select(list, 1);
		combo.SelectedIndex = 1;
		Select(list, 2);
		Assert.Equal(ComboBoxStyle.DropDownList, combo.DropDownStyle);
		combo.SelectedIndex = 1;

		Assert.Equal("60", db.DataRxConfig.MaxDiffAge);
		Assert.Equal("BEACON", db.DataRxConfig.DiffSource);
		Assert.Equal("1 Hz", db.LogMessagesConfig.sGGARate);
		Assert.Equal(new[] { "60", "BEACON", "1 Hz" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
		grid.FindForm().Dispose();
	}

	[Fact]
	public void PropertyGrid_EscapeAndRefusedValuesLeaveTheRow()
	{
		db.DataRxConfig.MaxDiffAge = "2700";
		PropertiesControlView grid = NewGrid(
			Row("Diff Age", db.DataRxConfig, "MaxDiffAge", EditMode.TextBox, null),
			Row("Baud", db.DataConfigPortA, "sBaudRate", EditMode.TextBox, null));
		ListView list = Field<ListView>(grid, "listView1");
		TextBox text = Field<TextBox>(grid, "textBox1");
		string baud = db.DataConfigPortA.sBaudRate;

		Select(list, 0);
		text.Text = "1";
		KeyUp(text, Keys.Escape);
		Assert.False(text.Visible);
		Select(list, 1);
		text.Text = "fast";
		KeyUp(text, Keys.Enter);

		Assert.Equal("2700", db.DataRxConfig.MaxDiffAge);
		Assert.Equal(baud, db.DataConfigPortA.sBaudRate);
		Assert.Equal(baud, list.Items[1].SubItems[1].Text);
		grid.FindForm().Dispose();
	}

	// ---- helpers ----

	/// <summary>
	/// As MainFormPresenter.ShowConnectionControl builds it.
	/// </summary>
	private static ConnectionControlView NewConnectionDialog()
	{
		ConnectionControlView view = new ConnectionControlView();
		view.Name = "Connect";
		view.Dock = DockStyle.Fill;
		return view;
	}

	private SerialConnection Connect(int port)
	{
		SocketFactory factory = new SocketFactory();
		factory.SetConnection("127.0.0.1", port.ToString());
		SerialConnection connection = factory.GetSerialConnection();
		bool connected = false;
		connection.Stream.Connected += (s, e) => connected = true;
		connection.Stream.Open();
		Wait(() => connected);
		Assert.True(connected, "no receiver on " + port);
		return connection;
	}

	private Exception failure;

	/// <summary>
	/// Shows the dialog modally, as the program does, and runs the user's part once it is shown.
	/// </summary>
	private DialogResult RunModal(Form form, Action user)
	{
		form.Shown += (s, e) => form.BeginInvoke(new Action(() => AsUser(form, user)));
		DialogResult result = form.ShowDialog();
		if (failure != null)
			throw new Exception("in the dialog", failure);
		return result;
	}

	/// <summary>
	/// Runs act on the dialog of type T that a presenter opens modally, once it is shown.
	/// </summary>
	private void OnDialog<T>(Action<T> act) where T : Form
	{
		System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
		timer.Interval = 100;
		timer.Tick += (s, e) =>
		{
			T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
			if (form == null)
				return;
			timer.Stop();
			AsUser(form, () => act(form));
		};
		timer.Start();
	}

	/// <summary>
	/// A failing step closes the open dialogs, so that the test ends and reports it.
	/// </summary>
	private void AsUser(Form form, Action user)
	{
		try { user(); }
		catch (Exception ex)
		{
			failure = failure ?? ex;
			foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToArray())
				open.Close();
		}
	}

	private static void Wait(Func<bool> until, int ms = 20000)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!until() && watch.ElapsedMilliseconds < ms)
		{
			Application.DoEvents();
			Thread.Sleep(10);
		}
	}

	private static void Pump(int ms)
	{
		Wait(() => false, ms);
	}

	private static T Field<T>(object o, string name)
	{
		for (Type t = o.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
			if (f != null)
				return (T)f.GetValue(o);
		}
		throw new MissingFieldException(o.GetType().Name, name);
	}

	private static void Click(Form form, string button)
	{
		Field<Button>(form, button).PerformClick();
	}

	/// <summary>
	/// A double click on a row of the file dialog's list.
	/// </summary>
	private static void Activate(FileDialogCEView d, string name)
	{
		ListView list = Field<ListView>(d, "listView1");
		list.SelectedIndices.Clear();
		list.Items.Cast<ListViewItem>().First(i => i.Text == name).Selected = true;
		typeof(ListView).GetMethod("OnItemActivate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
	}

	/// <summary>
	/// Walks the file dialog to a folder by double clicking folder rows and "..".
	/// </summary>
	private static void GoTo(FileDialogCEView d, string folder)
	{
		for (int i = 0; i < 50 && d.textBox2_Text.TrimEnd('/') != folder; i++)
		{
			string here = d.textBox2_Text.TrimEnd('/') + "/";
			Activate(d, folder.StartsWith(here) ? folder.Substring(here.Length).Split('/')[0] : "..");
		}
	}

	private static CustomRow Row(string name, object bound, string member, EditMode mode, string[] items)
	{
		CustomRow row = new CustomRow(name);
		row.Items.Add(name);
		if (items == null)
			row.Items.Add(bound, member, mode, true);
		else
			row.Items.Add(bound, member, mode, items, true, true);
		return row;
	}

	private static PropertiesControlView NewGrid(params CustomRow[] rows)
	{
		Form form = new Form();
		PropertiesControlView grid = new PropertiesControlView();
		grid.Dock = DockStyle.Fill;
		form.Controls.Add(grid);
		grid.Columns.Add("ParameterColumn", "Parameter", "", -2);
		grid.Columns.Add("ValueColumn", "Change", -2, HorizontalAlignment.Center);
		foreach (CustomRow row in rows)
			grid.Rows.Add(row);
		grid.Bind();
		form.Show();
		Pump(100);
		return grid;
	}

	private static void Select(ListView list, int index)
	{
		list.SelectedIndices.Clear();
		list.Items[index].Selected = true;
		Pump(50);
	}

	private static void KeyUp(Control control, Keys key)
	{
		typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
	}

	private Process Start(string file, string args)
	{
		Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
		started.Add(p);
		return p;
	}

	private static void Signal(Process p, string signal)
	{
		if (!p.HasExited)
			Process.Start("kill", "-" + signal + " " + p.Id).WaitForExit();
	}

	private static string FreeUsbName()
	{
		int n = 40;
		while (File.Exists("/dev/ttyUSB" + n))
			n++;
		return "/dev/ttyUSB" + n;
	}

	private static int FreeTcpPort()
	{
		TcpListener l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}
}
