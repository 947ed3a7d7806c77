/*
 * Holds one reward entry, a text field and an integer id, and converts it to and from the TDR
 * binary form. pack writes the string as a 4-byte length placeholder, then the string bytes and a
 * zero byte, backfills the placeholder with that byte count, and then appends iPoolConfId as a
 * 4-byte integer. unpack reads the same sequence back with length checks. load reads a 128-byte
 * string followed by the integer, with no length prefix. The byte-array overloads check their
 * arguments, take a buffer wrapper from TPool and delegate.
 */
namespace Protocol {
    using tsf4g_tdr_csharp;
    using System.Collections.Generic;
    
    
    public class ProgressiveVedioRewardItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
        
        public static readonly int CLASS_ID = 182;
        
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Largest length prefix, terminating zero included, that unpack accepts for szReward; pack
        /// passes 128 to writeCString.
        /// </summary>
        public static readonly uint LENGTH_szReward = 128;
        
        public string szReward;
        
        /// <summary>
        /// Written after szReward in every layout, so its bytes follow the variable-length string
        /// in pack and the fixed 128 bytes in load.
        /// </summary>
        public int iPoolConfId;
        
        public static int usereflection;
        
        public ProgressiveVedioRewardItem() {
            this.szReward = string.Empty;
        }
        
        public override int getClassId() {
            return CLASS_ID;
        }
        
        public TdrError.ErrorType construct() {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        /// <summary>
        /// buffer and usedSize change only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (((buffer == null) 
                        || (buffer.GetLength(0) == 0))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if ((size > buffer.GetLength(0))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf srcBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref srcBuf, cutVer);
            if ((iRet == TdrError.ErrorType.TDR_NO_ERROR)) {
                buffer = srcBuf.getBeginPtr();
                usedSize = srcBuf.getUsedSize();
            }
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0, or any value above CURRVERSION, becomes 1, and since BASEVERSION is also
            // 1, the normalized value passes the next check.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Placeholder for the length, filled in once the string and its zero are written.
            // Example: if szReward takes 5 bytes, the prefix holds 6 and the integer starts 4 + 6
            // = 10 bytes after the record's start.
            int _iPackLenUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            int _iCurPackLen = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szReward, 128);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            uint _iPackLen = ((uint)((destBuf.getUsedSize() - _iCurPackLen)));
            iRet = destBuf.writeUInt32(_iPackLen, _iPackLenUsedSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // The integer is written after the backfill, at the current end of the buffer, so its
            // offset depends on the string's length.
            iRet = destBuf.writeInt32(this.iPoolConfId);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// usedSize is assigned whatever the result, unlike in pack.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (((buffer == null) 
                        || (buffer.GetLength(0) == 0))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if ((size > buffer.GetLength(0))) {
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
            uint _iPackLen = 0;
            iRet = srcBuf.readUInt32(ref _iPackLen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // The prefix is checked against the bytes left, then against the 128 limit, then
            // against a minimum of 1 that leaves room for the zero.
            if ((_iPackLen > srcBuf.getLeftSize())) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((_iPackLen > LENGTH_szReward)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > _iPackLen)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szReward, ((int)(_iPackLen)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // Requires the zero terminator and strips it before the integer that follows is read.
            if ((this.szReward[(this.szReward.Length - 1)] != 0)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szReward = this.szReward.Remove((this.szReward.Length - 1), 1);
            iRet = srcBuf.readInt32(ref this.iPoolConfId);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (((buffer == null) 
                        || (buffer.GetLength(0) == 0))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if ((size > buffer.GetLength(0))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        
        /// <summary>
        /// Reads a fixed 128-byte string with no length prefix and no terminator check, then the
        /// integer.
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
            int _szRewardStrLen = 128;
            iRet = srcBuf.readCString(ref this.szReward, _szRewardStrLen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iPoolConfId);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        
        /// <summary>
        /// Prints szReward, then iPoolConfId as a decimal through the {0:d} format, stopping at the
        /// first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szReward]", ref this.szReward);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPoolConfId]", "{0:d}", this.iPoolConfId);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// Always ends in TDR_ERR_HAVE_NOT_SET_SIZEINFO unless an argument check fails first.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if ((buffer.GetLength(0) == 0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if ((size > buffer.GetLength(0))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        protected override void onUse() {
        }
        
        /// <summary>
        /// Resets both fields to the constructor's values, with iPoolConfId back to 0.
        /// </summary>
        protected override void onRelease() {
            this.szReward = string.Empty;
            this.iPoolConfId = 0;
        }
    }
}
