using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CommonCode;
using CustomControls;
using PM3;
using ReceiverStandIn;
using Xunit;

/// <summary>
/// What the PM3 tests share: the links to the receiver stand-in, opened as the connection dialog
/// opens them; a form with a running message loop that the screens are made in, as
/// MainFormPresenter makes its tabs on the UI thread; the user's clicks and edits; and the shared
/// state (the GPSDatabase singleton, the registry) put back after each test.
/// </summary>
public abstract class PM3TestHost : IDisposable
{
	protected static readonly GPSDatabase db = GPSDatabase.Instance;
	protected static readonly PocketMaxRegistryHandler reg = PocketMaxRegistryHandler.Instance;

	/// <summary>Undone in reverse order when the test ends, passed or failed.</summary>
	private readonly List<Action> cleanup = new List<Action>();

	protected PM3TestHost()
	{
		// The user's settings the screens and dialogs write to the registry.
		int connectionType = reg.ConnectionType, baud = reg.LastGoodBaudRate, mode = reg.ConnectionMode;
		string address = reg.SocketAddress, port = reg.SocketPort, serial = reg.LastGoodSerialPort;
		int dms = reg.DMSTypeIndex, height = reg.HeightTypeIndex, precision = reg.PrecisionTypeIndex, speed = reg.SpeedTypeIndex;
		cleanup.Add(() =>
		{
			reg.ConnectionType = connectionType;
			reg.LastGoodBaudRate = baud;
			reg.ConnectionMode = mode;
			reg.SocketAddress = address;
			reg.SocketPort = port;
			reg.LastGoodSerialPort = serial;
			reg.DMSTypeIndex = dms;
			reg.HeightTypeIndex = height;
			reg.PrecisionTypeIndex = precision;
			reg.SpeedTypeIndex = speed;
			// The modes the launches, the demo and recording leave in the shared database.
			db.JshowMessagesUpdateEnabled = true;
			db.runningInDemoMode = false;
			db.runningInFullPocketMax = false;
			db.OperatingInConfigMinMode = false;
			db.LoggingData = false;
		});
	}

	public void Dispose()
	{
		for (int i = cleanup.Count - 1; i >= 0; i--)
			cleanup[i]();
	}

	/// <summary>Runs when the test ends, before what was added earlier.</summary>
	protected void Finally(Action undo)
	{
		cleanup.Add(undo);
	}

	// ---------------- links ----------------

	/// <summary>What the connection dialog does once the receiver is found.</summary>
	protected enum Launch
	{
		/// <summary>Nothing: the link as the factory's stream opens it.</summary>
		None,
		/// <summary>Quick Config: the settings read are the originals; $JSHOW reports update them.</summary>
		Quick,
		/// <summary>The full program: the originals are stored, the messages it needs are turned
		/// on and $JSHOW reports no longer overwrite the settings.</summary>
		Full,
	}

	protected sealed class Link
	{
		public Receiver Rx;
		public SerialConnection Conn;
	}

	/// <summary>
	/// The stand-in posing as the family, set by the commands, on a TCP link opened through
	/// SocketFactory, launched as the connection dialog launches the program.
	/// </summary>
	protected Link Connect(string family, Launch launch = Launch.None, params string[] set)
	{
		var link = new Link { Rx = Serve(family) };
		foreach (string command in set)
			link.Rx.Handle(command);
		link.Conn = ConnectTcp(link.Rx.ServeTcp(0));
		if (launch == Launch.Quick)
		{
			db.runningInFullPocketMax = false;
			db.OperatingInConfigMinMode = true;
			db.StoreOriginalReceiverConfig();
			db.JshowMessagesUpdateEnabled = true;
		}
		else if (launch == Launch.Full)
		{
			db.runningInDemoMode = false;
			db.runningInFullPocketMax = true;
			db.OperatingInConfigMinMode = false;
			db.StoreOriginalReceiverConfig();
			link.Conn.Configurator.SetupRequiredMessages(false);
			db.JshowMessagesUpdateEnabled = false;
		}
		return link;
	}

	/// <summary>A stand-in that is stopped when the test ends.</summary>
	protected Receiver Serve(string family)
	{
		var rx = new Receiver(family);
		Finally(rx.Stop);
		return rx;
	}

	protected SerialConnection ConnectTcp(int port)
	{
		var factory = new SocketFactory();
		factory.SetConnection("127.0.0.1", port.ToString());
		return Open(factory.GetSerialConnection());
	}

	/// <summary>
	/// Opens the link and waits for Connected (the receiver found and its settings read). Every
	/// link is closed when the test ends: the parser keeps its bytes in a static buffer that the
	/// next link takes over, so a link left open would feed the next test's parse.
	/// </summary>
	protected SerialConnection Open(SerialConnection c, int seconds = 30)
	{
		var connected = new ManualResetEventSlim();
		c.Stream.Connected += (s, e) => connected.Set();
		Closing(c);
		c.Stream.Open();
		Assert.True(connected.Wait(seconds * 1000), "no Connected");
		// A user takes a moment before launching from the shown buttons; replies still on the
		// way when the query ended are read by then.
		Thread.Sleep(1000);
		return c;
	}

	/// <summary>Closes a link the program opened itself when the test ends.</summary>
	protected SerialConnection Closing(SerialConnection c)
	{
		Finally(() => c.Stream.Close());
		return c;
	}

	/// <summary>
	/// The stand-in on one end of a socat pty pair, talking sensibly only at the baud given; the
	/// program opens the link path. Returns once the stand-in is up, so a baud search does not
	/// run past the right rate before it answers.
	/// </summary>
	protected Process SerialReceiver(string link, int baud, string family = "plain")
	{
		var ready = new ManualResetEventSlim();
		var p = new Process
		{
			StartInfo = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + " EXEC:\"mono "
				+ typeof(Receiver).Assembly.Location + " --stdio --line " + link + " --family " + family + " --baud " + baud + "\"")
			{ UseShellExecute = false, RedirectStandardError = true },
		};
		p.ErrorDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("receiver stand-in")) ready.Set(); };
		Started(p);
		p.BeginErrorReadLine();
		Assert.True(ready.Wait(30000), "the stand-in on " + link + " did not start");
		return p;
	}

	/// <summary>A serial port name the program lists that no device holds.</summary>
	protected static string FreeUsbName()
	{
		int n = 40;
		while (System.IO.File.Exists("/dev/ttyUSB" + n))
			n++;
		return "/dev/ttyUSB" + n;
	}

	/// <summary>A TCP port on this machine that nothing listens on.</summary>
	protected static int FreeTcpPort()
	{
		var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
		l.Start();
		int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	/// <summary>Starts a process that is ended by TERM when the test ends (socat then removes its links).</summary>
	protected Process Start(string file, string args)
	{
		return Started(new Process { StartInfo = new ProcessStartInfo(file, args) { UseShellExecute = false } });
	}

	private Process Started(Process p)
	{
		p.Start();
		Finally(() =>
		{
			Signal(p, "CONT");
			Signal(p, "TERM");
			p.WaitForExit(5000);
		});
		return p;
	}

	protected static void Signal(Process p, string signal)
	{
		if (!p.HasExited)
			Process.Start("kill", "-" + signal + " " + p.Id).WaitForExit();
	}

	/// <summary>Polls without a message loop, for tests with no screen.</summary>
	protected static bool WaitUntil(Func<bool> condition, int ms = 10000)
	{
		var sw = Stopwatch.StartNew();
		while (!condition())
		{
			if (sw.ElapsedMilliseconds > ms)
				return false;
			Thread.Sleep(50);
		}
		return true;
	}

	// ---------------- the message loop ----------------

	private Form host;
	private TabControl tabs;
	private Exception failure;

	/// <summary>
	/// Runs a form with its own message loop and the steps inside it once it is shown, as the
	/// program runs its screens: the presenters start Forms timers, and under Mono a timer started
	/// on a thread with no message queue never ticks. The screens the steps show are disposed
	/// with the form when the steps end; a failing step is thrown from here.
	/// </summary>
	protected void Run(Action steps)
	{
		CloseOtherThreadsForms();
		host = new Form { ClientSize = new Size(250, 300), Text = GetType().Name };
		tabs = new TabControl { Dock = DockStyle.Fill };
		host.Controls.Add(tabs);
		failure = null;
		host.Shown += (s, e) =>
		{
			AsUser(steps);
			host.Close();
		};
		try
		{
			Application.Run(host);
		}
		finally
		{
			host = null;
			tabs = null;
		}
		if (failure != null)
			ExceptionDispatchInfo.Capture(failure).Throw();
	}

	/// <summary>
	/// A form of another thread (a program window an earlier test left open) runs a second message
	/// loop on the one X connection; under Mono each loop then takes X events the other waits for.
	/// </summary>
	private static void CloseOtherThreadsForms()
	{
		Form[] others = Application.OpenForms.Cast<Form>().Where(f => f.InvokeRequired).ToArray();
		foreach (Form f in others)
		{
			try { f.BeginInvoke(new Action(f.Close)); }
			catch (Exception) { }
		}
		if (others.Length > 0)
			Assert.True(WaitUntil(() => !Application.OpenForms.Cast<Form>().Any(f => f.InvokeRequired), 10000),
				"forms of another thread stay open: " + string.Join(", ", others.Select(f => f.GetType().Name)));
	}

	/// <summary>
	/// Puts the view in a tab page of the running form and brings it to the front, as
	/// MainFormPresenter's Show…Control methods do.
	/// </summary>
	protected T Show<T>(T view, string name) where T : Control
	{
		Assert.True(host != null, "Show runs inside Run");
		view.Name = name;
		view.Visible = true;
		view.Location = new Point(0, 0);
		view.Dock = DockStyle.Fill;
		var page = new TabPage(name);
		page.Controls.Add(view);
		tabs.TabPages.Add(page);
		tabs.SelectedTab = page;
		Application.DoEvents();
		return view;
	}

	/// <summary>Brings the view's tab to the front, as a user does before using it.</summary>
	protected void Select(Control view)
	{
		tabs.SelectedTab = (TabPage)view.Parent;
		Application.DoEvents();
	}

	/// <summary>
	/// Shows the dialog modally, as the program does, from the running message loop, and runs the
	/// user's part once it is up. Returns the dialog, closed.
	/// </summary>
	protected T Modal<T>(Func<T> create, Action<T> user) where T : Form
	{
		T dialog = null;
		Run(() =>
		{
			dialog = create();
			dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() => AsUser(() => user(dialog))));
			dialog.ShowDialog();
		});
		return dialog;
	}

	/// <summary>
	/// Runs answer on the modal dialog that the next action opens (a file dialog, a message box),
	/// once it is up; the action returns when the answer closes it.
	/// </summary>
	protected void OnModal<T>(Action<T> answer, Func<T, bool> which = null) where T : Form
	{
		var timer = new System.Windows.Forms.Timer { Interval = 100 };
		timer.Tick += (s, e) =>
		{
			T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && f.Modal && (which == null || which(f)));
			if (form == null)
				return;
			timer.Stop();
			timer.Dispose();
			AsUser(() => answer(form));
		};
		timer.Start();
	}

	/// <summary>Presses the button of the message box the next action opens.</summary>
	protected void AnswerMessageBox(string button)
	{
		Func<Form, Button> find = f => f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == button);
		OnModal<Form>(f => find(f).PerformClick(), f => find(f) != null);
	}

	/// <summary>
	/// A failing step keeps its exception for Run to throw and closes the dialogs over the running
	/// form, so that the loop ends.
	/// </summary>
	private void AsUser(Action user)
	{
		try { user(); }
		catch (Exception ex)
		{
			failure = failure ?? ex;
			foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToArray())
				if (open != host && !open.InvokeRequired)
					open.Close();
		}
	}

	/// <summary>Runs the message loop (the screens' timers) until the condition holds.</summary>
	protected static bool Pump(Func<bool> condition, int ms = 10000)
	{
		var sw = Stopwatch.StartNew();
		while (!condition())
		{
			if (sw.ElapsedMilliseconds > ms)
				return false;
			Application.DoEvents();
			Thread.Sleep(20);
		}
		return true;
	}

	protected static void Pump(int ms)
	{
		Pump(() => false, ms);
	}

	/// <summary>Runs the message loop until the condition holds, or fails the test.</summary>
	protected static void Until(Func<bool> condition, int ms = 15000, string what = "timed out")
	{
		Assert.True(Pump(condition, ms), what);
	}

	// ---------------- the user's hands ----------------

	/// <summary>The control of that name in the view.</summary>
	protected static T Get<T>(Control root, string name) where T : Control
	{
		Control[] found = root.Controls.Find(name, true);
		Assert.True(found.Length == 1, found.Length + " controls named " + name + " in " + root.Name);
		return (T)found[0];
	}

	protected static string Text(Control root, string name)
	{
		return Get<Control>(root, name).Text;
	}

	protected static void Click(Control root, string button)
	{
		Get<Button>(root, button).PerformClick();
	}

	/// <summary>A member that is no control, such as a dialog's menu item.</summary>
	protected static T Field<T>(object o, string name)
	{
		for (Type t = o.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
			if (f != null)
				return (T)f.GetValue(o);
		}
		throw new MissingFieldException(o.GetType().Name, name);
	}

	/// <summary>Raises one of the control's own handlers, as the user's action does.</summary>
	protected static void Raise(Control control, string handler, EventArgs e)
	{
		typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
			.Invoke(control, new object[] { e });
	}

	/// <summary>A click on a check box as the user makes it (Mono raises CheckStateChanged then).</summary>
	protected static void Click(CheckBox box)
	{
		typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
	}

	protected static void KeyUp(Control control, Keys key)
	{
		Raise(control, "OnKeyUp", new KeyEventArgs(key));
	}

	/// <summary>Selects a row of a list, as a tap on it does.</summary>
	protected static void Select(ListView list, int index)
	{
		list.SelectedIndices.Clear();
		list.Items[index].Selected = true;
		Pump(50);
	}

	/// <summary>Changes the thread's number format until disposed.</summary>
	protected static IDisposable Culture(string name)
	{
		return new CultureScope(name);
	}

	private sealed class CultureScope : IDisposable
	{
		private readonly CultureInfo before = Thread.CurrentThread.CurrentCulture;
		public CultureScope(string name) { Thread.CurrentThread.CurrentCulture = new CultureInfo(name); }
		public void Dispose() { Thread.CurrentThread.CurrentCulture = before; }
	}

	// ---------------- what the screens show ----------------

	/// <summary>Row of the view's property grid whose name is given.</summary>
	private static int RowIndex(Control view, string row)
	{
		var grid = Get<PropertiesControlView>(view, "propertiesControlView1");
		int index = grid.Rows.ToList().FindIndex(r => r.Name == row);
		Assert.True(index >= 0, "no row " + row);
		return index;
	}

	/// <summary>Text of a grid cell as the list view shows it.</summary>
	protected static string Cell(Control view, string row, int column)
	{
		return Get<ListView>(view, "listView1").Items[RowIndex(view, row)].SubItems[column].Text;
	}

	/// <summary>Edits a grid row as a user does: select it, then pick or type the value.</summary>
	protected static void Edit(Control view, string row, string value)
	{
		var list = Get<ListView>(view, "listView1");
		Select(list, RowIndex(view, row));
		Pump(50);
		var combo = Get<ComboBox>(view, "comboBox1");
		if (combo.Visible)
			combo.SelectedItem = value;
		else
		{
			Get<TextBox>(view, "textBox1").Text = value;
			list.SelectedIndices.Clear();
		}
		Pump(100);
	}

	/// <summary>The indicator light's colour: "green", "red", "grey", "yellow", "blue".</summary>
	protected static string Light(PictureBox box)
	{
		Bitmap b = (Bitmap)box.Image;
		Color c = b.GetPixel(b.Width / 2, b.Height / 2);
		var lights = new Dictionary<string, Color> {
			{ "green", Color.FromArgb(0, 192, 0) }, { "red", Color.FromArgb(224, 0, 0) }, { "grey", Color.FromArgb(160, 160, 160) },
			{ "yellow", Color.FromArgb(240, 208, 0) }, { "blue", Color.FromArgb(0, 96, 255) } };
		return lights.Where(l => l.Value.ToArgb() == c.ToArgb()).Select(l => l.Key).DefaultIfEmpty(c.ToString()).First();
	}

	/// <summary>Paints the control, background then its Paint event (which the views forward to
	/// their presenters), into a bitmap.</summary>
	protected static Bitmap Paint(Control control)
	{
		var bmp = new Bitmap(control.ClientSize.Width, control.ClientSize.Height);
		using (Graphics g = Graphics.FromImage(bmp))
		{
			Raise(control, "OnPaintBackground", new PaintEventArgs(g, control.ClientRectangle));
			Raise(control, "OnPaint", new PaintEventArgs(g, control.ClientRectangle));
		}
		return bmp;
	}

	protected static int Pixels(Bitmap bmp, Func<Color, bool> match)
	{
		int n = 0;
		for (int x = 0; x < bmp.Width; x++)
			for (int y = 0; y < bmp.Height; y++)
				if (match(bmp.GetPixel(x, y)))
					n++;
		return n;
	}
}
