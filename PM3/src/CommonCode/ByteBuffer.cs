using System;

namespace CommonCode
{
    /// <summary>
    /// Fixed-capacity byte store that keeps the newest bytes. When an Add would overflow it, the
    /// oldest bytes are dropped to make room.
    /// </summary>
    public class ByteBuffer
    {
        #region Static Vars

        private const int bufferSize = 460800;

        #endregion

        #region Private Vars

        private byte[] buffer = null;

        /// <summary>
        /// Index of the last valid byte. -1 means empty, so the byte count is always bufferIndex +
        /// 1.
        /// </summary>
        private int bufferIndex = -1;

        /// <summary>
        /// Static, so one lock is shared by every ByteBuffer instance.
        /// </summary>
        private static readonly object _Locker = new object();

        #endregion

        #region Constructor

        public ByteBuffer()
        {
            Clear();
        }

        #endregion

        #region Public Functions

        public void Clear()
        {
            lock(_Locker)
            {
                buffer = new byte[bufferSize];
                bufferIndex = -1;
            }
        }

        public int BufferSize
        {
            get
            {
                lock (_Locker)
                {
                    return bufferSize;
                }
            }
        }

        public int BufferBytesCount
        {
            get
            {
                lock (_Locker)
                {
                    return bufferIndex + 1;
                }
            }
        }

        public int IndexOf(byte[] searchBytes, int startIndex)
        {
            return IndexOf(buffer, searchBytes, startIndex, BufferBytesCount - startIndex);
        }
        public int IndexOf(byte[] searchBytes, int startIndex, int count)
        {
            return IndexOf(buffer, searchBytes, startIndex, count);
        }

        private int IndexOf(byte[] buffer, byte[] searchBytes, int startIndex, int bufferCount)
        {
            lock (_Locker)
            {
                // A -1 start returns -1, so a failed search result can be passed straight into
                // another search.
                if (startIndex == -1) return -1;
                int tempIndex = 0;
                for (int i = startIndex; i < startIndex + bufferCount; i++)
                {
                    if (buffer[i] == searchBytes[tempIndex])
                    {
                        tempIndex++;
                    }
                    else
                    {
                        // On a mismatch, step back by the matched length so the loop's i++ resumes
                        // one byte after where the partial match began. Searching "ab" in "aab"
                        // rewinds from 1 to 0 and then rematches from index 1.
                        i -= tempIndex;
                        tempIndex = 0;
                    }
                    if (searchBytes.Length == tempIndex)
                    {
                        // Index of the first byte of the match.
                        return i - searchBytes.Length + 1;
                    }
                }
                return -1;
            }
        }

        public byte[] SubBytes(int startIndex)
        {
            return SubBytes(startIndex, BufferBytesCount - startIndex);
        }
        public byte[] SubBytes(int startIndex, int count)
        {
            lock (_Locker)
            {
                byte[] tempBytes = new byte[count];
                Buffer.BlockCopy(buffer, startIndex, tempBytes, 0, count);
                return tempBytes;
            }
        }

        public void Remove(int startIndex, int count)
        {
            lock (_Locker)
            {
                // Removing every byte takes the cheaper Clear path instead of shifting.
                if (startIndex == 0 && count == BufferBytesCount)
                {
                    Clear();
                }
                else
                {
                    byte[] tempArr = new byte[bufferSize];
                    if (startIndex > 0)
                    {
                        Buffer.BlockCopy(buffer, 0, tempArr, 0, startIndex);
                    }
                    // Bytes after the removed range slide left to close the gap.
                    Buffer.BlockCopy(buffer, startIndex + count, tempArr, startIndex, bufferSize - (startIndex + count));
                    Buffer.BlockCopy(tempArr, 0, buffer, 0, bufferSize);
                    // The count never drops below empty.
                    if (bufferIndex - count > -1)
                    {
                        bufferIndex -= count;
                    }
                    else
                    {
                        bufferIndex = -1;
                    }
                }
            }
        }

        public void Add(byte[] readBytes, int Count)
        {
            lock (_Locker)
            {
                // Only the last bufferSize bytes of an oversized input are kept.
                if (Count > bufferSize)
                {
                    Buffer.BlockCopy(readBytes, Count - bufferSize, buffer, 0, bufferSize);
                    bufferIndex = bufferSize - 1;
                }
                else
                {
                    if (Count + bufferIndex < bufferSize)
                    {
                        Buffer.BlockCopy(readBytes, 0, buffer, bufferIndex + 1, Count);
                        bufferIndex += Count;
                    }
                    else
                    {
                        // Number of oldest bytes to drop. With 460000 stored (index 459999) and
                        // 1000 added, 200 are dropped and the new bytes land at 459800.
                        int remainBytesSize = Count + bufferIndex + 1 - bufferSize;
                        int oldBytesCopySize = bufferSize - remainBytesSize;
                        Buffer.BlockCopy(buffer, remainBytesSize, buffer, 0, bufferSize - remainBytesSize);
                        Buffer.BlockCopy(readBytes, 0, buffer, bufferSize - Count, Count);
                        bufferIndex = bufferSize - 1;
                    }
                }
            }
        }

        #endregion
    }
}
