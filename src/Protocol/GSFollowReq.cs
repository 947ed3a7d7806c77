/*
 * Serializes a message of two fields, the 64-bit ullUid and the signed byte chIsFollow, into and
 * out of TDR buffers, and renders it as text. Each byte-array entry point checks the array, takes
 * a read or write buffer over it from TPool and hands off to the buffer overload. That overload
 * clamps the version and moves the fields in a fixed order. pack, unpack and load all use the
 * order ullUid then chIsFollow, so a new field must go in the same place in each of them, in
 * visualize and in onRelease.
 */
using System;
using tsf4g_tdr_csharp;

    namespace Protocol
    {
    public class GSFollowReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; the other protocol file uses such IDs to fetch instances from
        /// TPool.
        /// </summary>
        public static readonly int CLASS_ID = 394;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer that pack, unpack and load accept; with
        /// both at 1, every call works at version 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public ulong ullUid;
        public sbyte chIsFollow;

        public GSFollowReq()
        {
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array, or when size exceeds
        /// its length, such as size 16 on a 10-byte array. buffer and usedSize are written only on
        /// success, so a failed pack leaves the caller's values unchanged.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType __tdr_error = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == __tdr_error)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return __tdr_error;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType __tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION falls back to CURRVERSION: with CURRVERSION 1,
            // both 0 and 7 become 1.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Stops at the first failed write and returns its error, leaving whatever was already
            // written in destBuf.
            __tdr_error = destBuf.writeUInt64(this.ullUid);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            __tdr_error = destBuf.writeInt8(this.chIsFollow);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            return __tdr_error;
        }

        /// <summary>
        /// usedSize is set even when unpacking fails, and then counts only the bytes consumed
        /// before the failing read.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType __tdr_error = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return __tdr_error;
        }

        /// <summary>
        /// Fields must be read in exactly the order pack writes them; swapping them would shift
        /// every later byte.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType __tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            __tdr_error = srcBuf.readUInt64(ref this.ullUid);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            __tdr_error = srcBuf.readInt8(ref this.chIsFollow);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            return __tdr_error;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType __tdr_error = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return __tdr_error;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Called ahead of the version check, so it applies to srcBuf even if the method then
            // returns TDR_ERR_CUTVER_TOO_SMALL.
            srcBuf.disableEndian();
            TdrError.ErrorType __tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            __tdr_error = srcBuf.readUInt64(ref this.ullUid);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = srcBuf.readInt8(ref this.chIsFollow);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            return __tdr_error;
        }

        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType __tdr_error = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return __tdr_error;
        }

        /// <summary>
        /// ullUid prints in decimal and chIsFollow as two hex digits, so a chIsFollow of 1 shows as
        /// 0x01 and -1 as 0xff.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType __tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            __tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", this.ullUid);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chIsFollow]", "0x{0:x2}", this.chIsFollow);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            return __tdr_error;
        }

        /// <summary>
        /// The checks here only lead to the overload below, which always reports
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ( 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType __tdr_error = this.getSizeInfo(srcBuf, ref sizeInfo);
            return __tdr_error;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public static int usereflection=0;

        override public int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Zeroes both fields so a reused instance starts from defaults; onUse has nothing to set
        /// up because there are no nested objects.
        /// </summary>
        protected override void onRelease()
        {
            this.ullUid = 0;
            this.chIsFollow = 0;
        }

        protected override void onUse()
        {
        }
    }
}
