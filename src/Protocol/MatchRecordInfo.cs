/*
 * Serializes one signed 32-bit match record id through the TDR pack, unpack, load and visualize
 * calls. The byte-array overloads check the array, borrow a pooled read or write buffer and hand
 * off to the buffer overloads. Because CURRVERSION equals BASEVERSION, every cutVer is handled as
 * version 1. onRelease sets the id back to 0, and onUse has nothing to restore.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class MatchRecordInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 11;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// With CURRVERSION at 1, a cutVer of 0 or anything above 1 becomes 1, so the version
        /// argument never changes what is read or written.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        public int iMatchRecordId;
        public static int usereflection;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Rejects an empty array or a size beyond its length, then defers to the buffer overload,
        /// which always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrError.ErrorType type = this.getSizeInfo(TPool.TdrReadBufGet(ref buffer, size), ref sizeInfo);
            return type;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// usedSize is taken from the read buffer whether or not load succeeded.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type2 = type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            // load turns off endian handling on the buffer before reading; unpack reads the same
            // single field without that call.
            srcBuf.disableEndian();
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType type2 = type = srcBuf.readInt32(ref this.iMatchRecordId);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        protected override void onRelease()
        {
            // Zeroing the id means a reused instance holds 0 until the next read.
            this.iMatchRecordId = 0;
        }

        protected override void onUse()
        {
        }

        /// <summary>
        /// buffer and usedSize are replaced only when pack succeeds, so on failure the caller's
        /// values stay as they were passed in.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type2 = type = this.pack(ref destBuf, cutVer);
            if (type2 == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The id is the only field written; load and unpack read exactly this one int32, so
            // all three must change together.
            TdrError.ErrorType type2 = type = destBuf.writeInt32(this.iMatchRecordId);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // usedSize reports the read position even when unpack returns an error.
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType type2 = type = srcBuf.readInt32(ref this.iMatchRecordId);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Emits a single labelled line with the id in decimal; indent and separator go straight to
        /// TdrBufUtil.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            TdrError.ErrorType type2 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMatchRecordId]", "{0:d}", new object[] { this.iMatchRecordId });
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }
    }
}
