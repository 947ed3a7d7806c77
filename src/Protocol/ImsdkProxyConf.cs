/*
 * Converts a record of a game id and a proxy address string to and from TDR byte buffers, and
 * renders it as labelled text. Each byte-array entry point checks the array, gets a read or write
 * buffer from TPool and hands it to the buffer overload of the same name, which does the field
 * work. pack writes the int, then a reserved uint length slot, then the string and a zero byte,
 * and then fills in the length. unpack reads that layout back and checks the length, while load
 * reads a fixed 32-byte string with no length prefix and with endian handling disabled. onRelease
 * resets both fields.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class ImsdkProxyConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public int iGameId;
        public string szProxyAddr;
        public static int usereflection;

        public ImsdkProxyConf()
        {
            szProxyAddr = string.Empty;
        }

        /// <summary>
        /// getClassId returns this value.
        /// </summary>
        public static readonly int CLASS_ID = 112;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Size limit for szProxyAddr: unpack rejects a length prefix above 32, and load passes 32
        /// to readCString as the string width.
        /// </summary>
        public static readonly uint LENGTH_szProxyAddr = 32;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        public TdrError.ErrorType pack(
            ref byte[] buffer, int size, ref int usedSize, uint cutVer
        )
        {
            // size is how much of buffer may be used, so it cannot be larger than the array; a
            // null or empty array is also refused before any buffer is taken.
            if (null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType error = this.pack(ref destBuf, cutVer);
            if (error == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer and usedSize change only when packing succeeds; on an error, the caller's
                // values stay as they were.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return error;
        }

        public TdrError.ErrorType pack(
            ref TdrWriteBuf destBuf, uint cutVer
        )
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or one above CURRVERSION is clamped to CURRVERSION. With both versions
            // at 1, every cutVer becomes 1 here.
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            error = destBuf.writeInt32(iGameId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }
            // Saves the position of a 4-byte length slot that is filled in after the string is
            // written. The length must come before the string on the wire, but it is only known
            // afterwards.
            int iPackLenPos17 = destBuf.getUsedSize();
            error = destBuf.reserve(sizeof(uint));
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }
            int iPackBeginPos17 = destBuf.getUsedSize();
            error = destBuf.writeCString(ref szProxyAddr,(int)LENGTH_szProxyAddr);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }
            /* write terminate char for CString*/
            error = destBuf.writeUInt8(0);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }
            // The length covers the string bytes plus the terminator. For example, if writeCString
            // emits 10 bytes, the value stored in the slot is 11.
            int iPackLength17 = destBuf.getUsedSize() - iPackBeginPos17;
            // Writes into the reserved slot at iPackLenPos17, not at the current end.
            error = destBuf.writeUInt32((uint)iPackLength17, iPackLenPos17);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }

            return error;
        }

        public TdrError.ErrorType unpack(
            ref byte[] buffer, int size, ref int usedSize, uint cutVer
        )
        {
            if (null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = this.unpack(ref srcBuf, cutVer);
            // usedSize is set even when unpacking fails, so it shows how far reading got.
            usedSize = srcBuf.getUsedSize();

            return error;
        }

        public TdrError.ErrorType unpack(
         ref TdrReadBuf srcBuf, uint cutVer
        )
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            error = srcBuf.readInt32(ref this.iGameId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }
            uint ipackLength10 = 0;
            error = srcBuf.readUInt32(ref ipackLength10);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }
            // The prefix is checked in a fixed order. A prefix longer than the bytes left gives
            // SHORT_BUF_FOR_READ, then one above 32 gives STR_LEN_TOO_BIG, then 0 gives
            // STR_LEN_TOO_SMALL. For example, a prefix of 40 with 50 bytes left fails as TOO_BIG.
            if ( ipackLength10 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (ipackLength10 > LENGTH_szProxyAddr)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > ipackLength10)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            /* unpack C-string*/
            error = srcBuf.readCString(ref szProxyAddr,(int)ipackLength10);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            // The prefix counts the terminator that pack wrote, so the last character read must be
            // 0. For example, a prefix of 11 reads 11 characters, and the last one is removed to
            // leave 10. If the last character is not 0, the read is rejected.
            if (szProxyAddr[szProxyAddr.Length - 1] != 0x0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                szProxyAddr = szProxyAddr.Remove(szProxyAddr.Length - 1, 1);
            }

            return error;
        }

        public TdrError.ErrorType load(
            ref byte[] buffer, int size, ref int usedSize, uint cutVer
        )
        {
            if (null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return error;
        }

        public TdrError.ErrorType load(
            ref TdrReadBuf srcBuf, uint cutVer
        )
        {
            // load turns off endian conversion on srcBuf first, so iGameId is read in the buffer's
            // own byte order, unlike unpack.
            srcBuf.disableEndian();
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            error = srcBuf.readInt32(ref this.iGameId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }
            /* unpack C-string*/
            int count1 = (int)LENGTH_szProxyAddr;
            error = srcBuf.readCString(ref szProxyAddr,count1);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }

            return error;
        }

        public TdrError.ErrorType visualize(
            ref string buffer, int indent, char separator
        )
        {
            // Each call builds a new TdrVisualBuf and returns its text through buffer.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType error = 
                    visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return error;
        }

        public TdrError.ErrorType visualize(
            ref TdrVisualBuf destBuf, int indent, char separator
        )
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            
            // Prints each field on its own labelled line using indent and separator, and stops at
            // the first field that fails.
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGameId]", "{0:d}", // int
                    iGameId);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }
            error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szProxyAddr]", ref szProxyAddr);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return error;
            }
            return error; 

        }

        public TdrError.ErrorType getSizeInfo(
            byte[] buffer, int size, ref uint sizeInfo
        )
        {
            // Checks the array the same way as pack, except that it does not test for null.
            if (0 == buffer.GetLength(0) ||  size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);

            return error;
        }

        public TdrError.ErrorType getSizeInfo(
         TdrReadBuf srcBuf, ref uint sizeInfo
        )
        {
            // No size information is defined for this record, so this always returns
            // HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it was.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets iGameId to 0 and szProxyAddr to empty, the same values the constructor leaves.
        /// </summary>
        protected override void onRelease()
        {
            this.iGameId = 0;
            szProxyAddr = string.Empty;
        }
        protected override void onUse()
        {
        }
    }
}
