using System;
using System.Text;
using System.Threading;

namespace CommonCode
{
	/// <summary>
	/// What GPSSerialPort, GPSSocket and GPSFileStream share. Open raises SearchStarted, then a
	/// worker thread runs the transport's Search, starts the reader thread, raises QuerySettings
	/// and, once the query returns, Connected. A failed search or Close raises SearchCancelled;
	/// a failed search tells why on Status2, since the dialog writes its own word on Status1.
	/// The reader thread hands every chunk to NewSerialDataReceived, never the UI thread, because
	/// the configurator waits on flags that only the parsed replies set.
	/// </summary>
	public abstract class GPSStream : ISerialStream
	{
		protected GPSDatabase db = GPSDatabase.Instance;

		private readonly object writeLock = new object();
		private DateTime lastDataReceived = DateTime.Now;
		private volatile bool open;
		private Thread reader;
		// Passed by reference to QuerySettings, so Close can stop a query that is under way.
		private bool stopQuery;

		public event StringChangedEventArgs PropertyChanged;
		public event NewSerialDataEventArgs NewSerialDataReceived;
		public event EventHandler SearchCancelled;
		public event EventHandler SearchStarted;
		public event EventHandler Connected;
		public event QuerySettingsEventArgs QuerySettings;

		/// <summary>
		/// True from the start of the search until Close.
		/// </summary>
		public bool IsOpen
		{
			get { return open; }
		}

		public bool IgnoreTimeout { get; set; }

		public TimeSpan TimeSinceDataReceived
		{
			get { return DateTime.Now - lastDataReceived; }
		}

		public void ResetConnectionTimer()
		{
			lastDataReceived = DateTime.Now;
		}

		/// <summary>
		/// True for the demo file, false for a real receiver.
		/// </summary>
		protected virtual bool DemoMode
		{
			get { return false; }
		}

		public void Open()
		{
			if (open)
				return;
			open = true;
			stopQuery = false;
			db.runningInDemoMode = DemoMode;
			ResetConnectionTimer();
			if (SearchStarted != null)
				SearchStarted(this, EventArgs.Empty);
			Thread worker = new Thread(new ThreadStart(Connect));
			worker.IsBackground = true;
			worker.Start();
		}

		public void Close()
		{
			if (!open)
				return;
			open = false;
			stopQuery = true;
			lock (writeLock)
			{
				CloseLink();
			}
			// The parser's buffer is shared with the next link, so nothing read here may reach it
			// once Close returns: the reader ends with the chunk it is handing on.
			Thread r = reader;
			if (r != null && r != Thread.CurrentThread)
				r.Join(2000);
			if (SearchCancelled != null)
				SearchCancelled(this, EventArgs.Empty);
		}

		public void WriteLine(string str)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(str + "\r\n");
			WriteBytes(bytes, bytes.Length);
		}

		/// <summary>
		/// Writes come from the UI, the query and the reader thread, so they are serialised. A
		/// write to a link that is closed or has just dropped is lost, as on the wire.
		/// </summary>
		public void WriteBytes(byte[] inbytes, int size)
		{
			lock (writeLock)
			{
				if (!open)
					return;
				try
				{
					Write(inbytes, size);
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Opens the link and finds the receiver on it. Runs on the worker thread; returns false,
		/// after reporting why on the status lines, when there is none.
		/// </summary>
		protected abstract bool Search();

		/// <summary>
		/// Reads what has arrived, waiting at most about 200 ms: 0 when nothing came, -1 when the
		/// link has ended.
		/// </summary>
		protected abstract int Read(byte[] buffer);

		protected abstract void Write(byte[] bytes, int size);

		protected abstract void CloseLink();

		protected void OnPropertyChanged(string property, string value)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, property, value);
		}

		/// <summary>
		/// Sends a query and waits up to a second and a half for its whole, printable reply line.
		/// Streamed sentences before it are passed over. The reply is read here, never parsed: taken
		/// after the settings query has begun, it would pass for the query's own THISPORT reply, and
		/// that one for the start of a $JSHOW report, which would then never be asked for.
		/// </summary>
		protected bool ReceiverAnswers()
		{
			WriteLine("$JSHOW,THISPORT");
			StringBuilder line = new StringBuilder();
			byte[] buffer = new byte[512];
			DateTime until = DateTime.Now.AddMilliseconds(1500);
			while (open && DateTime.Now < until)
			{
				int n = Read(buffer);
				for (int i = 0; i < n; i++)
				{
					char c = (char)buffer[i];
					if (c == '\n')
					{
						string s = line.ToString();
						if (s.StartsWith("$>JSHOW,THISPORT") && s.EndsWith("\r"))
							return true;
						line.Length = 0;
					}
					else if ((c < ' ' || c > '~') && c != '\r')
						line.Length = 0;
					else
						line.Append(c);
				}
				if (n < 0)
					return false;
			}
			return false;
		}

		private void Connect()
		{
			bool found;
			try
			{
				found = Search();
			}
			catch (Exception ex)
			{
				// A search cancelled by Close fails on the closed link; that is no news.
				if (open)
					OnPropertyChanged("Status2", ex.Message);
				found = false;
			}
			if (!open)
				return;
			if (!found)
			{
				Close();
				return;
			}
			ResetConnectionTimer();
			reader = new Thread(new ThreadStart(ReadLoop));
			reader.IsBackground = true;
			reader.Start();

			OnPropertyChanged("Status2", "Reading receiver settings...");
			if (QuerySettings != null)
				QuerySettings(this, ref stopQuery);
			if (!open)
				return;
			OnPropertyChanged("Status2", "Connected.");
			if (Connected != null)
				Connected(this, EventArgs.Empty);
		}

		private void ReadLoop()
		{
			byte[] buffer = new byte[4096];
			while (open)
			{
				int n;
				try
				{
					n = Read(buffer);
				}
				catch (Exception)
				{
					n = open ? -1 : 0;
				}
				// A link that has ended stays open but quiet: the data timer then brings up the
				// timeout dialog, which reconnects or disconnects.
				if (n < 0)
					return;
				if (n > 0)
				{
					lastDataReceived = DateTime.Now;
					if (NewSerialDataReceived != null)
						NewSerialDataReceived(this, buffer, n);
				}
			}
		}
	}
}
