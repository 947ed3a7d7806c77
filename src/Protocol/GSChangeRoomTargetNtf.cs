/*
 * Carries a team id and a score target index, and moves them between the object and TDR byte
 * buffers or a readable text dump. The byte-array overloads of load, pack and unpack check the
 * array and the length. They then take a pooled TdrReadBuf or TdrWriteBuf over the array and hand
 * off to the buffer overloads, which do the field work. Fields always travel in one fixed order:
 * an 8-byte ullTeamId, then a 4-byte iScoreTargetIndex, 12 bytes in all. Each step stops at the
 * first error code it gets.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class GSChangeRoomTargetNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Written and read first, as an unsigned 64-bit value.
        /// </summary>
        public ulong ullTeamId;
        /// <summary>
        /// Follows ullTeamId on the wire as a signed 32-bit value.
        /// </summary>
        public int iScoreTargetIndex;
        /// <summary>
        /// Returned by getClassId; TPool.Get takes such an id when it hands out pooled instances,
        /// as GSNewTeamRes does with ScoreTargetList.CLASS_ID.
        /// </summary>
        public static readonly int CLASS_ID = 0x1bf;
        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, every cutVer passed to load, pack or unpack
        /// ends up as 1 after clamping, so the BASEVERSION check never rejects it.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection;

        public GSChangeRoomTargetNtf()
        {
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Only validates the array and wraps it. The overload it calls always answers
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so that or TDR_ERR_INVALID_BUFFER_PARAMETER is all this
        /// can return.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType sizeInfo1 = this.getSizeInfo(srcBuf, ref sizeInfo);
            return sizeInfo1;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// A size larger than the array is refused before any read. usedSize is set from the read
        /// buffer whether or not the load succeeded.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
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
            // Load differs from unpack only in this call; both then read the same fields in the
            // same order.
            srcBuf.disableEndian();
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // Clamp: 0 means current, and anything newer than CURRVERSION is cut back to it, so a
            // cutVer of 0 and one of 5 both become 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readUInt64(ref this.ullTeamId);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iScoreTargetIndex);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        protected override void onRelease()
        {
            // Zeroes both fields when the object is released, so a later use starts from zero
            // rather than from the previous message.
            this.ullTeamId = 0L;
            this.iScoreTargetIndex = 0;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(ref destBuf, cutVer);
            // On success the caller's array reference is replaced by destBuf.getBeginPtr() and
            // usedSize gets the bytes written, 12 for this message; on failure both are left
            // unchanged.
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // This order must match load and unpack: team id first, then index, or every field
            // after the first would be read from the wrong offset.
            tdr_NO_ERROR = destBuf.writeUInt64(this.ullTeamId);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = destBuf.writeInt32(this.iScoreTargetIndex);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            // As in load, usedSize is reported even when unpack returned an error.
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readUInt64(ref this.ullTeamId);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iScoreTargetIndex);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh TdrVisualBuf is made for each call. Its text is copied into buffer even when
            // printing stopped on an error, so buffer may then hold a partial dump.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType tdr_NO_ERROR = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // Each field is printed under its bracketed name with the decimal format, and printing
            // stops at the first field that fails.
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTeamId]", "{0:d}", new object[] { this.ullTeamId });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScoreTargetIndex]", "{0:d}", new object[] { this.iScoreTargetIndex });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }
    }
}
