/*
 * Serializes a single 32-bit value, iLevel, to and from TDR buffers and renders it as text. Each
 * byte-array entry point (load, pack, unpack) rejects a null or empty array or a size larger than
 * the array. It then wraps the array in a buffer taken from TPool and delegates to the matching
 * buffer overload. That overload clamps cutVer and reads or writes the one field. load differs
 * from unpack only in calling disableEndian on the source buffer before reading.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    [Serializable]
    public class AchievementLevel : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly int CLASS_ID = 0x9c;
        /// <summary>
        /// The only field carried on the wire, as one 32-bit value; load and unpack overwrite it,
        /// and onRelease resets it to 0.
        /// </summary>
        public int iLevel;
		public static int usereflection   ;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct( )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
        /// <summary>
        /// Rejects an empty array or a size past its end, then defers to the TdrReadBuf overload,
        /// which for this type always reports that no size info has been set.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            return this.getSizeInfo(srcBuf, ref sizeInfo);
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
        /// usedSize is taken from the read buffer even when reading fails, so on error it shows how
        /// far reading got.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Only load calls disableEndian; unpack reads the same field from the buffer without
            // it.
            srcBuf.disableEndian();
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // Clamps the requested version: a cutVer of 0 or above CURRVERSION becomes
            // CURRVERSION. With both constants at 1, a cutVer of 0, 1 or 7 ends as 1 and passes
            // the BASEVERSION check below.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iLevel);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        protected override void onRelease()
        {
            this.iLevel = 0;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(ref destBuf, cutVer);
            // Only on success are buffer and usedSize replaced with the write buffer's start and
            // used length; on failure the caller's values stay as passed.
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // Same clamping as in load, so packing and reading agree on the version for any cutVer
            // given.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iLevel);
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
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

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
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iLevel);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// Prints into a fresh TdrVisualBuf and hands back its text even when printing returned an
        /// error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // Writes iLevel as a decimal under the label [iLevel], using the caller's indent and
            // separator.
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", new object[] { this.iLevel }); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
            return tDR_NO_ERROR;
        }
    }
}
