/*
 * Holds an award-tips record (an item count, up to four text slots and a summary string) and
 * converts it to and from byte buffers through the TDR reader and writer types. pack and unpack
 * share one variable-length format: iCount comes first, and each string carries a 4-byte length
 * prefix that counts its trailing zero byte. unpack checks every prefix against the bytes left and
 * the 32-byte limit. load reads a different fixed layout of four 32-byte slots and a 32-byte
 * summary with no prefixes, so data written by pack is read back with unpack, not load. visualize
 * prints the same fields as text, and each byte-array overload wraps the matching buffer-object
 * overload.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    /// <summary>
    /// getClassId identifies this record type by CLASS_ID, and onRelease resets part of its state
    /// so an instance can be reused.
    /// </summary>
    public class CalcuAwardTips : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        #region	常量定义
        public static readonly int CLASS_ID = 80;
        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, every cutVer passed to pack, unpack or load is
        /// clamped to 1. The too-small error can therefore only occur once BASEVERSION is raised.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Upper bound on one text slot's length prefix in unpack, counting the trailing zero byte,
        /// and also the fixed slot width that load reads.
        /// </summary>
        public static readonly uint LENGTH_aszText = 32;
        /// <summary>
        /// Upper bound on the summary's length prefix in unpack, terminator included, and the fixed
        /// summary width that load reads.
        /// </summary>
        public static readonly uint LENGTH_szSummary = 32;
        #endregion
        /// <summary>
        /// Number of aszText slots that pack, unpack and visualize process. Those three reject
        /// values below 0 or above 4, while load reads the count without checking it.
        /// </summary>
        public  int iCount;
        /// <summary>
        /// Has four slots from the constructor. Only the first iCount slots are packed, and unpack
        /// replaces the array only when it is shorter than iCount.
        /// </summary>
        public  string[] aszText;
        public  string szSummary;
        public static int usereflection = 0;

        /// <summary>
        /// All four slots and the summary start as empty strings rather than null, so a new
        /// instance can be packed or printed without further setup.
        /// </summary>
        public CalcuAwardTips()
        {
            aszText = new string[4];
            for (int i = 0; i < 4; ++i)
            {
                aszText[i] = System.String.Empty;
            }
            szSummary = System.String.Empty;
        }
        #region 接口函数
        /// <summary>
        /// Does no work and always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// 打包
        /// </summary>
        /// <param name="buffer">目的buffer</param>
        /// <param name="size">buffer尺寸</param>
        /// <param name="usedSize">已经使用了的尺寸</param>
        /// <param name="cutVer">截断版本</param>
        /// <returns>返回结果信息</returns>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, and a size larger than the array, before any pooled
            // writer is taken.
            if (((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Wraps buffer and size in a writer from TPool; the object overload below does the
            // actual encoding.
            TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref hostBuf, cutVer);
            // buffer and usedSize are updated only on success, so after a failure the caller's
            // usedSize keeps its previous value.
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = hostBuf.getBeginPtr();
                usedSize = hostBuf.getUsedSize();
            }
            return ret;
        }
        /// <summary>
        /// 打包
        /// </summary>
        /// <param name="destBuf">主机序对应的内存buf</param>
        /// <param name="cutVer">截断版本号</param>
        /// <returns>返回打包结果信息</returns>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, means the current version; for example,
            // cutVer 0 and cutVer 7 both become 1.
            if (((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count is written before it is range-checked, so when a bad count is rejected
            // below, its 4 bytes are already in destBuf.
            iRet = destBuf.writeInt32(iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((0 > iCount))
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((4 < iCount))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Catches an aszText that was replaced by a shorter array, for example iCount 3 with a
            // 2-element array.
            if ((this.aszText.Length < iCount))
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            int i0;
            for (i0=0; i0 < iCount; ++i0)
            {
                // Each slot is written as a 4-byte placeholder, the string bytes and a zero byte.
                // The placeholder is filled in afterwards, once the written length is known.
                int packStartPos = destBuf.getUsedSize();
                iRet = destBuf.reserve(sizeof(UInt32));
                if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int currPos = destBuf.getUsedSize();
                iRet = destBuf.writeCString(ref this.aszText[i0],32);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt8(0);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The length spans the string bytes plus the zero terminator but not the prefix
                // itself; a string written as 3 bytes yields 4 here.
                int usedLen = (destBuf.getUsedSize() - currPos);
                // Writes at the saved offset instead of the current end, back-filling the prefix
                // reserved above.
                iRet = destBuf.writeUInt32((uint)usedLen, packStartPos);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // The summary uses the same layout as each text slot: reserved prefix, string bytes,
            // zero byte, then the back-filled length.
            int packStartPos0 = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int currPos0 = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szSummary,32);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int usedLen0 = (destBuf.getUsedSize() - currPos0);
            iRet = destBuf.writeUInt32((uint)usedLen0, packStartPos0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// 函数说明：解包
        /// </summary>
        /// <param name="buffer">网络序保存的内存</param>
        /// <param name="size">大小</param>
        /// <param name="usedSize">已经使用的尺寸</param>
        /// <param name="cutVer">截断版本号</param>
        /// <returns>函数执行结果</returns>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same buffer validation as pack before a pooled reader is taken.
            if (((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf networkBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref networkBuf, cutVer);
            // usedSize is set even when decoding fails, so it reports how far the reader got.
            usedSize = networkBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// 函数说明：解包
        /// </summary>
        /// <param name="srcBuf">网络序保存的内存</param>
        /// <param name="cutVer">截断版本号</param>
        /// <returns>函数执行结果</returns>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // iCount is stored into the field before validation, so a rejected count remains in
            // this object after the error returns.
            iRet = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((0 > iCount))
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((4 < iCount))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Only grows the array. When it already has enough slots it is reused, and slots at or
            // beyond iCount keep their earlier text.
            if ((this.aszText.Length < iCount))
            {
                aszText = new string[iCount];
                for (int i0 = 0; i0 < iCount; ++i0)
                {
                    aszText[i0] = System.String.Empty;
                }
            }
            int i1 = 0;
            for (; i1 < iCount; ++i1)
            {
                UInt32 usedLen0 = 0;
                // Each slot begins with the 4-byte length that pack back-filled.
                iRet = srcBuf.readUInt32(ref usedLen0);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Checks run in this order: the prefix must fit in the bytes left, be at most 32,
                // and be at least 1 for the terminator. For example, a prefix of 0 fails as too
                // small, and a prefix of 40 with 100 bytes left fails as too big.
                if ((usedLen0 > srcBuf.getLeftSize()))
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ((usedLen0 > LENGTH_aszText))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if ((1 > usedLen0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                iRet = srcBuf.readCString(ref this.aszText[i1],(int)usedLen0);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The last character read must be the zero terminator written by pack. It is then
                // stripped so the field holds only the text.
                if (0 != this.aszText[i1][this.aszText[i1].Length - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                this.aszText[i1] = this.aszText[i1].Remove(this.aszText[i1].Length - 1,1);
            }
            // Summary decoding repeats the slot checks, with LENGTH_szSummary as the upper bound.
            UInt32 usedLen1 = 0;
            iRet = srcBuf.readUInt32(ref usedLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((usedLen1 > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((usedLen1 > LENGTH_szSummary))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > usedLen1))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szSummary,(int)usedLen1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 != this.szSummary[this.szSummary.Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szSummary = this.szSummary.Remove(this.szSummary.Length - 1,1);
            return iRet;
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="buffer">加载的buffer</param>
        /// <param name="size">Buffer的尺寸</param>
        /// <param name="usedSize">已经使用的尺寸</param>
        /// <param name="cutVer">截断版本号</param>
        /// <returns>返回加载的结果</returns>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf networkBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref networkBuf, cutVer);
            usedSize = networkBuf.getUsedSize();
            return ret;
        }
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="srcBuf">网络序的buffer</param>
        /// <param name="cutVer">截断版本号</param>
        /// <returns>返回加载的结果</returns>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Unlike unpack, load calls disableEndian on the reader before reading any field.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // iCount is not range-checked here; all four slots are read whatever its value.
            iRet = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((this.aszText.Length < 4))
            {
                aszText = new string[4];
                for (int i0 = 0; i0 < 4; ++i0)
                {
                    aszText[i0] = System.String.Empty;
                }
            }
            int i1 = 0;
            // Each slot consumes a fixed LENGTH_aszText-byte field, with no length prefix and no
            // terminator check or stripping.
            for (; i1 < 4; ++i1)
            {
                uint size0 = LENGTH_aszText;
                iRet = srcBuf.readCString(ref this.aszText[i1],(int)size0);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            uint size1 = LENGTH_szSummary;
            iRet = srcBuf.readCString(ref this.szSummary,(int)size1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// 将字节流转换为可读的字符串
        /// </summary>
        /// <param name="buffer">转换缓冲区</param>
        /// <param name="indent">
        /// 每行的起始空字符个数指示，用于字符串格式化的输出
        /// </param>
        /// <param name="separator"> 用于指示分割的字符</param>
        /// <returns>返回转换结果</returns>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh visual buffer is built, and its text is handed back even when formatting
            // stopped early on an error.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        /// <summary>
        /// 将本机序的内存数据可视化输出
        /// </summary>
        /// <param name="destBuf">内存映射buffer</param>
        /// <param name="indent">每行的起始空字符个数指示，用于字符串格式化的输出</param>
        /// <param name="separator">用于指示分割的字符</param>
        /// <returns>返回可视化的结果</returns>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // iCount is printed before its range check, so an out-of-range count still appears in
            // the output ahead of the returned error.
            iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iCount]","{0:d}",iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((0 > iCount))
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((4 < iCount))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            int i0 = 0;
            // Only the first iCount slots are printed, each tagged with its index.
            for (; i0 < iCount; ++i0)
            {
                iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[aszText]",i0,ref this.aszText[i0]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szSummary]",ref this.szSummary);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Returns the invalid-buffer error for an empty array or an oversize size, and otherwise
        /// whatever the reader overload returns.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf networkBuf = TPool.TdrReadBufGet(ref buffer,size);
            TdrError.ErrorType ret = this.getSizeInfo(networkBuf, ref sizeInfo);
            return ret;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always reports that no size info is set and leaves sizeInfo unchanged, so neither
            // overload ever yields a size.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        #endregion

        public override int getClassId()
        {
            return CLASS_ID;
        }

        #region CS扩展接口
 

        /// <summary>
        /// 释放manger对象
        /// </summary>
        protected override void onRelease()
        {
            // Resetting iCount to 0 means a reused instance packs and prints no text slots; the
            // strings in aszText stay in place.
            iCount = 0;
            szSummary = System.String.Empty;
        }

        /// <summary>
        /// 使用manger对象
        /// </summary>
        protected override void onUse()
        {
        }

        #endregion

    }
}
