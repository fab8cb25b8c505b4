using System;
using System.Net.Sockets;

namespace CommonCode
{
	/// <summary>
	/// The receiver behind a TCP address and port.
	/// </summary>
	public class GPSSocket : GPSStream
	{
		private string address = "";
		private string portText = "";
		private TcpClient client;
		private NetworkStream stream;

		public void SetConnection(string IP, string Port)
		{
			address = IP;
			portText = Port;
		}

		protected override bool Search()
		{
			string target = address + ":" + portText;
			int port;
			// A blank or whitespace-only address, or a port that is not an integer, fails here
			// before any TcpClient is created, so nothing has to be closed.
			if (address.Trim().Length == 0 || !int.TryParse(portText, out port))
			{
				OnPropertyChanged("Status2", "Invalid address " + target + ".");
				return false;
			}
			OnPropertyChanged("Status1", "Connecting to " + target + "...");
			try
			{
				client = new TcpClient();
				client.Connect(address.Trim(), port);
			}
			catch (SocketException ex)
			{
				OnPropertyChanged("Status2", "Could not connect to " + target + ": " + ex.Message);
				return false;
			}
			stream = client.GetStream();
			// The "address:port" text is stored before the probe, so it is set even when no
			// receiver answers.
			db.SerialPortName = target;
			if (!ReceiverAnswers())
			{
				OnPropertyChanged("Status2", "No receiver found at " + target + ".");
				return false;
			}
			OnPropertyChanged("Status1", "Receiver found at " + target + ".");
			return true;
		}

		protected override int Read(byte[] buffer)
		{
			// Poll waits up to 200000 microseconds (0.2 s). Returning 0 means no data yet, so the
			// caller never blocks in stream.Read.
			if (!client.Client.Poll(200000, SelectMode.SelectRead))
				return 0;
			int n = stream.Read(buffer, 0, buffer.Length);
			// A zero-byte read after Poll reported the socket readable means the peer closed the
			// connection. It is returned as -1 so it stays distinct from the 0 of a timeout.
			return n == 0 ? -1 : n;
		}

		protected override void Write(byte[] bytes, int size)
		{
			stream.Write(bytes, 0, size);
		}

		protected override void CloseLink()
		{
			// client is still null when Search failed validation or was never called.
			if (client != null)
				client.Close();
		}
	}
}
