/*
 * Carries two int32 values, iIndex then iProfId, and converts them to and from byte buffers in
 * that fixed order through load, unpack and pack, or to text through visualize. The byte-array
 * overloads check the buffer and borrow a TdrReadBuf or TdrWriteBuf from TPool before calling the
 * buffer overloads. onRelease zeroes both fields when the object goes back to its pool.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class SnakeMoveDataInfoElem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Value returned by getClassId to identify this record type.
        /// </summary>
        public static readonly int CLASS_ID = 240;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public int iIndex;
        public int iProfId;
        public static int usereflection;

        /// <summary>
        /// Does no work and always reports TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Copies both fields from other, which must be non-null; no buffer or pool state is
        /// involved.
        /// </summary>
        public void CopyFrom(SnakeMoveDataInfoElem other)
        {
            this.iIndex = other.iIndex;
            this.iProfId = other.iProfId;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for an empty buffer or an oversized size, else
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO from the overload below; sizeInfo is never written.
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
        /// Reads from a pooled TdrReadBuf over the first size bytes; usedSize reports the bytes
        /// consumed even when the load fails.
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

        /// <summary>
        /// Calls disableEndian, then reads iIndex and iProfId and returns the first read error. If
        /// iProfId fails to read, iIndex already holds its new value. A cutVer of 0 or above
        /// CURRVERSION is treated as CURRVERSION, so 0 becomes 1.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errType = srcBuf.readInt32(ref this.iIndex);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readInt32(ref this.iProfId);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            return errType;
        }

        /// <summary>
        /// Zeroes both fields so a pooled instance carries no values into its next use.
        /// </summary>
        protected override void onRelease()
        {
            this.iIndex = 0;
            this.iProfId = 0;
        }

        protected override void onUse()
        {
        }

        /// <summary>
        /// buffer and usedSize are updated only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errType = this.pack(ref destBuf, cutVer);
            if (errType == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return errType;
        }

        /// <summary>
        /// The write order must stay identical to the read order in load and unpack, because the
        /// readers take values purely by position with no field tags.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errType = destBuf.writeInt32(this.iIndex);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = destBuf.writeInt32(this.iProfId);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            return errType;
        }

        /// <summary>
        /// usedSize is set from the read buffer even when unpacking fails, so it shows how far
        /// reading got.
        /// </summary>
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

        /// <summary>
        /// Same reads and error handling as load, but without the disableEndian call.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errType = srcBuf.readInt32(ref this.iIndex);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = srcBuf.readInt32(ref this.iProfId);
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            return errType;
        }

        /// <summary>
        /// Returns the collected text even if visualize stopped early on an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Writes one labelled line per field in declaration order, both with "{0:d}", and stops at
        /// the first print error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errType = TdrError.ErrorType.TDR_NO_ERROR;
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIndex]", "{0:d}", new object[] { this.iIndex });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            errType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iProfId]", "{0:d}", new object[] { this.iProfId });
            if (errType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errType;
            }
            return errType;
        }
    }
}
