/*
 * Holds a leaderboard request of three 32-bit integers (iType, iOffset, iRecordNum) and converts
 * it to and from TDR byte buffers. Each byte-array entry point (pack, unpack, load, getSizeInfo)
 * checks its arguments, takes a buffer wrapper from TPool and passes it to the overload that does
 * the work. pack, unpack and load all clamp the requested version the same way and handle the
 * fields in one fixed order, so bytes written by pack can be read back by unpack. visualize builds
 * readable text, and onRelease clears the fields so the object can be reused.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// 获取排行榜
    public class GSGetRankReq : WTdrObject , IPackable , IUnpackable , tsf4g_csharp_interface 
    {
        /// CLASS ID
        public static readonly int CLASS_ID = 371;
        /// 基准版本
        public static readonly uint BASEVERSION = 1;
        /// 当前版本
        public static readonly uint CURRVERSION = 1;
        /// 成员类型
        public int iType;
        /// <summary>
        /// Written and read second, between iType and iRecordNum.
        /// </summary>
        public int iOffset;
        /// 有效记录个数
        public int iRecordNum;
        public static int usereflection = 0;
        /// <summary>
        /// Returns no error and leaves all fields unchanged.
        /// </summary>
        public TdrError.ErrorType construct() {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary>
        /// On success, buffer is replaced by the write buffer's begin pointer and usedSize gets the
        /// byte count. On failure both are left as the caller passed them.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // An empty array, or a size larger than the array, is rejected before any pooled
            // buffer is taken.
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType eRet = this.pack(ref hostBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR == eRet){
                buffer = hostBuf.getBeginPtr();
                usedSize = hostBuf.getUsedSize();
            }
            return eRet;
        }
        /// 按基准版本将当前类序列化到网络字节流中
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION. For example, 0 becomes
            // 1 and 5 becomes 1. Because BASEVERSION and CURRVERSION are both 1, every input
            // clamps to 1, so the too-small check below passes.
            if(cutVer == 0 || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            // The fields are written in the order iType, iOffset, iRecordNum, which must match
            // unpack and load. A failed write returns at once, and any fields written before it
            // stay in destBuf.
            iRet = destBuf.writeInt32(this.iType);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = destBuf.writeInt32(this.iRecordNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        /// <summary>
        /// Unlike pack, this sets usedSize even when unpacking fails, so the caller can see how far
        /// reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf createHostBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType eRet = this.unpack(ref createHostBuf, cutVer);
            usedSize = createHostBuf.getUsedSize();
            return eRet;
        }
        /// 按基准版本将网络字节流反序化到当前类
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(cutVer == 0 || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            // Reads the fields in the same order pack writes them. If a read fails, the fields
            // read before it keep their new values and the later ones keep their old values.
            iRet = srcBuf.readInt32(ref this.iType);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iRecordNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType eRet = this.load(ref hostBuf, cutVer);
            usedSize = hostBuf.getUsedSize();
            return eRet;
        }
        /// 按基准版本将本地格式字节流反序化到当前类
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This call is the only difference from unpack: the source buffer's endian handling is
            // turned off before the same three fields are read.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(cutVer == 0 || CURRVERSION < cutVer){
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            
            iRet = srcBuf.readInt32(ref this.iType);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = srcBuf.readInt32(ref this.iRecordNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        /// 对当前对象进行打印
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A new TdrVisualBuf is used for each call. Its text is copied into buffer even if
            // printing stopped with an error.
            TdrVisualBuf tmpBuf = new TdrVisualBuf();
            TdrError.ErrorType eRet = this.visualize(ref tmpBuf, indent, separator);
            buffer = tmpBuf.getVisualBuf();
            return eRet;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            // Each field is printed under a bracketed label and formatted as a decimal with
            // "{0:d}".
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iOffset]", "{0:d}", this.iOffset);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRecordNum]", "{0:d}", this.iRecordNum);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(byte[]buffer, int size, ref uint sizeInfo)
        {
            // Unlike the other byte-array entry points, this one has no null check, so buffer must
            // not be null.
            if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf sizeInfoBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType eRet = this.getSizeInfo(sizeInfoBuf, ref sizeInfo);
            return eRet;
        }
        /// 基于指定的主版本，获得对应的sizeInfo
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // This returns TDR_ERR_HAVE_NOT_SET_SIZEINFO every time, without reading srcBuf or
            // changing sizeInfo.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        /// <summary>
        /// Sets all three fields back to zero, so a reused instance starts without old request
        /// values.
        /// </summary>
        protected override void onRelease()
        {
            this.iType = 0;
            this.iOffset = 0;
            this.iRecordNum = 0;
        }
        /// <summary>
        /// Does nothing on reuse, because the fields were already cleared in onRelease.
        /// </summary>
        protected override void onUse()
        {
        }

        /// <summary>
        /// Returns the constant 371 stored in CLASS_ID.
        /// </summary>
        public override int getClassId()
        {
            return GSGetRankReq.CLASS_ID;
        }
    }
}
