using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using CommonCode;
using ReceiverStandIn;
using Xunit;

/// <summary>
/// The connections as the connection dialog builds them through the factories, against the
/// receiver stand-in: TCP, a serial pty with the baud search, and the demo recordings.
/// </summary>
public class PM3CoreTests : PM3TestHost
{
	[Fact]
	public void TcpConnectionReadsSettingsAndFollowsTheLiveFix()
	{
		var link = Connect("sbas");
		Receiver rx = link.Rx;
		Assert.Equal("PORTA", db.DataRxConfig.Thisport);
		Assert.Equal(rx.State.InUseApp, db.InUseApplicationName);
		Assert.Equal(rx.State.SerialNumber.ToString(), db.SerialNumber.ToString());
		Assert.True(db.SBAS);
		Assert.Equal(rx.BaudOf("PORTA"), db.DataConfigPortA.iBaudRate);
		// As the full program does on launch.
		link.Conn.Configurator.SetupRequiredMessages(false);
		Assert.True(WaitUntil(() => Math.Abs(db.Latitude - 45.4215) < 0.01 && db.fGPSL1SNRs.Any(s => s > 0)));
		double lat = db.Latitude, lon = db.Longitude;
		Assert.True(WaitUntil(() => db.Latitude != lat || db.Longitude != lon), "the fix does not move");
		Assert.True(link.Conn.Stream.TimeSinceDataReceived.TotalSeconds < 2);
	}

	[Fact]
	public void AReceiverThatStreamsBeforeAnsweringTheSearchIsStillReadInFull()
	{
		Receiver rx = Serve("plain");
		var relay = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
		relay.Start();
		Finally(relay.Stop);
		// Each way copied until the link ends, which ends the copy in an exception.
		void Pipe(Action copy) => new Thread(() => { try { copy(); } catch (Exception) { } }) { IsBackground = true }.Start();
		// The relay holds back the program's first command so that streamed data reaches the
		// program before any reply.
		Pipe(() =>
		{
			// The first reply to the search comes late, after a streamed sentence.
			var program = relay.AcceptTcpClient().GetStream();
			var receiver = new System.Net.Sockets.TcpClient("127.0.0.1", rx.ServeTcp(0)).GetStream();
			Pipe(() => receiver.CopyTo(program));
			var buffer = new byte[256];
			// The first read takes whatever the program sent first, the start of its search, and
			// keeps it back.
			int n = program.Read(buffer, 0, buffer.Length);
			byte[] gga = System.Text.Encoding.ASCII.GetBytes("$GPGGA,120000.00,4525.29,N,07541.40,W,1,08,1.0,70.0,M,-34.0,M,,*4C\r\n");
			program.Write(gga, 0, gga.Length);
			Thread.Sleep(300);
			// After 300 ms the held command is forwarded; from then on the program's bytes are
			// copied straight through.
			receiver.Write(buffer, 0, n);
			program.CopyTo(receiver);
		});
		ConnectTcp(((System.Net.IPEndPoint)relay.LocalEndpoint).Port);
		Assert.Contains("$JSHOW", rx.CommandsReceived);
		Assert.Equal(1, db.DataConfigPortA.fGGARate);
		Assert.Equal(5, db.DataRxConfig.iMaskAngle);
	}

	[Fact]
	public void TcpConnectionToNothingIsCancelled()
	{
		var f = new SocketFactory();
		f.SetConnection("127.0.0.1", FreeTcpPort().ToString());
		var c = Closing(f.GetSerialConnection());
		var cancelled = new ManualResetEventSlim();
		string status = "";
		c.Stream.SearchCancelled += (s, e) => cancelled.Set();
		// Status2 is captured to check the failure text.
		c.Stream.PropertyChanged += (s, p, v) => { if (p == "Status2") status = v; };
		c.Stream.Open();
		Assert.True(cancelled.Wait(10000));
		Assert.False(c.Stream.IsOpen);
		Assert.StartsWith("Could not connect", status);
	}

	[Fact]
	public void ASerialLineThatHangsUpLeavesTheLinkQuiet()
	{
		string pty = "/tmp/pm3test-hup-" + Process.GetCurrentProcess().Id;
		Process socat = SerialReceiver(pty, 38400);
		var f = new SerialPortFactory();
		// Mode 0 at the pty's own 38400 opens without a search.
		f.SetConnection(pty, 38400, 0);
		var c = Open(f.GetConnection());
		Signal(socat, "TERM");
		socat.WaitForExit(5000);
		Thread.Sleep(500);
		// The link stays open for the timeout dialog, and its reader must not spin on the dead line.
		TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
		Thread.Sleep(2000);
		Assert.True((Process.GetCurrentProcess().TotalProcessorTime - cpu).TotalMilliseconds < 1000);
		Assert.True(c.Stream.IsOpen);
	}

	[Fact]
	public void SerialBaudSearchFindsTheReceiversBaud()
	{
		string pty = "/tmp/pm3test-" + Process.GetCurrentProcess().Id;
		SerialReceiver(pty, 38400);
		var search = new SerialPortFactory();
		search.SetConnection(pty, 19200, 1);
		string baud = "";
		search.GetConnection().Stream.PropertyChanged += (s, p, v) => { if (p == "BaudRate") baud = v; };
		var c = Open(search.GetConnection(), 40);
		Assert.Equal("38400", baud);
		Assert.Equal("PORTA", db.DataRxConfig.Thisport);
		c.Stream.Close();

		// Mode 0 stays at the chosen rate, where the receiver cannot be understood.
		var fixedBaud = new SerialPortFactory();
		fixedBaud.SetConnection(pty, 9600, 0);
		var cancelled = new ManualResetEventSlim();
		fixedBaud.GetConnection().Stream.SearchCancelled += (s, e) => cancelled.Set();
		Closing(fixedBaud.GetConnection()).Stream.Open();
		Assert.True(cancelled.Wait(10000));
	}

	[Fact]
	public void DemoReplaysTheBuiltInAndAChosenRecording()
	{
		var builtIn = new FileStreamFactory();
		// Index 0 with no path replays the built-in recording.
		builtIn.SetConnection(0, "");
		var c = Open(builtIn.GetSerialConnection());
		Assert.True(db.runningInDemoMode);
		Assert.True(WaitUntil(() => db.Latitude != 0 && db.fGPSL1SNRs.Any(s => s > 0)));
		// Thisport and SBAS arrive only once the replayed settings replies are read, which follow
		// the first second of data.
		Assert.True(WaitUntil(() => db.DataRxConfig.Thisport == "PORTA" && db.SBAS));
		c.Stream.Close();
		// Initialize clears the first replay's values so the vector checks cannot pass on stale
		// data.
		db.Initialize();

		string file = Path.GetTempFileName();
		Finally(() => File.Delete(file));
		File.WriteAllBytes(file, SR.SharedResources.VectorDemoData);
		var chosen = new FileStreamFactory();
		chosen.SetConnection(1, file);
		c = Open(chosen.GetSerialConnection());
		Assert.True(WaitUntil(() => db.IsVector && db.Latitude != 0, 15000));
		c.Stream.Close();

		var missing = new FileStreamFactory();
		// A path that does not exist must cancel the search.
		missing.SetConnection(1, file + ".none");
		var cancelled = new ManualResetEventSlim();
		missing.GetSerialConnection().Stream.SearchCancelled += (s, e) => cancelled.Set();
		Closing(missing.GetSerialConnection()).Stream.Open();
		Assert.True(cancelled.Wait(5000));
	}

	[Fact]
	public void ChangedPortSettingsReachTheReceiverAndOriginalsAreRestored()
	{
		var link = Connect("plain");
		Receiver rx = link.Rx;
		SerialConnection c = link.Conn;
		// As the full program runs: receiver reports no longer overwrite the edits.
		db.JshowMessagesUpdateEnabled = false;
		// The originals are stored before any edit so that RestoreReceiverConfig has something to
		// return to.
		db.StoreOriginalReceiverConfig();
		double gsvB = rx.RateOf("PORTB", "GPGSV");
		db.DataConfigPortB.fGSVRate = 5;
		db.DataConfigPortB.iBaudRate = 57600;
		db.DataRxConfig.DiffType = "SBAS";
		c.Configurator.WriteOutReceiverConfig();
		Assert.Equal(5, rx.RateOf("PORTB", "GPGSV"));
		Assert.Equal(57600, rx.BaudOf("PORTB"));
		Assert.Contains("$JDIFF,TYPE,SBAS", rx.CommandsReceived);
		// Only what changed is sent.
		Assert.DoesNotContain(rx.CommandsReceived, l => l.StartsWith("$JASC,GPGGA") && l.EndsWith("PORTB"));

		// What was on at the start comes back after the program's own changes.
		Assert.Equal(1, rx.RateOf("PORTA", "GPGGA"));
		// The program itself turns GGA off, and the restore must put back the stored rate of 1.
		c.Stream.WriteLine("$JASC,GPGGA,0");
		Assert.True(WaitUntil(() => rx.RateOf("PORTA", "GPGGA") == 0));
		c.Configurator.RestoreReceiverConfig();
		Assert.Equal(1, rx.RateOf("PORTA", "GPGGA"));
		// The rate before the edit was not 5, so the 5 checked earlier was set by
		// WriteOutReceiverConfig.
		Assert.NotEqual(5, gsvB);
	}
}
