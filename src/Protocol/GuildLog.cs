/*
 * Stores one guild log record: a creation time, a log text, a picture string and two nested
 * structures. It converts the record to and from TDR buffers in two layouts. pack writes a
 * length-prefixed layout that unpack reads back with strict checks. load reads a different layout
 * with fixed 256-count strings and no prefixes. visualize prints the fields as text. The nested
 * objects come from TPool; the constructor and onUse fetch them, and onRelease hands them back.
 * Every method walks the fields in the same order: time, log, picture, player level, face frame.
 */
namespace Protocol {
    using System;
    using System.Collections.Generic;
    using tsf4g_tdr_csharp;
    public class GuildLog : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface{
        /// <summary>
        /// Returned by getClassId. The nested types are fetched from TPool by their own CLASS_ID in
        /// the same way.
        /// </summary>
        public static readonly int CLASS_ID = 75;

        /// <summary>
        /// pack, unpack and load all treat a cutVer of 0, or one above CURRVERSION, as CURRVERSION.
        /// For example, 0 or 99 becomes 55 and 12 stays 12. The clamped value is passed on to both
        /// nested structures.
        /// </summary>
        public static readonly uint BASEVERSION = 1U;
        public static readonly uint CURRVERSION = 55U;

        /// <summary>
        /// unpack rejects a length prefix above this value with TDR_ERR_STR_LEN_TOO_BIG, and the
        /// prefix counts the terminator. pack and load use the literal 256 instead of this
        /// constant.
        /// </summary>
        public static readonly uint LENGTH_szLog = 256U;
        public static readonly uint LENGTH_szPic = 256U;

        public long llCreateTime;
        public string szLog;
        public string szPic;
        /// <summary>
        /// Owned by this object: it is taken from TPool in the constructor or onUse and released in
        /// onRelease. Between those calls it is null, so no serialization method may run then.
        /// </summary>
        public PlayerLevelInfo stPlayerLevel;
        public AvatarFrameData stFaceFrame;
        /// <summary>
        /// The strings start empty rather than null, so pack and visualize can pass them by ref
        /// straight away. The nested objects are taken from the pool here because the fields are
        /// still null at this point.
        /// </summary>
        public GuildLog() {
            this.szLog = System.String.Empty;
            this.szPic = System.String.Empty;
            if (null == this.stPlayerLevel)
            {
                this.stPlayerLevel = TPool.Get<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID);
            }
            if (null == this.stFaceFrame)
            {
                this.stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
            }
        }
        /// <summary>
        /// Resets llCreateTime and then the two nested objects, returning the first error. The
        /// strings are left as they are.
        /// </summary>
        public TdrError.ErrorType construct() {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            this.llCreateTime = 0L;
            _error = this.stPlayerLevel.construct();
            if (_error!=TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            _error = this.stFaceFrame.construct();
            if (_error!=TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }

            return _error;
        }

        /// <summary>
        /// Validates the array before wrapping it. For example, a 100-element array with size 120
        /// fails with TDR_ERR_INVALID_BUFFER_PARAMETER. buffer and usedSize are updated only on
        /// success, so after a failed pack the caller's values are unchanged.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType _error = this.pack(ref destBuf, cutVer);
            if (_error == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return _error;
        }
        
        /// <summary>
        /// Writes the 8-byte time, then each string as a 4-byte length slot, the string bytes and a
        /// zero byte, then the nested structures. Each length is known only after the string is
        /// written, so the slot is reserved first and filled in afterwards. For example, if
        /// writeCString emits three bytes for szLog, the patched length is 4. The first failing
        /// write stops packing and leaves a partly filled buffer.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0U) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _error = destBuf.writeInt64(this.llCreateTime);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            // Records the offset of the length slot so that writeUInt32 can overwrite it below.
            int _iUsedSize_szLog = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            // The measured length starts after the slot, so the 4 prefix bytes are not counted in
            // it.
            int _iUsedSizeOfCalcSize_szLog = destBuf.getUsedSize();
            _error = destBuf.writeCString(ref this.szLog, 256);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            // The terminator is part of the counted length. unpack relies on it, because it
            // requires the last read character to be zero.
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            int _iCalcSize_szLog = (destBuf.getUsedSize() - _iUsedSizeOfCalcSize_szLog);
            // This overload writes at the saved offset instead of appending, which fills the
            // reserved slot.
            _error = destBuf.writeUInt32((uint)_iCalcSize_szLog, _iUsedSize_szLog);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            int _iUsedSize_szPic = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            int _iUsedSizeOfCalcSize_szPic = destBuf.getUsedSize();
            _error = destBuf.writeCString(ref this.szPic, 256);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            int _iCalcSize_szPic = (destBuf.getUsedSize() - _iUsedSizeOfCalcSize_szPic);
            _error = destBuf.writeUInt32((uint)_iCalcSize_szPic, _iUsedSize_szPic);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            _error = this.stPlayerLevel.pack(ref destBuf, cutVer);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            _error = this.stFaceFrame.pack(ref destBuf, cutVer);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }

            return _error;
        }
        /// <summary>
        /// usedSize is set even when unpack fails, so the caller can see how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _error = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return _error;
        }
        
        /// <summary>
        /// Reads exactly the layout pack writes, in the same order. Any mismatch in order or
        /// prefixes would shift every later field.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0U) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _error = srcBuf.readInt64(ref this.llCreateTime);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            {
                // Each check runs before the string is read. The prefix must fit in the bytes
                // still left, must not exceed 256, and must be at least 1 so the terminator has
                // room. For example, a prefix of 0 fails as too small. A prefix of 300 fails as
                // too big, or first as a short buffer if fewer than 300 bytes remain.
                UInt32 _iCountOf_szLog = 0;
                _error = srcBuf.readUInt32(ref _iCountOf_szLog);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
                if (_iCountOf_szLog > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (_iCountOf_szLog > LENGTH_szLog)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1U>_iCountOf_szLog)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                _error = srcBuf.readCString(ref this.szLog, (int)(_iCountOf_szLog));
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
                // The string read must end in the zero the packer wrote, and that zero is then
                // stripped. For example, a prefix of 4 covering "abc" plus a zero leaves szLog as
                // "abc". A missing terminator gives TDR_ERR_STR_LEN_CONFLICT, with szLog keeping
                // the raw read value.
                if (this.szLog[this.szLog.Length - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                else
                {
                    this.szLog = this.szLog.Remove(this.szLog.Length -1 , 1);
                }
            }
            
            {
                // The same prefix, bounds, terminator and strip rules as szLog, checked against
                // LENGTH_szPic.
                UInt32 _iCountOf_szPic = 0;
                _error = srcBuf.readUInt32(ref _iCountOf_szPic);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
                if (_iCountOf_szPic > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (_iCountOf_szPic > LENGTH_szPic)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1U>_iCountOf_szPic)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                _error = srcBuf.readCString(ref this.szPic, (int)(_iCountOf_szPic));
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
                if (this.szPic[this.szPic.Length - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                else
                {
                    this.szPic = this.szPic.Remove(this.szPic.Length -1 , 1);
                }
            }
            
            // Nested structures use their own unpack with the clamped cutVer. Their data follows
            // directly after szPic.
            _error = this.stPlayerLevel.unpack(ref srcBuf, cutVer);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            _error = this.stFaceFrame.unpack(ref srcBuf, cutVer);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }

            return _error;
        }
        /// <summary>
        /// Uses the same buffer checks as the unpack wrapper. usedSize is set whether or not load
        /// succeeds.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _error = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return _error;
        }
        
        /// <summary>
        /// Reads a layout with no length prefixes: each string is read with a fixed count of 256.
        /// disableEndian is called on srcBuf before any field is read, and the nested objects are
        /// read with load, not unpack. Unlike unpack, this path does no terminator check and strips
        /// nothing.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0U) || (cutVer > CURRVERSION))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            _error = srcBuf.readInt64(ref this.llCreateTime);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            int _iCountOf_szLog = 256;
            _error = srcBuf.readCString(ref this.szLog, _iCountOf_szLog);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            int _iCountOf_szPic = 256;
            _error = srcBuf.readCString(ref this.szPic, _iCountOf_szPic);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            _error = this.stPlayerLevel.load(ref srcBuf, cutVer);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            _error = this.stFaceFrame.load(ref srcBuf, cutVer);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }

            return _error;
        }
        /// <summary>
        /// A new TdrVisualBuf is used on each call. Whatever text was produced is assigned to
        /// buffer even when an error stops the printing partway.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType _error = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            
            return _error;
        }
        
        /// <summary>
        /// Prints scalar fields at the given indent and then each nested structure under a header
        /// line. For a negative indent, the header and the nested fields use the same indent
        /// unchanged. Otherwise the nested fields go one level deeper; for example, indent 0 prints
        /// the header at 0 and the nested fields at 1.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llCreateTime]", "{0:d}", this.llCreateTime);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLog]", ref this.szLog);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPic]", ref this.szPic);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return _error;
            }
            
            if (0 > indent)
            {
                _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerLevel]", true);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }

                _error = this.stPlayerLevel.visualize(ref destBuf, indent, separator);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
            }
            else
            {
                _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerLevel]", true);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
                _error = this.stPlayerLevel.visualize(ref destBuf, indent + 1, separator);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
            }
            
            if (0 > indent)
            {
                _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }

                _error = this.stFaceFrame.visualize(ref destBuf, indent, separator);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
            }
            else
            {
                _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
                _error = this.stFaceFrame.visualize(ref destBuf, indent + 1, separator);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return _error;
                }
            }

            return _error;
        }
        /// <summary>
        /// The array is checked only for zero length and for size exceeding its length. The work
        /// goes to the overload below, so a valid buffer still gives TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType _error = this.getSizeInfo(srcBuf, ref sizeInfo);

            return _error;
        }
        
        /// <summary>
        /// No size field is defined for this record, so the method returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo keeps whatever value the caller passed in.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId() {
            return CLASS_ID;
        }

        public static int usereflection;
        /// <summary>
        /// Resets the scalars and strings to their constructor values and releases both nested
        /// objects. Their fields are set to null so this instance no longer refers to pooled
        /// objects it gave back. onUse must run before the instance is used again.
        /// </summary>
        protected override void onRelease() {
            this.llCreateTime = 0L;
            this.szLog = System.String.Empty;
            this.szPic = System.String.Empty;
            if (null != this.stPlayerLevel)
            {
                this.stPlayerLevel.release();
                this.stPlayerLevel = null;
            }
            if (null != this.stFaceFrame)
            {
                this.stFaceFrame.release();
                this.stFaceFrame = null;
            }
        }

        /// <summary>
        /// Fetches only the nested objects that are missing, so an instance fresh from the
        /// constructor keeps the ones it already has. A released instance gets new ones from TPool.
        /// </summary>
        protected override void onUse() {
            if (null == this.stPlayerLevel)
            {
                this.stPlayerLevel = TPool.Get<PlayerLevelInfo>(PlayerLevelInfo.CLASS_ID);
            }
            if (null == this.stFaceFrame)
            {
                this.stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
            }
        }
    }
}
