/*
 * Carries a single 32-bit int, iOldScore, and serializes it through the same tdr entry points as
 * the other protocol objects: load and unpack read it, pack writes it and visualize prints it. No
 * child objects are pooled, so construct and onUse have nothing to do, and onRelease only zeroes
 * the value.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class GSHiScoreRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 0x2ae;
        public static readonly uint BASEVERSION = 1;
        public int iOldScore;
        /// <summary>
        /// Equal to BASEVERSION, so after clamping every cutVer is 1: both 0 and any value above 1
        /// become 1.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;

        /// <summary>
        /// Leaves iOldScore unchanged and reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Checks the buffer like the other entry points, but the overload it calls returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so no size is ever produced.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.getSizeInfo(srcBuf, ref sizeInfo);
            return type;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Zeroes the score when the object is released.
        /// </summary>
        protected override void onRelease()
        {
            this.iOldScore = 0;
        }

        protected override void onUse()
        {
        }

        /// <summary>
        /// Validates the buffer and size, reads through a pooled TdrReadBuf and sets usedSize
        /// whatever the outcome.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Turns off byte-order handling on srcBuf and reads the one int; unpack reads the same int
        /// without touching that setting.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType tdr_no_error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iOldScore);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            return tdr_no_error;
        }

        /// <summary>
        /// On success the caller's buffer is replaced by the write buffer's begin pointer and
        /// usedSize is set; on failure both are left as passed.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(ref destBuf, cutVer);
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_no_error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The packed form is the int alone, four bytes.
            tdr_no_error = destBuf.writeInt32(this.iOldScore);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            return tdr_no_error;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Same clamping and single read as load, without the byte-order change on srcBuf.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_no_error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_no_error = srcBuf.readInt32(ref this.iOldScore);
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            return tdr_no_error;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Emits one labelled line for iOldScore and returns the print status.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_no_error = TdrError.ErrorType.TDR_NO_ERROR;
            tdr_no_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOldScore]", "{0:d}", new object[] { this.iOldScore });
            if (tdr_no_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_no_error;
            }
            return tdr_no_error;
        }
    }
}
