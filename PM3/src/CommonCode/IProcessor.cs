namespace CommonCode
{
    /// <summary>
    /// Splits incoming receiver data into ASCII, correction and binary messages.
    /// </summary>
    public interface IProcessor
    {
        event NMEADataEventArgs NewASCIIData;
        event CorrectionDataEventArgs NewCorrectionsData;
        event BinaryDataEventArgs NewBinaryData;
        void ClearSerialBuffer();
    }
}
