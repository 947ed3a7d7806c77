/*
 * Holds one record of four numeric fields and converts it to and from a binary buffer and a
 * readable text dump. The byte[] overloads of pack, unpack, load and getSizeInfo check the array,
 * wrap it in a TdrWriteBuf or TdrReadBuf taken from TPool, and hand off to the buffer overloads,
 * which do the field work. Fields travel in declaration order as 8, 4, 4 and 8 bytes, 24 bytes in
 * all. Each step stops at the first error code it gets. onRelease zeroes all four fields.
 */
using System.Xml.Serialization;
using tsf4g_tdr_csharp;
using Protocol;

namespace Protocol
{
    public class FlowerLog : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public FlowerLog()
        {
        }

        /// <summary>
        /// Returned by getClassId; the two sibling record types use 83 and 82.
        /// </summary>
        public static readonly int CLASS_ID = 84;

        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer argument; with both at 1 there is a single
        /// layout.
        /// </summary>
        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        public override int getClassId()
        {
            return CLASS_ID;
        }

		/// <summary>
		/// The serializers read and write these fields by hand in this order, so adding or moving
		/// one means editing pack, unpack, load, visualize and onRelease together.
		/// </summary>
		public ulong ullUin;
		public int iFlowerCount;
		public int iCharm;
		public ulong ullTime;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty array and a size larger than the array, for example size 32 on a
        /// 24-byte array. buffer and usedSize are replaced only when packing succeeds; on an error
        /// both keep the caller's values.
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
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION. With both constants at 1,
            // inputs 0, 1 and 7 all end as 1, so the too-small check below passes.
            if (0 == cutVer || FlowerLog.CURRVERSION < cutVer)
            {
                cutVer = FlowerLog.CURRVERSION;
            }
            if (FlowerLog.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Writes 8 + 4 + 4 + 8 = 24 bytes; a failed write returns at once and leaves the
            // earlier fields already in destBuf.
            iRet = destBuf.writeUInt64(this.ullUin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iFlowerCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iCharm);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt64(this.ullTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Makes the same checks as pack, but usedSize is assigned even when unpacking fails.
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
            if (0 == cutVer || FlowerLog.CURRVERSION < cutVer)
            {
                cutVer = FlowerLog.CURRVERSION;
            }
            if (FlowerLog.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads the fields back in the order pack writes them; a failed read returns
            // immediately, and the fields after it keep their previous values.
            iRet = srcBuf.readUInt64(ref this.ullUin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iFlowerCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iCharm);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullTime);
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
        /// Reads the same 24-byte sequence as unpack; the only difference is the disableEndian call
        /// on srcBuf first. That call is not reversed before returning, so the caller's buffer
        /// keeps the setting.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || FlowerLog.CURRVERSION < cutVer)
            {
                cutVer = FlowerLog.CURRVERSION;
            }
            if (FlowerLog.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt64(ref this.ullUin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iFlowerCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iCharm);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf and copies its text into buffer even when a field fails to
        /// print, so a partial dump can come back together with an error code.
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
            // Prints each field as its bracketed name plus the value formatted with {0:d}, using
            // the caller's indent and separator.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", this.ullUin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFlowerCount]", "{0:d}", this.iFlowerCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCharm]", "{0:d}", this.iCharm);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTime]", "{0:d}", this.ullTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }


        /// <summary>
        /// Checks only the array length against size; the delegated overload then returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so this type reports no
        /// size.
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
        /// Brings all four fields back to zero, the value a newly constructed instance has.
        /// </summary>
        protected override void onRelease()
        {
			this.ullUin = 0;
			this.iFlowerCount = 0;
			this.iCharm = 0;
			this.ullTime = 0;
        }
        protected override void onUse()
        {
        }
        public static int usereflection;
    }
}
