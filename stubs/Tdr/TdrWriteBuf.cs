// Stand-in for the TDR C# runtime (namespace tsf4g_tdr_csharp): writes values into a byte array in network byte order (big-endian),
// checking bounds; writeUInt32(value, pos) back-fills a reserved length.
using System;
using System.Text;

namespace tsf4g_tdr_csharp
{
    public class TdrWriteBuf
    {
        private byte[] beginPtr;
        private int position;
        private int length;

        public TdrWriteBuf()
        {
        }

        public TdrWriteBuf(int len)
        {
            byte[] ptr = new byte[len];
            set(ref ptr, len);
        }

        public TdrWriteBuf(ref byte[] ptr, int len)
        {
            set(ref ptr, len);
        }

        public void set(ref byte[] ptr, int len)
        {
            beginPtr = ptr;
            position = 0;
            length = ptr == null ? 0 : Math.Min(len, ptr.Length);
        }

        public void release()
        {
            beginPtr = null;
            position = 0;
            length = 0;
        }

        public int getUsedSize()
        {
            return position;
        }

        public int getLeftSize()
        {
            return length - position;
        }

        public int getTotalSize()
        {
            return length;
        }

        public byte[] getBeginPtr()
        {
            return beginPtr;
        }

        public TdrError.ErrorType reserve(int count)
        {
            if (count < 0 || count > length - position)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType reserve(uint count)
        {
            return reserve((int)count);
        }

        private TdrError.ErrorType put(ulong value, int count, int pos)
        {
            if (pos < 0 || count > length - pos)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            for (int i = count - 1; i >= 0; i--)
            {
                beginPtr[pos + i] = (byte)value;
                value >>= 8;
            }
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        private TdrError.ErrorType append(ulong value, int count)
        {
            TdrError.ErrorType ret = put(value, count, position);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                position += count;
            }
            return ret;
        }

        public TdrError.ErrorType writeInt8(sbyte src) { return append((byte)src, 1); }
        public TdrError.ErrorType writeUInt8(byte src) { return append(src, 1); }
        public TdrError.ErrorType writeInt16(short src) { return append((ushort)src, 2); }
        public TdrError.ErrorType writeUInt16(ushort src) { return append(src, 2); }
        public TdrError.ErrorType writeInt32(int src) { return append((uint)src, 4); }
        public TdrError.ErrorType writeUInt32(uint src) { return append(src, 4); }
        public TdrError.ErrorType writeInt64(long src) { return append((ulong)src, 8); }
        public TdrError.ErrorType writeUInt64(ulong src) { return append(src, 8); }
        public TdrError.ErrorType writeFloat(float src) { return append((uint)BitConverter.SingleToInt32Bits(src), 4); }
        public TdrError.ErrorType writeDouble(double src) { return append((ulong)BitConverter.DoubleToInt64Bits(src), 8); }

        public TdrError.ErrorType writeInt8(sbyte src, int pos) { return put((byte)src, 1, pos); }
        public TdrError.ErrorType writeUInt8(byte src, int pos) { return put(src, 1, pos); }
        public TdrError.ErrorType writeInt16(short src, int pos) { return put((ushort)src, 2, pos); }
        public TdrError.ErrorType writeUInt16(ushort src, int pos) { return put(src, 2, pos); }
        public TdrError.ErrorType writeInt32(int src, int pos) { return put((uint)src, 4, pos); }
        public TdrError.ErrorType writeUInt32(uint src, int pos) { return put(src, 4, pos); }

        /// <summary>Writes the UTF-8 text without its terminator (the caller writes the NUL); maxLen counts that NUL, as
        /// the generated unpack's length check does, so text of maxLen bytes or more is refused.</summary>
        public TdrError.ErrorType writeCString(ref string src, int maxLen)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(src ?? string.Empty);
            if (bytes.Length >= maxLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            return writeBytes(ref bytes, bytes.Length);
        }

        public TdrError.ErrorType writeCString(ref string src, uint maxLen)
        {
            return writeCString(ref src, (int)maxLen);
        }

        public TdrError.ErrorType writeBytes(ref byte[] src, int count)
        {
            if (count < 0 || count > length - position)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_WRITE;
            }
            Buffer.BlockCopy(src, 0, beginPtr, position, count);
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
