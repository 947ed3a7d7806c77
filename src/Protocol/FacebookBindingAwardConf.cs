/*
 * Holds three text fields of a reward configuration and converts them to and from the TDR binary
 * form. pack writes each string as a 4-byte length placeholder, then the string bytes and one zero
 * byte, and then goes back to fill the placeholder with the count of bytes written after it.
 * unpack reads that layout back, checking each length and stripping the zero. load reads the same
 * three fields from a different layout with fixed string widths and no length prefixes. The
 * byte-array overloads of pack, unpack, load and getSizeInfo check their arguments, take a buffer
 * wrapper from TPool and hand off to the buffer overloads.
 */
namespace Protocol {
    using tsf4g_tdr_csharp;
    using System.Collections.Generic;
    
    
    public class FacebookBindingAwardConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
        
        public static readonly int CLASS_ID = 181;
        
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;
        
        /// <summary>
        /// Upper bound, in bytes including the trailing zero, that unpack accepts for the
        /// szAwardItem length prefix; pack passes the same 256 to writeCString.
        /// </summary>
        public static readonly uint LENGTH_szAwardItem = 256;
        
        /// <summary>
        /// Upper bound unpack accepts for the szMailTitle length prefix, terminating zero included.
        /// </summary>
        public static readonly uint LENGTH_szMailTitle = 128;
        
        /// <summary>
        /// Upper bound unpack accepts for the szMailContent length prefix, terminating zero
        /// included.
        /// </summary>
        public static readonly uint LENGTH_szMailContent = 256;
        
        public string szAwardItem;
        
        public string szMailTitle;
        
        public string szMailContent;
        
        public static int usereflection;
        
        /// <summary>
        /// Starts every string as empty rather than null, the same state onRelease restores.
        /// </summary>
        public FacebookBindingAwardConf() {
            this.szAwardItem = string.Empty;
            this.szMailTitle = string.Empty;
            this.szMailContent = string.Empty;
        }
        
        public override int getClassId() {
            return CLASS_ID;
        }
        
        /// <summary>
        /// There is nothing to set up beyond the constructor, so this always reports success.
        /// </summary>
        public TdrError.ErrorType construct() {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        /// <summary>
        /// Packs into a caller-supplied array, where size is the number of bytes of it that may be
        /// used and must not exceed its length. buffer and usedSize are updated only when packing
        /// succeeds; on failure they keep the caller's values.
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
                // Hands back the array the wrapper wrote to, together with the number of bytes it
                // used.
                buffer = srcBuf.getBeginPtr();
                usedSize = srcBuf.getUsedSize();
            }
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0 means the current version, and any value above CURRVERSION is lowered to
            // it. Example: cutVer 0 or 5 becomes 1, and because BASEVERSION is also 1, the
            // normalized value passes the check below.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Saves the offset where the 4-byte length field starts, reserves room for it and
            // records where the string data begins. The field is written afterwards at the saved
            // offset because the length is known only once the string is out.
            int _iPackLenUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            int _iCurPackLen = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szAwardItem, 256);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // Appends the terminating zero that unpack requires as the last counted byte.
            iRet = destBuf.writeUInt8(0);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // The length counts the string bytes plus the zero. Example: if the string occupies 3
            // bytes, the prefix holds 4.
            uint _iPackLen = ((uint)((destBuf.getUsedSize() - _iCurPackLen)));
            iRet = destBuf.writeUInt32(_iPackLen, _iPackLenUsedSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // Same placeholder-then-backfill sequence for szMailTitle, with 128 passed to
            // writeCString.
            _iPackLenUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            int _iCurPackLen_1 = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szMailTitle, 128);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            uint _iPackLen_1 = ((uint)((destBuf.getUsedSize() - _iCurPackLen_1)));
            iRet = destBuf.writeUInt32(_iPackLen_1, _iPackLenUsedSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // The sequence repeats for szMailContent, with 256 passed to writeCString.
            _iPackLenUsedSize = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            int _iCurPackLen_2 = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szMailContent, 256);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            uint _iPackLen_2 = ((uint)((destBuf.getUsedSize() - _iCurPackLen_2)));
            iRet = destBuf.writeUInt32(_iPackLen_2, _iPackLenUsedSize);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// Unlike pack, usedSize is assigned even when unpacking fails, so the caller receives the
        /// wrapper's used size whatever the result.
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
        
        /// <summary>
        /// Reads the layout pack produces: for each string, a 4-byte length and then that many
        /// bytes ending in a zero.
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
            uint _iPackLen = 0;
            iRet = srcBuf.readUInt32(ref _iPackLen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // The length is checked against the bytes left before it is trusted, then against the
            // field limit. It must also be at least 1 so there is room for the zero. Example: a
            // prefix of 300 for szAwardItem, with at least 300 bytes remaining, fails with
            // TDR_ERR_STR_LEN_TOO_BIG, and a prefix of 0 fails with TDR_ERR_STR_LEN_TOO_SMALL.
            if ((_iPackLen > srcBuf.getLeftSize())) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((_iPackLen > LENGTH_szAwardItem)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > _iPackLen)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szAwardItem, ((int)(_iPackLen)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            // The last character read must be the zero that pack appended, and it is then removed
            // so the field holds only the text. Example: a prefix of 4 read as "abc" plus a zero
            // leaves "abc".
            if ((this.szAwardItem[(this.szAwardItem.Length - 1)] != 0)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szAwardItem = this.szAwardItem.Remove((this.szAwardItem.Length - 1), 1);
            // Reset before reading the next prefix; the same checks repeat for szMailTitle against
            // 128.
            _iPackLen = 0;
            iRet = srcBuf.readUInt32(ref _iPackLen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            if ((_iPackLen > srcBuf.getLeftSize())) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((_iPackLen > LENGTH_szMailTitle)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > _iPackLen)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szMailTitle, ((int)(_iPackLen)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            if ((this.szMailTitle[(this.szMailTitle.Length - 1)] != 0)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szMailTitle = this.szMailTitle.Remove((this.szMailTitle.Length - 1), 1);
            // The same checks run for szMailContent against 256. Any failure returns at once, and
            // the fields already read stay replaced.
            _iPackLen = 0;
            iRet = srcBuf.readUInt32(ref _iPackLen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            if ((_iPackLen > srcBuf.getLeftSize())) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((_iPackLen > LENGTH_szMailContent)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > _iPackLen)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref this.szMailContent, ((int)(_iPackLen)));
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            if ((this.szMailContent[(this.szMailContent.Length - 1)] != 0)) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szMailContent = this.szMailContent.Remove((this.szMailContent.Length - 1), 1);
            return iRet;
        }
        
        /// <summary>
        /// Same argument checks and usedSize handling as unpack, but delegating to the load layout.
        /// </summary>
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
        /// Reads a layout with no length prefixes: each string is read with a fixed size of 256,
        /// 128 and 256 in turn, so the input must follow those widths rather than what pack writes.
        /// Unlike unpack, no terminating zero is checked or removed here.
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
            int _szAwardItemStrLen = 256;
            iRet = srcBuf.readCString(ref this.szAwardItem, _szAwardItemStrLen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            int _szMailTitleStrLen = 128;
            iRet = srcBuf.readCString(ref this.szMailTitle, _szMailTitleStrLen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            int _szMailContentStrLen = 256;
            iRet = srcBuf.readCString(ref this.szMailContent, _szMailContentStrLen);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// Renders into a fresh TdrVisualBuf and returns its text through buffer even when a field
        /// fails to print.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        
        /// <summary>
        /// Prints the three strings under their bracketed names in field order and stops at the
        /// first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szAwardItem]", ref this.szAwardItem);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailTitle]", ref this.szMailTitle);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailContent]", ref this.szMailContent);
            if ((iRet != TdrError.ErrorType.TDR_NO_ERROR)) {
                return iRet;
            }
            return iRet;
        }
        
        /// <summary>
        /// After the argument checks, this returns what the buffer overload gives, which is always
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo is left unchanged.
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
        /// Restores the constructor's empty strings, so an instance that is released and used again
        /// starts with no earlier values.
        /// </summary>
        protected override void onRelease() {
            this.szAwardItem = string.Empty;
            this.szMailTitle = string.Empty;
            this.szMailContent = string.Empty;
        }
    }
}
