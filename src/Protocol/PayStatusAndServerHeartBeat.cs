/*
 * Defines three versioned wire messages and one constant table for the TDR serialization layer.
 * The messages are a paid-status notice holding one Int32, a fixed-length server-group bitmap, and
 * a server-to-server heartbeat with four UInt32 fields and one byte. Each message has the same
 * layout. A byte-array pack, unpack or load entry checks the array and size, wraps it in a buffer
 * from TPool, and passes it to the buffer overload. That overload clamps the cut version and reads
 * or writes the fields in a fixed order. The writers emit no tags or lengths, so readers must keep
 * exactly the field order that pack uses.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    //
    //每日活动终身礼包代付领取活动添加已支付状态
    //
    public class PayStatusNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Packed as a 4-byte signed integer and makes up the whole payload of this message;
        /// onRelease sets it back to 0.
        /// </summary>
        public Int32 iHasPaid;	// 0 未付款 1 已付款
        public static int usereflection;

        /// <summary>
        /// Returned by getClassId; the four classes here use 902 through 905.
        /// </summary>
        public static readonly int CLASS_ID = 902;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cut version that pack, unpack and load accept.
        /// With both at 1, every requested cutVer ends up as 1 (0 becomes 1, 7 becomes 1), which
        /// then passes the BASEVERSION check.
        /// </summary>
        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 1u;

        public PayStatusNtf()
        {
        }

        /// <summary>
        /// There is nothing to set up, so this reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Byte-array entry point. It rejects a null or empty array, or a size larger than the
        /// array (for example a 16-byte array with size 20), before any pooled buffer is taken.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Wraps the first size bytes of the caller's array for writing.
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref writeBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer and usedSize are replaced only when the inner pack succeeds; on failure
                // usedSize keeps whatever the caller passed in.
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // A cutVer of 0 means use the newest version, and any value above CURRVERSION is
            // lowered to it.
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The whole payload is this one 4-byte value.
            TdrError.ErrorType ret = destBuf.writeInt32(iHasPaid);
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref readBuf, cutVer);
            // usedSize is set even when the read fails, to whatever the reader reports as used.
            // pack, by contrast, sets it only on success.
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The only difference from load below is that load calls disableEndian on the reader
            // before reading the same Int32.
            TdrError.ErrorType ret = srcBuf.readInt32(ref iHasPaid);
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Same checks and pooled reader as unpack; only the inner call differs.
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Called before the version check, so the reader is switched even if the version is
            // later rejected.
            srcBuf.disableEndian();
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = srcBuf.readInt32(ref iHasPaid);
            return ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh TdrVisualBuf is used each time, and its text is copied into buffer whatever
            // the result, so a partial dump comes back on error.
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            // Prints the bracketed field name and the value in decimal format.
            TdrError.ErrorType ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHasPaid]", "{0:d}", new object[] { iHasPaid });
            return ret;
        }

        /// <summary>
        /// Checks the array like the other entry points, then defers to the reader overload.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            return getSizeInfo(readBuf, ref sizeInfo);
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size field is defined for this message, so this always reports
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
            // Clears the only field so the instance no longer holds the last message's value.
            iHasPaid = 0;
        }

        protected override void onUse()
        {
        }
    }

    /// <summary>
    /// Holds size limits as constants and a class id; it carries no per-instance data and does not
    /// implement the pack or unpack interfaces.
    /// </summary>
    public class MACROS_PROTOCOL_PROXYSVR : WTdrObject
    {
        /// <summary>
        /// 4 * 1024 = 4096 bytes.
        /// </summary>
        public const int MAX_FAIL_RSP_BUF_LEN = (1024*4);   //proxy无法将请求转发到后台时，返回给client的响应包存放到此buf中，由用户自己保证，后台至少需要开辟这么大的空间；
        public const int ProxyMacroDef_Null = 0; // null

        /// <summary>
        /// 1024 / 8 = 128 bytes, which is 1024 bits, the same figure as MAX_SERV_COUNT_PER_GROUP.
        /// GroupBitTable uses this value to allocate, pack, read and print its bitmap.
        /// </summary>
        public const int SERV_GROUP_BIT_MAP_SIZE = (1024 / 8);     //1byte == 8bit     
        public const int MAX_SERV_COUNT_PER_GROUP = (1024);
        /// <summary>
        /// 1024 * 8 = 8192.
        /// </summary>
        public const int MAX_SERV_CONN_PER_SERV = 1024*8;

        public static readonly int CLASS_ID = 903;

        public MACROS_PROTOCOL_PROXYSVR()
        {
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
        }

        protected override void onUse()
        {
        }
    }

    //服务器组位表
    public class GroupBitTable : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Allocated at SERV_GROUP_BIT_MAP_SIZE (128) bytes by the constructor and always read or
        /// written as a whole.
        /// </summary>
        public byte[] szGrpBitMap;
        public static int usereflection;

        public static readonly int CLASS_ID = 904;
        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 1u;

        public GroupBitTable()
        {
            szGrpBitMap = new byte[MACROS_PROTOCOL_PROXYSVR.SERV_GROUP_BIT_MAP_SIZE];
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref writeBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count comes from the constant, not from the array's current length, so the
            // payload is always 128 bytes.
            int count = MACROS_PROTOCOL_PROXYSVR.SERV_GROUP_BIT_MAP_SIZE;
            TdrError.ErrorType ret = destBuf.writeBytes(ref szGrpBitMap, count);
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            int count = MACROS_PROTOCOL_PROXYSVR.SERV_GROUP_BIT_MAP_SIZE;
            // Fills the existing array in place from the next 128 bytes of the reader.
            TdrError.ErrorType ret = srcBuf.readBytes(ref szGrpBitMap, count);
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // As in the other load methods, the reader is switched before the version check.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Unlike unpack, load reads the bitmap one byte at a time with readUInt8 and stops at
            // the first failing byte. Bytes read before that failure are already overwritten.
            for (int i = 0; i < MACROS_PROTOCOL_PROXYSVR.SERV_GROUP_BIT_MAP_SIZE; i++)
            {
                ret = srcBuf.readUInt8(ref szGrpBitMap[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            return ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            // Writes a header with the array name and its element count of 128. Each byte then
            // follows as two hex digits, for example 10 becomes 0x0a, and one separator character
            // ends the line.
            TdrError.ErrorType ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szGrpBitMap]", MACROS_PROTOCOL_PROXYSVR.SERV_GROUP_BIT_MAP_SIZE);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            for (int i = 0; i < MACROS_PROTOCOL_PROXYSVR.SERV_GROUP_BIT_MAP_SIZE; i++)
            {
                ret = destBuf.sprintf("0x{0:x2}", new object[] { szGrpBitMap[i] });
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            ret = destBuf.sprintf("{0}", new object[] { separator });
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            return getSizeInfo(readBuf, ref sizeInfo);
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size field is defined, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Unlike the other messages here, release leaves the bitmap bytes as they are.
        /// </summary>
        protected override void onRelease()
        {
        }

        protected override void onUse()
        {
        }
    }

    //心跳包
    public class SSHeartBeat : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Packed in declaration order as four UInt32 values and then one byte, 17 bytes in all.
        /// </summary>
        public UInt32 dwSrcSndTime;	// 心跳发送时间
        public UInt32 dwSrcSrvAddr;	//源地址：addr
        public UInt32 dwDstSrvAddr;	//目的地址：addr
        public UInt32 dwSrcSrvLoad;	//源服务的类型对应的个数
        public byte bIsOverLoad;		//是否过载
        public static int usereflection;

        public static readonly int CLASS_ID = 905;
        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 1u;

        public SSHeartBeat()
        {
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref writeBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// Same version clamping as the other messages; the five fields follow with no length or
        /// tag.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each write returns at the first failure, so a buffer that is too short leaves a
            // partly written message and reports that write's error.
            TdrError.ErrorType ret = destBuf.writeUInt32(dwSrcSndTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwSrcSrvAddr);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwDstSrvAddr);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt32(dwSrcSrvLoad);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The final byte brings the payload to 4 * 4 + 1 = 17 bytes.
            ret = destBuf.writeUInt8(bIsOverLoad);
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Shares readFields with load, so both read the fields in the order pack writes them.
            return readFields(ref srcBuf);
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Switching the reader here is the only step that sets load apart from unpack; after
            // the version check both go through readFields.
            srcBuf.disableEndian();
            if (cutVer == 0u || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            return readFields(ref srcBuf);
        }

        /// <summary>
        /// Reads in exactly the order pack writes. Changing either side alone would shift every
        /// later field, for example putting the source address into the send time. Fields read
        /// before a failure keep their new values.
        /// </summary>
        private TdrError.ErrorType readFields(ref TdrReadBuf srcBuf)
        {
            TdrError.ErrorType ret = srcBuf.readUInt32(ref dwSrcSndTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwSrcSrvAddr);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwDstSrvAddr);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt32(ref dwSrcSrvLoad);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt8(ref bIsOverLoad);
            return ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // Text is copied out even when an earlier field fails to print, so the caller may get
            // a partial dump.
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            // Each field line stops the dump at the first failing print.
            TdrError.ErrorType ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSrcSndTime]", "{0:d}", new object[] { dwSrcSndTime });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSrcSrvAddr]", "{0:d}", new object[] { dwSrcSrvAddr });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwDstSrvAddr]", "{0:d}", new object[] { dwDstSrvAddr });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSrcSrvLoad]", "{0:d}", new object[] { dwSrcSrvLoad });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The overload flag prints as hex, for example 1 as 0x01, while the four UInt32 fields
            // print in decimal.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bIsOverLoad]", "0x{0:x2}", new object[] { bIsOverLoad });
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            return getSizeInfo(readBuf, ref sizeInfo);
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // No size field is defined for the heartbeat either, so this always reports
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
            // Zeroes all five data fields so the instance no longer holds the last heartbeat's
            // values.
            dwSrcSndTime = 0u;
            dwSrcSrvAddr = 0u;
            dwDstSrvAddr = 0u;
            dwSrcSrvLoad = 0u;
            bIsOverLoad = 0;
        }

        protected override void onUse()
        {
        }
    }

}
