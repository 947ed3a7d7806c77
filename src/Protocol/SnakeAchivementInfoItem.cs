/*
 * Serializes a count and up to 32 int entries of AchivementItem to and from the TDR binary format.
 * pack and unpack carry iCount on the wire followed by exactly iCount entries. load reads a fixed
 * block of all 32 entries with endian handling switched off. The byte-array overloads take a
 * pooled buffer from TPool and delegate to the buffer overloads, and visualize renders the count
 * and the first iCount entries as text. Each step returns the first error it meets.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class SnakeAchivementInfoItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public int iCount;
        public int[] AchivementItem;
        public static int usereflection;
        public static readonly int CLASS_ID = 0x3a;
        public SnakeAchivementInfoItem()
        {
            // Allocates 0x20 (32) entries, the upper bound on iCount that pack, unpack and
            // visualize check, so a new object can pack any valid count.
            this.AchivementItem = new int[0x20];
        }

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Only iCount is reset. AchivementItem keeps its contents, which pack and visualize then
        /// skip because they read just the first iCount entries.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
        }

        protected override void onUse()
        {
        }
        /// <summary>
        /// On success, buffer becomes the write buffer's begin pointer and usedSize its used size;
        /// on failure neither is changed.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType error = this.pack(ref destBuf, cutVer);
            if (error == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return error;
        }

        /// <summary>
        /// Output is 4 + 4*iCount bytes: with iCount 10, the count is followed by 40 bytes of
        /// entries, 44 in all. A cutVer of 0 or above CURRVERSION is treated as version 1, and with
        /// BASEVERSION also 1 every call settles there.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            int i;
            TdrError.ErrorType constBufGet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            constBufGet = destBuf.writeInt32(this.iCount);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            // The count is checked after it has been written, so a value outside 0..32, or above
            // the array length, returns an error with four bytes already in destBuf.
            if (this.iCount < 0)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.AchivementItem.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            if (this.iCount > 0)
            {
                // Copies the first iCount ints as one raw byte block, reorders each 4-byte group
                // with covertBytesOrder and writes it in a single call.
                i = this.iCount * 4;
                byte[] src = new byte[i];
                Buffer.BlockCopy(this.AchivementItem, 0, src, 0, i);
                TdrBufUtil.covertBytesOrder(src, 4);
                constBufGet = destBuf.writeBytes(ref src, i);
                if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return constBufGet;
                }
            }
            return constBufGet;
        }
        /// <summary>
        /// usedSize is set whether or not unpacking succeeds.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return error;
        }

        /// <summary>
        /// Reads the count and bounds it to 0..32 before using it, then reads iCount*4 bytes in one
        /// block; a count of 0 reads nothing more.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            int i;
            TdrError.ErrorType constBufGet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            constBufGet = srcBuf.readInt32(ref this.iCount);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            if (this.iCount < 0)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Replaces the array only when it is too short, so after unpack the array may be
            // longer than iCount and its tail keeps earlier values.
            if (this.AchivementItem.Length < this.iCount)
            {
                this.AchivementItem = new int[this.iCount];
            }
            if (this.iCount > 0)
            {
                i = this.iCount * 4;
                byte[] src = new byte[i];
                constBufGet = srcBuf.readBytes(ref src, i);
                if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return constBufGet;
                }
                TdrBufUtil.covertBytesOrder(src, 4);
                Buffer.BlockCopy(src, 0, this.AchivementItem, 0, i);
            }
            return constBufGet;
        }
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return error;
        }

        /// <summary>
        /// Reads iCount and then always 32 ints, 132 bytes in all, after calling disableEndian on
        /// srcBuf. iCount is not range-checked here, so visualize or pack may later reject a loaded
        /// value above 32.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            int i;
            srcBuf.disableEndian();
            TdrError.ErrorType constBufGet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            constBufGet = srcBuf.readInt32(ref this.iCount);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            // Ensures 32 slots exist before the loop reads into them by reference.
            if (this.AchivementItem.Length < 0x20)
            {
                this.AchivementItem = new int[0x20];
            }
            for (i = 0; i < 0x20; i++)
            {
                constBufGet = srcBuf.readInt32(ref this.AchivementItem[i]);
                if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return constBufGet;
                }
            }
            return constBufGet;
        }
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType error = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return error;
        }

        /// <summary>
        /// Prints [iCount]. If the count lies within 0..32, it then prints an array header of that
        /// length, the first iCount entries and a closing separator; with iCount 0, only the header
        /// and separator follow the count.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            int i;
            TdrError.ErrorType constBufGet = TdrError.ErrorType.TDR_NO_ERROR;
            constBufGet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { this.iCount });
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            if (this.iCount < 0)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            constBufGet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[AchivementItem]", this.iCount);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            i = 0;
            while (i < this.iCount)
            {
                constBufGet = destBuf.sprintf("{0:d}", new object[] { this.AchivementItem[i] });
                if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return constBufGet;
                }
                i++;
            }
            constBufGet = destBuf.sprintf("{0}", new object[] { separator });
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            return constBufGet;
        }
        /// <summary>
        /// Bounds-checks the buffer and takes a pooled read buffer, then defers to the overload
        /// below, which always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = this.getSizeInfo(srcBuf, ref sizeInfo);
            return error;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }
}
