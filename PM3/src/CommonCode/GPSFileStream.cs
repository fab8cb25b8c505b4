using System;
using System.IO;
using System.Text;
using System.Threading;

namespace CommonCode
{
	/// <summary>
	/// Replays a recording as if a receiver sent it, for the demo. Option 0 is the built-in demo,
	/// 1 the file given, 2 the built-in Vector demo; a built-in recording is first written to the
	/// sample data path. The replay loops at the end of the file. A recording with
	/// &lt;DateTime&gt; stamps is paced by ProcessSerialData; one without is sent at the speed of
	/// a 19200 baud link. Either is handed on in small chunks, so a chunk holds at most about one
	/// stamp's pause and Close does not wait long for it. Commands written to it go nowhere.
	/// </summary>
	public class GPSFileStream : GPSStream
	{
		private const int ChunkSize = 192;

		private int option;
		private string fileName = "";
		private FileStream file;
		private bool stamped;

		public void SetConnection(int Option, string Filename)
		{
			option = Option;
			fileName = Filename;
		}

		protected override bool DemoMode
		{
			get { return true; }
		}

		protected override bool Search()
		{
			string path = fileName;
			if (option != 1)
			{
				path = new CommonResources().sampleDataPath;
				File.WriteAllBytes(path, option == 2 ? SR.SharedResources.VectorDemoData : SR.SharedResources.DemoData);
			}
			if (!File.Exists(path))
			{
				OnPropertyChanged("Status2", "File not found: " + path);
				return false;
			}
			file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			byte[] head = new byte[65536];
			int n = file.Read(head, 0, head.Length);
			stamped = Encoding.ASCII.GetString(head, 0, n).Contains("<DateTime>");
			file.Position = 0;
			db.SerialPortName = Path.GetFileName(path);
			return true;
		}

		protected override int Read(byte[] buffer)
		{
			if (!stamped)
				Thread.Sleep(100);
			int n = file.Read(buffer, 0, ChunkSize);
			if (n == 0)
			{
				file.Position = 0;
				n = file.Read(buffer, 0, ChunkSize);
			}
			return n;
		}

		protected override void Write(byte[] bytes, int size)
		{
		}

		protected override void CloseLink()
		{
			if (file != null)
				file.Close();
		}
	}
}
