using System;
namespace CommonCode
{
    /// <summary>
    /// Despite the EventArgs suffix, these are delegate types carrying their payload directly, not
    /// EventArgs subclasses.
    /// </summary>
    public delegate void NewSerialDataToWriteEventArgs(object sender, string str);
    public delegate void NewTerminalDataEventArgs(object sender, string str);

    /// <summary>
    /// size gives the number of valid bytes in data, which may be fewer than data.Length.
    /// </summary>
    public delegate void NewSerialDataEventArgs(object sender, byte[] data, int size);

    public delegate void StringChangedEventArgs(object sender, string Property, string Value);
    public delegate void NMEADataEventArgs(object sender, String sNewData);
    public delegate void BinaryDataEventArgs(object sender, byte[] bNewData);
    public delegate void CorrectionDataEventArgs(object sender, byte[] bNewData, MessageType msgType);
    public delegate void BaudRateChangeRequestEventArgs(object sender, int baudrate);
    /// <summary>
    /// A handler can set Stop to true by reference to tell the raiser to stop querying.
    /// </summary>
    public delegate void QuerySettingsEventArgs(object sender, ref bool Stop);

}
