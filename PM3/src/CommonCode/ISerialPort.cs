using System;

namespace CommonCode
{
	/// <summary>
	/// Minimal write and read side of a serial link. Incoming bytes arrive through
	/// NewSerialDataReceived.
	/// </summary>
	public interface ISerialPort
	{
        void WriteLine(string str);
		void WriteBytes(byte[] inBytes, int size);

        event NewSerialDataEventArgs NewSerialDataReceived;
        event System.EventHandler SearchCancelled;
        event System.EventHandler SearchStarted;
	}
}
