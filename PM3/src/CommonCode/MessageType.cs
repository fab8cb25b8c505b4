namespace CommonCode
{
     /// <summary>
     /// NOTFOUND is last and stands for data that matched no other message type.
     /// </summary>
     public enum MessageType
    {
        BIN, 
        ASCII, 
        RXRESPONSE, 
        PTSS1,
        CMR,
        RTCM3,
        DATETIME,
        ROX,
        DFX,
        NOTFOUND
    };
}
