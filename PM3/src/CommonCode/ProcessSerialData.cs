/*
 * Turns raw bytes from a serial stream into framed receiver messages and routes each one to a
 * parser that updates the shared GPSDatabase singleton. Incoming chunks are appended to a static
 * ByteBuffer by processor_NewSerialDataReceived. ProcessData then finds the earliest header
 * (GetStartPosition), classifies it (GetMessageType) and measures it (GetEndPosition), handing
 * each complete message to a type-specific handler and finally cutting the consumed bytes from the
 * front of the buffer. "$>" replies fill receiver configuration fields, '$' sentences fill
 * position and status fields, and binary and correction frames go to database parsers or are
 * raised again as events. Most handled messages are also summarised in the terminal view and,
 * while db.LoggingData is set, forwarded through NewASCIIData, NewBinaryData or
 * NewCorrectionsData; some replies also send follow-up commands through NewSerialDataToWrite or
 * ask for a baud change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CommonCode
{
    #region Class ProcessSerialData
    public class ProcessSerialData : IProcessor
    {
        /// <summary>
        /// Size of the window, in bytes, that header searches scan in one pass and that binary
        /// length fields are read from. It also bounds how far the buffer may grow past an
        /// unfinished message: once more than StartIndex + 2048 bytes are buffered, ProcessData
        /// drops the front of the buffer up to that point.
        /// </summary>
        private const int searchSize = 2048;
        /// <summary>
        /// Static, so every instance reads and trims the same pending bytes, and the constructor
        /// replaces it with a new, empty buffer each time an instance is made. Bytes stay here from
        /// their arrival until ProcessData removes them after the message they belong to has been
        /// handled; a message split across several serial reads is rebuilt here.
        /// </summary>
        private static ByteBuffer serialByteBuffer = null;
        /// <summary>
        /// Shared receiver state: every handler writes parsed values here, and reads flags such as
        /// LoggingData, SBAS, Omnistar, BaseStation and bValidThisport from it to decide what to
        /// store and what to send back.
        /// </summary>
        private GPSDatabase db = null;
        /// <summary>
        /// Supplies defaultNFI, the number format passed to most float and int parses below, so the
        /// decimal separator they accept does not follow the user's culture.
        /// </summary>
        private CommonResources cr = new CommonResources();

        /// <summary>
        /// Timestamps of the latest and the previous &lt;DateTime&gt; marker; their difference sets
        /// how long ProcessDateTimeMessage sleeps. Both start at DateTime.MinValue until the first
        /// marker is parsed.
        /// </summary>
        private DateTime currentTimestamp;
        private DateTime previousTimestamp;

        /// <summary>
        /// When true, the next $&gt;JSHOW BIN or ASC rate line first resets all eight port
        /// configurations before storing its rate, then clears this flag. A later
        /// $&gt;JSHOW,THISPORT line in the update branch sets it again, so each new JSHOW listing
        /// starts from cleared rates.
        /// </summary>
        private bool InitPortConfig = true;

        #region ProcessData - variables
        // Add as new are found.
        private readonly uint[] crc24q = new uint[] {
				0x00000000, 0x01864CFB, 0x028AD50D, 0x030C99F6, 0x0493E6E1, 0x0515AA1A, 0x061933EC, 0x079F7F17,
				0x08A18139, 0x0927CDC2, 0x0A2B5434, 0x0BAD18CF, 0x0C3267D8, 0x0DB42B23, 0x0EB8B2D5, 0x0F3EFE2E,
				0x10C54E89, 0x11430272, 0x124F9B84, 0x13C9D77F, 0x1456A868, 0x15D0E493, 0x16DC7D65, 0x175A319E,
				0x1864CFB0, 0x19E2834B, 0x1AEE1ABD, 0x1B685646, 0x1CF72951, 0x1D7165AA, 0x1E7DFC5C, 0x1FFBB0A7,
				0x200CD1E9, 0x218A9D12, 0x228604E4, 0x2300481F, 0x249F3708, 0x25197BF3, 0x2615E205, 0x2793AEFE,
				0x28AD50D0, 0x292B1C2B, 0x2A2785DD, 0x2BA1C926, 0x2C3EB631, 0x2DB8FACA, 0x2EB4633C, 0x2F322FC7,
				0x30C99F60, 0x314FD39B, 0x32434A6D, 0x33C50696, 0x345A7981, 0x35DC357A, 0x36D0AC8C, 0x3756E077,
				0x38681E59, 0x39EE52A2, 0x3AE2CB54, 0x3B6487AF, 0x3CFBF8B8, 0x3D7DB443, 0x3E712DB5, 0x3FF7614E,
				0x4019A3D2, 0x419FEF29, 0x429376DF, 0x43153A24, 0x448A4533, 0x450C09C8, 0x4600903E, 0x4786DCC5,
				0x48B822EB, 0x493E6E10, 0x4A32F7E6, 0x4BB4BB1D, 0x4C2BC40A, 0x4DAD88F1, 0x4EA11107, 0x4F275DFC,
				0x50DCED5B, 0x515AA1A0, 0x52563856, 0x53D074AD, 0x544F0BBA, 0x55C94741, 0x56C5DEB7, 0x5743924C,
				0x587D6C62, 0x59FB2099, 0x5AF7B96F, 0x5B71F594, 0x5CEE8A83, 0x5D68C678, 0x5E645F8E, 0x5FE21375,
				0x6015723B, 0x61933EC0, 0x629FA736, 0x6319EBCD, 0x648694DA, 0x6500D821, 0x660C41D7, 0x678A0D2C,
				0x68B4F302, 0x6932BFF9, 0x6A3E260F, 0x6BB86AF4, 0x6C2715E3, 0x6DA15918, 0x6EADC0EE, 0x6F2B8C15,
				0x70D03CB2, 0x71567049, 0x725AE9BF, 0x73DCA544, 0x7443DA53, 0x75C596A8, 0x76C90F5E, 0x774F43A5,
				0x7871BD8B, 0x79F7F170, 0x7AFB6886, 0x7B7D247D, 0x7CE25B6A, 0x7D641791, 0x7E688E67, 0x7FEEC29C,
				0x803347A4, 0x81B50B5F, 0x82B992A9, 0x833FDE52, 0x84A0A145, 0x8526EDBE, 0x862A7448, 0x87AC38B3,
				0x8892C69D, 0x89148A66, 0x8A181390, 0x8B9E5F6B, 0x8C01207C, 0x8D876C87, 0x8E8BF571, 0x8F0DB98A,
				0x90F6092D, 0x917045D6, 0x927CDC20, 0x93FA90DB, 0x9465EFCC, 0x95E3A337, 0x96EF3AC1, 0x9769763A,
				0x98578814, 0x99D1C4EF, 0x9ADD5D19, 0x9B5B11E2, 0x9CC46EF5, 0x9D42220E, 0x9E4EBBF8, 0x9FC8F703,
				0xA03F964D, 0xA1B9DAB6, 0xA2B54340, 0xA3330FBB, 0xA4AC70AC, 0xA52A3C57, 0xA626A5A1, 0xA7A0E95A,
				0xA89E1774, 0xA9185B8F, 0xAA14C279, 0xAB928E82, 0xAC0DF195, 0xAD8BBD6E, 0xAE872498, 0xAF016863,
				0xB0FAD8C4, 0xB17C943F, 0xB2700DC9, 0xB3F64132, 0xB4693E25, 0xB5EF72DE, 0xB6E3EB28, 0xB765A7D3,
				0xB85B59FD, 0xB9DD1506, 0xBAD18CF0, 0xBB57C00B, 0xBCC8BF1C, 0xBD4EF3E7, 0xBE426A11, 0xBFC426EA,
				0xC02AE476, 0xC1ACA88D, 0xC2A0317B, 0xC3267D80, 0xC4B90297, 0xC53F4E6C, 0xC633D79A, 0xC7B59B61,
				0xC88B654F, 0xC90D29B4, 0xCA01B042, 0xCB87FCB9, 0xCC1883AE, 0xCD9ECF55, 0xCE9256A3, 0xCF141A58,
				0xD0EFAAFF, 0xD169E604, 0xD2657FF2, 0xD3E33309, 0xD47C4C1E, 0xD5FA00E5, 0xD6F69913, 0xD770D5E8,
				0xD84E2BC6, 0xD9C8673D, 0xDAC4FECB, 0xDB42B230, 0xDCDDCD27, 0xDD5B81DC, 0xDE57182A, 0xDFD154D1,
				0xE026359F, 0xE1A07964, 0xE2ACE092, 0xE32AAC69, 0xE4B5D37E, 0xE5339F85, 0xE63F0673, 0xE7B94A88,
				0xE887B4A6, 0xE901F85D, 0xEA0D61AB, 0xEB8B2D50, 0xEC145247, 0xED921EBC, 0xEE9E874A, 0xEF18CBB1,
				0xF0E37B16, 0xF16537ED, 0xF269AE1B, 0xF3EFE2E0, 0xF4709DF7, 0xF5F6D10C, 0xF6FA48FA, 0xF77C0401,
				0xF842FA2F, 0xF9C4B6D4, 0xFAC82F22, 0xFB4E63D9, 0xFCD11CCE, 0xFD575035, 0xFE5BC9C3, 0xFFDD8538
			};

        #endregion

        #region ProcessSerialData constructor
        /// <summary>
        /// Binds to the GPSDatabase singleton and starts from an empty shared buffer; bytes left
        /// pending from an earlier instance are discarded, because the buffer field is static.
        /// </summary>
        public ProcessSerialData()
        {

            this.db = GPSDatabase.Instance;
            serialByteBuffer = new ByteBuffer();
        }

        #endregion

        #region ProcessSerialData events

        /// <summary>
        /// Raised with a command line to send to the receiver, such as the follow-up queries issued
        /// after $&gt;JDIFF or $&gt;JDIFFX replies, the $JK request after an accepted subscription,
        /// or $JRTK,17 when no convergence time is known.
        /// </summary>
        public event NewSerialDataToWriteEventArgs NewSerialDataToWrite;

        /// <summary>
        /// Nothing is sent when no handler is attached; the follow-up queries in the reply parser
        /// are then simply lost, and parsing carries on unchanged.
        /// </summary>
        private void OnWriteLine(string str)
        {

            if (this.NewSerialDataToWrite != null)
            {

                NewSerialDataToWrite(this, str);

            }
        }

        /// <summary>
        /// Raised from the $&gt;JBAUD branch with the parsed rate when the reply concerns this
        /// connection's port, so whoever owns the serial port can switch to match.
        /// </summary>
        public event BaudRateChangeRequestEventArgs BaudRateChangeRequest;

        /// <summary>
        /// Like OnWriteLine, this is a no-op without subscribers; the baud value has already been
        /// parsed as an int by the caller.
        /// </summary>
        private void OnBaudRateChangeRequest(int baudrate)
        {

            if (this.BaudRateChangeRequest != null)
            {

                BaudRateChangeRequest(this, baudrate);

            }
        }

        /// <summary>
        /// Every message summary and text line for the terminal view goes through here. The
        /// character class covers space through DEL, so after trailing whitespace (including CR/LF)
        /// is trimmed for the test only, any control character or byte above 0x7F anywhere in the
        /// text replaces the entry with an empty string. Text that passes is stored untrimmed, with
        /// its line ending.
        /// </summary>
        private void OnAddTerminalData(string str)
        {

            // Example: "$GPGGA,...\r\n" passes because the CR/LF is trimmed before matching, while
            // a line containing a tab is stored as an empty string.
            if (Regex.IsMatch(str.TrimEnd(), "[^( -\x007F)]"))
            {
                str = "";
            }
            this.db.AddToTerminalData(str);

        }

        /// <summary>
        /// NewASCIIData, NewBinaryData and NewCorrectionsData are raised only while db.LoggingData
        /// is true, and only after the message has already been applied to the database and the
        /// terminal.
        /// </summary>
        public event NMEADataEventArgs NewASCIIData;

        public event BinaryDataEventArgs NewBinaryData;

        /// <summary>
        /// Carries the raw frame together with its MessageType (CMR, DFX, ROX or RTCM3), so one
        /// subscriber can tell the correction formats apart.
        /// </summary>
        public event CorrectionDataEventArgs NewCorrectionsData;

        #endregion

        #region ProcessSerialData public functions

        #region AddBytes - function
        /// <summary>
        /// Appends the first size bytes of inBytes to the shared buffer; parsing happens only in
        /// ProcessData.
        /// </summary>
        private void AddBytes(byte[] inBytes, int size)
        {
            serialByteBuffer.Add(inBytes, size);
        }
        #endregion

        #region serialPort_SearchStarted
        /// <summary>
        /// Empties the shared buffer, so no partial message received before the search is joined to
        /// newly arriving bytes.
        /// </summary>
        private void serialPort_SearchStarted(object sender, EventArgs e)
        {
            serialByteBuffer.Clear();

        }

        #endregion

        #region serialPort_NewSerialDataReceived
        /// <summary>
        /// Entry point for incoming serial data: the chunk is appended and then every complete
        /// message now buffered is parsed at once, on the caller's thread. A message whose tail has
        /// not arrived stays buffered until a later call. Because ProcessDateTimeMessage can sleep,
        /// this call may block for up to ten seconds for each &lt;DateTime&gt; marker it handles.
        /// </summary>
        public void processor_NewSerialDataReceived(object sender, byte[] inBytes, int size)
        {

            this.AddBytes(inBytes, size);
            this.ProcessData();

        }

        /// <summary>
        /// Event-handler form of ClearSerialBuffer, with the usual sender and EventArgs signature
        /// so it can be attached directly to an event.
        /// </summary>
        public void ClearSerialBuffer(object sender, EventArgs e)
        {
            this.ClearSerialBuffer();
        }

        /// <summary>
        /// Drops every pending byte, including a half-received message; the next message can only
        /// be framed from a header that arrives afterwards.
        /// </summary>
        public void ClearSerialBuffer()
        {
            serialByteBuffer.Clear();
        }

        #endregion

        #endregion

        #region ProcessSerialData private functions

        /// <summary>
        /// Checked before each message in ProcessData's loop. When set, no further messages are
        /// handled in that call; the bytes of messages already handled are still trimmed, and the
        /// rest stay buffered.
        /// </summary>
        private bool stopFlag = false;

        /// <summary>
        /// Public access to stopFlag so other code can pause parsing; it has no effect on AddBytes,
        /// so data keeps accumulating while set.
        /// </summary>
        public bool bStopFlag{
            get {
                return stopFlag;
            }
            set {
                stopFlag = value;
            }
        }

        /// <summary>
        /// Returns true at the first byte outside printable ASCII (32 to 127) that is not CR or LF.
        /// ProcessData then skips the message, so it neither updates the database nor reaches the
        /// terminal, yet its bytes are still consumed. Example: "$GPGGA,...\r\n" passes, the same
        /// line with a byte of 9 fails.
        /// </summary>
        private bool CheckForInvalidCharacters(byte[] inBytes)
        {


            string Received1 = System.Text.Encoding.ASCII.GetString(inBytes, 0, inBytes.Length);
            for (int i = 0; i < inBytes.Length; i++)
            {

                // CR (13) and LF (10) are exempt because text messages end with them and
                // GetEndPosition keeps them inside the message.
                if ((inBytes[i] == 13) || (inBytes[i] == 10))
                {
                    continue;
                }
                else if (inBytes[i] < 32 || inBytes[i] > 127)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Parses as many complete messages as the buffer holds, starting at offset 0 and chaining
        /// each search from the end of the previous message, then removes everything up to the end
        /// of the last handled message in one step. Example: 50 bytes of "$GPGGA...\r\n" followed
        /// by 10 bytes of the next sentence give one pass that handles bytes 0 to 49, finds no end
        /// for the message at 50, and removes 50 bytes, leaving 10 for the next call.
        /// </summary>
        private void ProcessData()
        {
            // FormatException and IndexOutOfRangeException are caught inside the handlers. Any
            // other exception ends up in the catch below, which still trims up to the end of the
            // last message reached, so handled messages are not processed again.
            int DataDumpBuffer = -1;
            try
            {
                // The three lookups are chained: a -1 start makes the type NOTFOUND and a NOTFOUND
                // type makes the end -1, so a failure at any stage shows up as Endindex == -1
                // without separate checks.
                int StartIndex = GetStartPosition(0, serialByteBuffer);
                MessageType MsgType = GetMessageType(StartIndex, serialByteBuffer);
                int Endindex = GetEndPosition(StartIndex, MsgType, serialByteBuffer);
                // A header was found but its message is not complete. The prefix is dropped only
                // when the buffer already holds more than 2048 bytes past the header, which keeps
                // a lone marker byte or an oversized frame from holding the buffer forever.
                if ((StartIndex > -1) && Endindex == -1)
                {
                    if (serialByteBuffer.BufferBytesCount > StartIndex + searchSize)
                    {
                        // Removal counts from the front, so everything before the header goes too.
                        // Example: header at 100 and 2200 buffered bytes means 2200 > 2148, so
                        // 2148 bytes are removed and the next search begins at what was offset
                        // 2148.
                        serialByteBuffer.Remove(0, (StartIndex + searchSize));
                    }

                }
                // Runs only while a complete message is at hand; a missing header, an unrecognised
                // type or an unfinished message all end the loop, as does bStopFlag.
                while ((StartIndex > -1) && (Endindex > -1) && !bStopFlag)
                {
                    // Copies the bytes from the header up to but not including Endindex, so every
                    // handler receives an array that starts at offset 0 and whose length is the
                    // full message, terminator or CRC included.
                    byte[] MsgBuffer = serialByteBuffer.SubBytes(StartIndex, (Endindex - StartIndex));
                    // Always the end of the most recent message taken; since each search starts
                    // where the last message ended, these values only grow and the final one is
                    // the number of bytes to remove from the front.
                    DataDumpBuffer = Endindex;
                    // Dispatch by framing type. Text-based types are screened for stray bytes
                    // first; binary and correction frames, which may contain any byte value, go
                    // straight to their handlers. PTSS1 lines share the ASCII handler. A NOTFOUND
                    // type never gets here because its end is -1.
                    switch (MsgType)
                    {
                        case MessageType.BIN:
                            ProcessBinMessage(MsgBuffer);
                            break;
                        case MessageType.ASCII:
                            // A line with stray bytes is skipped but still counted as consumed,
                            // because DataDumpBuffer was moved past it before the switch.
                            if (!CheckForInvalidCharacters(MsgBuffer))
                            {
                                ProcessASCIIMessage(MsgBuffer);
                            }

                            break;
                        case MessageType.PTSS1:
                            if (!CheckForInvalidCharacters(MsgBuffer))
                            {
                                ProcessASCIIMessage(MsgBuffer);
                            }
                            break;
                        // "$>" replies carry receiver settings and go to the separate reply parser
                        // rather than the sentence parser.
                        case MessageType.RXRESPONSE:
                            if (!CheckForInvalidCharacters(MsgBuffer))
                            {
                                ProcessRXResponse(MsgBuffer);
                            }
                            break;
                        // <DateTime> markers only pace the stream; they are not shown in the
                        // terminal and not forwarded to the logging events.
                        case MessageType.DATETIME:
                            if (!CheckForInvalidCharacters(MsgBuffer))
                            {
                                ProcessDateTimeMessage(MsgBuffer);
                            }
                            break;
                        // CMR, ROX, DFX and RTCM3 frames each go to their own handler, which
                        // raises NewCorrectionsData with the matching MessageType while logging.
                        case MessageType.CMR:
                            ProcessCMRMessage(MsgBuffer);
                            break;
                        case MessageType.ROX:
                            ProcessROXMessage(MsgBuffer);
                            break;
                        case MessageType.DFX:
                            ProcessDFXMessage(MsgBuffer);
                            break;
                        case MessageType.RTCM3:
                            ProcessRTCMMessage(MsgBuffer);
                            break;
                    }

                    // The next search begins exactly at the end of this message, so bytes between
                    // messages that carry none of the header markers are passed over.
                    StartIndex = GetStartPosition(Endindex, serialByteBuffer);
                    MsgType = GetMessageType(StartIndex, serialByteBuffer);
                    Endindex = GetEndPosition(StartIndex, MsgType, serialByteBuffer);
                    // Same over-long-message trimming as before the loop, applied to the header
                    // that ended the chain of complete messages.
                    if ((StartIndex > -1) && Endindex == -1)
                    {
                        if (serialByteBuffer.BufferBytesCount > StartIndex + searchSize)
                        {
                            serialByteBuffer.Remove(0, (StartIndex + searchSize));
                        }
                    }
                }
                // All handled messages are removed at once rather than one by one; with
                // DataDumpBuffer still -1, nothing was handled and nothing is removed.
                if (DataDumpBuffer > 0)
                {
				    // Removal is attempted only when bytes remain in the buffer.
				    if (serialByteBuffer.BufferBytesCount > 0){
                        serialByteBuffer.Remove(0, DataDumpBuffer);
                    }
                }
            }
            catch (System.Exception)
            {
                // Besides a handled message, this path also requires the buffer to still hold at
                // least DataDumpBuffer bytes before removing them.
                if (DataDumpBuffer > 0 && serialByteBuffer.BufferBytesCount >= DataDumpBuffer)
                {
                    serialByteBuffer.Remove(0, DataDumpBuffer);
                }
            }
        }
        #region GetStartPosition - function
        /// <summary>
        /// Returns the offset of the earliest candidate header at or after startIndex, or -1. Each
        /// pass scans a window of up to 2048 bytes for five markers: "&lt;DateTime&gt;", '$', the
        /// pair 0x02 0x00, the byte 0xD3 and ':'. The smallest offset found wins whatever its kind,
        /// and GetMessageType decides afterwards whether it really starts a known message.
        /// </summary>
        private int GetStartPosition(int startIndex, ByteBuffer inByteBuffer)
        {


            // Lets ProcessData pass a failed search straight in without checking it first.
            if (startIndex == -1)
            {
                return -1;
            }


            // Example: with 100 buffered bytes and startIndex 40 the window shrinks to 60 bytes;
            // with startIndex 100 it becomes 0, the loop is skipped and -1 is returned.
            int LocalSearchSize = searchSize;

            if (startIndex + searchSize > inByteBuffer.BufferBytesCount)
            {
                LocalSearchSize = inByteBuffer.BufferBytesCount - startIndex;
            }

            while (LocalSearchSize > 0)
            {
                // All five searches cover the same window, so the marker nearest to startIndex is
                // found whichever kind it is; each one reports -1 when absent.
                int FirstDateTimeIndex = inByteBuffer.IndexOf(System.Text.Encoding.ASCII.GetBytes("<DateTime>"), startIndex, LocalSearchSize);
                int FirstNMEAIndex = inByteBuffer.IndexOf(System.Text.Encoding.ASCII.GetBytes("$"), startIndex, LocalSearchSize);
                // The pair 0x02 0x00 is the same lead-in that GetMessageType treats as CMR.
                int FirstBinaryIndex = inByteBuffer.IndexOf(new byte[] { 2, 0 }, startIndex, LocalSearchSize);
                // A single 0xD3 byte is enough to count as a candidate; the length read in
                // GetEndPosition then decides how far the frame extends.
                int FirstRTCMIndex = inByteBuffer.IndexOf(new byte[] { 0xD3 }, startIndex, LocalSearchSize);
                // ':' is the lead byte that GetMessageType maps to PTSS1.
                int FirstPTTS1Index = inByteBuffer.IndexOf(System.Text.Encoding.ASCII.GetBytes(":"), startIndex, LocalSearchSize);
                List<int> indexList = new List<int>();

                if (FirstNMEAIndex > -1)
                    indexList.Add(FirstNMEAIndex);
                if (FirstDateTimeIndex > -1)
                    indexList.Add(FirstDateTimeIndex);
                if (FirstBinaryIndex > -1)
                    indexList.Add(FirstBinaryIndex);
                if (FirstRTCMIndex > -1)
                    indexList.Add(FirstRTCMIndex);
                if (FirstPTTS1Index > -1)
                    indexList.Add(FirstPTTS1Index);

                // Min picks the nearest candidate; for example '$' at 30 and 0xD3 at 12 returns
                // 12, so the RTCM3 candidate is examined first.
                if (indexList.Count > 0)
                {
                    return indexList.Min();
                }

                // A window shorter than searchSize means this pass already reached the end of the
                // buffer, so nothing further can be found.
                if (LocalSearchSize < searchSize)
                {
                    // No more data to look for message header...
                    return -1;
                }

                if (startIndex + searchSize > inByteBuffer.BufferBytesCount)
                {
                    LocalSearchSize = inByteBuffer.BufferBytesCount - startIndex;
                }
                // A full window held no marker, so the search moves on by one window.
                startIndex += searchSize;

            }

            return -1;
        }
        #endregion

        #region GetMessageType - function
        /// <summary>
        /// Classifies the bytes at startPosition by comparing up to the first ten of them against
        /// known headers in a fixed order. The specific '$' headers ($JROX, $JDFX, $BIN) are tested
        /// before the generic rule of '$' plus two capital letters, which would otherwise claim
        /// them as ASCII; "$&gt;" escapes that rule because '&gt;' is not a capital. Each test
        /// needs a minimum number of buffered bytes, so a header that has not fully arrived can
        /// come back NOTFOUND and be tried again on a later call.
        /// </summary>
        private MessageType GetMessageType(int startPosition, ByteBuffer inByteBuffer)
        {
            // Bytes available from the header to the end of the buffer; for example 120 buffered
            // bytes with a header at 100 gives 20.
            int DataBuffered = inByteBuffer.BufferBytesCount - startPosition;
            if (startPosition == -1)
            {
                return MessageType.NOTFOUND;
            }
            else if (DataBuffered < 1)   // a $> response could be only 4 characters
            {
                return MessageType.NOTFOUND;
            }
            byte[] headerBytes;
            // At most ten bytes are copied, enough for the longest header tested, "<DateTime>".
            if (DataBuffered > 10)
            {
                headerBytes = inByteBuffer.SubBytes(startPosition, 10);
            }
            else
            {
                headerBytes = inByteBuffer.SubBytes(startPosition, DataBuffered);
            }
            // More than ten bytes are required, so at least one byte beyond the ten-character tag
            // has arrived before it is called DATETIME.
            if (DataBuffered > 10)
            {
                if (System.Text.Encoding.ASCII.GetString(headerBytes, 0, headerBytes.Length).StartsWith("<DateTime>"))
                {
                    return MessageType.DATETIME;
                }
            }
            // $JROX and $JDFX need more than five bytes and $BIN more than four, one beyond the
            // tag in each case.
            if (DataBuffered > 5)
            {
                if (System.Text.Encoding.ASCII.GetString(headerBytes, 0, headerBytes.Length).StartsWith("$JROX"))
                {
                    return MessageType.ROX;
                }
            }
            if (DataBuffered > 5)
            {
                if (System.Text.Encoding.ASCII.GetString(headerBytes, 0, headerBytes.Length).StartsWith("$JDFX"))
                {
                    return MessageType.DFX;
                }
            }
            if (DataBuffered > 4)
            {
                if (System.Text.Encoding.ASCII.GetString(headerBytes, 0, headerBytes.Length).StartsWith("$BIN"))
                {
                    return MessageType.BIN;
                }
            }
            if (DataBuffered > 3)
            {
                // Generic sentence: '$' (0x24) followed by two characters for which char.IsUpper
                // is true, as in "$GP", "$PS" or "$RD".
                if ((headerBytes[0] == 0x24) && char.IsUpper((char)headerBytes[1]) && char.IsUpper((char)headerBytes[2]))
                {
                    return MessageType.ASCII;

                }
            }
            if (DataBuffered > 2)
            {
                // Reached only when the '$' was not followed by two capitals, as with "$>JSHOW".
                if (System.Text.Encoding.ASCII.GetString(headerBytes, 0, headerBytes.Length).StartsWith("$>"))
                {
                    return MessageType.RXRESPONSE;
                }
            }
            if (DataBuffered > 2)
            {
                // 0x02 0x00 as the first two bytes selects CMR; this test asks for more than two
                // buffered bytes.
                if ((headerBytes[0] == 0x02) && (headerBytes[1] == 0x00))
                {
                    return MessageType.CMR;
                }
            }
            if (DataBuffered > 1)
            {
                // A 0xD3 lead byte selects RTCM3; its length is read only later, in
                // GetEndPosition.
                if (headerBytes[0] == 0xD3)
                {
                    return MessageType.RTCM3;
                }
            }
            if (DataBuffered > 1)
            {
                // 0x3A is the ':' that GetStartPosition also looks for; any other lead byte,
                // including a lone '$' not matched above, falls through to NOTFOUND.
                if (headerBytes[0] == 0x3A)
                {
                    // PTSS1 (PPS, Trackpoint, Sensor and Steering)
                    return MessageType.PTSS1;
                }
                return MessageType.NOTFOUND;
            }
            return MessageType.NOTFOUND;

        }
        /// <summary>
        /// Returns the offset just past the message at startIndex, or -1 when the type is unknown
        /// or the message has not fully arrived. Text types end after their terminator, searched to
        /// the end of the buffer. Binary types carry a length in their header, read from a copy of
        /// at most 2048 bytes, so a binary frame is only reported complete when it fits inside that
        /// copy.
        /// </summary>
        private int GetEndPosition(int startIndex, MessageType msgType, ByteBuffer inByteBuffer)
        {
            if (startIndex == -1)
            {
                return -1;
            }
            if (msgType == MessageType.NOTFOUND)
            {
                return -1;
            }
            // BIN, CMR and RTCM3 frames are measured from a length field in their header; every
            // other known type ends at a text terminator.
            if (msgType == MessageType.BIN)
            {
                int inBufferSize = inByteBuffer.BufferBytesCount - startIndex;
                byte[] headerBytes;
                // Copies at most searchSize bytes from the header, fewer when the buffer ends
                // sooner; the copy is only used to read the length and to see whether the whole
                // frame is present.
                if (inBufferSize < searchSize)
                {
                    headerBytes = inByteBuffer.SubBytes(startIndex, inBufferSize);
                }
                else
                {
                    headerBytes = inByteBuffer.SubBytes(startIndex, searchSize);
                }
                // Fewer than eight bytes cannot yet hold the length field at indices 6 and 7.
                if (headerBytes.Length < 8)
                {
                    return -1;
                }
                // Bytes 6 and 7 are a little-endian payload length and the frame adds 12 bytes
                // around it. Example: byte 6 = 0x34 and byte 7 = 0x00 give 52, so the frame is 64
                // bytes and ends at startIndex + 64 once 64 bytes are buffered.
                int inBytesSize = headerBytes[6] + 256 * headerBytes[7];
                if (headerBytes.Length >= inBytesSize + 12)
                {
                    return startIndex + inBytesSize + 12;
                }
                return -1;    // MUST be at bottom

            }
            // Plain sentences and $> replies end after the first CR/LF at or after the header; the
            // +2 keeps the CR/LF inside the message.
            if ((msgType == MessageType.ASCII) || (msgType == MessageType.RXRESPONSE))
            {
                int foundIndex = inByteBuffer.IndexOf(System.Text.Encoding.ASCII.GetBytes("\r\n"), startIndex);
                if (foundIndex > -1)
                {
                    return foundIndex + 2;
                }
            }
            if (msgType == MessageType.DATETIME)
            {
                // The closing tag includes a trailing comma, 12 characters in all, kept inside the
                // message because ProcessDateTimeMessage checks for them.
                int foundIndex = inByteBuffer.IndexOf(System.Text.Encoding.ASCII.GetBytes("</DateTime>,"), startIndex);
                if (foundIndex > -1)
                {
                    return foundIndex + 12;
                }
            }
            if (msgType == MessageType.PTSS1)
            {
                int foundIndex = inByteBuffer.IndexOf(System.Text.Encoding.ASCII.GetBytes("\r\n"), startIndex);
                if (foundIndex > -1)
                {
                    return foundIndex + 2;
                }
            }
            // $JROX and $JDFX frames are also cut at the first CR/LF after the header, and their
            // handlers look for that ending before showing a summary.
            if (msgType == MessageType.ROX)
            {
                int foundIndex = inByteBuffer.IndexOf(System.Text.Encoding.ASCII.GetBytes("\r\n"), startIndex);
                if (foundIndex > -1)
                {
                    return foundIndex + 2;
                }
            }
            if (msgType == MessageType.DFX)
            {
                int foundIndex = inByteBuffer.IndexOf(System.Text.Encoding.ASCII.GetBytes("\r\n"), startIndex);
                if (foundIndex > -1)
                {
                    return foundIndex + 2;
                }
            }
            // CMR: byte 3 holds the payload length and the frame adds six bytes, so a frame can be
            // at most 255 + 6 = 261 bytes.
            if (msgType == MessageType.CMR)
            {
                int inBufferSize = inByteBuffer.BufferBytesCount - startIndex;
                byte[] headerBytes;
                if (inBufferSize < searchSize)
                {
                    headerBytes = inByteBuffer.SubBytes(startIndex, inBufferSize);
                }
                else
                {
                    headerBytes = inByteBuffer.SubBytes(startIndex, searchSize);
                }
                // Four bytes are needed to read the length byte at index 3.
                if (headerBytes.Length < 4)
                {
                    return -1;
                }
                // Example: byte 3 = 0x20 (32) gives 38, so the frame ends at startIndex + 38 once
                // 38 bytes are in the copy.
                int inPacketSize = headerBytes[3] + 6;
                if (inPacketSize <= headerBytes.Length)
                {
                    return startIndex + inPacketSize;
                }
                return -1;    // MUST be at bottom
            }
            // RTCM3: the payload length is ten bits, the low two bits of byte 1 as the high part
            // and byte 2 as the low part.
            if (msgType == MessageType.RTCM3)
            {
                int inBufferSize = inByteBuffer.BufferBytesCount - startIndex;
                byte[] headerBytes;
                if (inBufferSize < searchSize)
                {
                    headerBytes = inByteBuffer.SubBytes(startIndex, inBufferSize);
                }
                else
                {
                    headerBytes = inByteBuffer.SubBytes(startIndex, searchSize);
                }
                // Three bytes are needed to read both length bytes at indices 1 and 2.
                if (headerBytes.Length < 3)
                {
                    return -1;
                }

                // tempbytes is laid out low byte first for BitConverter, which on a little-endian
                // machine reads it as byte2 + 256 * (byte1 & 3). Example: byte 1 = 0x00 and byte 2
                // = 0x13 give 19, a 25-byte frame; byte 1 = 0x03 and byte 2 = 0xFF give 1023, the
                // largest, a 1029-byte frame.
                byte[] tempbytes = new byte[2];

                tempbytes[0] = headerBytes[2];
                tempbytes[1] = (byte)((headerBytes[1]) & 0x03);

                ushort packetSize = BitConverter.ToUInt16(tempbytes, 0);

                // Adds the three header bytes and the three trailing CRC bytes that crc24q_check
                // reads from the end of the frame.
                packetSize += 6;

                if (headerBytes.Length >= packetSize)
                {
                    return startIndex + packetSize;
                }
                return -1;    // MUST be at bottom
            }
            // Any other type has no known terminator.
            return -1;
        }

        #endregion


        #region ProcessDateTimeMessage - function
        /// <summary>
        /// Paces processing with the time held in &lt;DateTime&gt;...&lt;/DateTime&gt;, markers:
        /// the calling thread sleeps for the gap between this timestamp and the previous one, which
        /// also delays every message after it in the buffer. Two formats are tried, hundredths of a
        /// second first, then whole seconds with a trailing Z. If both fail, currentTimestamp keeps
        /// its earlier value, the gap is zero and there is no sleep.
        /// </summary>
        private void ProcessDateTimeMessage(byte[] packet)
        {
            string utf8message = System.Text.Encoding.ASCII.GetString(packet, 0, packet.Length);
            // The tags must frame the text exactly at both ends; otherwise the marker is ignored
            // and neither timestamp changes.
            if ((utf8message.StartsWith("<DateTime>")) && (utf8message.EndsWith("</DateTime>,")))
            {
                // Removing both tags leaves only the time text; Replace would also remove any
                // further copy of either tag inside it.
                utf8message = utf8message.Replace("<DateTime>", "");
                utf8message = utf8message.Replace("</DateTime>,", "");
                try
                {
                    // A null format provider makes ParseExact use the current culture. The first
                    // format has a one- or two-digit hour and exactly two decimal places of
                    // seconds.
                    currentTimestamp = DateTime.ParseExact(utf8message, "yyyy-MM-dd H:mm:ss.ff", null);
                }
                catch (System.FormatException e)
                {
                    try
                    {
                        // Fallback for whole-second text ending in a literal Z; a failure here is
                        // swallowed.
                        currentTimestamp = DateTime.ParseExact(utf8message, "yyyy-MM-dd H:mm:ssZ", null);
                    }
                    catch (System.FormatException e2)
                    {

                    }
                }
                // Example: timestamps 0.25 s apart give 250 and a 250 ms sleep. A gap of zero, a
                // step backwards or one over 10000 ms skips the sleep, so a jump in the data does
                // not stall parsing for long.
                int miliseconds = (int)(currentTimestamp.Subtract(previousTimestamp).TotalMilliseconds);
                if (miliseconds > 0 && miliseconds <= 10000)
                {
                    // This is our pacing!
                    Thread.Sleep(miliseconds);
                }

                // Stored even when no sleep happened, so the next gap is measured from this
                // marker.
                previousTimestamp = currentTimestamp;
            }

        }
        #endregion

        #region ProcessCMRMessage - function
        /// <summary>
        /// Shows a one-line summary only for a frame that starts 0x02 0x00 and ends 0x03; while
        /// logging, the frame is forwarded whether or not it passed that check.
        /// </summary>
        private void ProcessCMRMessage(byte[] packet)
        {
            if ((packet.Length > 3) && (packet[0] == 0x02) && (packet[1] == 0x00) && (packet[packet.Length - 1] == 0x03))
            {
                // Binary frames are summarised by size rather than shown, so OnAddTerminalData's
                // character filter does not blank them.
                this.OnAddTerminalData("CMR [" + packet.Length.ToString() + " Bytes Non-ASCII]\r\n");
            }

            if (db.LoggingData)
            {
                if (this.NewCorrectionsData != null)
                {

                    NewCorrectionsData(this, packet, MessageType.CMR);

                }
            }
        }

        #endregion

        #region ProcessDFXMessage - function
        /// <summary>
        /// Same pattern for $JDFX frames: the summary needs the "$JDFX" prefix and a CR/LF ending,
        /// the logging event does not.
        /// </summary>
        private void ProcessDFXMessage(byte[] packet)
        {
            if (packet.Length > 5)
            {
                if ((System.Text.Encoding.ASCII.GetString(packet, 0, 5).Equals("$JDFX")) && (System.Text.Encoding.ASCII.GetString(packet, packet.Length - 2, 2).Equals("\r\n")))
                {
                    this.OnAddTerminalData("$JDFX [" + packet.Length.ToString() + " Bytes Non-ASCII]\r\n");
                }
            }
            if (db.LoggingData)
            {
                if (this.NewCorrectionsData != null)
                {

                    NewCorrectionsData(this, packet, MessageType.DFX);

                }
            }
        }
        #endregion

        #region ProcessROXMessage - function
        /// <summary>
        /// Same pattern for $JROX frames, but the summary needs a frame longer than six bytes.
        /// </summary>
        private void ProcessROXMessage(byte[] packet)
        {

            if (packet.Length > 6)
            {
                if ((System.Text.Encoding.ASCII.GetString(packet, 0, 5).Equals("$JROX")) && (System.Text.Encoding.ASCII.GetString(packet, packet.Length - 2, 2).Equals("\r\n")))
                {
                    this.OnAddTerminalData("$JROX [" + packet.Length.ToString() + " Bytes Non-ASCII]\r\n");
                }
            }
            if (db.LoggingData)
            {
                if (this.NewCorrectionsData != null)
                {

                    NewCorrectionsData(this, packet, MessageType.ROX);

                }
            }
        }
        #endregion

        #region ProcessRTCMMessage - function
        /// <summary>
        /// The summary appears only when the 0xD3 lead byte is present, the frame is longer than
        /// four bytes and its last three bytes match the CRC computed over the rest; the logging
        /// event is raised regardless.
        /// </summary>
        private void ProcessRTCMMessage(byte[] packet)
        {

            if (packet[0] == 0xD3)
            {
                if (packet.Length > 4)
                {
                    // packet.Length is the whole frame, so crc24q_check hashes everything but the
                    // final three bytes.
                    if (crc24q_check(packet, packet.Length))
                    {
                        this.OnAddTerminalData("RTCM3 [" + packet.Length.ToString() + " Bytes Non-ASCII]\r\n");
                    }
                }
            }
            if (db.LoggingData)
            {

                if (this.NewCorrectionsData != null)
                {

                    NewCorrectionsData(this, packet, MessageType.RTCM3);

                }
            }
        }
        #endregion

        #region ProcessRXResponse - function
        /// <summary>
        /// Parses a "$&gt;" reply from the receiver and stores its values in the database, choosing
        /// the branch by the reply's leading keyword. Example: "$&gt;JNP,5*4A" trimmed and split on
        /// ',' and '*' gives ["$&gt;JNP", "5", "4A"], so a checksum becomes its own field. After
        /// the branch, the line goes to the terminal and, while logging, to NewASCIIData. A
        /// FormatException or IndexOutOfRangeException anywhere abandons the rest, so that line is
        /// neither shown nor logged, while fields set before the failure stay set.
        /// </summary>
        private void ProcessRXResponse(byte[] packet)
        {
        try
        {
            string str = System.Text.Encoding.ASCII.GetString(packet, 0, packet.Length);
            // str keeps its CR/LF for the prefix tests and the terminal, while Trim removes it
            // before splitting so the last field carries no line ending.
            string[] cmdsplit = str.Trim().Split(",*".ToCharArray());

            // CONTROL
            if (str.StartsWith("$>JSHOW,")){

              // The first THISPORT line names the port this connection uses and returns early,
              // without reaching the terminal. Example: "$>JSHOW,THISPORT,PORTA" sets Thisport to
              // "PORTA" and bValidThisport to true.
              if (cmdsplit[1].StartsWith("THISPORT") && !db.bValidThisport) {
                db.DataRxConfig.Thisport = cmdsplit[2].Trim();
                db.bValidThisport = true;
                return;
              }
              // Until THISPORT has been seen, every other JSHOW line returns here, neither stored
              // nor shown, since several fields below depend on knowing this connection's port.
              if (!db.bValidThisport){
                return;
              }
              // Further JSHOW fields are stored only while updates are enabled or the program runs
              // in demo mode; otherwise the line only goes to the terminal.
              if (db.JshowMessagesUpdateEnabled || db.runningInDemoMode)
              {

                // BAUD: with three fields the rate belongs to this connection's port; with four,
                // the fourth names the port. Example: "$>JSHOW,BAUD,19200,PORTC" sets
                // DataConfigPortC to 19200. A port name matching none of the listed ones changes
                // nothing.
                if (cmdsplit[1].StartsWith("BAUD")){
			        if (cmdsplit.Length == 3){  // no logname
				        if (db.DataRxConfig.Thisport.StartsWith("PORTA")){
					        db.DataConfigPortA.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (db.DataRxConfig.Thisport.StartsWith("PORTB")){
					        db.DataConfigPortB.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (db.DataRxConfig.Thisport.StartsWith("PORTC")){
					        db.DataConfigPortC.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (db.DataRxConfig.Thisport.StartsWith("PORTU")){
					        db.DataConfigPortU.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (db.DataRxConfig.Thisport.StartsWith("BT1")){
					        db.DataConfigBT1.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (db.DataRxConfig.Thisport.StartsWith("BT2")){
					        db.DataConfigBT2.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
			        } else if (cmdsplit.Length == 4){ //has log name
				        // Port names are matched by prefix, so a name such as "PORTA" followed by
				        // other text still selects port A.
				        if (cmdsplit[3].StartsWith("PORTA")){
					        db.DataConfigPortA.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (cmdsplit[3].StartsWith("PORTB")){
					        db.DataConfigPortB.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (cmdsplit[3].StartsWith("PORTC")){
					        db.DataConfigPortC.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (cmdsplit[3].StartsWith("PORTU")){
					        db.DataConfigPortU.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (cmdsplit[3].StartsWith("BT1")){
					        db.DataConfigBT1.iBaudRate = Int32.Parse(cmdsplit[2]);
				        }
				        else if (cmdsplit[3].StartsWith("BT2")){
					        db.DataConfigBT2.iBaudRate = Int32.Parse(cmdsplit[2]);
				        } else if (cmdsplit[3].StartsWith("OTHER")){
					        // OTHER means the partner port: B when this connection is on A, A when
					        // it is on B; on any other port OTHER changes nothing.
					        if (db.DataRxConfig.Thisport.StartsWith("PORTA")){
						        db.DataConfigPortB.iBaudRate = Int32.Parse(cmdsplit[2]);
					        }
					        else if (db.DataRxConfig.Thisport.StartsWith("PORTB")){
						        db.DataConfigPortA.iBaudRate = Int32.Parse(cmdsplit[2]);
					        }
				        }
                    }
                }

                // Handle Scrolling Message within DGPS Section of Control Tab...

                else if (cmdsplit[1].StartsWith("BIN") || cmdsplit[1].StartsWith("ASC"))
                {
                    
                        if (db.JshowMessagesUpdateEnabled || db.runningInDemoMode)
                        {

                            // Happens on the first BIN or ASC rate line after a THISPORT line, so
                            // rates left from an earlier listing do not remain for messages no
                            // longer reported.
                            if (InitPortConfig)
                            {
                                // Clear database since we now receive updates from Receiver
                                // for the first time and cannot assume that values really exist...
                                db.DataConfigPortA.Initialize(false);
                                db.DataConfigPortB.Initialize(false);
                                db.DataConfigPortC.Initialize(false);
                                db.DataConfigBT1.Initialize(false);
                                db.DataConfigBT2.Initialize(false);
                                db.DataConfigPortM.Initialize(false);
                                db.DataConfigPortT.Initialize(false);
                                db.DataConfigPortU.Initialize(false);
                                // Cleared after the reset so the rest of the listing adds rates to
                                // the cleared configurations instead of wiping them again.
                                InitPortConfig = false;
                            }

                            // The rate is the fourth field, parsed with the fixed number format.
                            // Example: "$>JSHOW,ASC,GPGGA,1.0,PORTA" gives rate 1.0 for log
                            // "GPGGA" on PORTA.
                            float Rate = float.Parse(cmdsplit[3], cr.defaultNFI);
                            string logName = string.Empty;
                            if (cmdsplit.Length > 4)  // This means we have the port - set fields accordingly.
                            {
                                /*
                                    The following populates the scrollers for the Messages shown in Control Tab. Based on "commands[3]", for applicable message
                                    types we Parse a corresponding Float variable for the amount of bytes per second and enter the bytes per second in the
                                    appropriate *.txt (eg: SerialIn_PortA_1_Rate) that is used in calculations by the scroller for the given message. 
                                    The initialized Received/Count variables ClrDispMsg* are monitored in the scroller thread for check if the we need to clear
                                    our current Bytes/Second buffer. The message name is removed from the display within scroller thread once reset is called.
                                    This ensures that the message stays in accordance with $JSHOW periods and also prevents scroller thread from blocking Jshow
                                    message receiving from receiver to database... 
                                */

                                if (cmdsplit[4].ToUpper() == "OTHER")
                                {

                                    // OTHER maps to PORTB only when Thisport is exactly "PORTA",
                                    // and to PORTA for any other port.
                                    if (db.DataRxConfig.Thisport == "PORTA")
                                    {

                                        logName = "PORTB";

                                    }
                                    else
                                    {
                                        logName = "PORTA";
                                    }
                                }
                                else if (cmdsplit[4].ToUpper() == "FILE")
                                {
                                    // if we get a file transaction we should record who is sending it. Really we should accept only port specific commands and port requests, but...
                                    logName = "PORTT";

                                }
                                else
                                {
                                    // Any other name, such as PORTC or BT1, is used as given;
                                    // SetPortRateToDatabase matches it by prefix and ignores names
                                    // it does not know.
                                    logName = cmdsplit[4];
                                }
                                // Rates are stored only when this connection's port text is not
                                // empty.
                                if (db.DataRxConfig.Thisport != "")
                                {
                                    this.SetPortRateToDatabase(logName, cmdsplit[2], Rate);
                                }
                            }
                            else
                            {
                                // Square braces means it is not present otherwise so
                                // derive what we can from what we know - if enough to judge...  [ ]
                                if (db.DataRxConfig.Thisport != "")
                                {
                                    // Without a port field, the rate is credited to this
                                    // connection's own port.
                                    this.SetPortRateToDatabase(db.DataRxConfig.Thisport, cmdsplit[2], Rate);
                                }
                            }
                        }
                    
                }

                // END of Logging Section - On to the various CONFIG modes

			    else if (cmdsplit[1].StartsWith("DIFF")){
				    // S320 only has gps, gps-rtk,sbas and user interface trimmed down so that these lines never get executed
				    if (db.DataRxConfig.DiffSource != cmdsplit[2].TrimEnd()){
					    // Only a changed source triggers the follow-up queries, so repeated JSHOW
					    // listings do not resend them each time.
					    db.DataRxConfig.DiffSource = cmdsplit[2].TrimEnd();
					    // There is a case where they will never update the source if it is set to NONE, NONE.
					    if (cmdsplit.Length > 3){
						    // With no type field, "$JDIFF,TYPE" is sent to ask for it.
						    db.DataRxConfig.DiffType = cmdsplit[3].TrimEnd();
					    }else{
						    OnWriteLine("$JDIFF,TYPE");
                        }
					    // The follow-up queries depend on the SBAS, Omnistar and Beacon flags;
					    // when several are true, every matching set is sent, in this order.
					    if (db.SBAS){
						    OnWriteLine("$JGEO,ALL");
						    OnWriteLine("$JWAASPRN");
					    }
					    if (db.Omnistar){
						    OnWriteLine("$JGEO");
						    OnWriteLine("$JOMS");
						    OnWriteLine("$JLBEAM");
					    }
					    if (db.Beacon){
						    OnWriteLine("$PCSI,1,1");
                        }						
                    }
                }
                else if (cmdsplit[1].StartsWith("AGE"))
                {
                    // AGE, SMOOTH, ALT and LIMIT values are kept as text; MASK is parsed as an int
                    // with the fixed number format.
                    db.DataRxConfig.MaxDiffAge = cmdsplit[2];
                }
                else if (cmdsplit[1].StartsWith("MASK"))
                {
                    // A non-numeric mask raises FormatException, which ends processing of the line
                    // before it reaches the terminal.
                    db.DataRxConfig.iMaskAngle = int.Parse(cmdsplit[2], cr.defaultNFI);
                }
                else if (cmdsplit[1].StartsWith("SMOOTH"))
                {
                    db.DataRxConfig.SmoothingTime = cmdsplit[2];
                }
                else if (cmdsplit[1].StartsWith("ALT"))
                {
                    // ALT stores its mode from field 2 and its numeric value from field 3 only
                    // when that field exists.
                    db.DataRxConfig.AltitudeAiding = cmdsplit[2];
                    if (cmdsplit.Length > 3)
                    {
                        db.DataRxConfig.AidingNumericalValue = cmdsplit[3];
                    }
                }
                else if (cmdsplit[1].StartsWith("AIR"))
                {
                    db.DataRxConfig.AirMode = cmdsplit[3];
                }
                else if (cmdsplit[1].StartsWith("LIMIT"))
                {
                    db.DataRxConfig.Limit = cmdsplit[2];
                }
                else if (cmdsplit[1].StartsWith("POS"))
                {
                    // POS and FREQ each need two values and are ignored when fewer fields arrive.
                    if (cmdsplit.Length > 3)
                    {
                        db.DataRxConfig.ApproximateLatitude = cmdsplit[2];
                        db.DataRxConfig.ApproximateLongitude = cmdsplit[3];
                    }
                }
                else if (cmdsplit[1].StartsWith("FREQ"))
                {
                    if (cmdsplit.Length > 3)
                    {
                        db.DataRxConfig.FrequencySetup = cmdsplit[2];
                        db.DataRxConfig.FrequencyBitRate = cmdsplit[3];
                    }
                }
                else if (cmdsplit[1].StartsWith("THISPORT"))
                {
                    // A THISPORT line after the first updates the port, marks JSHOW as seen and
                    // sets InitPortConfig again, so the next rate line clears all port
                    // configurations.
                    db.DataRxConfig.Thisport = cmdsplit[2].Trim();
                    db.bValidJSHOW = true;
                    InitPortConfig = true;
                }
                else if ((cmdsplit[1].StartsWith("MODES")))
                {
                    // MODES lists only the modes that are on, so every flag is first set to NO and
                    // then each listed mode to YES; the scan starts at index 2 because index 1
                    // holds the MODES keyword.
                    db.DataRxConfig.ForestMode = "NO";
                    db.DataRxConfig.NullNMEAMode = "NO";
                    db.DataRxConfig.TunnelMode = "NO";
                    db.DataRxConfig.MixedMode = "NO";
                    db.DataRxConfig.SBASRMode = "NO";
                    db.DataRxConfig.TimekeepMode = "NO";
                    db.DataRxConfig.BaseMode = "NO";
                    db.DataRxConfig.GPSOnlyMode = "NO";
                    db.DataRxConfig.GlofixMode = "NO";
                    for (int i = 2; i < cmdsplit.Length; i++)
                    {
                        if (cmdsplit[i].StartsWith("FOREST"))
                        {
                            db.DataRxConfig.ForestMode = "YES";
                        }
                        else if (cmdsplit[i].StartsWith("NULLNMEA"))
                        {
                            db.DataRxConfig.NullNMEAMode = "YES";
                        }
                        else if (cmdsplit[i].StartsWith("TUNNEL"))
                        {
                            db.DataRxConfig.TunnelMode = "YES";
                        }
                        else if (cmdsplit[i].StartsWith("MIXED"))
                        {
                            db.DataRxConfig.MixedMode = "YES";
                        }
                        else if (cmdsplit[i].StartsWith("SBASR"))
                        {
                            db.DataRxConfig.SBASRMode = "YES";
                        }
                        else if (cmdsplit[i].StartsWith("TIMEKEEP"))
                        {
                            db.DataRxConfig.TimekeepMode = "YES";
                        }
                        else if (cmdsplit[i].StartsWith("BASE"))
                        {
                            db.DataRxConfig.BaseMode = "YES";
                        }
                        else if (cmdsplit[i].StartsWith("GPSONLY"))
                        {
                            db.DataRxConfig.GPSOnlyMode = "YES";
                        }
                        else if (cmdsplit[i].StartsWith("GLOFIX"))
                        {
                            db.DataRxConfig.GlofixMode = "YES";
                        }
                    }

                }
              }
            }

            //INFORMATION
            else if (str.StartsWith("$>JK,")){
                // The subscription value is parsed as hexadecimal from field 2.
                db.RxSubscriptionValue = Int32.Parse(cmdsplit[2],System.Globalization.NumberStyles.HexNumber);
                db.bValidJK = true;
            }

			else if (str.StartsWith("$>JI,")){

                // Field 1 is the serial number, 3 the hardware version and 4 the production code;
                // the fields at 7 and 8 are stored only when present.
                db.SerialNumber = Int32.Parse(cmdsplit[1], cr.defaultNFI);
                db.HardwareVersion = cmdsplit[3];
                db.ProductionDateCode = cmdsplit[4];
                if (cmdsplit.Length > 8)
                {
                    db.DSPVersion = cmdsplit[8].TrimEnd();
                }
                if (cmdsplit.Length > 7)
                {
                    db.InUseAppFWVersion = cmdsplit[7];
                }
                db.bValidJI = true;
            }


            // APPLICATIONS
            else if (str.StartsWith("$>JAPP,")){
                // Field 3 holds the application number and fields 1 and 2 the names of the
                // application in use and the other one.
                if (cmdsplit.Length > 2)
                {
                    db.iInUseApplicationNumber = int.Parse(cmdsplit[3]);
                    db.InUseApplicationName = cmdsplit[1];
                    db.OtherApplicationName = cmdsplit[2];
                    db.bValidJAPP = true;
                }
            }

            // FIX_TYPE

            else if (str.StartsWith("$>JMODES,")){
                // Same reset-then-set scheme as the JSHOW MODES branch, but the mode names start
                // at index 1 here.
                db.DataRxConfig.ForestMode = "NO";
                db.DataRxConfig.NullNMEAMode = "NO";
                db.DataRxConfig.TunnelMode = "NO";
                db.DataRxConfig.MixedMode = "NO";
                db.DataRxConfig.SBASRMode = "NO";
                db.DataRxConfig.TimekeepMode = "NO";
                db.DataRxConfig.BaseMode = "NO";
                db.DataRxConfig.GPSOnlyMode = "NO";
                db.DataRxConfig.GlofixMode = "NO";
                for (int i = 1; i < cmdsplit.Length; i++){
                    if (cmdsplit[i].StartsWith("FOREST")){
                        db.DataRxConfig.ForestMode = "YES";
                    }
                    else if (cmdsplit[i].StartsWith("NULLNMEA")){
                        db.DataRxConfig.NullNMEAMode = "YES";
                    }
                    else if (cmdsplit[i].StartsWith("TUNNEL")){
                        db.DataRxConfig.TunnelMode = "YES";
                    }
                    else if(cmdsplit[i].StartsWith("MIXED")){
                        db.DataRxConfig.MixedMode = "YES";
                    }
                    else if(cmdsplit[i].StartsWith("SBASR")){
                        db.DataRxConfig.SBASRMode = "YES";
                    }
                    else if(cmdsplit[i].StartsWith("TIMEKEEP")){
                        db.DataRxConfig.TimekeepMode = "YES";
                    }
                    else if(cmdsplit[i].StartsWith("BASE")){
                        db.DataRxConfig.BaseMode = "YES";
                    }
                    else if(cmdsplit[i].StartsWith("GPSONLY")){
                        db.DataRxConfig.GPSOnlyMode = "YES";
                    }
                    else if(cmdsplit[i].StartsWith("GLOFIX")){
                        db.DataRxConfig.GlofixMode = "YES";
                    }
                }
            }

            // ABOUT
            else if (str.StartsWith("$>MENUREPLY,")){
                // Only records that a menu reply arrived; none of its fields are read.
                db.bValidMenuReply = true;
            }
			else if (str.StartsWith("$>JVERSION,")){
				// 11 is the length of "$>JVERSION,". The rest of the raw line is stored without
				// its CR/LF, which would show in the About page's version box.
				db.ControlVersion = str.Substring(11).Trim();
                db.RxKnowsJVERSION = true;
                db.bValidJVersion = true;
            }


            // NMEA

            else if (str.StartsWith("$>JNMEA,GGAALLGNSS,")){
                // Stored only when the value field is present; index 1 holds the GGAALLGNSS
                // keyword.
                if (cmdsplit.Length > 2)
                {
                    db.DataRxConfig.GGAALLGNSSNMEA = cmdsplit[2];
                    db.bValidGGAALLGNSSNMEA = true;
                }
            }

            else if (str.StartsWith("$>JLIM,PDOP,")){
                // Both this PDOP reply and the "$> Invalid RMS Limit," reply set bValidJLimit;
                // because that branch comes first, such a line never reaches the general "$>
                // Invalid" case further down.
                db.bValidJLimit = true;
            }
            else if (str.StartsWith("$> Invalid " + "RMS Limit,")){
                db.bValidJLimit = true;
            }

            else if (str.StartsWith("$>JNP,")){
                // Field 1 is the number of decimals, kept as text.
                db.DataRxConfig.Decimals = cmdsplit[1];
                db.bValidJNP = true;
            }
        
            // SBAS, Omnistar and Lband

            else if (str.StartsWith("$>JGEO,")){
                // Field 3 is "name=prn" and field 4 "name=longitude"; only the text after '=' is
                // parsed. The PRN is matched against PRN slots 12 to 14 when db.Eclipse or
                // db.Eclipse2 is set, 10 and 11 otherwise, and the matching slot picks which SBAS
                // longitude is set; a PRN in no slot changes nothing.
                if (db.SBAS){
				    string[] geosvprn = cmdsplit[3].Split("=".ToCharArray());
				    int s1_prn = Int32.Parse(geosvprn[1], cr.defaultNFI);
				    string[] geolon = cmdsplit[4].Split("=".ToCharArray());
				    int s1_lon = Int32.Parse(geolon[1], cr.defaultNFI);
				    if (db.Eclipse || db.Eclipse2){
					    if (db.PRN[12] == s1_prn){
						    db.iSBAS_PRN1_Lon = s1_lon;
                        }
					    else if (db.PRN[13] == s1_prn){
						    db.iSBAS_PRN2_Lon=s1_lon;
                        }
					    else if (db.PRN[14] == s1_prn){
						    db.iSBAS_PRN3_Lon=s1_lon;
                        }
					
					}else{
					    if (db.PRN[10] == s1_prn){
						    db.iSBAS_PRN1_Lon=s1_lon;
                        }
					    else if (db.PRN[11] == s1_prn){
						    db.iSBAS_PRN2_Lon=s1_lon;
                        }
					
				    }
				    
                }
                // Fields 1 to 6 are "name=value" pairs read in fixed order: sent and used
                // frequency, baud, longitude, elevation and azimuth. When both SBAS and Omnistar
                // flags are set, both parses run on the same line.
                if (db.Omnistar){
				    string[] geoOmniFreq1 = cmdsplit[1].Split("=".ToCharArray());
				    db.Omnistar_FreqSent = float.Parse(geoOmniFreq1[1], cr.defaultNFI);
				    string[] geoOmniFreq2 = cmdsplit[2].Split("=".ToCharArray());
				    db.Omnistar_FreqUsed = float.Parse(geoOmniFreq2[1], cr.defaultNFI);
				    string[] geoOmniBaud = cmdsplit[3].Split("=".ToCharArray());
				    db.Omnistar_baud = Int32.Parse(geoOmniBaud[1], cr.defaultNFI);
				    string[] geoOmniLon = cmdsplit[4].Split("=".ToCharArray());
				    db.Omnistar_Longitude = Int32.Parse(geoOmniLon[1], cr.defaultNFI);
				    string[] geoOmniElev = cmdsplit[5].Split("=".ToCharArray());
				    db.Omnistar_Elevation = float.Parse(geoOmniElev[1], cr.defaultNFI);
				    string[] geoOmniAzi = cmdsplit[6].Split("=".ToCharArray());
				    db.Omnistar_Azimuth = float.Parse(geoOmniAzi[1], cr.defaultNFI);
                }
            }

            else if (str.StartsWith("$>JLBEAM,1")){
                // Field 1 is the frequency and field 4 the baud rate, both parsed with the fixed
                // number format.
                db.RxKnownLBandFreq = float.Parse(cmdsplit[1], cr.defaultNFI);
                db.RxKnownLBandBaud = Int32.Parse(cmdsplit[4], cr.defaultNFI);
            }
            else if (str.StartsWith("$>JOMS,")){
                // Field 3 is the type, 5 and 6 the subscription start and end, and 10 the library
                // version with trailing whitespace removed.
                db.OmnistarSubscriptionStart = cmdsplit[5];
                db.OmnistarSubscriptionEnd = cmdsplit[6];
                db.OmnistarLibraryVersion = cmdsplit[10].TrimEnd();
                db.OmnistarType = cmdsplit[3];
            }
            else if (str.StartsWith("$>JWAASPRN,")){
                // The PRN list is kept as the whole text after the prefix; automatic mode is taken
                // from the last field starting with AUTO.
                db.DataRxConfig.SBASPRNS = str.Replace("$>JWAASPRN,", "").Trim();
                if (cmdsplit[cmdsplit.Length-1].StartsWith("AUTO"))
                    db.bSBAS_AutoMode = true;
                else
                    db.bSBAS_AutoMode = false;
            }

            else if (str.StartsWith("$>JBAUD,")){
                // && binds tighter than ||, so this reads: three fields with the port field equal
                // to this connection's port, or just two fields with no port. Example:
                // "$>JBAUD,38400,PORTA" while Thisport is "PORTA" requests 38400; the same line
                // while on PORTB is ignored.
                if (cmdsplit.Length == 3 && cmdsplit[2].ToUpper() == db.DataRxConfig.Thisport || cmdsplit.Length == 2){
                    try
                    {
                        // A rate that is not a number is dropped without raising the event, and
                        // the line still reaches the terminal.
                        int brate = int.Parse(cmdsplit[1]);
                        OnBaudRateChangeRequest(brate);
                    }
                    catch (System.Exception e)
                    {

                    }
                }
            }

            else if (str.StartsWith("$>JATT,")){
                // An "OK" in field 2 acknowledges a setting and carries no value, so nothing is
                // stored. Otherwise field 1 names the attitude setting and field 2 holds its
                // value; some settings also set a matching valid flag.
                if (cmdsplit[2] != "OK"){
                    if (cmdsplit[1].StartsWith("GYROAID")){
                        db.DataVectorConfig.GyroAid = cmdsplit[2];
                        db.bValidGyroaid = true;
                    }
                    else if (cmdsplit[1].StartsWith("TILTAID")){
                        db.DataVectorConfig.TiltAid = cmdsplit[2];
                        db.bValidTiltaid = true;
                    }
                    else if (cmdsplit[1].StartsWith("NEGTILT")){
                        db.DataVectorConfig.NegativeTilt = cmdsplit[2];
                        db.bValidNegativeTilt = true;
                    }
                    else if (cmdsplit[1].StartsWith("FLIPBRD")){
                        db.DataVectorConfig.FlipBoard = cmdsplit[2];
                        db.bValidFlipBoard = true;
                    }
                    else if (cmdsplit[1].StartsWith("LEVEL")){
                        db.DataVectorConfig.Level = cmdsplit[2];
                        db.bValidLevel = true;
                    }
                    else if (cmdsplit[1].StartsWith("HIGHMP")){
                        db.DataVectorConfig.HIGHMP = cmdsplit[2];
                        db.bValidHighMP = true;
                    }
                    else if (cmdsplit[1].StartsWith("MSEP")){
                        db.DataVectorConfig.MSEP = cmdsplit[2];
                        db.bValidMSEP = true;
                    }
                    else if (cmdsplit[1].StartsWith("CSEP")){
                        db.DataVectorConfig.CSEP = cmdsplit[2];
                        db.bValidCSEP = true;
                    }
                    else if (cmdsplit[1].StartsWith("HTAU")){
                        db.DataVectorConfig.HTAU = cmdsplit[2];
                    }
                    else if (cmdsplit[1].StartsWith("HRTAU")){
                        db.DataVectorConfig.HRTAU = cmdsplit[2];
                    }
                    else if (cmdsplit[1].StartsWith("PTAU")){
                        db.DataVectorConfig.PTAU = cmdsplit[2];
                    }
                    else if (cmdsplit[1].StartsWith("COGTAU")){
                        db.DataVectorConfig.COGTAU = cmdsplit[2];
                    }
                    else if (cmdsplit[1].StartsWith("SPDTAU")){
                        db.DataVectorConfig.SPDTAU = cmdsplit[2];
                    }
                    else if (cmdsplit[1].StartsWith("HBIAS")){
                        db.DataVectorConfig.HBias = cmdsplit[2];
                    }
                    else if (cmdsplit[1].StartsWith("PBIAS")){
                        db.DataVectorConfig.PBias = cmdsplit[2];
                    }
                    else if (cmdsplit[1].StartsWith("EXACT")){
                        db.DataVectorConfig.Exact = cmdsplit[2];
                        db.bValidExact = true;
                    }
                    else if (cmdsplit[1].StartsWith("NMEAHE")){
                        db.DataVectorConfig.NMEAHE = cmdsplit[2];
                        db.bValidNMEAHE = true;
                    }
                    else if (cmdsplit[1].StartsWith("ROLL")){
                        db.DataVectorConfig.RollConfig = cmdsplit[2];
                        db.bValidRollConfig = true;
                    }
                    else if (cmdsplit[1].StartsWith("SUMMARY")){
                        // added as Enable Heading on New Receivers will list the current known attitude settings.
                        // We don't request att - we could. Anyway this is what we get unsolicited when heading is enabled.
                        string[] tempCommands1 = cmdsplit[2].Split("=".ToCharArray());
                        // SUMMARY packs the settings as name=value pairs in fields 2 to 8, in the
                        // order HTAU, HRTAU, PTAU, COGTAU, SPDTAU, HBIAS, PBIAS; only the text
                        // after '=' is kept.
                        db.DataVectorConfig.HTAU = tempCommands1[1];

                        string[] tempCommands2 = cmdsplit[3].Split("=".ToCharArray());
                        db.DataVectorConfig.HRTAU = tempCommands2[1];

                        string[] tempCommands3 = cmdsplit[4].Split("=".ToCharArray());
                        db.DataVectorConfig.PTAU = tempCommands3[1];

                        string[] tempCommands4 = cmdsplit[5].Split("=".ToCharArray());
                        db.DataVectorConfig.COGTAU =tempCommands4[1];

                        string[] tempCommands5 = cmdsplit[6].Split("=".ToCharArray());
                        db.DataVectorConfig.SPDTAU = tempCommands5[1];

                        string[] tempCommands6 = cmdsplit[7].Split("=".ToCharArray());
                        db.DataVectorConfig.HBias = tempCommands6[1];

                        string[] tempCommands7 = cmdsplit[8].Split("=".ToCharArray());
                        db.DataVectorConfig.PBias = tempCommands7[1];
                        db.bValidAttSummary = true;
                    }
                }
            }
            else if (str.StartsWith("$>JRAIM")){
                // Fields 1 to 3 are the three RAIM values, kept as text.
                db.DataVectorConfig.RAIMHPR = cmdsplit[1];
                db.DataVectorConfig.RAIMProbHPR = cmdsplit[2];
                db.DataVectorConfig.RAIMProbFalse = cmdsplit[3];
                db.bValidRAIM = true;
            }

            // NMEA output over Serial Channel

            else if (str.StartsWith("$>JN2KSETUP")){
                // Field 1 must match exactly; an unknown one changes nothing, but the line is
                // still shown.
                switch (cmdsplit[1])
                {
                    case "VERSION":
                        {
                            db.DataVectorConfig.N2KVersion = cmdsplit[2];
                            db.bValidN2KVersion = true;
                        }
                        break;
                    case "MCODE":
                        {
                            db.DataVectorConfig.N2KMCODE = cmdsplit[2];
                            db.bValidN2KMCODE = true;
                        }
                        break;
                    case "PCODE":
                        {
                            db.DataVectorConfig.N2KPCODE = cmdsplit[2];
                            db.bValidN2KPCODE = true;
                        }
                        break;
                    case "MODEL":
                        {
                            db.DataVectorConfig.N2KModel = cmdsplit[2];
                            db.bValidN2KModel = true;
                        }
                        break;
                }
            }

            else if (str.StartsWith("$>JQUERYMODE")){
                // Field 1 is the query mode, kept as text.
                db.DataVectorConfig.QueryMode = cmdsplit[1];
                db.bValidJQueryMode = true;
            }

            // BASE and RTK

            else if (str.StartsWith("$>JRTK,")){

                // Field 1 is tested with StartsWith, so the order matters: "6", "18", "17" and
                // "30" are tested before "1", which then only sees codes none of them matched.
                if (cmdsplit[1].StartsWith("6")){
				    //REFERENCE TIME TO CONVERGE, $JRTK,6{seconds to converged}
                    if (!cmdsplit[2].ToUpper().StartsWith("FAILED"))
                        db.BaseReferenceTimeToConverge = Int32.Parse(cmdsplit[2], cr.defaultNFI);
                    // You can get a couple of $JRTK,6,??? messages after the position is set by doing a $JRTK query point or something.
                    if (db.BaseReferenceTimeToConverge > 0){
                        // A positive convergence time is shown as status text; otherwise $JRTK,17
                        // is sent, and its reply is handled by the 17 branch below.
                        db.sBaseReferenceStatus = "Time to converge: " + db.BaseReferenceTimeToConverge;
                    }else{
                        // You get a $JRTK,6,60 prior to $JRTK,17,OK on new receivers.
                        OnWriteLine("$JRTK,17");	
                    }
                }
                
                else if (cmdsplit[1].StartsWith("18")) {
                    // A distance that fails to parse sets 0; a FAILED reply leaves the previous
                    // distance unchanged.
                    try
                    {
                        //DISTANCE TO BASE
                        if (cmdsplit[2] != "FAILED")
                            db.DistanceToBase = float.Parse(cmdsplit[2], cr.defaultNFI);
                    }
                    catch (System.Exception e)
                    {
                        db.DistanceToBase = 0.0f;
                    }
                }

                else if (cmdsplit[1].StartsWith("17")){
                    // A failed reply shows the reason from field 3 and resets the convergence time
                    // to 300; a good one adds fields 2 to 4 to the base list and sets the status
                    // to Converged.
                    if (cmdsplit[2].StartsWith("FAILED")){
                        //CURRENT BASE REFERENCE POSITION
                        db.sBaseReferenceStatus = cmdsplit[3];
                        db.BaseReferenceTimeToConverge = 300;
                    }else{
                        db.AddPointToBaseList(cmdsplit[2], cmdsplit[3], cmdsplit[4], "$JRTK,17");
                        if (db.sBaseReferenceStatus != "Converged")
                        {
                            db.sBaseReferenceStatus = "Converged";
                        }
                    }
                }

                else if (cmdsplit[1].StartsWith("30")){
                    // While db.BaseStation is set and the query count is at most 33, a failed
                    // reply sets the count to 32 and a good one adds its point to the base list;
                    // at higher counts the reply is ignored.
                    if (cmdsplit[2].StartsWith("FAILED")){
                        if (db.BaseStation)
                        {
                            if (db.m_iBaseReferenceQueryCount <= 33){
                                db.m_iBaseReferenceQueryCount = 32;
                            }
                        }
                    }
                    else{
                        if (db.BaseStation)
                        {
                            if (db.m_iBaseReferenceQueryCount <= 33){
                                db.AddPointToBaseList(cmdsplit[2], cmdsplit[3], cmdsplit[4], "$JRTK,30");
                            }
                        }
                    }
                }
                else if (cmdsplit[1].StartsWith("1"))
                {
                    // A failed reply shows its reason and, for a base station with count at most
                    // 33, sets the count to 34.
                    if (cmdsplit[2].StartsWith("FAILED")){
                        db.sBaseReferenceStatus = cmdsplit[3];
                        if (db.BaseStation)
                        {
                            if (db.m_iBaseReferenceQueryCount <= 33){
                                db.m_iBaseReferenceQueryCount = 34;
                            }
                        }
                    }
                    else
                    {
                        // A good reply needs at least five fields; a sixth field starting with
                        // OTHER, in any case, tags the point "$JRTK,1,OTHER" instead of "$JRTK,1".
                        if (cmdsplit.Length >= 5)
                        {
                            if (cmdsplit.Length == 6 && cmdsplit[5].ToUpper().StartsWith("OTHER"))
                                db.AddPointToBaseList(cmdsplit[2], cmdsplit[3], cmdsplit[4], "$JRTK,1,OTHER");
                            else
                                db.AddPointToBaseList(cmdsplit[2], cmdsplit[3], cmdsplit[4], "$JRTK,1");
                        }
                    }

                }
            }

            // Real Time Kinematic - Position is only recieved for RTK

            else if (str.StartsWith("$>JRAD,")){
                // Only index 1 is read: the value "0.00000000" means the reference position is
                // missing, "OK" means ready, and any other value counts as a set reference.
                if (cmdsplit[1] == "1"){
                    if (cmdsplit[2] == "0.00000000"){
                        db.edifOK = false;
                        db.edifStatus = "Reference Position Missing";
                    }
                    else if (cmdsplit[2] == "OK"){
                        db.edifOK = true;
                        db.edifStatus = "Ready";
                    }
                    else{
                        db.edifOK = true;
                        db.edifStatus = "Reference set.";
                    }
                }
            }

            else if (str.StartsWith("$>JDIFF,")){
                // S320 only has gps, gps-rtk,sbas and user interface trimmed down so that these types never get here.
                db.DataRxConfig.DiffSource = cmdsplit[1].TrimEnd();
                // This runs on every $>JDIFF reply, not only on a change of source, so the
                // follow-up queries below are sent each time.
                if (cmdsplit.Length > 2){
                    db.DataRxConfig.DiffType = cmdsplit[2].TrimEnd();
                }else{
                    OnWriteLine("$JDIFF,TYPE");
                }
                if (db.SBAS){
                    OnWriteLine("$JGEO,ALL");
                    OnWriteLine("$JWAASPRN");
                }
                if (db.Omnistar){
                    OnWriteLine("$JGEO");
                    OnWriteLine("$JOMS");
                    OnWriteLine("$JLBEAM");
                }
                if (db.Beacon){
                    OnWriteLine("$PCSI,1,1");
                }
            }

            else if (str.StartsWith("$>JDIFFX,")){
                // TYPE and SOURCE store field 2 as given; INCLUDE and EXCLUDE rebuild the whole
                // set of correction flags from the listed names.
                if (cmdsplit[1] == "TYPE"){
                    db.DataRxConfig.DiffType = cmdsplit[2];
                }

                if (cmdsplit[1] == "SOURCE"){
                    db.DataRxConfig.DiffSource = cmdsplit[2];
                }

                if (cmdsplit[1] == "INCLUDE"){
                    // INCLUDE: every flag goes false and each listed name turns its own flag true.
                    // Example: "$>JDIFFX,INCLUDE,CMR,ROX" leaves only IncludeCMR and IncludeROX
                    // true. Names must match exactly, so an unknown name is skipped.
                    db.RxKnowsJDIFFInclude = true;
                    db.DataRxConfig.IncludeROX = false;
                    db.DataRxConfig.IncludeCMR = false;
                    db.DataRxConfig.IncludeSBAS = false;
                    db.DataRxConfig.IncludeDFX = false;
                    db.DataRxConfig.IncludeRTCM2 = false;
                    db.DataRxConfig.IncludeRTCM3 = false;
                    db.DataRxConfig.IncludeOmniVBS = false;
                    db.DataRxConfig.IncludeOmniHP = false;
                    db.DataRxConfig.IncludeEDIF = false;
                    for (int i = 2; i < cmdsplit.Length; i++){
                        if (cmdsplit[i] == "CMR"){
                            db.DataRxConfig.IncludeCMR = true;
                        }
                        else if (cmdsplit[i] == "DFX"){
                            db.DataRxConfig.IncludeDFX = true;
                        }
                        else if (cmdsplit[i] == "EDIF"){
                            db.DataRxConfig.IncludeEDIF = true;
                        }
                        else if (cmdsplit[i] == "OMNIHP"){
                            db.DataRxConfig.IncludeOmniHP = true;
                        }
                        else if (cmdsplit[i] == "OMNIVBS"){
                            db.DataRxConfig.IncludeOmniVBS = true;
                        }
                        else if (cmdsplit[i] == "ROX"){
                            db.DataRxConfig.IncludeROX = true;
                        }
                        else if (cmdsplit[i] == "RTCM2"){
                            db.DataRxConfig.IncludeRTCM2 = true;
                        }
                        else if (cmdsplit[i] == "RTCM3"){
                            db.DataRxConfig.IncludeRTCM3 = true;
                        }
                        else if (cmdsplit[i] == "SBAS"){
                            db.DataRxConfig.IncludeSBAS = true;
                        }
                    }
                    // bValidInclude is set only for INCLUDE replies, not for EXCLUDE ones.
                    db.bValidInclude = true;
                }
                if (cmdsplit[1] == "EXCLUDE"){
                    // EXCLUDE is the inverse: every flag goes true and each listed name turns its
                    // own flag false.
                    db.RxKnowsJDIFFInclude = true;
                    db.DataRxConfig.IncludeROX = true;
                    db.DataRxConfig.IncludeCMR = true;
                    db.DataRxConfig.IncludeSBAS = true;
                    db.DataRxConfig.IncludeDFX = true;
                    db.DataRxConfig.IncludeRTCM2 = true;
                    db.DataRxConfig.IncludeRTCM3 = true;
                    db.DataRxConfig.IncludeOmniVBS = true;
                    db.DataRxConfig.IncludeOmniHP = true;
                    db.DataRxConfig.IncludeEDIF = true;
                    for (int i = 2; i < cmdsplit.Length; i++){
                        if (cmdsplit[i] == "CMR"){
                            db.DataRxConfig.IncludeCMR = false;
                        }
                        else if (cmdsplit[i] == "DFX"){
                            db.DataRxConfig.IncludeDFX = false;
                        }
                        else if (cmdsplit[i] == "EDIF"){
                            db.DataRxConfig.IncludeEDIF = false;
                        }
                        else if (cmdsplit[i] == "OMNIHP"){
                            db.DataRxConfig.IncludeOmniHP = false;
                        }
                        else if (cmdsplit[i] == "OMNIVBS"){
                            db.DataRxConfig.IncludeOmniVBS = false;
                        }
                        else if (cmdsplit[i] == "ROX"){
                            db.DataRxConfig.IncludeROX = false;
                        }
                        else if (cmdsplit[i] == "RTCM2"){
                            db.DataRxConfig.IncludeRTCM2 = false;
                        }
                        else if (cmdsplit[i] == "RTCM3"){
                            db.DataRxConfig.IncludeRTCM3 = false;
                        }
                        else if (cmdsplit[i] == "SBAS"){
                            db.DataRxConfig.IncludeSBAS = false;
                        }
                    }
                }
                // Every JDIFFX reply, of any subtype, sends the follow-up queries for the enabled
                // correction services, as the JDIFF branch does.
                if (db.SBAS){
                    OnWriteLine("$JGEO,ALL");
                    OnWriteLine("$JWAASPRN");
                }
                if (db.Omnistar){
                    OnWriteLine("$JGEO");
                    OnWriteLine("$JOMS");
                    OnWriteLine("$JLBEAM");
                }
                if (db.Beacon){
                    OnWriteLine("$PCSI,1,1");
                }
            }

            else if (str.StartsWith("$>JSMOOTH")){
                // These short replies carry their value in field 1 (JAIR in field 2); JMASK is
                // parsed as an int, the others are kept as text.
                db.DataRxConfig.SmoothingTime = cmdsplit[1];
            }

            else if (str.StartsWith("$>JAGE")){
                db.DataRxConfig.MaxDiffAge = cmdsplit[1];
            }
            else if (str.StartsWith("$>JMASK")){
                db.DataRxConfig.iMaskAngle = int.Parse(cmdsplit[1], cr.defaultNFI);
            }
            else if (str.StartsWith("$>JAIR")){
                db.DataRxConfig.AirMode = cmdsplit[2];
            }
            else if (str.StartsWith("$>JLIMIT")){
                db.DataRxConfig.Limit = cmdsplit[1];
            }
            else if (str.StartsWith("$>JPOS")){
                // Two values are needed; a shorter reply is ignored.
                if (cmdsplit.Length > 2){
                    db.DataRxConfig.ApproximateLatitude = cmdsplit[1];
                    db.DataRxConfig.ApproximateLongitude = cmdsplit[2];
                }
            }
            else if (str.StartsWith("$>JFREQ")){
                if (cmdsplit.Length > 2){
                    db.DataRxConfig.FrequencySetup = cmdsplit[1];
                    db.DataRxConfig.FrequencyBitRate = cmdsplit[2];
                }
            }
            else if (str.StartsWith("$>JT,")){
                // Everything after the five characters of "$>JT," is the engine text, with its
                // line ending removed.
                db.ReceiverEngine = str.Substring(5).TrimEnd();
                db.bValidJT = true;
            }

            // GPS-S320

            else if (str.StartsWith("$>JBUZZER,")){
                db.DataS320Config.S320Buzzer = cmdsplit[1];
                db.bValidS320JBuzzer = true;
            }

            // login flags, these could be anywhere in the stream
            else if (str.StartsWith("$>JAUTH,")){
                // Authorisations are cleared first, so any feature missing from this reply reads
                // as not authorised. Each listed name, compared without case, sets its entry to
                // "Yes".
                db.DataS320Config.S320AuthBT = "";
                db.DataS320Config.S320AuthGSM = "";
                db.DataS320Config.S320AuthUHFRadio = "";
                db.DataS320Config.S320AuthSD = "";
                db.DataS320Config.S320AuthBridge = "";

                for (int i = 1; i < cmdsplit.Length; i++){
                    if (cmdsplit[i].ToUpper() == "BLUETOOTH"){
                        db.DataS320Config.S320AuthBT = "Yes";
                    }else if (cmdsplit[i].ToUpper() == "SD"){
                        db.DataS320Config.S320AuthSD = "Yes";
                    }
                    else if (cmdsplit[i].ToUpper() == "UHFRADIO"){
                        db.DataS320Config.S320AuthUHFRadio = "Yes";
                    }
                    else if (cmdsplit[i].ToUpper() == "GSM"){
                        db.DataS320Config.S320AuthGSM = "Yes";
                    }
                    else if (cmdsplit[i].ToUpper() == "BRIDGE"){
                        db.DataS320Config.S320AuthBridge = "Yes";
                    }
                    else if (cmdsplit[i].Trim().Length == 8 && i == (cmdsplit.Length - 1)){
                        try
                        {
                            // Only a last field of exactly eight characters is read as the expiry
                            // number; a non-numeric one is ignored and the rest of the reply still
                            // counts.
                            db.DataS320Config.iS320AuthExpiry = Int32.Parse(cmdsplit[i].Trim());
                        }catch (System.Exception e)
                        {

                        }

                    }
                }
                
                // Set even when no feature was listed, so an empty reply still marks the
                // authorisations as known.
                db.bValidS320JAUTH = true;
            }

            else if (str.StartsWith("$>JUTCOFFSET,")){
                // Field 1 is the UTC offset, trimmed.
                db.DataS320Config.S320UTCOffset = cmdsplit[1].Trim();
                db.bValidS320UTCOffset = true;
            }

            else if (str.StartsWith("$>POWERSTATE,")){
                // Each field reads NAME=ON or anything else, which counts as Off. Example:
                // "BLUETOOTH=ON,GSM=OFF" gives Bluetooth On and GSM Off. Names are matched by
                // prefix without case, and unknown names are skipped.
                for (int i = 1; i < cmdsplit.Length; i++){
                    string statusString = "";
                    if (cmdsplit[i].TrimEnd().EndsWith("=ON")){
                        statusString = "On";
                    }else{
                        statusString = "Off";
                    }
                    if (cmdsplit[i].ToUpper().StartsWith("BLUETOOTH")){
                        db.DataS320Config.S320PowerstateBluetooth = statusString;
                    }
                    else if (cmdsplit[i].ToUpper().StartsWith("UHFRADIO")){
                        db.DataS320Config.S320PowerstateUHFRadio = statusString;
                    }
                    else if (cmdsplit[i].ToUpper().StartsWith("GSM")){
                        db.DataS320Config.S320PowerstateGSM = statusString;
                    }
                }
                db.bValidS320Powerstate = true;
            }

            else if (str.StartsWith("$>JTILT,CONFIG,")){
                // The tilt values are parsed with float.Parse and the current culture rather than
                // cr.defaultNFI.
                db.DataS320Config.fS320TiltX = float.Parse(cmdsplit[2]);
                db.DataS320Config.fS320TiltY = float.Parse(cmdsplit[3]);
                db.bValidS320JTiltConfig = true;
            }

            else if (str.StartsWith("$>JTILT,CALIBRATE,")){
                // Calibration values are kept as text.
                db.DataS320Config.S320CalibrateX = cmdsplit[2];
                db.DataS320Config.S320CalibrateY = cmdsplit[3];
                db.bValidS320JTiltCalibrate = true;
            }

			else if (str.StartsWith("$>JBLUETOOTH,")){
                // Field 1 selects which Bluetooth setting field 2 holds; only the matching one is
                // stored, with surrounding whitespace trimmed.
                if (cmdsplit[1] == "NAME"){
                    db.DataS320Config.BluetoothName = cmdsplit[2].Trim();
                    db.bValidS320JBluetoothName = true;
                }
                if (cmdsplit[1] == "PIN"){
                    db.DataS320Config.BluetoothPIN = cmdsplit[2].Trim();
                    db.bValidS320JBluetoothPIN = true;
                }
                if (cmdsplit[1] == "MAC"){
                    db.DataS320Config.BluetoothMAC = cmdsplit[2].Trim();
                    db.bValidS320JBluetoothMAC = true;
                }
            }

            else if (str.StartsWith("$>JRADIO,VERSION,")){
                // Version and mode list keep the whole remainder of the line after their prefix,
                // commas included; the other JRADIO replies take single fields.
                db.DataS320Config.RadioVersion = str.Trim().Replace("$>JRADIO,VERSION,", "");
                db.bValidS320RadioVersion = true;
            }
            else if (str.StartsWith("$>JRADIO,POWER,")){
                db.DataS320Config.RadioPower = cmdsplit[2];
                db.bValidS320RadioPower = true;
            }
            else if (str.StartsWith("$>JRADIO,BASEOUTPUT,")){
                db.DataS320Config.RadioBaseOutput = cmdsplit[2];
                db.bValidS320RadioBaseOutput = true;
            }
            else if (str.StartsWith("$>JRADIO,MODES,")){
                db.DataS320Config.RadioValidModes = str.Trim().Replace("$>JRADIO,MODES,", "");
                db.bValidS320RadioValidModes = true;
            }
            else if (str.StartsWith("$>JRADIO,MODE,")){
                db.DataS320Config.RadioMode = cmdsplit[2];
                db.bValidS320RadioMode = true;
            }
            else if (str.StartsWith("$>JRADIO,FREQUENCY,")){
                // FREQUENCY also carries the channel spacing, in field 3.
                db.DataS320Config.RadioFrequency = cmdsplit[2];
                db.DataS320Config.RadioChannelSpacing = cmdsplit[3];
                db.bValidS320RadioFrequency = true;
            }
            else if (str.StartsWith("$>JRADIO,CHANNELSPACING,")){
                db.DataS320Config.RadioChannelSpacing = cmdsplit[2];
                db.bValidS320RadioChannelSpacing = true;
            }
            else if (str.StartsWith("$>JRADIO,CHANNEL,")){
                db.DataS320Config.RadioChannel = cmdsplit[2];
                db.bValidS320RadioChannel = true;
            }
			
			else if (str.StartsWith("$>GSM,IP,")){
                // The IP address is field 2.
                db.DataS320Config.GSMIP = cmdsplit[2];
            }
			else if (str.StartsWith("$>GSM,STATUS,")){
                // The status keeps the whole text after the prefix, taken from the untrimmed line,
                // so it still ends with the line ending.
                db.DataS320Config.GSMStatus = str.Replace("$>GSM,STATUS,", "");
            }

            else if (str.StartsWith("$>APNCFG,")){

                // The name is required; username and password are optional and set to empty when
                // absent, so earlier values do not remain.
                db.DataS320Config.AccessPointName = cmdsplit[1];
                if (cmdsplit.Length > 2){
                    db.DataS320Config.AccessPointUsername = cmdsplit[2];
                }
                else{
                    db.DataS320Config.AccessPointUsername = "";
                }
                if (cmdsplit.Length > 3){
                    db.DataS320Config.AccessPointPassword = cmdsplit[3];
                }
                else{
                    db.DataS320Config.AccessPointPassword = "";

                }
                db.bValidS320APNCFG = true;
            }
            else if (str.StartsWith("$>GSMCFG,")){
                // Field 1 selects the mode and which later fields are read. For NTRIP and SERVER
                // each optional field is read only when present, and a missing one keeps its
                // earlier value; an unknown mode leaves the mode unchanged, but the valid flag is
                // still set.
                if (cmdsplit[1] == "IDLE"){
                    db.DataS320Config.sGSMMode = cmdsplit[1];
                }
                else if (cmdsplit[1] == "DIRECT"){
                    db.DataS320Config.sGSMMode = cmdsplit[1];
                    db.DataS320Config.DirectIP = cmdsplit[2];
                    if (cmdsplit.Length > 3)
                        db.DataS320Config.DirectPort = cmdsplit[3];
                }
                else if (cmdsplit[1] == "LINK"){
                    db.DataS320Config.sGSMMode = cmdsplit[1];
                    db.DataS320Config.LINKPhoneNumber = cmdsplit[2];
                }
                else if (cmdsplit[1] == "NTRIP"){
                    db.DataS320Config.sGSMMode = cmdsplit[1];
                    if (cmdsplit.Length > 2)
                        db.DataS320Config.NTRIPAddress = cmdsplit[2];
                    if (cmdsplit.Length > 3)
                        db.DataS320Config.NTRIPPort = cmdsplit[3];
                    if (cmdsplit.Length > 4)
                        db.DataS320Config.NTRIPMountPoint = cmdsplit[4];
                    if (cmdsplit.Length > 5)
                        db.DataS320Config.NTRIPUsername = cmdsplit[5];
                    if (cmdsplit.Length > 6)
                        db.DataS320Config.NTRIPPassword = cmdsplit[6];
                }
                else if (cmdsplit[1] == "SERVER"){
                    db.DataS320Config.sGSMMode = cmdsplit[1];
                    if (cmdsplit.Length > 2)
                        db.DataS320Config.ServerAddress = cmdsplit[2];
                    if (cmdsplit.Length > 3)
                        db.DataS320Config.ServerPort = cmdsplit[3];
                    if (cmdsplit.Length > 4)
                        db.DataS320Config.ServerMountPoint = cmdsplit[4];
                    if (cmdsplit.Length > 5)
                        db.DataS320Config.ServerUsername = cmdsplit[5];
                    if (cmdsplit.Length > 6)
                        db.DataS320Config.ServerPassword = cmdsplit[6];
                }
                db.bValidS320GSMCFG = true;
            }

            else if (str.StartsWith("$>JSMS,CONFIG,")){
                // Field 3 picks link slot 1, 2 or 3 and fields 4 to 6 give its number, name and
                // status-message setting; other slot numbers are ignored.
                if (cmdsplit.Length > 3){
                    if (cmdsplit[3] == "1"){
                        db.DataS320Config.LINKNumber1 = cmdsplit[4];
                        db.DataS320Config.LINKName1 = cmdsplit[5];
                        db.DataS320Config.LinkStatusMessages1 = cmdsplit[6];
                    }else if (cmdsplit[3] == "2"){
                        db.DataS320Config.LINKNumber2 = cmdsplit[4];
                        db.DataS320Config.LINKName2 = cmdsplit[5];
                        db.DataS320Config.LinkStatusMessages2 = cmdsplit[6];
                    }
                    else if (cmdsplit[3] == "3"){
                        db.DataS320Config.LINKNumber3 = cmdsplit[4];
                        db.DataS320Config.LINKName3 = cmdsplit[5];
                        db.DataS320Config.LinkStatusMessages3 = cmdsplit[6];
                    }

                }
                db.bValidS320JSMSCONFIG = true;
            }
			
			// For Dual RTK - is there and RTK Source configured.
            else if (str.StartsWith("$>JMSG99,")){
                // $>JMSG99,MASTER[S]
                if (cmdsplit[1].StartsWith("MASTER")){
                    // A field 1 starting with MASTER sets MasterSNR; anything else clears it.
                    db.DataVectorConfig.MasterSNR = true;
                }else{
                    db.DataVectorConfig.MasterSNR = false;
                }
            }

            // Display Messages - StatusWindow Serial

            else if (str.StartsWith("$> Rebooting to")){
                // do not display as all screens get "reset" and there is no "info" screen to trigger to immediately - but need the center function button to deduce current screen.
            }
            else if (str.StartsWith("$> Subscription Accepted")){
                // Sends $JK so the subscription is read again; its reply is handled by the JK
                // branch above.
                OnWriteLine("$JK");
                // do not display as $JK will take care of that
            }
            else if (str.StartsWith("$> Invalid") || str.StartsWith("$>Invalid") || str.StartsWith("$>Unknown") || str.StartsWith("$> Unrecognized") || str.StartsWith("$> Insufficient")){
                // ignore.
            }

            // Every reply that got this far, including the rebooting and ignored ones above and
            // any keyword no branch knows, is shown and, while logging, forwarded.
            OnAddTerminalData(str);
            if (db.LoggingData)
            {

                if (this.NewASCIIData != null)
                {

                    NewASCIIData(this, str);

                }
            }
        }
		catch(System.FormatException e)
		{ }
		catch(System.IndexOutOfRangeException e)
		{ }
		}
        #endregion

        #region ProcessBinMessage - function
        /// <summary>
        /// Byte 4 of a $BIN frame is its message number and selects the database parser. Numbers
        /// without a parser are still summarised and forwarded while logging. Example: a 64-byte
        /// frame with byte 4 = 99 calls ParseBinary99 and shows "$BIN 99 [64 Bytes Non-ASCII]". A
        /// FormatException or IndexOutOfRangeException from a parser skips both the summary and the
        /// event.
        /// </summary>
        private void ProcessBinMessage(byte[] packet) {
        try
        {
            // The switch needs at least five bytes; GetEndPosition only passes frames of 12 bytes
            // or more, so index 4 is present.
            switch ((int)packet[4])
            {
                case 1: // These are along the lines of OEMStar Messages - two byte array 
                        // Also handles $BIN1,31 which is DataLink 1 to 1 LogPortDev,LogFilterDesig

                    db.ParseBinary1(packet);
                    break;
                case 69:
                    db.ParseBinary69(packet);
                    break;
                case 89:
                    db.ParseBinary89(packet);
                    break;
                case 99:
                    // Note special case for 99 message as opposed to $99 ascii message
                    db.ParseBinary99(packet);
                    break;
                case 100:
                    db.ParseBinary100(packet);
                    break;
                default:
                    break;
            }
            // The summary is built from the number and size alone, so it passes
            // OnAddTerminalData's character filter even though the frame is binary.
            this.OnAddTerminalData("$BIN " + (Convert.ToInt32(packet[4]).ToString()) + " [" + packet.Length.ToString() + " Bytes Non-ASCII]\r\n");

            if (db.LoggingData)
            {

                if (this.NewBinaryData != null)
                {

                    NewBinaryData(this, packet);

                }
            }
        }
        catch (System.FormatException e)
        { }
        catch (System.IndexOutOfRangeException e)
        { }
        }
        #endregion

        #region ProcessASCIIMessage - function
        /// <summary>
        /// Handles '$' sentences and ':' lines that are not "$&gt;" replies. Only a few sentence
        /// types update the database; the rest pass straight to the terminal and logging. Field
        /// numbers below count from 0 at the sentence name after splitting on ',' and '*'. As in
        /// ProcessRXResponse, a FormatException or IndexOutOfRangeException not caught locally
        /// skips the terminal and logging for the line.
        /// </summary>
        private void ProcessASCIIMessage(byte[] packet)
        {
        try
        {
            // The text stays untrimmed for the prefix tests and the terminal; only the split copy
            // is trimmed.
            string str = System.Text.Encoding.ASCII.GetString(packet, 0, packet.Length);
            string[] cmdsplit = str.Trim().Split(",*".ToCharArray());

            // Only lines starting with these four talker prefixes enter this block; branches that
            // hold only a comment leave the database unchanged, and the line still reaches the
            // terminal below.
            if ((str.StartsWith("$GP")) || (str.StartsWith("$HE")) || (str.StartsWith("$GL")) || (str.StartsWith("$GN")))
            {
                // This also catches talkers - $HE for New Compass NMEA Messages
                // First cap letter represents the talker and changes over time...
                // Also handles GK for GLONASS and non-SBAS GP for GSV (GN???)
                if (str.StartsWith("$GPGGA"))
                {
                    // See JPS2NMEA 
                }
                else if (str.StartsWith("$GPGLL"))
                {
                    // See JPS2NMEA 
                }
                else if (str.StartsWith("$GPGNS"))
                {
                    // See JPS2NMEA 
                }
                else if (str.StartsWith("$GPGRS"))
                {
                    // See JPS2NMEA 
                }
                else if (str.StartsWith("$GPGSA"))
                {

                    
                    // Also handles $GLGSA, $GNGSA
                    try
                    {
                        // Fields 15 to 17 are PDOP, HDOP and VDOP; empty fields are skipped so an
                        // empty value does not overwrite the last good one. A bad number ends the
                        // assignments through the local catch, leaving the later values unchanged.
                        if (cmdsplit.Length > 17)
                        {
                            if (cmdsplit[15].Length > 0)

                                db.PDOP = (float.Parse(cmdsplit[15], cr.defaultNFI));
                            if (cmdsplit[16].Length > 0)
                                db.HDOP = (float.Parse(cmdsplit[16], cr.defaultNFI));
                            if (cmdsplit[17].Length > 0)
                                db.VDOP = (float.Parse(cmdsplit[17], cr.defaultNFI));
                           
                        }
                    }
                    catch (FormatException er)
                    {

                    }

                }
                else if (str.StartsWith("$GPGST"))
                {
                    try
                    {
                        // Field 1 is the time text and fields 3 to 8 the error-ellipse and sigma
                        // values; empty fields are skipped, and a bad number stops the remaining
                        // assignments through the local catch.
                        if (cmdsplit.Length > 8)
                        {
                            if (cmdsplit[1].Length > 0)
                                db.sTimeString = cmdsplit[1];
                            if (cmdsplit[3].Length > 0)
                                db.fErrorEllipseSigmaA = float.Parse(cmdsplit[3], cr.defaultNFI);
                            if (cmdsplit[4].Length > 0)
                                db.fErrorEllipseSigmaB = float.Parse(cmdsplit[4], cr.defaultNFI);
                            if (cmdsplit[5].Length > 0)
                                db.fErrorEllipseAzimuth = float.Parse(cmdsplit[5], cr.defaultNFI);
                            if (cmdsplit[6].Length > 0)
                                db.sigmaLatitude = float.Parse(cmdsplit[6], cr.defaultNFI);
                            if (cmdsplit[7].Length > 0)
                                db.sigmaLongitude = float.Parse(cmdsplit[7], cr.defaultNFI);
                            if (cmdsplit[8].Length > 0)
                                db.sigmaAltitude = float.Parse(cmdsplit[8], cr.defaultNFI);
                            
                        }
                    }
                    catch (FormatException er)
                    {
                    }
                }
                else if (str.StartsWith("$GPGSV"))
                {
                    // See JPS2NMEA 
                    // Also handles GK for GLONASS and non-SBAS GP for GSV
                }
                else if (str.StartsWith("$GPRMC"))
                {
                    // See JPS2NMEA 
                }
                else if (str.StartsWith("$GPRRE"))
                {
                    // See JPS2NMEA 
                }
                else if (str.StartsWith("$GPVTG"))
                {
                    // See JPS2NMEA 
                }
                else if (str.StartsWith("$GPZDA"))
                {
                    // See JPS2NMEA
                    try
                    {
                        // Fields 2 to 4 are day, month and year; a bad number leaves the ones
                        // after it unchanged.
                        if (cmdsplit.Length > 4)
                        {
                            if (cmdsplit[2].Length > 0)
                                db.iUTCDay = int.Parse(cmdsplit[2], cr.defaultNFI);
                            if (cmdsplit[3].Length > 0)
                                db.iUTCMonth = int.Parse(cmdsplit[3], cr.defaultNFI);
                            if (cmdsplit[4].Length > 0)
                                db.iUTCYear = int.Parse(cmdsplit[4], cr.defaultNFI);
                        }
                    }
                    catch (FormatException er)
                    {

                    }
                }
                else if (str.StartsWith("$GPHDT") || str.StartsWith("$HEHDT"))
                {
                    // See JPS2NMEA - Now we have more functionality.
                }
                else if (str.StartsWith(":"))
                {
                    // Trackpoint Plus Message
                }
                else if (str.StartsWith("$GPROT") || str.StartsWith("$HEROT"))
                {
                    // Rate of turn from field 1, parsed with the current culture; an empty field
                    // keeps the old value.
                    if (cmdsplit[1].Length > 0)
                    {
                        db.DataVectorConfig.fROT = float.Parse(cmdsplit[1]);
                    }
                }
                else if (str.StartsWith("$GNGNS"))
                {
                }
                else if (str.StartsWith("$GNGSA"))
                {
                }
                else if (str.StartsWith("$GLGSV"))
                {
                }
                else if (str.StartsWith("$GPHEV"))
                {
                    if (cmdsplit[1].Length > 0)
                    {
                        db.DataVectorConfig.dHeave = System.Convert.ToDouble(cmdsplit[1]);
                    }
                }
            }

            else if (str.StartsWith("$RD1"))
            {
                // Needs at least 13 fields. Fields 9 to 11 are hexadecimal status words and field
                // 12 the navigation condition; field 5 holds one or two BER values joined by '-'.
                // Example: "120-80" gives 120 for the first SBAS PRN and 80 for the second.
                if (cmdsplit.Length > 12)
                {
                    db.iDSPStatus = Int32.Parse(cmdsplit[9], System.Globalization.NumberStyles.AllowHexSpecifier, cr.defaultNFI);
                    db.iARMStatus = Int32.Parse(cmdsplit[10], System.Globalization.NumberStyles.AllowHexSpecifier, cr.defaultNFI);
                    db.iDIFFStatus = Int32.Parse(cmdsplit[11], System.Globalization.NumberStyles.AllowHexSpecifier, cr.defaultNFI);
                    db.NavCondition = cmdsplit[12].TrimEnd("\r\n".ToCharArray());
                    // SBAS Age Handler
                    
                    string[] bersplit = cmdsplit[5].Split("-".ToCharArray());

                    // An empty part is skipped for SBAS, so "120-" sets only the first PRN's BER.
                    if (db.SBAS)
                    {
                        
                        if (bersplit.Length > 1)
                        {
                            if (bersplit[1] != "")
                            {
                                db.iSBAS_PRN2_BER = Int32.Parse(bersplit[1], cr.defaultNFI);
                            }
                        }
                        if (bersplit.Length > 0)
                        {
                            if (bersplit[0] != "")
                            {
                                db.iSBAS_PRN1_BER = Int32.Parse(bersplit[0], cr.defaultNFI);
                            }
                        }
                    }
                    // The Omnistar BER uses the first part only and has no empty check, so an
                    // empty part raises FormatException and the line is not shown.
                    if (db.Omnistar)
                    {
                        db.Omnistar_BER = Int32.Parse(bersplit[0], cr.defaultNFI);
                    }
                }
            }

            else if (str.StartsWith("$PSAT,RTKSTAT,"))
            {
                // Field 2 is the differential mode and field 3 its type.
                db.DataRxConfig.DiffMode = cmdsplit[2];
                db.DataRxConfig.DiffType = cmdsplit[3];

                string source = str;

                // Get the two parenthesis groups: satellite names and their counts.
                int open = source.IndexOf('(');
                // The first parenthesised group names the bands and the second gives their counts
                // in the same order. Example: "(L1,L2,G1)(9,8,5)" sets L1 to "9", L2 to "8" and G1
                // to "5". When ')' is missing, close is -1 and Substring(0) keeps the whole text.
                int close = source.IndexOf(')');
                string satStringFirst = "";
                if (open > -1 && open < close){
                    satStringFirst = source.Substring(open + 1, close - open - 1);
                }
                source = source.Substring(close + 1);
                open = source.IndexOf('(');
                close = source.IndexOf(')');
                string satStringSecond = "";
                if (open > -1 && open < close)
                {
                    satStringSecond = source.Substring(open + 1, close - open - 1);  
                }
                source = source.Substring(close + 1);
                // Match $GSV List of Sats to County of Sats per Band.  LOC, L1, L2, SBAS, TAU, G1, G2 are the order of reporting in this message
                // satStringFirst is the name of the sta in order it was reported
                string[] satSrNameT = satStringFirst.Split(",".ToCharArray());
                // satStringSecond is the count of sats in order it was reported
                string[] satSrNumT = satStringSecond.Split(",".ToCharArray());
                // Names are matched exactly; names other than L1, L2, G1 and G2 are skipped. A
                // counts group shorter than the names group raises IndexOutOfRangeException, which
                // ends processing of the line.
                for (int ii = 0; ii < satSrNameT.Length; ii++)
                {
                    if (satSrNameT[ii] == "L1")
                    {
                        db.DataRxConfig.UsedL1Sats = satSrNumT[ii];
                    }
                    else if (satSrNameT[ii] == "L2")
                    {
                        db.DataRxConfig.UsedL2Sats = satSrNumT[ii];
                    }
                    else if (satSrNameT[ii] == "G1")
                    {
                        db.DataRxConfig.UsedG1Sats = satSrNumT[ii];
                    }
                    else if (satSrNameT[ii] == "G2")
                    {
                        db.DataRxConfig.UsedG2Sats = satSrNumT[ii];
                    }
                }
            }

            // $PSAT,GBS, not handled

            // GPS Velocity is not serial enabled at this time - derive it

            else if (str.StartsWith("$PSAT,HPR")) {
                // SBL is OneFix - derive what you need and discard the rest...
                try
                {
                    // Heading (field 3) is stored as text, pitch and roll (fields 4 and 5) as
                    // doubles; each has its own catch, so one bad field does not stop the others.
                    if (cmdsplit[3].Length > 0)
                    {
                        db.DataVectorConfig.Heading = cmdsplit[3];
                    }
                }
                catch (System.Exception e)
                {
                }
                try
                {
                    if (cmdsplit[4].Length > 0)
                    {
                        db.DataVectorConfig.dPitch = System.Convert.ToDouble(cmdsplit[4]);
                    }
                }
                catch (System.Exception e)
                {
                }
                try
                {
                    if (cmdsplit[5].Length > 0)
                    {
                        db.DataVectorConfig.dRoll = System.Convert.ToDouble(cmdsplit[5]);
                    }
                }
                catch 
                {

                }
                // ValidHeading is set true when field 3 has text and is not cleared by this
                // branch. A field 6 starting with N sets HeadingFromGPS; any other value clears
                // it.
                if (cmdsplit[3].Length > 0)
                    db.DataVectorConfig.ValidHeading = true;

                if (cmdsplit[6].StartsWith("N"))
                    db.DataVectorConfig.HeadingFromGPS = true;
                else
                    db.DataVectorConfig.HeadingFromGPS = false;
                // These three will give us what we need for Heading, Pitch, Roll it seems
            }

            else if (str.StartsWith("$PCSI,CS0,"))
            {
                // Beacon Current Status Report
                db.BeaconVersion = cmdsplit[2];
                // Beacon status fields 2 to 13 are read by position; the frequency and baud modes
                // keep only the first character of their field, and the gain in field 15 is read
                // only when present.
                db.BeaconSerialNumber = Int32.Parse(cmdsplit[3], cr.defaultNFI);
                db.BeaconFrequency = float.Parse(cmdsplit[4], cr.defaultNFI);
                db.BeaconFrequencyMode = cmdsplit[5][0];
                db.BeaconBaudrate = Int32.Parse(cmdsplit[6], cr.defaultNFI);
                db.BeaconBaudMode = cmdsplit[7][0];
                db.BeaconSS = Int32.Parse(cmdsplit[8], cr.defaultNFI);
                db.BeaconSNR = Int32.Parse(cmdsplit[9], cr.defaultNFI);
                db.BeaconMTP = Int32.Parse(cmdsplit[10], cr.defaultNFI);
                db.BeaconWER = Int32.Parse(cmdsplit[11], cr.defaultNFI);
                db.BeaconID = Int32.Parse(cmdsplit[12], cr.defaultNFI);
                db.BeaconHealth = Int32.Parse(cmdsplit[13], cr.defaultNFI);
                if (cmdsplit.Length > 15)
                    db.BeaconGain = Int32.Parse(cmdsplit[15], cr.defaultNFI);
            }

            // Reached by every sentence that did not throw, whether or not a branch above used it.
            OnAddTerminalData(str);
            if (db.LoggingData)
            {

                if (this.NewASCIIData != null)
                {

                    NewASCIIData(this, str);

                }
            }
        }
		catch(System.FormatException e)
		{ }
		catch(System.IndexOutOfRangeException e)
		{ }
        
        }
        #endregion


        #endregion
        #region RTCM3 FUNCTIONS
                /// <summary>
                /// Table-driven 24-bit CRC over the first len bytes, starting from 0. Each step
                /// shifts the running value left by one byte, keeps 24 bits, and XORs in the table
                /// entry chosen by the next data byte XOR the top eight bits of the value.
                /// </summary>
                private uint crc24q_hash(byte[] data, int len)
                {
	                int i;
                    uint crc = 0;

	                for (i = 0; i < len; i++){
		                // (crc >> 16) & 0xFF is the top byte of the 24-bit value; XOR with the
		                // data byte yields an index from 0 to 255, within the 256-entry table.
		                crc=((crc<<8)&0xFFFFFF)^crc24q[data[i]^((crc>>16)&0xFF)];
	                }
	                crc &= 0xFFFFFF;

	                return crc;
                }

                /// <summary>
                /// LO, MID and HI take the low, middle and high byte of a 24-bit value, in the
                /// order crc24q_check compares them.
                /// </summary>
                private byte LO(uint x){
                    return (byte)(x & 0xFF);
                }

                private byte MID(uint x){
                    return (byte)((x >> 8) & 0xFF);
                }

                private byte HI(uint x){
                    return (byte)((x >> 16) & 0xFF);
                }

                /// <summary>
                /// Checks a whole frame: the CRC of all bytes but the last three must equal those
                /// three, high byte first. Example: for a 25-byte frame, bytes 0 to 21 are hashed
                /// and compared with bytes 22, 23 and 24. ProcessRTCMMessage only calls it for
                /// frames longer than four bytes, so len - 3 is positive.
                /// </summary>
                bool crc24q_check(byte[] data, int len){

                    // The stored CRC is excluded from the hash, so the result can be compared
                    // directly against it.
                    uint crc = crc24q_hash(data, len-3);
                    if (data[len-3] != HI(crc)) return false;
                    if (data[len-2] != MID(crc)) return false;
                    if (data[len-1] != LO(crc)) return false;

                    return true;
                }
        #endregion

        #region SetPortRateToDatabase - function
        /// <summary>
        /// Stores one message rate in the configuration of the named port. The port is matched by
        /// prefix among PORTA, PORTB, PORTC, PORTU, BT1, BT2, PORTT and PORTM; within each port the
        /// log name is matched by prefix in a fixed order and the first match wins. An unknown port
        /// or log name changes nothing. Example: ("PORTB", "GPGSV", 1.0) sets
        /// DataConfigPortB.fGSVRate to 1.0.
        /// </summary>
        private void SetPortRateToDatabase(string sPortName, string sLogName, float fRate)
        {

            // Each port block below repeats the same log-name table against a different
            // configuration object, so a log added to one block has to be added to all eight to be
            // stored for every port.
            if (sPortName.StartsWith("PORTA"))
            {
                // Log names come from the JSHOW line without '$', such as "GPGGA"; binary logs are
                // named by number, and "100" is tested before "1" so it does not land in
                // fBin1Rate.
                if (sLogName.StartsWith("GPGGA"))
                    db.DataConfigPortA.fGGARate = (float)fRate;
                else if (sLogName.StartsWith("GPGLL"))
                    db.DataConfigPortA.fGLLRate = (float)fRate;
                else if (sLogName.StartsWith("GPGNS"))
                    db.DataConfigPortA.fGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortA.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSA"))
                    db.DataConfigPortA.fGSARate = (float)fRate;
                else if (sLogName.StartsWith("GPGST"))
                    db.DataConfigPortA.fGSTRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSV"))
                    db.DataConfigPortA.fGSVRate = (float)fRate;
                else if (sLogName.StartsWith("GPRMC"))
                    db.DataConfigPortA.fRMCRate = (float)fRate;
                else if (sLogName.StartsWith("GPRRE"))
                    db.DataConfigPortA.fRRERate = (float)fRate;
                else if (sLogName.StartsWith("GPVTG"))
                    db.DataConfigPortA.fVTGRate = (float)fRate;
                else if (sLogName.StartsWith("GPZDA"))
                    db.DataConfigPortA.fZDARate = (float)fRate;
                else if (sLogName.StartsWith("GPHDT") || sLogName.StartsWith("HEHDT")) 
                    db.DataConfigPortA.fHDTRate = (float)fRate;
                else if (sLogName.StartsWith("GPROT") || sLogName.StartsWith("HEROT"))
                    db.DataConfigPortA.fROTRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDG") || sLogName.StartsWith("HEHDG"))
                    db.DataConfigPortA.fHDGRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,HPR") || sLogName.StartsWith("GPHPR") || sLogName.StartsWith("PHPR"))
                    db.DataConfigPortA.fHPRRate = (float)fRate;
                else if (sLogName.StartsWith("RTCM"))
                    db.DataConfigPortA.fRTCM3Rate = (float)fRate;
                else if (sLogName.StartsWith("DFX"))
                    db.DataConfigPortA.fDFXRate = (float)fRate;
                else if (sLogName.StartsWith("ROX"))
                    db.DataConfigPortA.fROXRate = (float)fRate;
                else if (sLogName.StartsWith("CMR"))
                    db.DataConfigPortA.fCMRRate = (float)fRate;
                else if (sLogName.StartsWith("GNGNS"))
                    db.DataConfigPortA.fGNGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GNGSA"))
                    db.DataConfigPortA.fGNGSARate = (float)fRate;
                else if (sLogName.StartsWith("GLGSV"))
                    db.DataConfigPortA.fGLGSVRate = (float)fRate;
                else if (sLogName.StartsWith("100"))
                    db.DataConfigPortA.fBin100Rate = (float)fRate;
                else if (sLogName.StartsWith("1"))
                    db.DataConfigPortA.fBin1Rate = (float)fRate;
                else if (sLogName.StartsWith("2"))
                    db.DataConfigPortA.fBin2Rate = (float)fRate;
                else if (sLogName.StartsWith("65"))
                    db.DataConfigPortA.fBin65Rate = (float)fRate;
                else if (sLogName.StartsWith("66"))
                    db.DataConfigPortA.fBin66Rate = (float)fRate;
                else if (sLogName.StartsWith("69"))
                    db.DataConfigPortA.fBin69Rate = (float)fRate;
                else if (sLogName.StartsWith("76"))
                    db.DataConfigPortA.fBin76Rate = (float)fRate;
                else if (sLogName.StartsWith("80"))
                    db.DataConfigPortA.fBin80Rate = (float)fRate;
                else if (sLogName.StartsWith("93"))
                    db.DataConfigPortA.fBin93Rate = (float)fRate;
                else if (sLogName.StartsWith("94"))
                    db.DataConfigPortA.fBin94Rate = (float)fRate;
                else if (sLogName.StartsWith("95"))
                    db.DataConfigPortA.fBin95Rate = (float)fRate;
                else if (sLogName.StartsWith("96"))
                    db.DataConfigPortA.fBin96Rate = (float)fRate;
                else if (sLogName.StartsWith("97"))
                    db.DataConfigPortA.fBin97Rate = (float)fRate;
                else if (sLogName.StartsWith("98"))
                    db.DataConfigPortA.fBin98Rate = (float)fRate;
                else if (sLogName.StartsWith("99"))
                    db.DataConfigPortA.fBin99Rate = (float)fRate;
                else if (sLogName.StartsWith("PASHR"))
                    db.DataConfigPortA.fPASHRRate = (float)fRate;
                else if (sLogName.StartsWith("PTSS1"))
                    db.DataConfigPortA.fPTSS1Rate = (float)fRate;
				else if (sLogName.StartsWith("PSAT,RTKSTAT"))
                    db.DataConfigPortA.fRTKSTATRate = (float)fRate;
                else if (sLogName.StartsWith("D1"))
                    db.DataConfigPortA.fRD1Rate = (float)fRate;
                else if (sLogName.StartsWith("GPHEV"))
                    db.DataConfigPortA.fHEVRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDM") || sLogName.StartsWith("HEHDM"))
                    db.DataConfigPortA.fHDMRate = (float)fRate;
                else if (sLogName.StartsWith("GPALM"))
                    db.DataConfigPortA.fALMRate = (float)fRate;
                else if (sLogName.StartsWith("GPDTM"))
                    db.DataConfigPortA.fDTMRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortA.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,GBS") || sLogName.StartsWith("GPGBS"))
                    db.DataConfigPortA.fGBSRate = (float)fRate;

            }

            else if (sPortName.StartsWith("PORTB"))
            {

                // PORTB is also the target when a JSHOW line says OTHER while this connection is
                // on PORTA.
                if (sLogName.StartsWith("GPGGA"))
                    db.DataConfigPortB.fGGARate = (float)fRate;
                else if (sLogName.StartsWith("GPGLL"))
                    db.DataConfigPortB.fGLLRate = (float)fRate;
                else if (sLogName.StartsWith("GPGNS"))
                    db.DataConfigPortB.fGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortB.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSA"))
                    db.DataConfigPortB.fGSARate = (float)fRate;
                else if (sLogName.StartsWith("GPGST"))
                    db.DataConfigPortB.fGSTRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSV"))
                    db.DataConfigPortB.fGSVRate = (float)fRate;
                else if (sLogName.StartsWith("GPRMC"))
                    db.DataConfigPortB.fRMCRate = (float)fRate;
                else if (sLogName.StartsWith("GPRRE"))
                    db.DataConfigPortB.fRRERate = (float)fRate;
                else if (sLogName.StartsWith("GPVTG"))
                    db.DataConfigPortB.fVTGRate = (float)fRate;
                else if (sLogName.StartsWith("GPZDA"))
                    db.DataConfigPortB.fZDARate = (float)fRate;
                else if (sLogName.StartsWith("GPHDT") || sLogName.StartsWith("HEHDT")) 
                    db.DataConfigPortB.fHDTRate = (float)fRate;
                else if (sLogName.StartsWith("GPROT") || sLogName.StartsWith("HEROT")) 
                    db.DataConfigPortB.fROTRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDG") || sLogName.StartsWith("HEHDG")) 
                    db.DataConfigPortB.fHDGRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,HPR") || sLogName.StartsWith("GPHPR") || sLogName.StartsWith("PHPR"))
                    db.DataConfigPortB.fHPRRate = (float)fRate;
                else if (sLogName.StartsWith("RTCM"))
                    db.DataConfigPortB.fRTCM3Rate = (float)fRate;
                else if (sLogName.StartsWith("DFX"))
                    db.DataConfigPortB.fDFXRate = (float)fRate;
                else if (sLogName.StartsWith("ROX"))
                    db.DataConfigPortB.fROXRate = (float)fRate;
                else if (sLogName.StartsWith("CMR"))
                    db.DataConfigPortB.fCMRRate = (float)fRate;
                else if (sLogName.StartsWith("GNGNS"))
                    db.DataConfigPortB.fGNGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GNGSA"))
                    db.DataConfigPortB.fGNGSARate = (float)fRate;
                else if (sLogName.StartsWith("GLGSV"))
                    db.DataConfigPortB.fGLGSVRate = (float)fRate;
                else if (sLogName.StartsWith("100"))
                    db.DataConfigPortB.fBin100Rate = (float)fRate;
                else if (sLogName.StartsWith("1"))
                    db.DataConfigPortB.fBin1Rate = (float)fRate;
                else if (sLogName.StartsWith("2"))
                    db.DataConfigPortB.fBin2Rate = (float)fRate;
                else if (sLogName.StartsWith("65"))
                    db.DataConfigPortB.fBin65Rate = (float)fRate;
                else if (sLogName.StartsWith("66"))
                    db.DataConfigPortB.fBin66Rate = (float)fRate;
                else if (sLogName.StartsWith("69"))
                    db.DataConfigPortB.fBin69Rate = (float)fRate;
                else if (sLogName.StartsWith("76"))
                    db.DataConfigPortB.fBin76Rate = (float)fRate;
                else if (sLogName.StartsWith("80"))
                    db.DataConfigPortB.fBin80Rate = (float)fRate;
                else if (sLogName.StartsWith("93"))
                    db.DataConfigPortB.fBin93Rate = (float)fRate;
                else if (sLogName.StartsWith("94"))
                    db.DataConfigPortB.fBin94Rate = (float)fRate;
                else if (sLogName.StartsWith("95"))
                    db.DataConfigPortB.fBin95Rate = (float)fRate;
                else if (sLogName.StartsWith("96"))
                    db.DataConfigPortB.fBin96Rate = (float)fRate;
                else if (sLogName.StartsWith("97"))
                    db.DataConfigPortB.fBin97Rate = (float)fRate;
                else if (sLogName.StartsWith("98"))
                    db.DataConfigPortB.fBin98Rate = (float)fRate;
                else if (sLogName.StartsWith("99"))
                    db.DataConfigPortB.fBin99Rate = (float)fRate;
                else if (sLogName.StartsWith("PASHR"))
                    db.DataConfigPortB.fPASHRRate = (float)fRate;
                else if (sLogName.StartsWith("PTSS1"))
                    db.DataConfigPortB.fPTSS1Rate = (float)fRate;
				else if (sLogName.StartsWith("PSAT,RTKSTAT"))
                    db.DataConfigPortB.fRTKSTATRate = (float)fRate;
                else if (sLogName.StartsWith("D1"))
                    db.DataConfigPortB.fRD1Rate = (float)fRate;
                else if (sLogName.StartsWith("GPHEV"))
                    db.DataConfigPortB.fHEVRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDM") || sLogName.StartsWith("HEHDM"))
                    db.DataConfigPortB.fHDMRate = (float)fRate;
                else if (sLogName.StartsWith("GPALM"))
                    db.DataConfigPortB.fALMRate = (float)fRate;
                else if (sLogName.StartsWith("GPDTM"))
                    db.DataConfigPortB.fDTMRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortB.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,GBS") || sLogName.StartsWith("GPGBS"))
                    db.DataConfigPortB.fGBSRate = (float)fRate;

            }
            else if (sPortName.StartsWith("PORTC"))
            {

                // PORTC uses the same table, in the same order.
                if (sLogName.StartsWith("GPGGA"))
                    db.DataConfigPortC.fGGARate = (float)fRate;
                else if (sLogName.StartsWith("GPGLL"))
                    db.DataConfigPortC.fGLLRate = (float)fRate;
                else if (sLogName.StartsWith("GPGNS"))
                    db.DataConfigPortC.fGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortC.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSA"))
                    db.DataConfigPortC.fGSARate = (float)fRate;
                else if (sLogName.StartsWith("GPGST"))
                    db.DataConfigPortC.fGSTRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSV"))
                    db.DataConfigPortC.fGSVRate = (float)fRate;
                else if (sLogName.StartsWith("GPRMC"))
                    db.DataConfigPortC.fRMCRate = (float)fRate;
                else if (sLogName.StartsWith("GPRRE"))
                    db.DataConfigPortC.fRRERate = (float)fRate;
                else if (sLogName.StartsWith("GPVTG"))
                    db.DataConfigPortC.fVTGRate = (float)fRate;
                else if (sLogName.StartsWith("GPZDA"))
                    db.DataConfigPortC.fZDARate = (float)fRate;
                else if (sLogName.StartsWith("GPHDT") || sLogName.StartsWith("HEHDT")) 
                    db.DataConfigPortC.fHDTRate = (float)fRate;
                else if (sLogName.StartsWith("GPROT") || sLogName.StartsWith("HEROT")) 
                    db.DataConfigPortC.fROTRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDG") || sLogName.StartsWith("HEHDG")) 
                    db.DataConfigPortC.fHDGRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,HPR") || sLogName.StartsWith("GPHPR") || sLogName.StartsWith("PHPR"))
                    db.DataConfigPortC.fHPRRate = (float)fRate;
                else if (sLogName.StartsWith("RTCM"))
                    db.DataConfigPortC.fRTCM3Rate = (float)fRate;
                else if (sLogName.StartsWith("DFX"))
                    db.DataConfigPortC.fDFXRate = (float)fRate;
                else if (sLogName.StartsWith("ROX"))
                    db.DataConfigPortC.fROXRate = (float)fRate;
                else if (sLogName.StartsWith("CMR"))
                    db.DataConfigPortC.fCMRRate = (float)fRate;
                else if (sLogName.StartsWith("GNGNS"))
                    db.DataConfigPortC.fGNGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GNGSA"))
                    db.DataConfigPortC.fGNGSARate = (float)fRate;
                else if (sLogName.StartsWith("GLGSV"))
                    db.DataConfigPortC.fGLGSVRate = (float)fRate;
                else if (sLogName.StartsWith("100"))
                    db.DataConfigPortC.fBin100Rate = (float)fRate;
                else if (sLogName.StartsWith("1"))
                    db.DataConfigPortC.fBin1Rate = (float)fRate;
                else if (sLogName.StartsWith("2"))
                    db.DataConfigPortC.fBin2Rate = (float)fRate;
                else if (sLogName.StartsWith("65"))
                    db.DataConfigPortC.fBin65Rate = (float)fRate;
                else if (sLogName.StartsWith("66"))
                    db.DataConfigPortC.fBin66Rate = (float)fRate;
                else if (sLogName.StartsWith("69"))
                    db.DataConfigPortC.fBin69Rate = (float)fRate;
                else if (sLogName.StartsWith("76"))
                    db.DataConfigPortC.fBin76Rate = (float)fRate;
                else if (sLogName.StartsWith("80"))
                    db.DataConfigPortC.fBin80Rate = (float)fRate;
                else if (sLogName.StartsWith("93"))
                    db.DataConfigPortC.fBin93Rate = (float)fRate;
                else if (sLogName.StartsWith("94"))
                    db.DataConfigPortC.fBin94Rate = (float)fRate;
                else if (sLogName.StartsWith("95"))
                    db.DataConfigPortC.fBin95Rate = (float)fRate;
                else if (sLogName.StartsWith("96"))
                    db.DataConfigPortC.fBin96Rate = (float)fRate;
                else if (sLogName.StartsWith("97"))
                    db.DataConfigPortC.fBin97Rate = (float)fRate;
                else if (sLogName.StartsWith("98"))
                    db.DataConfigPortC.fBin98Rate = (float)fRate;
                else if (sLogName.StartsWith("99"))
                    db.DataConfigPortC.fBin99Rate = (float)fRate;
                else if (sLogName.StartsWith("PASHR"))
                    db.DataConfigPortC.fPASHRRate = (float)fRate;
                else if (sLogName.StartsWith("PTSS1"))
                    db.DataConfigPortC.fPTSS1Rate = (float)fRate;
				else if (sLogName.StartsWith("PSAT,RTKSTAT"))
                    db.DataConfigPortC.fRTKSTATRate = (float)fRate;
                else if (sLogName.StartsWith("D1"))
                    db.DataConfigPortC.fRD1Rate = (float)fRate;
                else if (sLogName.StartsWith("GPHEV"))
                    db.DataConfigPortC.fHEVRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDM") || sLogName.StartsWith("HEHDM"))
                    db.DataConfigPortC.fHDMRate = (float)fRate;
                else if (sLogName.StartsWith("GPALM"))
                    db.DataConfigPortC.fALMRate = (float)fRate;
                else if (sLogName.StartsWith("GPDTM"))
                    db.DataConfigPortC.fDTMRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortC.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,GBS") || sLogName.StartsWith("GPGBS"))
                    db.DataConfigPortC.fGBSRate = (float)fRate;

            }
            else if ((sPortName.StartsWith("PORTU")))
            {
                // PORTU uses the same table; it is reached only for port names starting with
                // PORTU.
                if (sLogName.StartsWith("GPGGA"))
                    db.DataConfigPortU.fGGARate = (float)fRate;
                else if (sLogName.StartsWith("GPGLL"))
                    db.DataConfigPortU.fGLLRate = (float)fRate;
                else if (sLogName.StartsWith("GPGNS"))
                    db.DataConfigPortU.fGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortU.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSA"))
                    db.DataConfigPortU.fGSARate = (float)fRate;
                else if (sLogName.StartsWith("GPGST"))
                    db.DataConfigPortU.fGSTRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSV"))
                    db.DataConfigPortU.fGSVRate = (float)fRate;
                else if (sLogName.StartsWith("GPRMC"))
                    db.DataConfigPortU.fRMCRate = (float)fRate;
                else if (sLogName.StartsWith("GPRRE"))
                    db.DataConfigPortU.fRRERate = (float)fRate;
                else if (sLogName.StartsWith("GPVTG"))
                    db.DataConfigPortU.fVTGRate = (float)fRate;
                else if (sLogName.StartsWith("GPZDA"))
                    db.DataConfigPortU.fZDARate = (float)fRate;
                else if (sLogName.StartsWith("GPHDT") || sLogName.StartsWith("HEHDT")) 
                    db.DataConfigPortU.fHDTRate = (float)fRate;
                else if (sLogName.StartsWith("GPROT") || sLogName.StartsWith("HEROT")) 
                    db.DataConfigPortU.fROTRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDG") || sLogName.StartsWith("HEHDG")) 
                    db.DataConfigPortU.fHDGRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,HPR") || sLogName.StartsWith("GPHPR") || sLogName.StartsWith("PHPR"))
                    db.DataConfigPortU.fHPRRate = (float)fRate;
                else if (sLogName.StartsWith("RTCM"))
                    db.DataConfigPortU.fRTCM3Rate = (float)fRate;
                else if (sLogName.StartsWith("DFX"))
                    db.DataConfigPortU.fDFXRate = (float)fRate;
                else if (sLogName.StartsWith("ROX"))
                    db.DataConfigPortU.fROXRate = (float)fRate;
                else if (sLogName.StartsWith("CMR"))
                    db.DataConfigPortU.fCMRRate = (float)fRate;
                else if (sLogName.StartsWith("GNGNS"))
                    db.DataConfigPortU.fGNGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GNGSA"))
                    db.DataConfigPortU.fGNGSARate = (float)fRate;
                else if (sLogName.StartsWith("GLGSV"))
                    db.DataConfigPortU.fGLGSVRate = (float)fRate;
                else if (sLogName.StartsWith("100"))
                    db.DataConfigPortU.fBin100Rate = (float)fRate;
                else if (sLogName.StartsWith("1"))
                    db.DataConfigPortU.fBin1Rate = (float)fRate;
                else if (sLogName.StartsWith("2"))
                    db.DataConfigPortU.fBin2Rate = (float)fRate;
                else if (sLogName.StartsWith("65"))
                    db.DataConfigPortU.fBin65Rate = (float)fRate;
                else if (sLogName.StartsWith("66"))
                    db.DataConfigPortU.fBin66Rate = (float)fRate;
                else if (sLogName.StartsWith("69"))
                    db.DataConfigPortU.fBin69Rate = (float)fRate;
                else if (sLogName.StartsWith("76"))
                    db.DataConfigPortU.fBin76Rate = (float)fRate;
                else if (sLogName.StartsWith("80"))
                    db.DataConfigPortU.fBin80Rate = (float)fRate;
                else if (sLogName.StartsWith("93"))
                    db.DataConfigPortU.fBin93Rate = (float)fRate;
                else if (sLogName.StartsWith("94"))
                    db.DataConfigPortU.fBin94Rate = (float)fRate;
                else if (sLogName.StartsWith("95"))
                    db.DataConfigPortU.fBin95Rate = (float)fRate;
                else if (sLogName.StartsWith("96"))
                    db.DataConfigPortU.fBin96Rate = (float)fRate;
                else if (sLogName.StartsWith("97"))
                    db.DataConfigPortU.fBin97Rate = (float)fRate;
                else if (sLogName.StartsWith("98"))
                    db.DataConfigPortU.fBin98Rate = (float)fRate;
                else if (sLogName.StartsWith("99"))
                    db.DataConfigPortU.fBin99Rate = (float)fRate;
                else if (sLogName.StartsWith("PASHR"))
                    db.DataConfigPortU.fPASHRRate = (float)fRate;
                else if (sLogName.StartsWith("PTSS1"))
                    db.DataConfigPortU.fPTSS1Rate = (float)fRate;
				else if (sLogName.StartsWith("PSAT,RTKSTAT"))
                    db.DataConfigPortU.fRTKSTATRate = (float)fRate;
                else if (sLogName.StartsWith("D1"))
                    db.DataConfigPortU.fRD1Rate = (float)fRate;
                else if (sLogName.StartsWith("GPHEV"))
                    db.DataConfigPortU.fHEVRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDM") || sLogName.StartsWith("HEHDM"))
                    db.DataConfigPortU.fHDMRate = (float)fRate;
                else if (sLogName.StartsWith("GPALM"))
                    db.DataConfigPortU.fALMRate = (float)fRate;
                else if (sLogName.StartsWith("GPDTM"))
                    db.DataConfigPortU.fDTMRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortU.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,GBS") || sLogName.StartsWith("GPGBS"))
                    db.DataConfigPortU.fGBSRate = (float)fRate;
            }
            else if (sPortName.StartsWith("BT1"))
            {
                // BT1 uses the same table; port names are compared with StartsWith, so "BT1"
                // followed by other text also matches.
                if (sLogName.StartsWith("GPGGA"))
                    db.DataConfigBT1.fGGARate = (float)fRate;
                else if (sLogName.StartsWith("GPGLL"))
                    db.DataConfigBT1.fGLLRate = (float)fRate;
                else if (sLogName.StartsWith("GPGNS"))
                    db.DataConfigBT1.fGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigBT1.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSA"))
                    db.DataConfigBT1.fGSARate = (float)fRate;
                else if (sLogName.StartsWith("GPGST"))
                    db.DataConfigBT1.fGSTRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSV"))
                    db.DataConfigBT1.fGSVRate = (float)fRate;
                else if (sLogName.StartsWith("GPRMC"))
                    db.DataConfigBT1.fRMCRate = (float)fRate;
                else if (sLogName.StartsWith("GPRRE"))
                    db.DataConfigBT1.fRRERate = (float)fRate;
                else if (sLogName.StartsWith("GPVTG"))
                    db.DataConfigBT1.fVTGRate = (float)fRate;
                else if (sLogName.StartsWith("GPZDA"))
                    db.DataConfigBT1.fZDARate = (float)fRate;
                else if (sLogName.StartsWith("GPHDT") || sLogName.StartsWith("HEHDT")) 
                    db.DataConfigBT1.fHDTRate = (float)fRate;
                else if (sLogName.StartsWith("GPROT") || sLogName.StartsWith("HEROT")) 
                    db.DataConfigBT1.fROTRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDG") || sLogName.StartsWith("HEHDG")) 
                    db.DataConfigBT1.fHDGRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,HPR") || sLogName.StartsWith("GPHPR") || sLogName.StartsWith("PHPR"))
                    db.DataConfigBT1.fHPRRate = (float)fRate;
                else if (sLogName.StartsWith("RTCM"))
                    db.DataConfigBT1.fRTCM3Rate = (float)fRate;
                else if (sLogName.StartsWith("DFX"))
                    db.DataConfigBT1.fDFXRate = (float)fRate;
                else if (sLogName.StartsWith("ROX"))
                    db.DataConfigBT1.fROXRate = (float)fRate;
                else if (sLogName.StartsWith("CMR"))
                    db.DataConfigBT1.fCMRRate = (float)fRate;
                else if (sLogName.StartsWith("GNGNS"))
                    db.DataConfigBT1.fGNGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GNGSA"))
                    db.DataConfigBT1.fGNGSARate = (float)fRate;
                else if (sLogName.StartsWith("GLGSV"))
                    db.DataConfigBT1.fGLGSVRate = (float)fRate;
                else if (sLogName.StartsWith("100"))
                    db.DataConfigBT1.fBin100Rate = (float)fRate;
                else if (sLogName.StartsWith("1"))
                    db.DataConfigBT1.fBin1Rate = (float)fRate;
                else if (sLogName.StartsWith("2"))
                    db.DataConfigBT1.fBin2Rate = (float)fRate;
                else if (sLogName.StartsWith("65"))
                    db.DataConfigBT1.fBin65Rate = (float)fRate;
                else if (sLogName.StartsWith("66"))
                    db.DataConfigBT1.fBin66Rate = (float)fRate;
                else if (sLogName.StartsWith("69"))
                    db.DataConfigBT1.fBin69Rate = (float)fRate;
                else if (sLogName.StartsWith("76"))
                    db.DataConfigBT1.fBin76Rate = (float)fRate;
                else if (sLogName.StartsWith("80"))
                    db.DataConfigBT1.fBin80Rate = (float)fRate;
                else if (sLogName.StartsWith("93"))
                    db.DataConfigBT1.fBin93Rate = (float)fRate;
                else if (sLogName.StartsWith("94"))
                    db.DataConfigBT1.fBin94Rate = (float)fRate;
                else if (sLogName.StartsWith("95"))
                    db.DataConfigBT1.fBin95Rate = (float)fRate;
                else if (sLogName.StartsWith("96"))
                    db.DataConfigBT1.fBin96Rate = (float)fRate;
                else if (sLogName.StartsWith("97"))
                    db.DataConfigBT1.fBin97Rate = (float)fRate;
                else if (sLogName.StartsWith("98"))
                    db.DataConfigBT1.fBin98Rate = (float)fRate;
                else if (sLogName.StartsWith("99"))
                    db.DataConfigBT1.fBin99Rate = (float)fRate;
                else if (sLogName.StartsWith("PASHR"))
                    db.DataConfigBT1.fPASHRRate = (float)fRate;
                else if (sLogName.StartsWith("PTSS1"))
                    db.DataConfigBT1.fPTSS1Rate = (float)fRate;
				else if (sLogName.StartsWith("PSAT,RTKSTAT"))
                    db.DataConfigBT1.fRTKSTATRate = (float)fRate;
                else if (sLogName.StartsWith("D1"))
                    db.DataConfigBT1.fRD1Rate = (float)fRate;
                else if (sLogName.StartsWith("GPHEV"))
                    db.DataConfigBT1.fHEVRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDM") || sLogName.StartsWith("HEHDM"))
                    db.DataConfigBT1.fHDMRate = (float)fRate;
                else if (sLogName.StartsWith("GPALM"))
                    db.DataConfigBT1.fALMRate = (float)fRate;
                else if (sLogName.StartsWith("GPDTM"))
                    db.DataConfigBT1.fDTMRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigBT1.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,GBS") || sLogName.StartsWith("GPGBS"))
                    db.DataConfigBT1.fGBSRate = (float)fRate;
            }
            else if (sPortName.StartsWith("BT2"))
            {
                // BT2 uses the same table. PORTT, the target for FILE lines, and PORTM follow with
                // the same table too.
                if (sLogName.StartsWith("GPGGA"))
                    db.DataConfigBT2.fGGARate = (float)fRate;
                else if (sLogName.StartsWith("GPGLL"))
                    db.DataConfigBT2.fGLLRate = (float)fRate;
                else if (sLogName.StartsWith("GPGNS"))
                    db.DataConfigBT2.fGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigBT2.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSA"))
                    db.DataConfigBT2.fGSARate = (float)fRate;
                else if (sLogName.StartsWith("GPGST"))
                    db.DataConfigBT2.fGSTRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSV"))
                    db.DataConfigBT2.fGSVRate = (float)fRate;
                else if (sLogName.StartsWith("GPRMC"))
                    db.DataConfigBT2.fRMCRate = (float)fRate;
                else if (sLogName.StartsWith("GPRRE"))
                    db.DataConfigBT2.fRRERate = (float)fRate;
                else if (sLogName.StartsWith("GPVTG"))
                    db.DataConfigBT2.fVTGRate = (float)fRate;
                else if (sLogName.StartsWith("GPZDA"))
                    db.DataConfigBT2.fZDARate = (float)fRate;
                else if (sLogName.StartsWith("GPHDT") || sLogName.StartsWith("HEHDT")) 
                    db.DataConfigBT2.fHDTRate = (float)fRate;
                else if (sLogName.StartsWith("GPROT") || sLogName.StartsWith("HEROT")) 
                    db.DataConfigBT2.fROTRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDG") || sLogName.StartsWith("HEHDG")) 
                    db.DataConfigBT2.fHDGRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,HPR") || sLogName.StartsWith("GPHPR") || sLogName.StartsWith("PHPR"))
                    db.DataConfigBT2.fHPRRate = (float)fRate;
                else if (sLogName.StartsWith("RTCM"))
                    db.DataConfigBT2.fRTCM3Rate = (float)fRate;
                else if (sLogName.StartsWith("DFX"))
                    db.DataConfigBT2.fDFXRate = (float)fRate;
                else if (sLogName.StartsWith("ROX"))
                    db.DataConfigBT2.fROXRate = (float)fRate;
                else if (sLogName.StartsWith("CMR"))
                    db.DataConfigBT2.fCMRRate = (float)fRate;
                else if (sLogName.StartsWith("GNGNS"))
                    db.DataConfigBT2.fGNGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GNGSA"))
                    db.DataConfigBT2.fGNGSARate = (float)fRate;
                else if (sLogName.StartsWith("GLGSV"))
                    db.DataConfigBT2.fGLGSVRate = (float)fRate;
                else if (sLogName.StartsWith("100"))
                    db.DataConfigBT2.fBin100Rate = (float)fRate;
                else if (sLogName.StartsWith("1"))
                    db.DataConfigBT2.fBin1Rate = (float)fRate;
                else if (sLogName.StartsWith("2"))
                    db.DataConfigBT2.fBin2Rate = (float)fRate;
                else if (sLogName.StartsWith("65"))
                    db.DataConfigBT2.fBin65Rate = (float)fRate;
                else if (sLogName.StartsWith("66"))
                    db.DataConfigBT2.fBin66Rate = (float)fRate;
                else if (sLogName.StartsWith("69"))
                    db.DataConfigBT2.fBin69Rate = (float)fRate;
                else if (sLogName.StartsWith("76"))
                    db.DataConfigBT2.fBin76Rate = (float)fRate;
                else if (sLogName.StartsWith("80"))
                    db.DataConfigBT2.fBin80Rate = (float)fRate;
                else if (sLogName.StartsWith("93"))
                    db.DataConfigBT2.fBin93Rate = (float)fRate;
                else if (sLogName.StartsWith("94"))
                    db.DataConfigBT2.fBin94Rate = (float)fRate;
                else if (sLogName.StartsWith("95"))
                    db.DataConfigBT2.fBin95Rate = (float)fRate;
                else if (sLogName.StartsWith("96"))
                    db.DataConfigBT2.fBin96Rate = (float)fRate;
                else if (sLogName.StartsWith("97"))
                    db.DataConfigBT2.fBin97Rate = (float)fRate;
                else if (sLogName.StartsWith("98"))
                    db.DataConfigBT2.fBin98Rate = (float)fRate;
                else if (sLogName.StartsWith("99"))
                    db.DataConfigBT2.fBin99Rate = (float)fRate;
                else if (sLogName.StartsWith("PASHR"))
                    db.DataConfigBT2.fPASHRRate = (float)fRate;
                else if (sLogName.StartsWith("PTSS1"))
                    db.DataConfigBT2.fPTSS1Rate = (float)fRate;
				else if (sLogName.StartsWith("PSAT,RTKSTAT"))
                    db.DataConfigBT2.fRTKSTATRate = (float)fRate;
                else if (sLogName.StartsWith("D1"))
                    db.DataConfigBT2.fRD1Rate = (float)fRate;
                else if (sLogName.StartsWith("GPHEV"))
                    db.DataConfigBT2.fHEVRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDM") || sLogName.StartsWith("HEHDM"))
                    db.DataConfigBT2.fHDMRate = (float)fRate;
                else if (sLogName.StartsWith("GPALM"))
                    db.DataConfigBT2.fALMRate = (float)fRate;
                else if (sLogName.StartsWith("GPDTM"))
                    db.DataConfigBT2.fDTMRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigBT2.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,GBS") || sLogName.StartsWith("GPGBS"))
                    db.DataConfigBT2.fGBSRate = (float)fRate;
            }
            else if ((sPortName.StartsWith("PORTT")))
            {
                // SD File Card
                if (sLogName.StartsWith("GPGGA"))
                    db.DataConfigPortT.fGGARate = (float)fRate;
                else if (sLogName.StartsWith("GPGLL"))
                    db.DataConfigPortT.fGLLRate = (float)fRate;
                else if (sLogName.StartsWith("GPGNS"))
                    db.DataConfigPortT.fGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortT.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSA"))
                    db.DataConfigPortT.fGSARate = (float)fRate;
                else if (sLogName.StartsWith("GPGST"))
                    db.DataConfigPortT.fGSTRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSV"))
                    db.DataConfigPortT.fGSVRate = (float)fRate;
                else if (sLogName.StartsWith("GPRMC"))
                    db.DataConfigPortT.fRMCRate = (float)fRate;
                else if (sLogName.StartsWith("GPRRE"))
                    db.DataConfigPortT.fRRERate = (float)fRate;
                else if (sLogName.StartsWith("GPVTG"))
                    db.DataConfigPortT.fVTGRate = (float)fRate;
                else if (sLogName.StartsWith("GPZDA"))
                    db.DataConfigPortT.fZDARate = (float)fRate;
                else if (sLogName.StartsWith("GPHDT") || sLogName.StartsWith("HEHDT")) 
                    db.DataConfigPortT.fHDTRate = (float)fRate;
                else if (sLogName.StartsWith("GPROT") || sLogName.StartsWith("HEROT")) 
                    db.DataConfigPortT.fROTRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDG") || sLogName.StartsWith("HEHDG")) 
                    db.DataConfigPortT.fHDGRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,HPR") || sLogName.StartsWith("GPHPR") || sLogName.StartsWith("PHPR"))
                    db.DataConfigPortT.fHPRRate = (float)fRate;
                else if (sLogName.StartsWith("RTCM"))
                    db.DataConfigPortT.fRTCM3Rate = (float)fRate;
                else if (sLogName.StartsWith("DFX"))
                    db.DataConfigPortT.fDFXRate = (float)fRate;
                else if (sLogName.StartsWith("ROX"))
                    db.DataConfigPortT.fROXRate = (float)fRate;
                else if (sLogName.StartsWith("CMR"))
                    db.DataConfigPortT.fCMRRate = (float)fRate;
                else if (sLogName.StartsWith("GNGNS"))
                    db.DataConfigPortT.fGNGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GNGSA"))
                    db.DataConfigPortT.fGNGSARate = (float)fRate;
                else if (sLogName.StartsWith("GLGSV"))
                    db.DataConfigPortT.fGLGSVRate = (float)fRate;
                else if (sLogName.StartsWith("100"))
                    db.DataConfigPortT.fBin100Rate = (float)fRate;
                else if (sLogName.StartsWith("1"))
                    db.DataConfigPortT.fBin1Rate = (float)fRate;
                else if (sLogName.StartsWith("2"))
                    db.DataConfigPortT.fBin2Rate = (float)fRate;
                else if (sLogName.StartsWith("65"))
                    db.DataConfigPortT.fBin65Rate = (float)fRate;
                else if (sLogName.StartsWith("66"))
                    db.DataConfigPortT.fBin66Rate = (float)fRate;
                else if (sLogName.StartsWith("69"))
                    db.DataConfigPortT.fBin69Rate = (float)fRate;
                else if (sLogName.StartsWith("76"))
                    db.DataConfigPortT.fBin76Rate = (float)fRate;
                else if (sLogName.StartsWith("80"))
                    db.DataConfigPortT.fBin80Rate = (float)fRate;
                else if (sLogName.StartsWith("93"))
                    db.DataConfigPortT.fBin93Rate = (float)fRate;
                else if (sLogName.StartsWith("94"))
                    db.DataConfigPortT.fBin94Rate = (float)fRate;
                else if (sLogName.StartsWith("95"))
                    db.DataConfigPortT.fBin95Rate = (float)fRate;
                else if (sLogName.StartsWith("96"))
                    db.DataConfigPortT.fBin96Rate = (float)fRate;
                else if (sLogName.StartsWith("97"))
                    db.DataConfigPortT.fBin97Rate = (float)fRate;
                else if (sLogName.StartsWith("98"))
                    db.DataConfigPortT.fBin98Rate = (float)fRate;
                else if (sLogName.StartsWith("99"))
                    db.DataConfigPortT.fBin99Rate = (float)fRate;
                else if (sLogName.StartsWith("PASHR"))
                    db.DataConfigPortT.fPASHRRate = (float)fRate;
                else if (sLogName.StartsWith("PTSS1"))
                    db.DataConfigPortT.fPTSS1Rate = (float)fRate;
				else if (sLogName.StartsWith("PSAT,RTKSTAT"))
                    db.DataConfigPortT.fRTKSTATRate = (float)fRate;
                else if (sLogName.StartsWith("D1"))
                    db.DataConfigPortT.fRD1Rate = (float)fRate;
                else if (sLogName.StartsWith("GPHEV"))
                    db.DataConfigPortT.fHEVRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDM") || sLogName.StartsWith("HEHDM"))
                    db.DataConfigPortT.fHDMRate = (float)fRate;
                else if (sLogName.StartsWith("GPALM"))
                    db.DataConfigPortT.fALMRate = (float)fRate;
                else if (sLogName.StartsWith("GPDTM"))
                    db.DataConfigPortT.fDTMRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortT.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,GBS") || sLogName.StartsWith("GPGBS"))
                    db.DataConfigPortT.fGBSRate = (float)fRate;
            }
            else if (sPortName.StartsWith("PORTM"))
            {
                // UHFRadio
                if (sLogName.StartsWith("GPGGA"))
                    db.DataConfigPortM.fGGARate = (float)fRate;
                else if (sLogName.StartsWith("GPGLL"))
                    db.DataConfigPortM.fGLLRate = (float)fRate;
                else if (sLogName.StartsWith("GPGNS"))
                    db.DataConfigPortM.fGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortM.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSA"))
                    db.DataConfigPortM.fGSARate = (float)fRate;
                else if (sLogName.StartsWith("GPGST"))
                    db.DataConfigPortM.fGSTRate = (float)fRate;
                else if (sLogName.StartsWith("GPGSV"))
                    db.DataConfigPortM.fGSVRate = (float)fRate;
                else if (sLogName.StartsWith("GPRMC"))
                    db.DataConfigPortM.fRMCRate = (float)fRate;
                else if (sLogName.StartsWith("GPRRE"))
                    db.DataConfigPortM.fRRERate = (float)fRate;
                else if (sLogName.StartsWith("GPVTG"))
                    db.DataConfigPortM.fVTGRate = (float)fRate;
                else if (sLogName.StartsWith("GPZDA"))
                    db.DataConfigPortM.fZDARate = (float)fRate;
                else if (sLogName.StartsWith("GPHDT") || sLogName.StartsWith("HEHDT")) 
                    db.DataConfigPortM.fHDTRate = (float)fRate;
                else if (sLogName.StartsWith("GPROT") || sLogName.StartsWith("HEROT")) 
                    db.DataConfigPortM.fROTRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDG") || sLogName.StartsWith("HEHDG")) 
                    db.DataConfigPortM.fHDGRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,HPR") || sLogName.StartsWith("GPHPR") || sLogName.StartsWith("PHPR"))
                    db.DataConfigPortM.fHPRRate = (float)fRate;
                else if (sLogName.StartsWith("RTCM"))
                    db.DataConfigPortM.fRTCM3Rate = (float)fRate;
                else if (sLogName.StartsWith("DFX"))
                    db.DataConfigPortM.fDFXRate = (float)fRate;
                else if (sLogName.StartsWith("ROX"))
                    db.DataConfigPortM.fROXRate = (float)fRate;
                else if (sLogName.StartsWith("CMR"))
                    db.DataConfigPortM.fCMRRate = (float)fRate;
                else if (sLogName.StartsWith("GNGNS"))
                    db.DataConfigPortM.fGNGNSRate = (float)fRate;
                else if (sLogName.StartsWith("GNGSA"))
                    db.DataConfigPortM.fGNGSARate = (float)fRate;
                else if (sLogName.StartsWith("GLGSV"))
                    db.DataConfigPortM.fGLGSVRate = (float)fRate;
                else if (sLogName.StartsWith("100"))
                    db.DataConfigPortM.fBin100Rate = (float)fRate;
                else if (sLogName.StartsWith("1"))
                    db.DataConfigPortM.fBin1Rate = (float)fRate;
                else if (sLogName.StartsWith("2"))
                    db.DataConfigPortM.fBin2Rate = (float)fRate;
                else if (sLogName.StartsWith("65"))
                    db.DataConfigPortM.fBin65Rate = (float)fRate;
                else if (sLogName.StartsWith("66"))
                    db.DataConfigPortM.fBin66Rate = (float)fRate;
                else if (sLogName.StartsWith("69"))
                    db.DataConfigPortM.fBin69Rate = (float)fRate;
                else if (sLogName.StartsWith("76"))
                    db.DataConfigPortM.fBin76Rate = (float)fRate;
                else if (sLogName.StartsWith("80"))
                    db.DataConfigPortM.fBin80Rate = (float)fRate;
                else if (sLogName.StartsWith("93"))
                    db.DataConfigPortM.fBin93Rate = (float)fRate;
                else if (sLogName.StartsWith("94"))
                    db.DataConfigPortM.fBin94Rate = (float)fRate;
                else if (sLogName.StartsWith("95"))
                    db.DataConfigPortM.fBin95Rate = (float)fRate;
                else if (sLogName.StartsWith("96"))
                    db.DataConfigPortM.fBin96Rate = (float)fRate;
                else if (sLogName.StartsWith("97"))
                    db.DataConfigPortM.fBin97Rate = (float)fRate;
                else if (sLogName.StartsWith("98"))
                    db.DataConfigPortM.fBin98Rate = (float)fRate;
                else if (sLogName.StartsWith("99"))
                    db.DataConfigPortM.fBin99Rate = (float)fRate;
                else if (sLogName.StartsWith("PASHR"))
                    db.DataConfigPortM.fPASHRRate = (float)fRate;
                else if (sLogName.StartsWith("PTSS1"))
                    db.DataConfigPortM.fPTSS1Rate = (float)fRate;
				else if (sLogName.StartsWith("PSAT,RTKSTAT"))
                    db.DataConfigPortM.fRTKSTATRate = (float)fRate;
                else if (sLogName.StartsWith("D1"))
                    db.DataConfigPortM.fRD1Rate = (float)fRate;
                else if (sLogName.StartsWith("GPHEV"))
                    db.DataConfigPortM.fHEVRate = (float)fRate;
                else if (sLogName.StartsWith("GPHDM") || sLogName.StartsWith("HEHDM"))
                    db.DataConfigPortM.fHDMRate = (float)fRate;
                else if (sLogName.StartsWith("GPALM"))
                    db.DataConfigPortM.fALMRate = (float)fRate;
                else if (sLogName.StartsWith("GPDTM"))
                    db.DataConfigPortM.fDTMRate = (float)fRate;
                else if (sLogName.StartsWith("GPGRS"))
                    db.DataConfigPortM.fGRSRate = (float)fRate;
                else if (sLogName.StartsWith("PSAT,GBS") || sLogName.StartsWith("GPGBS"))
                    db.DataConfigPortM.fGBSRate = (float)fRate;
            }
        }
        #endregion

    }
    #endregion
}
