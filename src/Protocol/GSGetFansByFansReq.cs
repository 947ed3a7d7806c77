/*
 * Carries a request of five fixed-size fields and converts it to and from TDR byte buffers. The
 * byte-array overloads of pack, unpack and load check the array, wrap it in a buffer taken from
 * TPool, and hand off to the buffer-level overloads. Those overloads write or read the fields in
 * one fixed order: llTime, iCount, chWatch, ullUin, iFans. pack, unpack and load must keep that
 * same order, so a new field needs the same position in all three. onRelease zeroes every field
 * when the object goes back to the pool, and visualize renders the fields as labelled text.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class GSGetFansByFansReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 402;
        /// <summary>
        /// Every cutVer argument is clamped into the range BASEVERSION to CURRVERSION before use.
        /// With both set to 1, this message has exactly one layout.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Wire fields in pack order. The 8, 4, 1, 8 and 4 byte writes make a packed message 25
        /// bytes long.
        /// </summary>
        public long llTime;
        public int iCount;
        public sbyte chWatch;
        public ulong ullUin;
        public int iFans;
        public static int usereflection;
        public GSGetFansByFansReq()
        {
        }

        /// <summary>
        /// Touches no field and always reports success. Fields are zeroed only by onRelease.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A null or empty array is rejected before any pooled buffer is taken, and so is a
            // size larger than the array. A size smaller than the array packs into a prefix of it.
            if ((((null == buffer)
                        || (0 == buffer.GetLength(0))
                        || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf;
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            ret = this.pack(ref destBuf, cutVer);
            if ((ret == TdrError.ErrorType.TDR_NO_ERROR))
            {
                // buffer and usedSize are updated only on success, so after a failure the caller
                // keeps its old array reference and count. buffer is reassigned from getBeginPtr,
                // so callers should use the returned reference.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION. For example, both 0 and 7
            // become 1 here. The next check can fire only if BASEVERSION is raised above 1.
            if ((((0 == cutVer)
                        || (cutVer > CURRVERSION))))
            {
                cutVer = CURRVERSION;
            }
            if ((cutVer < BASEVERSION))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // A failed write returns at once. The later fields are then not written, and the
            // buffer holds only part of a message.
            iRet = destBuf.writeInt64(this.llTime);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iCount);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = destBuf.writeInt8(this.chWatch);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = destBuf.writeUInt64(this.ullUin);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iFans);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((((null == buffer)
                        || (0 == buffer.GetLength(0))
                        || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf;
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            ret = this.unpack(ref srcBuf, cutVer);
            // usedSize is set whether or not reading succeeded.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((((0 == cutVer)
                        || (cutVer > CURRVERSION))))
            {
                cutVer = CURRVERSION;
            }
            if ((cutVer < BASEVERSION))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads mirror the pack order exactly. On a failure, any field read before it keeps
            // its new value and the rest keep their old ones.
            iRet = srcBuf.readInt64(ref this.llTime);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iCount);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readInt8(ref this.chWatch);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullUin);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iFans);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((((null == buffer)
                        || (0 == buffer.GetLength(0))
                        || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf;
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // load differs from unpack only in calling disableEndian on the buffer first. It reads
            // the same fields in the same order.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((((0 == cutVer)
                        || (cutVer > CURRVERSION))))
            {
                cutVer = CURRVERSION;
            }
            if ((cutVer < BASEVERSION))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt64(ref this.llTime);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iCount);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readInt8(ref this.chWatch);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullUin);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iFans);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Builds into a fresh TdrVisualBuf on each call. The text is copied into buffer even when
        /// rendering stops early with an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llTime]", "{0:d}", this.llTime);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            // chWatch is printed as two hex digits. For example, 10 prints as 0x0a and -1 prints
            // as 0xff.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chWatch]", "0x{0:x2}", this.chWatch);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", this.ullUin);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFans]", "{0:d}", this.iFans);
            if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Checks the array and size the same way as pack, then wraps the array for the buffer
            // overload.
            if ((((0 == buffer.GetLength(0))
                        || (size > buffer.GetLength(0)))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf;
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always reports that no size-info field is set, so neither overload ever fills
            // sizeInfo.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
            // Zeroing here means an object reused from the pool starts with no values left from
            // its last use.
            this.llTime = 0;
            this.iCount = 0;
            this.chWatch = 0;
            this.ullUin = 0;
            this.iFans = 0;
        }

        protected override void onUse()
        {
        }
    }
}
