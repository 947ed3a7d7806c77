/*
 * Defines three message types that turn their public fields into binary buffers and back through
 * the tsf4g TDR runtime. Each type offers byte-array entry points that take a reader or writer
 * from TPool and pass it to an overload working on that buffer object. In those overloads, pack
 * and unpack clamp the version and then handle the fields in one fixed order. The load overloads
 * turn off endian conversion on the reader first, then read fields with their own layout, which
 * can differ from the pack layout. The visualize methods write the fields as text, and onRelease
 * resets fields to defaults.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
    /// <summary>
    /// Wire layout from pack: a 4-byte count, then that many 8-byte values, then one signed byte.
    /// pack, unpack and visualize reject any count outside 0 to 500.
    /// </summary>
    public class GSFollowListNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
        public int iCount;
        /// <summary>
        /// Only the first iCount entries carry data after unpack. unpack never shrinks the array,
        /// so slots past iCount keep whatever they held before.
        /// </summary>
        public ulong[] Uin;
        public sbyte chOnlyFo;
        public static int usereflection;

        public GSFollowListNtf() {
            // The 500 slots match the upper count bound in pack and unpack, and the fixed number
            // of values that load always reads.
            Uin = new ulong[500];
        }

        public static readonly int CLASS_ID = 680;
        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 1u;

        public TdrError.ErrorType construct() {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Checks that size fits within the array and takes a pooled writer. buffer and usedSize
        /// are updated only on success, so after a failure the caller's usedSize is unchanged.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref writeBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) {
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION. With both versions at
            // 1, a request of 0 or 7 becomes 1, and the BASEVERSION check below then passes.
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = destBuf.writeInt32(iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // The count must lie in 0..500 and must not exceed the array length. Otherwise the
            // BlockCopy below would read past the end of Uin.
            if (0 > iCount) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (500 < iCount) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (Uin.Length < iCount) {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            if (iCount > 0) {
                // Eight bytes per value, so a count of 3 gives 24 bytes. BlockCopy counts bytes
                // rather than elements and copies the values in host memory order. Byte order is
                // then converted in place with an element width of 8 before the bytes are written.
                int byteLen = iCount * 8;
                byte[] bytes = new byte[byteLen];
                System.Buffer.BlockCopy(Uin, 0, bytes, 0, byteLen);
                TdrBufUtil.covertBytesOrder(bytes, 8);
                ret = destBuf.writeBytes(ref bytes, byteLen);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
            }
            ret = destBuf.writeInt8(chOnlyFo);
            return ret;
        }

        /// <summary>
        /// Unlike the pack wrapper, this one sets usedSize from the reader even when unpack fails.
        /// The caller then sees how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count goes straight into the field, so after a range error below, iCount still
            // holds the rejected value.
            ret = srcBuf.readInt32(ref iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (0 > iCount) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (500 < iCount) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Reallocates only when the current array is too short. That can happen only if a
            // caller replaced Uin with a shorter array, because the constructor allocates 500
            // slots.
            if (Uin.Length < iCount) {
                Uin = new ulong[iCount];
            }
            if (iCount > 0) {
                int byteLen = iCount * 8;
                byte[] bytes = new byte[byteLen];
                // This is the reverse of pack. Raw bytes are read first, then their order is
                // converted with width 8, and only then are they copied into the ulong array.
                // Reading all bytes before converting means a short buffer fails before Uin is
                // touched.
                ret = srcBuf.readBytes(ref bytes, byteLen);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
                TdrBufUtil.covertBytesOrder(bytes, 8);
                System.Buffer.BlockCopy(bytes, 0, Uin, 0, byteLen);
            }
            ret = srcBuf.readInt8(ref chOnlyFo);
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// load ignores the count when sizing the data. It always reads 500 UInt64 values after the
        /// int32 count, so the record is 4 + 4000 + 1 = 4005 bytes. iCount is not range-checked
        /// here.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Guarantees 500 slots, because the loop below indexes every one of them.
            if (Uin.Length < 500) {
                Uin = new ulong[500];
            }
            // Stops at the first failed read. Slots before that point are already overwritten and
            // later slots keep their old values.
            for (int i = 0; i < 500; i++) {
                ret = srcBuf.readUInt64(ref Uin[i]);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
            }
            ret = srcBuf.readInt8(ref chOnlyFo);
            return ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints the count first, then applies the same range checks as pack. The array is then
        /// printed using iCount as its length, followed by a separator and the signed byte. The
        /// byte is formatted as two hex digits, so a value of -1 prints as 0xff.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { iCount });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (0 > iCount) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (500 < iCount) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Uin]", iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Only the first iCount entries are printed, so unused slots never appear.
            for (int i = 0; i < iCount; i++) {
                ret = destBuf.sprintf("{0:d}", new object[] { Uin[i] });
                if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                    return ret;
                }
            }
            ret = destBuf.sprintf("{0}", new object[] { separator });
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnlyFo]", "0x{0:x2}", new object[] { chOnlyFo });
            return ret;
        }

        /// <summary>
        /// Delegates to the overload below, which always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and
        /// never writes sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            return getSizeInfo(readBuf, ref sizeInfo);
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId() {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets the count and flag only. Uin keeps its array and contents, so a reused object
        /// depends on iCount to hide old entries.
        /// </summary>
        protected override void onRelease() {
            iCount = 0;
            chOnlyFo = 0;
        }

        protected override void onUse() {
        }
    }

    /// <summary>
    /// A single string field. In pack it is sent as a 4-byte length, then the string bytes and a
    /// trailing zero byte, and the length covers both.
    /// </summary>
    public class GSDebuMsgNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
        public string szMsg;
        public static int usereflection;

        public GSDebuMsgNtf() {
            szMsg = string.Empty;
        }

        public static readonly int CLASS_ID = 681;
        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 1u;
        /// <summary>
        /// Upper bound that unpack applies to the length prefix, trailing zero included.
        /// </summary>
        public static readonly uint LENGTH_szMsg = 1024u;

        public TdrError.ErrorType construct() {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref writeBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) {
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Saves the position of the length prefix and reserves its 4 bytes. The value is
            // filled in at the end, once the encoded string length is known.
            int sizePos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            int strStart = destBuf.getUsedSize();
            ret = destBuf.writeCString(ref szMsg, 1024);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Appends an explicit zero byte after the string. unpack needs it, because it requires
            // the last decoded character to be zero.
            ret = destBuf.writeUInt8(0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // Counts everything written after the prefix. If writeCString emits 2 bytes for a
            // two-character message, the extra zero byte makes strLen 3.
            int strLen = destBuf.getUsedSize() - strStart;
            // Writes the length into the slot reserved at sizePos, behind the string that was
            // already written.
            ret = destBuf.writeUInt32((uint)strLen, sizePos);
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            uint strLen = 0;
            ret = srcBuf.readUInt32(ref strLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            // The prefix must fit the remaining bytes, must not exceed 1024, and must be at least
            // 1 for the terminator. A prefix of 0 is rejected as too small, and 1025 is rejected
            // as too big once enough bytes remain.
            if (strLen > srcBuf.getLeftSize()) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (strLen > LENGTH_szMsg) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > strLen) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads exactly strLen bytes, so the result still ends with the terminator. For a
            // prefix of 3 over bytes "hi" and zero, the last character is checked and removed,
            // leaving "hi".
            ret = srcBuf.readCString(ref szMsg, (int)strLen);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
                return ret;
            }
            if (szMsg[szMsg.Length - 1] != '\0') {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            szMsg = szMsg.Remove(szMsg.Length - 1, 1);
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Unlike unpack, load reads no length prefix and does not strip a terminator. It reads a C
        /// string of at most 1024 bytes with endian conversion turned off.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            int maxLen = 1024;
            ret = srcBuf.readCString(ref szMsg, maxLen);
            return ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
            // The message field is the only output.
            TdrError.ErrorType ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMsg]", ref szMsg);
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            return getSizeInfo(readBuf, ref sizeInfo);
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId() {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets the message to empty, matching the constructor.
        /// </summary>
        protected override void onRelease() {
            szMsg = string.Empty;
        }

        protected override void onUse() {
        }
    }

    /// <summary>
    /// One signed byte is the whole payload. pack, unpack and load each move exactly one byte.
    /// </summary>
    public class GSPlatformFriendsReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
        public sbyte chDummy;
        public static int usereflection;

        public GSPlatformFriendsReq() {
        }

        public static readonly int CLASS_ID = 682;
        public static readonly uint BASEVERSION = 1u;
        public static readonly uint CURRVERSION = 1u;

        public TdrError.ErrorType construct() {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref writeBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR) {
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
            // Same clamping as the other types. Any cutVer ends as 1 here, so the too-small return
            // only matters if the version constants change.
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = destBuf.writeInt8(chDummy);
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = srcBuf.readInt8(ref chDummy);
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref readBuf, cutVer);
            usedSize = readBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
            // Turning off endian conversion makes no difference for one byte, so load reads the
            // same as unpack.
            srcBuf.disableEndian();
            if (cutVer == 0 || CURRVERSION < cutVer) {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer) {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            TdrError.ErrorType ret = srcBuf.readInt8(ref chDummy);
            return ret;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
            // Formatted as 0x and two lowercase hex digits, so a value of 10 prints as 0x0a.
            TdrError.ErrorType ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chDummy]", "0x{0:x2}", new object[] { chDummy });
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            return getSizeInfo(readBuf, ref sizeInfo);
        }

        /// <summary>
        /// Always returns the not-set error, so callers cannot get a size from this type.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId() {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets the payload byte so a reused instance starts from zero.
        /// </summary>
        protected override void onRelease() {
            chDummy = 0;
        }

        protected override void onUse() {
        }
    }
}
