/*
 * Stores one int, iMailMaxShowCount, and converts it to and from TDR read and write buffers and to
 * a text dump. Each byte-array overload checks the array and size, gets a buffer from TPool, and
 * hands off to the buffer overload of the same name. That overload normalizes cutVer and then
 * writes or reads the single int32. load reads the same way as unpack but calls disableEndian
 * first. getSizeInfo is not supported, and onRelease sets the field back to 0.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class GSGetMailListRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// getClassId returns this value, and new hides the base class's static of the same name.
        /// </summary>
        public static new readonly int CLASS_ID = 417;
        /// <summary>
        /// BASEVERSION and CURRVERSION are both 1, so every cutVer normalizes to 1: an input of 0
        /// or 7 both become 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public int iMailMaxShowCount;

        public GSGetMailListRes()
        {
            
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// A null or empty array, or a size larger than the array, is rejected before anything is
        /// written.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            // buffer and usedSize are overwritten only on success, with the write buffer's start
            // and the byte count used; on failure usedSize keeps the caller's value.
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 and any cutVer above CURRVERSION both select the current version.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeInt32(this.iMailMaxShowCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Performs the same checks as pack, but the result is not copied back into the caller's
        /// array.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // Unlike pack, usedSize is set from the read buffer even when decoding fails.
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref iMailMaxShowCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Calling disableEndian on the source buffer before reading is the only step that sets
            // load apart from unpack.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref iMailMaxShowCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf buf = new TdrVisualBuf();
            TdrError.ErrorType ret = this.visualize(ref buf, indent, separator);
            buffer = buf.getVisualBuf();
            return ret;
        }
        /// <summary>
        /// Writes the field in decimal under the label [iMailMaxShowCount]; there is no other field
        /// to print.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMailMaxShowCount]", "{0:d}", iMailMaxShowCount);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Only the array length and size are checked before delegating, and the delegate always
        /// reports TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never set.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        override public int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Hides the base class's static usereflection and sets it to 0 for this type.
        /// </summary>
        public new static int usereflection = 0;
        protected override void onRelease()
        {
            // Clears the value so that a released instance keeps no old count.
            this.iMailMaxShowCount = 0;
        }
        protected override void onUse()
        {
        }
    }
}
