/*
 * Holds two 32-bit integers, points and silver box count, for a box change notice and moves them
 * between the object and a binary stream. The byte[] overloads validate the array, take a pooled
 * buffer from TPool and delegate to the TdrReadBuf/TdrWriteBuf overloads, which do the field work.
 * pack, unpack and load all handle iPoints then iBoxCount, and that order has to match across
 * them. visualize gives a text dump and onRelease clears both fields.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    /// <summary>
    /// 盒子改变通知
    /// </summary>
    public class SSBoxUpdateNotify : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// 积分
        /// </summary>
        public int iPoints;
        /// <summary>
        /// 银盒子数量
        /// </summary>
        public int iBoxCount;
        public static int usereflection;
        
        public SSBoxUpdateNotify()
        {
        }

        /// <summary>
        /// Class number returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 268;
        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, a cutVer of 0, 1 or anything larger normalizes
        /// to 1, so the too-small check does not trip.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        //将结构体或者联合体等序列化独立buffer中，形成二进制码流
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // An 8-byte array with size 8 passes; size 9 on it, a null array or an empty array
            // return TDR_ERR_INVALID_BUFFER_PARAMETER before any pooled buffer is taken.
            if ((buffer == null) ||
                (buffer.GetLength(0) == 0) ||
                (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            // On failure the caller's buffer reference and usedSize are left as they were.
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
            
            if ((cutVer == 0) || (CURRVERSION < cutVer)) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Two 4-byte ints, so a successful pack uses 8 bytes, with iPoints first.
            iRet = destBuf.writeInt32(this.iPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
            
            iRet = destBuf.writeInt32(this.iBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;            
            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) ||
                (buffer.GetLength(0) == 0) ||
                (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            // usedSize is reported whether or not the read succeeded.
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer)) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // If reading iBoxCount fails, iPoints already holds the value taken from the stream.
            iRet = srcBuf.readInt32(ref this.iPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) ||
                (buffer.GetLength(0) == 0) ||
                (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // load differs from unpack only by switching endian handling off on srcBuf before
            // reading.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer)) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            iRet = srcBuf.readInt32(ref this.iPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

        //把结构转换成容易阅读的串格式
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            // The string is assigned even on error and then holds only the lines written so far.
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            // Values print in decimal via {0:d} under their bracketed field names, stopping at the
            // first failure.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPoints]", "{0:d}", iPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxCount]", "{0:d}", iBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) ||
                (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf, so sizeInfo never changes.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId()
        {
            return SSBoxUpdateNotify.CLASS_ID;
        }
        
        /// <summary>
        /// Resets both counts to 0, the same values a freshly constructed object has.
        /// </summary>
        protected override void onRelease()
        {
            this.iPoints = 0;
            this.iBoxCount = 0;
        }
        
        protected override void onUse()
        {
        }
    }
}
