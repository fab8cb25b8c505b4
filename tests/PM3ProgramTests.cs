using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonCode;
using PM3;
using ReceiverStandIn;
using Xunit;

/// <summary>
/// The whole program from its own start (Program.Main on a UI thread of its own), driven through
/// its windows as a user drives them, against the receiver stand-in.
/// </summary>
public class PM3ProgramTests : PM3TestHost
{
	readonly System.Collections.Generic.List<ConnectionControlView> dialogs = new System.Collections.Generic.List<ConnectionControlView>();
	Receiver rx;
	Thread ui;

	public PM3ProgramTests()
	{
		// Runs before the host puts the shared state back.
		Finally(EndProgram);
	}

	void EndProgram()
	{
		// A connection dialog still open is closed, which ends the program; else its windows go.
		var dialog = Application.OpenForms.OfType<ConnectionControlView>().FirstOrDefault(f => f.Visible);
		if (dialog != null)
			CloseBox(dialog);
		else
			foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray())
				Try(() => f.BeginInvoke(new Action(f.Dispose)));
		if (ui != null)
			Assert.True(ui.Join(20000), "the program did not end");
		// The program's links end with it, as they do when it is closed through its dialogs.
		foreach (ConnectionControlView d in dialogs)
			Try(() => d.SerialConnection.Stream.Close());
		if (rx != null)
			rx.Stop();
	}

	static void Try(Action a)
	{
		try { a(); } catch (Exception) { }
	}

	/// <summary>Starts the program as its exe starts, and returns its connection dialog.</summary>
	ConnectionControlView Start()
	{
		ui = new Thread(() => typeof(MainFormView).Assembly.EntryPoint.Invoke(null, null));
		ui.SetApartmentState(ApartmentState.STA);
		ui.IsBackground = true;
		ui.Start();
		return Shown<ConnectionControlView>();
	}

	static T Wait<T>(Func<T> get, int ms = 30000) where T : class
	{
		var sw = Stopwatch.StartNew();
		T found;
		while ((found = get()) == null)
		{
			if (sw.ElapsedMilliseconds > ms)
				throw new TimeoutException("waited " + ms + " ms");
			Thread.Sleep(50);
		}
		return found;
	}

	static new void WaitUntil(Func<bool> condition, int ms = 30000)
	{
		Wait(() => condition() ? "" : null, ms);
	}

	T Shown<T>() where T : Form
	{
		T form = Wait(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.IsHandleCreated && f.Visible && f.InvokeRequired));
		if (form is ConnectionControlView)
			dialogs.Add(form as ConnectionControlView);
		return form;
	}

	static R On<R>(Control c, Func<R> f)
	{
		return (R)c.Invoke(f);
	}

	static void Do(Control c, Action a)
	{
		c.BeginInvoke(a);
	}

	static T Find<T>(Control c, string name) where T : Control
	{
		return (T)c.Controls.Find(name, true).Single();
	}

	static new void Click(Control form, string button)
	{
		Do(form, () => Find<Button>(form, button).PerformClick());
	}

	static void Menu(MainFormView main, string item)
	{
		Do(main, () => main.pocketMaxMainMenu.MenuItems[0].MenuItems.Cast<MenuItem>().Single(m => m.Text == item).PerformClick());
	}

	static string[] Tabs(MainFormView main)
	{
		return On(main, () => main.tabControl1_TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
	}

	/// <summary>Connects the dialog over TCP to the stand-in and waits for the launch buttons.</summary>
	void ConnectTcp(ConnectionControlView dialog, string family)
	{
		rx = new Receiver(family);
		int port = rx.ServeTcp(0);
		Do(dialog, () =>
		{
			dialog.comboBoxConnectionType_SelectedIndex = 1;
			dialog.textBoxIP_Text = "127.0.0.1";
			dialog.textBoxPort_Text = port.ToString();
			Find<Button>(dialog, "buttonSearch").PerformClick();
		});
		WaitUntil(() => On(dialog, () => Find<Button>(dialog, "buttonQuickConfig").Visible));
	}


	/// <summary>Answers the next file dialog with the path given, as a user types it and presses OK.</summary>
	void ChooseFile<T>(string path) where T : CustomControls.FileDialogCEView
	{
		var dialog = Shown<T>();
		Do(dialog, () =>
		{
			dialog.textBox1_Text = path;
			((MenuItem)typeof(CustomControls.FileDialogCEView).GetField("menuItem1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
		});
	}

	/// <summary>Closes the window as its title bar's close box does.</summary>
	static void CloseBox(Form form)
	{
		Do(form, () => form.Close());
	}

	void Ended()
	{
		Assert.True(ui.Join(20000), "the program did not end");
	}

	[Fact]
	public void Start_ConnectFull_TabsFollowTheReceiverAndCloseAndReload()
	{
		var dialog = Start();
		var main = Application.OpenForms.OfType<MainFormView>().Single();
		Assert.False(On(main, () => main.Visible));
		Assert.DoesNotContain(Application.OpenForms.OfType<SplashScreen>(), s => s.Visible);

		ConnectTcp(dialog, "vector");
		Click(dialog, "buttonGoToPocketMAX");
		main = Shown<MainFormView>();
		string[] tabs = Tabs(main);
		Assert.Equal("Position", tabs[0]);
		Assert.Contains("HDG - Status", tabs);
		Assert.Contains("HDG - Setup", tabs);
		Assert.Contains("Terminal", tabs);
		Assert.DoesNotContain("RTK", tabs);
		Assert.True(rx.WaitForCommand("$JBIN,99,1", 5000));

		// Each tab's close button closes it; "all controls" brings it back.
		Do(main, () => Find<Button>(main.tabControl1_TabPages[0], "buttonClose").PerformClick());
		WaitUntil(() => Tabs(main)[0] != "Position");
		Menu(main, "Load All Controls");
		WaitUntil(() => Tabs(main)[0] == "Position");
	}

	[Fact]
	public void QuickConfig_GivesTheReducedSetOfAnS320()
	{
		var dialog = Start();
		ConnectTcp(dialog, "s320");
		Click(dialog, "buttonQuickConfig");
		var main = Shown<MainFormView>();
		Assert.Equal(new[] { "PortA [THIS]", "PortB [OTHER]", "BT1", "BT2", "PortU", "RX Config", "S320 - UI", "Terminal", "Log - Messages", "About" }, Tabs(main));
	}

	[Fact]
	public void Connect_OverASerialPtyAndTheDemo()
	{
		string dev = FreeUsbName();
		SerialReceiver(dev, 9600, "rv");
		var dialog = Start();
		Do(dialog, () =>
		{
			dialog.comboBoxConnectionType_SelectedIndex = 0;
			dialog.comboBoxPorts_Text = dev;
			dialog.comboBoxMode_SelectedIndex = 1;
			Find<Button>(dialog, "buttonSearch").PerformClick();
		});
		WaitUntil(() => On(dialog, () => Find<Button>(dialog, "buttonGoToPocketMAX").Visible));
		Click(dialog, "buttonGoToPocketMAX");
		var main = Shown<MainFormView>();
		// A control version starting with R gives ports A and B only.
		Assert.Contains("PortB [OTHER]", Tabs(main));
		Assert.DoesNotContain("PortC", Tabs(main));

		// Disconnect from the save dialog, then the built-in demo.
		CloseBox(main);
		var save = Shown<SaveSettingsControlView>();
		Click(save, "buttonDisconnect");
		dialog = Shown<ConnectionControlView>();
		Click(dialog, "buttonDemo");
		WaitUntil(() => On(dialog, () => Find<Button>(dialog, "buttonDemoFileOK").Visible));
		Click(dialog, "buttonDemoFileOK");
		WaitUntil(() => On(dialog, () => Find<Button>(dialog, "buttonGoToPocketMAX").Visible));
		Click(dialog, "buttonGoToPocketMAX");
		main = Shown<MainFormView>();
		WaitUntil(() => Tabs(main).Contains("SBAS") && db.Latitude != 0);
	}

	[Fact]
	public void Timeout_RequiredMessagesComeBackAfterSilenceThenTheDialogReconnects()
	{
		var dialog = Start();
		ConnectTcp(dialog, "plain");
		Click(dialog, "buttonGoToPocketMAX");
		var main = Shown<MainFormView>();
		Assert.True(rx.WaitForCommand("$JBIN,1,1", 5000));
		int sent = rx.CommandsReceived.Count(c => c == "$JBIN,1,1");

		// All messages off: after a few quiet seconds the program asks for them again.
		rx.Handle("$JOFF");
		WaitUntil(() => rx.CommandsReceived.Count(c => c == "$JBIN,1,1") > sent, 15000);

		// The receiver gone: after 15 s the timeout dialog; Reconnect goes back to the connection dialog.
		rx.Stop();
		var timeout = Wait(() => Application.OpenForms.OfType<ConnectionTimeoutControlView>().FirstOrDefault(f => f.Visible), 40000);
		Click(timeout, "buttonReConnect");
		Shown<ConnectionControlView>();
	}

	[Fact]
	public void Close_AsksToSave_ProfileIsWritten_DisconnectThenClosingTheDialogEnds()
	{
		string profile = Path.Combine(Path.GetTempPath(), "pm3profile-" + Guid.NewGuid().ToString("N") + ".txt");
		var dialog = Start();
		ConnectTcp(dialog, "plain");
		Click(dialog, "buttonGoToPocketMAX");
		var main = Shown<MainFormView>();
		CloseBox(main);
		var save = Shown<SaveSettingsControlView>();
		Click(save, "buttonSaveProfile");
		ChooseFile<CustomControls.SaveFileDialogCEView>(profile);
		dialog = Shown<ConnectionControlView>();
		Assert.Contains("$JOFF,PORTA", File.ReadAllLines(profile));
		Assert.True(rx.State.SaveCount > 0);
		CloseBox(dialog);
		Ended();
		File.Delete(profile);
	}

	[Fact]
	public void Exit_WithNoConnectionEndsTheProgram()
	{
		var dialog = Start();
		Do(dialog, () => ((MenuItem)typeof(ConnectionControl).GetField("menuItemExit", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick());
		Ended();
	}

	[Fact]
	public void LoadProfile_SendsTheSavedProfileToTheReceiver()
	{
		string profile = Path.Combine(Path.GetTempPath(), "pm3load-" + Guid.NewGuid().ToString("N") + ".txt");
		File.WriteAllLines(profile, new[] { "$JMASK,11", "$JASC,GPGSV,1,PORTB" });
		var dialog = Start();
		ConnectTcp(dialog, "plain");
		Click(dialog, "buttonQuickConfig");
		var main = Shown<MainFormView>();
		Menu(main, "Load Profile...");
		ChooseFile<CustomControls.OpenFileDialogCEView>(profile);
		var load = Shown<LoadConfigControlView>();
		WaitUntil(() => On(load, () => load.buttonClose_Enabled));
		Assert.Equal(11, rx.State.MaskAngle);
		Assert.Equal(1, rx.RateOf("PORTB", "GPGSV"));
		Click(load, "buttonClose");
		WaitUntil(() => load.IsDisposed);
		File.Delete(profile);
	}

	[Fact]
	public void SettingsChosenAreThereAtTheNextStart()
	{
		var dialog = Start();
		ConnectTcp(dialog, "plain");
		Click(dialog, "buttonQuickConfig");
		var main = Shown<MainFormView>();
		CloseBox(main);
		Click(Shown<SaveSettingsControlView>(), "buttonDisconnect");
		CloseBox(Shown<ConnectionControlView>());
		Ended();

		dialog = Start();
		Assert.Equal(1, On(dialog, () => dialog.comboBoxConnectionType_SelectedIndex));
		Assert.Equal(rx.Port.ToString(), On(dialog, () => dialog.textBoxPort_Text));
		Assert.Equal("127.0.0.1", On(dialog, () => dialog.textBoxIP_Text));
	}
}
