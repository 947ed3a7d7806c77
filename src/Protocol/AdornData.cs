/*
 * Turns a five-field record into bytes and back through the tsf4g TDR buffer types, and renders it
 * as indented text. Each byte-array entry point validates the caller's array, wraps it with TPool,
 * and hands off to an overload that works on a TdrReadBuf or TdrWriteBuf. Those overloads clamp
 * cutVer and then read or write iId, iType, bStatus, ullExpireTime and ullGetTime in that fixed
 * order, stopping at the first non-success code. For data to round-trip, pack must write fields in
 * the order that unpack and load read them. onRelease puts every field back to zero.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class AdornData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// The byte layout comes from the read and write sequences below, not from this declaration
        /// order, so reordering fields here alone does not change the format.
        /// </summary>
        public int iId;
        public int iType;
        public byte bStatus;
        public ulong ullExpireTime;
        public ulong ullGetTime;
        public static int usereflection;
        /// <summary>
        /// getClassId returns this value; each of the three record types in this namespace uses a
        /// different one.
        /// </summary>
        public static readonly int CLASS_ID = 150;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound cutVer in load, pack and unpack; both are 1, so every
        /// field belongs to the only version.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Does no work and reports success; the fields keep their C# default of zero.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Rejects an empty array or a size larger than the array, e.g. a 10-byte array with
            // size 11; size equal to the length passes.
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            return this.getSizeInfo(srcBuf, ref sizeInfo);
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Returns HAVE_NOT_SET_SIZEINFO without reading anything, so sizeInfo is left as the
            // caller passed it.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same guard as pack and unpack: a null or empty array, or a size past its end, fails
            // before any reader is created.
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.load(ref srcBuf, cutVer);
            // usedSize is set whether or not load succeeded, unlike pack, which leaves its ref
            // arguments alone on failure.
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This call before any read is the only step in which load differs from unpack.
            srcBuf.disableEndian();
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or one above CURRVERSION becomes CURRVERSION: 0 becomes 1, 7 becomes
            // 1, and 1 stays 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fields are filled in place through ref, so a failure partway leaves earlier fields
            // overwritten and later ones unchanged.
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iId);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iType);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readUInt8(ref this.bStatus);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readUInt64(ref this.ullExpireTime);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readUInt64(ref this.ullGetTime);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        protected override void onRelease()
        {
            // Zeroing every field gives a released object the same state as a newly constructed
            // one.
            this.iId = 0;
            this.iType = 0;
            this.bStatus = 0;
            this.ullExpireTime = 0L;
            this.ullGetTime = 0L;
        }

        /// <summary>
        /// Nothing to prepare when the object is taken into use; all state was reset in onRelease.
        /// </summary>
        protected override void onUse()
        {
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // The write buffer spans only the first size bytes of the caller's array.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
            if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // Only on success is the caller's array reference replaced by the writer's begin
                // pointer and usedSize filled in.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return errorType;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The values are 4, 4, 1, 8 and 8 bytes wide as C# types, and go out in the same order
            // unpack and load read them back.
            tDR_NO_ERROR = destBuf.writeInt32(this.iId);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iType);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeUInt8(this.bStatus);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeUInt64(this.ullExpireTime);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeUInt64(this.ullGetTime);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.unpack(ref srcBuf, cutVer);
            // As in load, usedSize is reported even when unpack returns an error.
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reads the same sequence as load, but does not call disableEndian on the reader first.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iId);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iType);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readUInt8(ref this.bStatus);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readUInt64(ref this.ullExpireTime);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readUInt64(ref this.ullGetTime);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh TdrVisualBuf per call; its text is assigned to buffer even on error, so a
            // failure can still return partial output.
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = this.visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return errorType;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            // Each field is printed under its bracketed name with the given indent and separator;
            // the first failing print ends the method.
            errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", new object[] { this.iId });
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", new object[] { this.iType });
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // bStatus is shown as two hex digits, e.g. 10 as 0x0a and 255 as 0xff, while the other
            // fields print as decimal.
            errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bStatus]", "0x{0:x2}", new object[] { this.bStatus });
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullExpireTime]", "{0:d}", new object[] { this.ullExpireTime });
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullGetTime]", "{0:d}", new object[] { this.ullGetTime });
            if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }
    }
}
