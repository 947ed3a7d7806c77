// Stand-in for the TDR C# runtime (namespace tsf4g_tdr_csharp): reads values from a byte array in network byte order (big-endian),
// or in host order after disableEndian(), checking bounds.
using System;
using System.Text;

namespace tsf4g_tdr_csharp
{
    public class TdrReadBuf
    {
        private byte[] beginPtr;
        private int position;
        private int length;
        private bool isNetEndian = true;

        public TdrReadBuf()
        {
        }

        public TdrReadBuf(ref byte[] ptr, int len)
        {
            set(ref ptr, len);
        }

        public void set(ref byte[] ptr, int len)
        {
            beginPtr = ptr;
            position = 0;
            length = ptr == null ? 0 : Math.Min(len, ptr.Length);
            isNetEndian = true;
        }

        public void release()
        {
            beginPtr = null;
            position = 0;
            length = 0;
            isNetEndian = true;
        }

        public void disableEndian()
        {
            isNetEndian = false;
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

        private TdrError.ErrorType take(int count, out ulong value)
        {
            value = 0;
            if (count > length - position)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            for (int i = 0; i < count; i++)
            {
                int index = isNetEndian ? position + i : position + count - 1 - i;
                value = (value << 8) | beginPtr[index];
            }
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType readInt8(ref sbyte dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(1, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = (sbyte)v;
            return ret;
        }

        public TdrError.ErrorType readUInt8(ref byte dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(1, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = (byte)v;
            return ret;
        }

        public TdrError.ErrorType readInt16(ref short dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(2, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = (short)v;
            return ret;
        }

        public TdrError.ErrorType readUInt16(ref ushort dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(2, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = (ushort)v;
            return ret;
        }

        public TdrError.ErrorType readInt32(ref int dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(4, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = (int)v;
            return ret;
        }

        public TdrError.ErrorType readUInt32(ref uint dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(4, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = (uint)v;
            return ret;
        }

        public TdrError.ErrorType readInt64(ref long dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(8, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = (long)v;
            return ret;
        }

        public TdrError.ErrorType readUInt64(ref ulong dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(8, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = v;
            return ret;
        }

        public TdrError.ErrorType readFloat(ref float dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(4, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = BitConverter.Int32BitsToSingle((int)v);
            return ret;
        }

        public TdrError.ErrorType readDouble(ref double dest)
        {
            ulong v;
            TdrError.ErrorType ret = take(8, out v);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) dest = BitConverter.Int64BitsToDouble((long)v);
            return ret;
        }

        /// <summary>Reads count bytes as UTF-8 text; the terminating NUL stays in the string for the caller to check.</summary>
        public TdrError.ErrorType readCString(ref string dest, int count)
        {
            if (count < 0 || count > length - position)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            dest = Encoding.UTF8.GetString(beginPtr, position, count);
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType readBytes(ref byte[] dest, int count)
        {
            if (count < 0 || count > length - position)
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (dest == null || dest.Length < count)
            {
                dest = new byte[count];
            }
            Buffer.BlockCopy(beginPtr, position, dest, 0, count);
            position += count;
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
    }
}
