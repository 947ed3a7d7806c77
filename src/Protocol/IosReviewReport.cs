/*
 * Carries three 32-bit integers (battle type, rank, kill count) for a reward report and converts
 * them to and from a binary stream through the TDR buffer classes. The byte[] overloads of pack,
 * unpack and load check the array, take a pooled read or write buffer from TPool and hand off to
 * the TdrReadBuf/TdrWriteBuf overloads, which do the field work. Writing and reading must keep the
 * same order, iBattleType, iRank, iKillCnt, or values land in the wrong fields. visualize renders
 * the same fields as text, and onRelease zeroes them.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    /// <summary>
    /// ios马甲包奖励发放上报协议
    /// </summary>
    public class IosReviewReport : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// 玩法类型
        /// </summary>
        public int iBattleType;
        /// <summary>
        /// 排名
        /// </summary>
        public int iRank;
        /// <summary>
        /// 击杀人数
        /// </summary>
        public int iKillCnt;
        public static int usereflection;
        
        public IosReviewReport()
        {
        }

        /// <summary>
        /// Value returned by getClassId; the other two classes in this set use 268 and 269, so each
        /// keeps its own number.
        /// </summary>
        public static readonly int CLASS_ID = 267;
        /// <summary>
        /// Both versions are 1, so every cutVer normalizes to 1 and the too-small check in pack,
        /// unpack and load passes while the two stay equal.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Sets nothing and always returns TDR_NO_ERROR; the fields keep their defaults of 0.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        //将结构体或者联合体等序列化独立buffer中，形成二进制码流
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array and a size larger than the array, e.g. size 16 on a
            // 12-byte array; a size equal to the length passes.
            if ((buffer == null) ||
                (buffer.GetLength(0) == 0) ||
                (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            // buffer and usedSize are written only on success, so after a failed pack the caller's
            // usedSize holds whatever it held before.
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
            
            // A cutVer of 0 or above CURRVERSION falls back to CURRVERSION: 0 becomes 1 and 5
            // becomes 1, while 1 stays 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer)) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Each field goes out as a 4-byte int, so packing iBattleType 2, iRank 1, iKillCnt 7
            // writes 12 bytes; a failing write returns at once, leaving the earlier fields in the
            // buffer.
            iRet = destBuf.writeInt32(this.iBattleType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
            
            iRet = destBuf.writeInt32(this.iRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) return iRet;
            
            iRet = destBuf.writeInt32(this.iKillCnt);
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
            // Unlike pack, usedSize is set even when unpacking fails, showing how far the read
            // got.
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer)) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            // Reads in the same order pack writes; on a failed read, fields already read keep
            // their new values and the rest keep their old ones.
            iRet = srcBuf.readInt32(ref this.iBattleType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iKillCnt);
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
            // Switching endian handling off on srcBuf before any read is the only step that sets
            // load apart from unpack in this class.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer)) cutVer = CURRVERSION;
            if (BASEVERSION > cutVer) return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            iRet = srcBuf.readInt32(ref this.iBattleType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iKillCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }

        //把结构转换成容易阅读的串格式
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // buffer receives the text even when visualize fails, so it may hold only the fields
            // printed before the error.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            // Each field prints under its bracketed name with the {0:d} decimal format, stopping
            // at the first print that fails.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleType]", "{0:d}", iBattleType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRank]", "{0:d}", iRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iKillCnt]", "{0:d}", iKillCnt);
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
        /// Never reads srcBuf and always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, leaving sizeInfo
        /// unchanged; the byte[] overload therefore returns this code for any array that passes its
        /// checks.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId()
        {
            return IosReviewReport.CLASS_ID;
        }
        
        /// <summary>
        /// Zeroing every field puts a released object back in the state a new one starts in, so it
        /// carries no earlier values.
        /// </summary>
        protected override void onRelease()
        {
            this.iBattleType = 0;
            this.iRank = 0;
            this.iKillCnt = 0;
        }
        
        protected override void onUse()
        {
        }
    }
}
