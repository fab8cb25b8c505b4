using System;
using System.IO.Ports;

namespace CommonCode
{
	/// <summary>
	/// The receiver on a serial port. Mode 0 uses the chosen baud rate, mode 1 searches the baud
	/// rates for the receiver, and mode 2 uses the chosen rate and turns the receiver's messages
	/// on this port off once it is found.
	/// </summary>
	public class GPSSerialPort : GPSStream
	{
		private static readonly int[] BaudRates = { 4800, 9600, 19200, 38400, 57600, 115200 };

		private SerialPort port = new SerialPort();
		private int baudRate;
		private int mode;

		public void SetConnection(string comport, int baudrate, int mode)
		{
			port.PortName = comport;
			this.baudRate = baudrate;
			this.mode = mode;
		}

		/// <summary>
		/// Follows the receiver when it answers a $JBAUD for this port.
		/// </summary>
		public void ChangeBaudRate(object sender, int baudrate)
		{
			if (!port.IsOpen)
				return;
			port.BaudRate = baudrate;
			baudRate = baudrate;
			OnPropertyChanged("BaudRate", baudrate.ToString());
		}

		protected override bool Search()
		{
			port.ReadTimeout = 200;
			port.Open();
			db.SerialPortName = port.PortName;
			int first = Array.IndexOf(BaudRates, baudRate);
			int tries = mode == 1 ? BaudRates.Length : 1;
			for (int i = 0; i < tries && IsOpen; i++)
			{
				// The search starts at the chosen rate and goes round the list from there.
				int baud = mode == 1 ? BaudRates[(Math.Max(first, 0) + i) % BaudRates.Length] : baudRate;
				OnPropertyChanged("Status1", "Searching " + port.PortName + " at " + baud.ToString() + "...");
				port.BaudRate = baud;
				port.DiscardInBuffer();
				if (ReceiverAnswers())
				{
					baudRate = baud;
					OnPropertyChanged("Status1", "Receiver found on " + port.PortName + " at " + baud.ToString() + ".");
					OnPropertyChanged("BaudRate", baud.ToString());
					if (mode == 2)
						WriteLine("$JOFF");
					return true;
				}
			}
			OnPropertyChanged("Status2", "No receiver found on " + port.PortName + ".");
			return false;
		}

		protected override int Read(byte[] buffer)
		{
			try
			{
				// Nothing read without a timeout means the line has hung up.
				int n = port.Read(buffer, 0, buffer.Length);
				return n == 0 ? -1 : n;
			}
			catch (TimeoutException)
			{
				return 0;
			}
		}

		protected override void Write(byte[] bytes, int size)
		{
			port.Write(bytes, 0, size);
		}

		protected override void CloseLink()
		{
			if (port.IsOpen)
				port.Close();
		}
	}
}
