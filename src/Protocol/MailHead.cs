/*
 * Defines a pooled message record that turns five fixed-width mail header values into bytes and
 * back, and into readable text. The pack and unpack paths write and read the fields in the same
 * order. The load path reads that order too, after switching off endian conversion on the read
 * buffer. Each byte-array overload checks the arguments, takes a buffer from TPool, and hands off
 * to the matching buffer-level method. onRelease zeroes every field so a pooled instance comes
 * back empty.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    /// <summary>
    /// Every field is a fixed-width number, so the encoded size does not depend on the values: 8 +
    /// 8 + 8 + 1 + 1 = 26 bytes.
    /// </summary>
    public class MailHead : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// getClassId returns this value; MailInfo passes a type's CLASS_ID to TPool.Get to obtain
        /// a pooled instance, as it does for MailExtInfoUnit.
        /// </summary>
        public static readonly int CLASS_ID = 0x38;
        /// <summary>
        /// CURRVERSION and BASEVERSION are both 1, so after clamping every accepted cutVer becomes
        /// 1.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// The fields are declared in a different order from the one the serializers use; the wire
        /// order is set by pack, unpack and load.
        /// </summary>
        public byte bMailType;
        public byte bMailStatus;
        public ulong ullMailFrom;
        public long llMailTime;
        public long llMailExpireTime;

        public static int usereflection = 0;
        public static readonly uint BASEVERSION = 1;

        public MailHead()
        {
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// No size header is defined for this type, so this overload always reports that the size
        /// info is not set.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Returns the invalid-parameter error for an empty buffer or an oversized size; any other
        /// input ends in the same not-set error as the overload above.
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

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Does the same reads as unpack, but first calls disableEndian on the source buffer, so
        /// the values are taken without endian conversion.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0 means use the current version, and a cutVer above CURRVERSION is lowered to
            // it: for example 0 or 5 both become 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Wire order is ullMailFrom, llMailTime, llMailExpireTime, bMailType, bMailStatus.
            // Reading stops at the first error and returns it, so later fields keep their old
            // values.
            tdr_error = srcBuf.readUInt64(ref this.ullMailFrom);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = srcBuf.readInt64(ref this.llMailTime);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = srcBuf.readInt64(ref this.llMailExpireTime);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = srcBuf.readUInt8(ref this.bMailType);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = srcBuf.readUInt8(ref this.bMailStatus);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            return tdr_error;
        }

        /// <summary>
        /// usedSize is set from the read buffer even when load fails, so the caller sees how far
        /// reading got.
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
        /// Zeroes every field so an instance taken from the pool again holds no data from its last
        /// use.
        /// </summary>
        protected override void onRelease()
        {
            this.ullMailFrom = 0;
            this.llMailTime = 0L;
            this.llMailExpireTime = 0L;
            this.bMailType = 0;
            this.bMailStatus = 0;
        }

        protected override void onUse()
        {
        }

        /// <summary>
        /// Writes the fields in the same order that unpack and load read them; the first write
        /// error ends packing and leaves part of the record in destBuf.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_error = destBuf.writeUInt64(this.ullMailFrom);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = destBuf.writeInt64(this.llMailTime);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = destBuf.writeInt64(this.llMailExpireTime);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = destBuf.writeUInt8(this.bMailType);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = destBuf.writeUInt8(this.bMailStatus);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            return tdr_error;
        }

        /// <summary>
        /// The caller's buffer and usedSize are changed only on success; on failure both keep the
        /// values they came in with.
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

        /// <summary>
        /// Same read sequence as load, except the buffer's endian setting is left as it is.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_error = srcBuf.readUInt64(ref this.ullMailFrom);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = srcBuf.readInt64(ref this.llMailTime);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = srcBuf.readInt64(ref this.llMailExpireTime);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = srcBuf.readUInt8(ref this.bMailType);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = srcBuf.readUInt8(ref this.bMailStatus);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            return tdr_error;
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
        /// The three 64-bit fields are printed as decimal and the two byte fields as 0x followed by
        /// two hex digits; the first error from printVariable is returned.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMailFrom]", "{0:d}", new object[] { this.ullMailFrom });
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llMailTime]", "{0:d}", new object[] { this.llMailTime });
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llMailExpireTime]", "{0:d}", new object[] { this.llMailExpireTime });
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMailType]", "0x{0:x2}", new object[] { this.bMailType });
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMailStatus]", "0x{0:x2}", new object[] { this.bMailStatus });
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            return tdr_error;
        }

        /// <summary>
        /// Builds the text in a new TdrVisualBuf and copies it into buffer, even when visualize
        /// stopped early with an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }
    }
}
