/*
 * Converts a reward-report message to and from bytes and to readable text, using the TDR buffer
 * types. The message is a flag byte, a signed count, up to four per-entry records of the inner
 * type, and two trailing bytes. Each class has byte-array entry points that check the array, take
 * a read or write buffer from TPool and pass it to a buffer-based overload. That overload clamps
 * the cut version, then handles fields in declaration order and returns the first non-success
 * code. The outer class handles each inner record by calling the same method on it. load differs
 * from unpack in that it calls disableEndian first and always reads four inner records. onRelease
 * zeroes fields so a reused instance starts empty, and the outer one also releases its children.
 */
namespace Protocol {
    using tsf4g_tdr_csharp;
    
    
    /// <summary>
    /// Per-entry record nested inside the outer message. Its packed form is the four fields back to
    /// back with no count or length, so a reader must know in advance how many records follow.
    /// </summary>
    public class t_SSReqReportRewardModeInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
        
        /// <summary>
        /// Returned by getClassId, and passed to TPool.Get by the outer class whenever it needs a
        /// fresh instance of this type.
        /// </summary>
        public static readonly int CLASS_ID = 532;
        
        /// <summary>
        /// With both versions set to 1, a cutVer of 0 is raised to 1 and any larger value is
        /// lowered to 1. A cutVer below BASEVERSION therefore cannot occur, and
        /// TDR_ERR_CUTVER_TOO_SMALL is never returned while these stay equal.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;
        
        /// UINT64
        public ulong ullUid;
        
        /// UINT64
        public ulong ullRoomId;
        
        /// UINT32
        public uint dwScore;
        
        /// UINT8
        public byte bFlag;
        
        public static int usereflection = 0;
        
        public t_SSReqReportRewardModeInfo() {
        }
        
        public TdrError.ErrorType construct() {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array. For example, size 0 with
        /// a 10-byte array still passes. buffer and usedSize are replaced only on success, so after
        /// an error the caller's values are left as they were.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if ((iRet == TdrError.ErrorType.TDR_NO_ERROR)) {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        
        /// <summary>
        /// Writes ullUid, ullRoomId, dwScore and bFlag in that order, so unpack and load must read
        /// them in the same order. On a failed write it returns at once, and the fields written so
        /// far stay in destBuf.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Example: cutVer 0 or 9 becomes 1, and 1 stays 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeUInt64(this.ullUid);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = destBuf.writeUInt64(this.ullRoomId);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = destBuf.writeUInt32(this.dwScore);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = destBuf.writeUInt8(this.bFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// Unlike pack, this sets usedSize even when the read fails, giving the bytes consumed up
        /// to the failing field.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        /// <summary>
        /// Reads in the order pack writes. If a read fails, the fields read before it already hold
        /// their new values and the later ones keep their old ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt64(ref this.ullUid);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullRoomId);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwScore);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        /// <summary>
        /// Same field order as unpack, but it first calls disableEndian on the buffer. The outer
        /// load passes its own buffer here, so each nested record repeats this call on the shared
        /// buffer.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt64(ref this.ullUid);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readUInt64(ref this.ullRoomId);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref this.dwScore);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// A fresh TdrVisualBuf is used each time, and buffer is assigned even on error, so it then
        /// holds the text up to the field that failed.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The integers print in decimal, and bFlag prints as two hex digits, for example 5 as
            // 0x05.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoomId]", "{0:d}", ullRoomId);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwScore]", "{0:d}", dwScore);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bFlag]", "0x{0:x2}", bFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// Checks the array the same way pack does. The buffer overload always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written here.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if ((((null == buffer) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId() {
            return CLASS_ID;
        }
        
        /// <summary>
        /// Zeroes every field so an instance handed out again does not carry the previous message's
        /// values.
        /// </summary>
        protected override void onRelease() {
            this.ullUid = 0;
            this.ullRoomId = 0;
            this.dwScore = 0;
            this.bFlag = 0;
        }
        
        protected override void onUse() {
        }
    }
    
    /// <summary>
    /// Outer message. iCount says how many of the astBattleInfo entries pack and unpack process,
    /// and it must lie between 0 and 4.
    /// </summary>
    public class SSReqReportRewardModeInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
        
        /// <summary>
        /// Its own identifier, distinct from the inner record's 532, so getClassId tells the two
        /// types apart.
        /// </summary>
        public static readonly int CLASS_ID = 533;
        
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;
        
        /// UINT8
        public byte bFlag;
        
        /// INT32
        public int iCount;
        
        /// OBJECTS [0,4]
        public t_SSReqReportRewardModeInfo[] astBattleInfo;
        
        /// UINT8
        public byte bRewardFlag;
        
        /// UINT8
        public byte bMode;
        
        public static int usereflection = 0;
        
        /// <summary>
        /// Makes all four slots up front but leaves them null. pack, unpack and load fill empty
        /// slots from TPool only when they reach them.
        /// </summary>
        public SSReqReportRewardModeInfo() {
            this.astBattleInfo = new t_SSReqReportRewardModeInfo[4];
        }
        
        public TdrError.ErrorType construct() {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        #region IPackable implementation

        /// <summary>
        /// Same wrapper as the inner record's. buffer and usedSize change only when the whole
        /// message packs without error.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if ((iRet == TdrError.ErrorType.TDR_NO_ERROR)) {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        
        /// <summary>
        /// Byte layout: bFlag, iCount, then iCount inner records, then bRewardFlag and bMode.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeUInt8(this.bFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // The count is written before it is checked. With iCount -1 or 5, bFlag and the count
            // are already in destBuf when the error code comes back.
            iRet = destBuf.writeInt32(this.iCount);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            if ((0 > this.iCount)) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((4 < this.iCount)) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Catches a public array shorter than the count. For example, a two-slot array with
            // iCount 3 returns TDR_ERR_VAR_ARRAY_CONFLICT before any record is written.
            if ((this.astBattleInfo.Length < this.iCount)) {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; (i < this.iCount); i = (i + 1)) {
                // A null slot is filled from the pool so a record can still be written. It packs
                // whatever values that pooled instance holds.
                if ((null == this.astBattleInfo[i])) {
                    this.astBattleInfo[i] = TPool.Get<t_SSReqReportRewardModeInfo>(t_SSReqReportRewardModeInfo.CLASS_ID);
                }
                iRet = this.astBattleInfo[i].pack(ref destBuf, cutVer);
                if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iRet;
                }
            }
            iRet = destBuf.writeUInt8(this.bRewardFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = destBuf.writeUInt8(this.bMode);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }

        #endregion

        
        #region IUnpackable implementation

        /// <summary>
        /// usedSize is set whether or not unpacking succeeds.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt8(ref this.bFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iCount);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // The range checks come after the read, so on error iCount keeps the out-of-range
            // value from the stream.
            if ((0 > this.iCount)) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((4 < this.iCount)) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Replaces the array only when it is shorter than iCount. It never shrinks it, so
            // slots past iCount keep their earlier instances and values. An array from the
            // constructor already has four slots, so this branch needs an array set from outside.
            if ((this.astBattleInfo.Length < this.iCount)) {
                this.astBattleInfo = new t_SSReqReportRewardModeInfo[this.iCount];
                for (int i = 0; (i < this.iCount); i = (i + 1)) {
                    if ((null == this.astBattleInfo[i])) {
                        this.astBattleInfo[i] = TPool.Get<t_SSReqReportRewardModeInfo>(t_SSReqReportRewardModeInfo.CLASS_ID);
                    }
                }
            }
            // Reads exactly iCount records. For example, iCount 2 unpacks slots 0 and 1 and leaves
            // slots 2 and 3 untouched.
            for (int i = 0; (i < this.iCount); i = (i + 1)) {
                if ((null == this.astBattleInfo[i])) {
                    this.astBattleInfo[i] = TPool.Get<t_SSReqReportRewardModeInfo>(t_SSReqReportRewardModeInfo.CLASS_ID);
                }
                iRet = this.astBattleInfo[i].unpack(ref srcBuf, cutVer);
                if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt8(ref this.bRewardFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bMode);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        #endregion

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if ((((buffer == null) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        /// <summary>
        /// Unlike unpack, this reads iCount but does not range-check it, and does not use it to
        /// bound the loop.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readUInt8(ref this.bFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iCount);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // Makes sure there are at least four slots. The loop below indexes 0 to 3
            // unconditionally.
            if ((this.astBattleInfo.Length < 4)) {
                this.astBattleInfo = new t_SSReqReportRewardModeInfo[4];
                for (int i = 0; (i < 4); i = (i + 1)) {
                    if ((null == this.astBattleInfo[i])) {
                        this.astBattleInfo[i] = TPool.Get<t_SSReqReportRewardModeInfo>(t_SSReqReportRewardModeInfo.CLASS_ID);
                    }
                }
            }
            // Always reads four records. A stream with iCount 1 must still hold four records
            // before bRewardFlag.
            for (int i = 0; (i < 4); i = (i + 1)) {
                if ((null == this.astBattleInfo[i])) {
                    this.astBattleInfo[i] = TPool.Get<t_SSReqReportRewardModeInfo>(t_SSReqReportRewardModeInfo.CLASS_ID);
                }
                iRet = this.astBattleInfo[i].load(ref srcBuf, cutVer);
                if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt8(ref this.bRewardFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref this.bMode);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// buffer receives the text built so far even when an entry fails to print.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        
        /// <summary>
        /// Prints fields in layout order and nests each inner record under an index header.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bFlag]", "0x{0:x2}", bFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // An out-of-range count stops the output after bFlag and iCount are printed, with the
            // same error codes pack uses.
            if ((0 > this.iCount)) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if ((4 < this.iCount)) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; (i < this.iCount); i = (i + 1)) {
                // Null slots within the count are skipped with no header, so printed indices can
                // have gaps, for example 0 and 2.
                if ((null == this.astBattleInfo[i])) {
                    continue;
                }
                // Writes a header for this entry that carries its index i, then the entry's own
                // fields follow.
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astBattleInfo]", i, true);
                if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iRet;
                }
                // A negative indent is passed down unchanged. Otherwise nested records go one
                // level deeper, for example indent 2 gives 3.
                if ((0 > indent)) {
                    iRet = this.astBattleInfo[i].visualize(ref destBuf, indent, separator);
                }
                else {
                    iRet = this.astBattleInfo[i].visualize(ref destBuf, (indent + 1), separator);
                }
                if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                    return iRet;
                }
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bRewardFlag]", "0x{0:x2}", bRewardFlag);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMode]", "0x{0:x2}", bMode);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// Same behaviour as the inner record's: after the array check, the result is always
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if ((((null == buffer) 
                        || (buffer.GetLength(0) == 0)) 
                        || (size > buffer.GetLength(0)))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId() {
            return CLASS_ID;
        }
        
        /// <summary>
        /// Releases every non-null child across the whole array, not just the first iCount, and
        /// clears each slot. The next pack or unpack then takes fresh instances from TPool, while
        /// the array itself is kept.
        /// </summary>
        protected override void onRelease()
        {
            this.bFlag = 0;
            this.iCount = 0;
            if ((this.astBattleInfo != null)) {
                for (int i = 0; (i < this.astBattleInfo.Length); i = (i + 1)) {
                    if ((null != this.astBattleInfo[i])) {
                        astBattleInfo[i].release();
                        this.astBattleInfo[i] = null;
                    }
                }
            }
            this.bRewardFlag = 0;
            this.bMode = 0;
        }
        
        protected override void onUse() {
        }
    }
}
