/*
 * Serializes a message holding a count and a 32-slot int array Ids through the tsf4g TDR buffers,
 * with no field after the array. Each byte[] overload checks its input, wraps it in a TPool buffer
 * and calls the matching buffer overload, which returns a TdrError code. pack and unpack move only
 * the first iCount entries of Ids, while load reads a fixed block of all 32 slots. visualize
 * prints the count and those entries as text.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class GSAllActivitySortNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of Ids entries that pack, unpack and visualize handle; those methods return an
        /// error for values below 0 or above 32 (0x20).
        /// </summary>
        public int iCount;
        /// <summary>
        /// Created with 32 slots; unpack only replaces it when it is shorter than the incoming
        /// count.
        /// </summary>
        public int[] Ids;
        public static int usereflection;

        public GSAllActivitySortNtf()
        {
            this.Ids = new int[0x20];
        }

        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 0x299;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// An empty array or a size beyond its length returns TDR_ERR_INVALID_BUFFER_PARAMETER
        /// before the buffer overload is reached.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType o = this.getSizeInfo(srcBuf, ref sizeInfo);
            return o;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without writing sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// usedSize is filled in from the read buffer even when load returns an error.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType o = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return o;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian is applied only on this load path, not in unpack.
            srcBuf.disableEndian();
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0, or any value above CURRVERSION (1), becomes 1; nothing later in this
            // method reads cutVer.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads 4 bytes of iCount and then all 32 slots regardless of it, 4 + 128 = 132 bytes
            // in total.
            tdrRet = srcBuf.readInt32(ref this.iCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            // Guarantees 32 slots before the fixed loop, in case Ids was replaced by a shorter
            // array.
            if (this.Ids.Length < 0x20)
            {
                this.Ids = new int[0x20];
            }
            for (int i = 0; i < 0x20; i++)
            {
                tdrRet = srcBuf.readInt32(ref this.Ids[i]);
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            return tdrRet;
        }

        /// <summary>
        /// buffer and usedSize are updated only when packing succeeds; buffer becomes the array
        /// that getBeginPtr returns.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType o = this.pack(ref destBuf, cutVer);
            if (o == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return o;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Wire form: iCount, then iCount four-byte values; for example, iCount 2 gives 4 + 8 =
            // 12 bytes.
            tdrRet = destBuf.writeInt32(this.iCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A shorter Ids array than iCount yields TDR_ERR_VAR_ARRAY_CONFLICT; pack never
            // resizes the array.
            if (this.Ids.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            if (this.iCount > 0)
            {
                // The first iCount ints are copied into a byte array, passed through
                // covertBytesOrder in 4-byte groups and written in one call; iCount 2 gives num =
                // 8.
                int num = this.iCount * 4;
                byte[] destArray = new byte[num];
                Buffer.BlockCopy(this.Ids, 0, destArray, 0, num);
                TdrBufUtil.covertBytesOrder(destArray, 4);
                tdrRet = destBuf.writeBytes(ref destArray, num);
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            return tdrRet;
        }

        /// <summary>
        /// Clears only iCount; Ids keeps its contents and length.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType o = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return o;
        }

        /// <summary>
        /// Mirrors pack: reads iCount, checks that it lies in 0 to 32, then reads iCount * 4 bytes
        /// into Ids.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdrRet = srcBuf.readInt32(ref this.iCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Reallocates to exactly iCount slots only when the current array is shorter;
            // otherwise the existing array is reused and entries past iCount keep old values.
            if (this.Ids.Length < this.iCount)
            {
                this.Ids = new int[this.iCount];
            }
            if (this.iCount > 0)
            {
                // For example, iCount 4 reads 16 bytes, converts them in 4-byte groups and copies
                // them into Ids[0] through Ids[3].
                int size = this.iCount * 4;
                byte[] buffer = new byte[size];
                tdrRet = srcBuf.readBytes(ref buffer, size);
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
                TdrBufUtil.covertBytesOrder(buffer, 4);
                Buffer.BlockCopy(buffer, 0, this.Ids, 0, size);
            }
            return tdrRet;
        }

        /// <summary>
        /// The text in buffer is produced even when rendering fails part way, so it can be
        /// incomplete.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType o = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return o;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdrRet = TdrError.ErrorType.TDR_NO_ERROR;
            tdrRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { this.iCount });
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            // Bounds are checked after iCount has been printed, so an invalid count leaves just
            // that line.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x20 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // printArray receives the count, each element follows via sprintf, and the separator
            // character ends the array.
            tdrRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Ids]", this.iCount);
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                tdrRet = destBuf.sprintf("{0:d}", new object[] { this.Ids[i] });
                if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdrRet;
                }
            }
            tdrRet = destBuf.sprintf("{0}", new object[] { separator });
            if (tdrRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdrRet;
            }
            return tdrRet;
        }
    }
}
