/*
 * Holds a chat channel message (channel id, sender, send time, a text string, an extension type
 * with a variable block of extension bytes, and a sequence number) and moves it to and from byte
 * buffers through the TDR reader and writer types. pack and unpack share a variable layout: the
 * text carries a 4-byte length prefix that counts its zero terminator, and only iExtDataSize
 * extension bytes follow that size field. load reads a separate fixed layout with a 128-byte text
 * field and all 1024 extension bytes, so pack output is read back with unpack. visualize renders
 * the fields as text, and the byte-array overloads wrap the buffer-object ones.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    /// <summary>
    /// getClassId identifies this message type by CLASS_ID, and onRelease clears its scalar fields
    /// and text so an instance can be reused.
    /// </summary>
    public class ChatChannelMsg : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        #region	常量定义
        public static readonly int CLASS_ID = 81;
        /// <summary>
        /// With both version constants at 1, every cutVer ends up as 1 after clamping, so the
        /// too-small error cannot occur unless BASEVERSION is raised.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Upper bound on the text length prefix in unpack, counting the zero terminator, and the
        /// fixed text width that load reads.
        /// </summary>
        public static readonly uint LENGTH_szTextMsg = 128;
        #endregion
        public  ulong ullChannelId;
        public  ulong ullSender;
        public  ulong ullSendTime;
        public  string szTextMsg;
        public  int iExtDataType;
        /// <summary>
        /// Number of leading szExtData bytes that pack, unpack and visualize handle; each of them
        /// rejects values below 0 or above 1024.
        /// </summary>
        public  int iExtDataSize;
        /// <summary>
        /// Holds 1024 bytes from the constructor. unpack replaces it with an array of exactly
        /// iExtDataSize bytes, and only when the current array is shorter.
        /// </summary>
        public  sbyte[] szExtData;
        public  ulong ullMsgSeqNum;
        public static int usereflection = 0;

        /// <summary>
        /// Text starts empty rather than null and the extension buffer at its full 1024-byte
        /// capacity, so a new instance can be packed without further setup.
        /// </summary>
        public ChatChannelMsg()
        {
            szTextMsg = System.String.Empty;
            szExtData = new sbyte[1024];;
        }
        #region 接口函数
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
            // Rejects a null or empty array, and a size beyond its length, before the pooled
            // writer is taken.
            if (((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref hostBuf, cutVer);
            // buffer and usedSize change only on success; after a failure the caller's values are
            // left as they were.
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
            // A cutVer of 0 or above CURRVERSION is treated as CURRVERSION; for example, 0 and 9
            // both become 1.
            if (((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer))
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The three 64-bit fields come first in declaration order, matching the read order in
            // unpack and load.
            iRet = destBuf.writeUInt64(ullChannelId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt64(ullSender);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt64(ullSendTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The text is framed as a reserved 4-byte prefix, the string bytes and a zero byte.
            // The prefix is then back-filled with the byte count of string plus terminator.
            int packStartPos = destBuf.getUsedSize();
            iRet = destBuf.reserve(sizeof(UInt32));
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int currPos = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szTextMsg,128);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // For example, a text written as 5 bytes gives usedLen 6, which unpack later checks
            // against LENGTH_szTextMsg.
            int usedLen = (destBuf.getUsedSize() - currPos);
            // Writes at the saved prefix offset, not at the current end of the buffer.
            iRet = destBuf.writeUInt32((uint)usedLen, packStartPos);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Type and size are written before the size is validated, so a rejected size still
            // leaves these 8 bytes in destBuf.
            iRet = destBuf.writeInt32(iExtDataType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(iExtDataSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((0 > iExtDataSize))
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((1024 < iExtDataSize))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Catches a szExtData that was replaced by an array shorter than the declared size.
            if ((this.szExtData.Length < iExtDataSize))
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Zero-size extension data writes nothing, so the sequence number follows the size
            // field directly.
            if ((iExtDataSize>0))
            {
                int anyLen = (iExtDataSize * 1);
                // The sbyte array is raw-copied into a byte array through Buffer.BlockCopy. That
                // array is passed to covertBytesOrder with element size 1 and then written as one
                // block.
                byte [] tmpArray = new byte[anyLen];
                System.Buffer.BlockCopy(szExtData, 0, tmpArray, 0, anyLen);
                TdrBufUtil.covertBytesOrder(tmpArray, 1);
                iRet = destBuf.writeBytes(ref tmpArray,anyLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // Worked size: with a 5-byte text and 10 extension bytes, the record is 24 + 4 + 6 + 4
            // + 4 + 10 + 8 = 60 bytes.
            iRet = destBuf.writeUInt64(ullMsgSeqNum);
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
            if (((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf networkBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref networkBuf, cutVer);
            // usedSize is set even when decoding fails, so it shows how far the reader got.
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
            // Fields are read back in the same order pack wrote them.
            iRet = srcBuf.readUInt64(ref this.ullChannelId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullSender);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullSendTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The text length prefix must fit in the remaining bytes, be at most 128 and be at
            // least 1, checked in that order. For example, a prefix of 0 fails as too small.
            UInt32 usedLen = 0;
            iRet = srcBuf.readUInt32(ref usedLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((usedLen > srcBuf.getLeftSize()))
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((usedLen > LENGTH_szTextMsg))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > usedLen))
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szTextMsg,(int)usedLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The final character must be the zero terminator; it is removed afterwards so
            // szTextMsg holds only the text.
            if (0 != this.szTextMsg[this.szTextMsg.Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szTextMsg = this.szTextMsg.Remove(this.szTextMsg.Length - 1,1);
            iRet = srcBuf.readInt32(ref this.iExtDataType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // iExtDataSize lands in the field before its range check, so a rejected size stays in
            // this object.
            iRet = srcBuf.readInt32(ref this.iExtDataSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((0 > iExtDataSize))
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((1024 < iExtDataSize))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Reallocates only when the current array is too small. Otherwise the existing array
            // is reused, and bytes past iExtDataSize keep their earlier contents.
            if ((this.szExtData.Length < iExtDataSize))
            {
                szExtData = new sbyte[iExtDataSize];;
            }
            if ((iExtDataSize>0))
            {
                // Bytes go into a temporary byte array, pass through covertBytesOrder with element
                // size 1, and are then raw-copied into the sbyte field.
                int anyLen = (iExtDataSize* 1);
                byte [] tmpArray = new byte[anyLen];
                iRet = srcBuf.readBytes(ref tmpArray, anyLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                TdrBufUtil.covertBytesOrder(tmpArray, 1);
                System.Buffer.BlockCopy(tmpArray, 0, szExtData, 0, anyLen);
            }
            iRet = srcBuf.readUInt64(ref this.ullMsgSeqNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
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
            iRet = srcBuf.readUInt64(ref this.ullChannelId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullSender);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullSendTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Text is a fixed LENGTH_szTextMsg-byte field here, with no length prefix and no
            // terminator check or stripping.
            uint size0 = LENGTH_szTextMsg;
            iRet = srcBuf.readCString(ref this.szTextMsg,(int)size0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iExtDataType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iExtDataSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // load always fills all 1024 extension bytes whatever iExtDataSize says, and
            // iExtDataSize is not range-checked here.
            if ((this.szExtData.Length < 1024))
            {
                szExtData = new sbyte[1024];;
            }
            int i1 = 0;
            for (; i1 < 1024; ++i1)
            {
                // Bytes are read one at a time with readInt8, not with the block read and order
                // conversion that unpack uses.
                iRet = srcBuf.readInt8(ref this.szExtData[i1]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // If readCString consumes the full count it is given, one load record spans 24 + 128 +
            // 4 + 4 + 1024 + 8 = 1192 bytes.
            iRet = srcBuf.readUInt64(ref this.ullMsgSeqNum);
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
            // A fresh visual buffer is built, and its text is returned even when formatting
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

            // Fields are printed in the same order pack writes them.
            iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullChannelId]","{0:d}",this.ullChannelId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullSender]","{0:d}",this.ullSender);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullSendTime]","{0:d}",this.ullSendTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szTextMsg]",ref this.szTextMsg);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iExtDataType]","{0:d}",this.iExtDataType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The size is printed before its range check, so an out-of-range value appears in the
            // output ahead of the returned error.
            iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iExtDataSize]","{0:d}",this.iExtDataSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((0 > iExtDataSize))
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((1024 < iExtDataSize))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // printArray is given only the element count; the loop below appends the bytes
            // themselves.
            iRet = TdrBufUtil.printArray(ref destBuf,indent,separator,"[szExtData]",iExtDataSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            int i0 = 0;
            for (; i0 < iExtDataSize; i0++)
            {
                // Each byte is formatted as 0x plus two hex digits, with no separator between
                // bytes; a single separator follows the last one.
                iRet = destBuf.sprintf("0x{0:x2}",szExtData[i0]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = destBuf.sprintf("{0}",separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullMsgSeqNum]","{0:d}",this.ullMsgSeqNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Returns the invalid-buffer error for an empty array or an oversize size, and otherwise
        /// the reader overload's result.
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
            // Always reports that no size info is set and leaves sizeInfo unchanged.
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
            // Scalars and text go back to their defaults. szExtData keeps its bytes, but with
            // iExtDataSize at 0 none of them are packed or printed.
            ullChannelId = 0L ;
            ullSender = 0L ;
            ullSendTime = 0L ;
            szTextMsg = System.String.Empty;
            iExtDataType = 0;
            iExtDataSize = 0;
            ullMsgSeqNum = 0L ;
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
