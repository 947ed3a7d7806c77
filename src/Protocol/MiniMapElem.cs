/*
 * Converts a record of iTeam, iRole, a nested FloatPoint stPosition and ullUin to and from bytes
 * through tsf4g_tdr_csharp buffers, and renders it as indented text. Byte-array overloads check
 * the array and size, wrap it in a pooled buffer and delegate to buffer overloads. Those overloads
 * handle the fields in that order, which differs from the declaration order, and return the first
 * non-success code. Only version 1 exists, so every cutVer of 0 or above 1 becomes 1, no field
 * depends on it, and the clamped value still goes to stPosition. load and unpack read the same
 * layout, but load first turns off endian conversion; onRelease returns stPosition to the pool and
 * onUse must restore it before any serializer runs.
 */
namespace Protocol
{
    public class MiniMapElem : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Identifier that getClassId returns for this record type.
        /// </summary>
        public static readonly int CLASS_ID = 320;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Base and current version are both 1, so the cutVer clamp always lands on 1 and no field
        /// is gated by version.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        public int iRole;
        public int iTeam;
        public static int usereflection = 0;
        public ulong ullUin;
        /// <summary>
        /// Pooled nested position, taken from TPool in the constructor or onUse and released by
        /// onRelease, which leaves it null.
        /// </summary>
        public FloatPoint stPosition;

        public MiniMapElem()
        {
            // Fetches the position up front so a freshly built object can be serialized without
            // calling onUse.
            if (this.stPosition == null)
            {
                this.stPosition = tsf4g_tdr_csharp.TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
            }
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects an empty array or a size larger than the array, then defers to the buffer
        /// overload, which returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input and leaves
        /// sizeInfo unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            return this.getSizeInfo(srcBuf, ref sizeInfo);
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Sets usedSize to the bytes consumed even when the read fails partway.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Turns off endian conversion on the buffer before reading; unpack skips this step but
            // otherwise reads the same layout.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads iTeam, iRole, stPosition and then ullUin, which is not the order in which the
            // fields are declared.
            errorType = srcBuf.readInt32(ref this.iTeam);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iRole);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = this.stPosition.load(ref srcBuf, cutVer);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readUInt64(ref this.ullUin);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Clears fields for pooling and hands stPosition back; onUse must run before reuse,
        /// because every serializer dereferences it.
        /// </summary>
        protected override void onRelease()
        {
            this.iTeam = 0;
            this.iRole = 0;
            if (this.stPosition != null)
            {
                this.stPosition.release();
                this.stPosition = null;
            }
            this.ullUin = 0L;
        }

        /// <summary>
        /// Gets a nested position again when the object is reused after onRelease.
        /// </summary>
        protected override void onUse()
        {
            if (this.stPosition == null)
            {
                this.stPosition = tsf4g_tdr_csharp.TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
            }
        }

        /// <summary>
        /// Only on success is buffer replaced with the write buffer's begin pointer and usedSize
        /// set; on failure, both keep their incoming values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
            if (errorType == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return errorType;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above 1, becomes 1, and this clamped value is what stPosition
            // receives.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Writes 4 bytes each for iTeam and iRole, then the position, then 8 bytes of ullUin;
            // unpack and load must read in this same order.
            errorType = destBuf.writeInt32(this.iTeam);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeInt32(this.iRole);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = this.stPosition.pack(ref destBuf, cutVer);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeUInt64(this.ullUin);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// usedSize reports the bytes consumed whether or not unpack succeeded.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Mirrors pack field by field, with no version checks because only version 1 exists.
            errorType = srcBuf.readInt32(ref this.iTeam);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iRole);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = this.stPosition.unpack(ref srcBuf, cutVer);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readUInt64(ref this.ullUin);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Returns whatever text was produced, even when formatting stops with an error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Prints the fields in the order they are serialized and stops at the first failure code.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTeam]", "{0:d}", new object[] { this.iTeam });
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRole]", "{0:d}", new object[] { this.iRole });
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Prints a header for stPosition, then passes indent + 1 to its visualize unless
            // indent is negative, in which case indent is passed unchanged: 0 nests at 1, and -1
            // stays -1.
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPosition]", true);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            if (0 > indent)
            {
                errorType = this.stPosition.visualize(ref destBuf, indent, separator);
            }
            else
            {
                errorType = this.stPosition.visualize(ref destBuf, indent + 1, separator);
            }
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", new object[] { this.ullUin });
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }
    }
}
