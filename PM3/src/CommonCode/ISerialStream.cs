using System;
using CommonCode;

namespace CommonCode
{
    /// <summary>
    /// A connection with its own lifecycle. It has Open and Close, plus a watchdog for received
    /// data (TimeSinceDataReceived and ResetConnectionTimer), which IgnoreTimeout can bypass.
    /// </summary>
    public interface ISerialStream
    {
        void WriteLine(string str);
        void WriteBytes(byte[] inbytes, int size);
        void Open();
        void Close();
        void ResetConnectionTimer();
        bool IsOpen { get; }
        bool IgnoreTimeout { get; set; }
        TimeSpan TimeSinceDataReceived { get; }

        event StringChangedEventArgs PropertyChanged;
        event NewSerialDataEventArgs NewSerialDataReceived;
        event System.EventHandler SearchCancelled;
        event System.EventHandler SearchStarted;
        event System.EventHandler Connected;
        /// <summary>
        /// Uses a ref Stop flag, so a handler can end the settings query.
        /// </summary>
        event QuerySettingsEventArgs QuerySettings;

    }

}
