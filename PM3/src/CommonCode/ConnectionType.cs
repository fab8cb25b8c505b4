namespace CommonCode
{
    /// <summary>
    /// The explicit values 0 to 2 are kept, so stored or compared integers keep their meaning.
    /// </summary>
    public enum ConnectionType
    {
        SerialPort = 0,
        File = 1,
        Socket = 2
    }
}
