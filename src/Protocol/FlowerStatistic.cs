/*
 * Holds a record of three 32-bit counters and one 64-bit value, and converts it to and from a
 * binary buffer and a text dump. Callers with a plain byte array use the byte[] overloads, which
 * validate it, take a pooled TdrWriteBuf or TdrReadBuf from TPool, and delegate to the buffer
 * overloads. Those overloads normalise cutVer and then handle the fields in declaration order: 4 +
 * 4 + 4 + 8 = 20 bytes. The first non-success code ends the operation and is returned. onRelease
 * zeroes the fields.
 */
using System.Xml.Serialization;
using tsf4g_tdr_csharp;
using Protocol;

namespace Protocol
{
    public class FlowerStatistic : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public FlowerStatistic()
        {
        }

        /// <summary>
        /// Identifier returned by getClassId for this record type.
        /// </summary>
        public static readonly int CLASS_ID = 83;

        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, every accepted cutVer normalises to the same
        /// single layout.
        /// </summary>
        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        public override int getClassId()
        {
            return CLASS_ID;
        }

		/// <summary>
		/// The wire order is this declaration order, written out by hand in pack, unpack and load,
		/// so the three must change together with these fields.
		/// </summary>
		public int iRecvTotal;
		public int iRecvWeek;
		public int iRecvMonth;
		public ulong ullUpdateTime;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// A null or empty array, or a size above the array length, is refused before anything is
        /// written. The caller's buffer and usedSize change only on success, with usedSize taken
        /// from the write buffer, which is 20 for one record.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means "current", and values above CURRVERSION are clamped down to it;
            // for example, 3 becomes 1, which is not below BASEVERSION, so packing continues.
            if (0 == cutVer || FlowerStatistic.CURRVERSION < cutVer)
            {
                cutVer = FlowerStatistic.CURRVERSION;
            }
            if (FlowerStatistic.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Three 4-byte counters and then the 8-byte time; on a failed write the earlier bytes
            // stay in destBuf and the error is returned at once.
            iRet = destBuf.writeInt32(this.iRecvTotal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iRecvWeek);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iRecvMonth);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt64(this.ullUpdateTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Unlike pack, this wrapper sets usedSize whether or not unpacking succeeded.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || FlowerStatistic.CURRVERSION < cutVer)
            {
                cutVer = FlowerStatistic.CURRVERSION;
            }
            if (FlowerStatistic.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads in exactly the order pack writes. When a read fails, the fields already read
            // hold new values and the rest keep their old ones.
            iRet = srcBuf.readInt32(ref this.iRecvTotal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iRecvWeek);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iRecvMonth);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullUpdateTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the same 20 bytes in the same order as unpack, after calling disableEndian on
        /// srcBuf; that setting is left on the buffer when the method returns.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || FlowerStatistic.CURRVERSION < cutVer)
            {
                cutVer = FlowerStatistic.CURRVERSION;
            }
            if (FlowerStatistic.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iRecvTotal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iRecvWeek);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iRecvMonth);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullUpdateTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// The text is copied out of a fresh TdrVisualBuf even on failure, so buffer may hold a
        /// partial dump alongside the error code.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Each line pairs the bracketed field name with its value in {0:d} format at the given
            // indent and separator.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRecvTotal]", "{0:d}", this.iRecvTotal);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRecvWeek]", "{0:d}", this.iRecvWeek);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRecvMonth]", "{0:d}", this.iRecvMonth);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUpdateTime]", "{0:d}", this.ullUpdateTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }


        /// <summary>
        /// Validates only the array length and size; the delegated overload always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        /// <summary>
        /// Returns every field to zero, matching a freshly constructed instance.
        /// </summary>
        protected override void onRelease()
        {
			this.iRecvTotal = 0;
			this.iRecvWeek = 0;
			this.iRecvMonth = 0;
			this.ullUpdateTime = 0;
        }
        protected override void onUse()
        {
        }
        public static int usereflection;
    }
}
