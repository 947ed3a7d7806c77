/*
 * Serializes a report carrying a file id string, szFileId, of up to 256 bytes, and an int,
 * iVoiceLength. pack writes a four-byte length prefix, then the string, a zero byte and the int,
 * filling in the prefix once the string's size is known. unpack reads that layout, bounds-checks
 * the prefix and strips the terminator. load reads a fixed 256-byte string slot instead, with no
 * prefix and with endian conversion off. The byte-array overloads validate the array and delegate
 * to the wrapper overloads, and onRelease resets both fields.
 */
namespace Protocol
{
    public class GSReqReportOfflineVoiceId : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
            
        /// <summary>
        /// Set to string.Empty by the constructor and by onRelease; after unpack it holds the text
        /// without the trailing zero that unpack checks for.
        /// </summary>
        public string szFileId;
        public int iVoiceLength;
        public GSReqReportOfflineVoiceId()
        {
            this.szFileId = string.Empty;
        }
        public static readonly int CLASS_ID = 542;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Largest length prefix unpack accepts, terminator included; pack passes the same 256 as a
        /// literal to writeCString.
        /// </summary>
        public static readonly uint LENGTH_szFileId = 256;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Checks the array and size, packs through the wrapper overload, and updates buffer and
        /// usedSize only when packing succeeds.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above 1 is treated as version 1; a cutVer below BASEVERSION is
            // refused before anything is written.
            if(((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Saves where the length prefix belongs and reserves four bytes for it, since the
            // string's encoded size is unknown until it has been written.
            int tdr_pkgmeta_position = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // Start of the string bytes; the prefix measures from this offset, so the reserved
            // four bytes are not counted.
            int tdr_pkgmeta_metalen_sizeinfo = destBuf.getUsedSize();
            ret = destBuf.writeCString(ref this.szFileId, 256);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // Writes an explicit zero terminator that is counted in the prefix; unpack requires
            // the last character it reads to be this zero.
            ret = destBuf.writeUInt8(0);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // Example: if the string and its terminator take 4 bytes past the reserved slot, the
            // value 4 is patched as a uint32 into the slot at tdr_pkgmeta_position.
            int tdr_pkgmeta_metalen_value = (destBuf.getUsedSize() - tdr_pkgmeta_metalen_sizeinfo);
            ret = destBuf.writeUInt32(((uint)(tdr_pkgmeta_metalen_value)), tdr_pkgmeta_position);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // iVoiceLength follows the string, so its offset depends on the string's length.
            ret = destBuf.writeInt32(this.iVoiceLength);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Same checks as pack; usedSize is set from the read wrapper whether or not unpack
        /// succeeded.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if(((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            uint tdr_pkgmeta_metalen_value = 0;
            // The four-byte length prefix pack wrote, counting the string bytes plus their zero
            // terminator.
            ret = srcBuf.readUInt32(ref tdr_pkgmeta_metalen_value);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // Checks run in this order: a prefix larger than the bytes left gives
            // TDR_ERR_SHORT_BUF_FOR_READ, above 256 gives TDR_ERR_STR_LEN_TOO_BIG, and 0 gives
            // TDR_ERR_STR_LEN_TOO_SMALL. Only a prefix from 1 to 256 reaches readCString.
            if((tdr_pkgmeta_metalen_value > srcBuf.getLeftSize()))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if((tdr_pkgmeta_metalen_value > LENGTH_szFileId))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if((1 > tdr_pkgmeta_metalen_value))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref this.szFileId, ((int)(tdr_pkgmeta_metalen_value)));
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // The last character read must be the zero terminator pack wrote. For a prefix of 4
            // over the bytes a, b, c, 0, the check passes and the Remove below leaves abc. A
            // nonzero last character means the prefix and the string disagree.
            if((this.szFileId[(this.szFileId.Length - 1)] != 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szFileId = this.szFileId.Remove((this.szFileId.Length - 1), 1);
            // Read only after the string, in the same order pack wrote it.
            ret = srcBuf.readInt32(ref this.iVoiceLength);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        /// <summary>
        /// Reads szFileId from a fixed 256-byte slot with no length prefix and no terminator check
        /// or removal, then iVoiceLength. Endian conversion is disabled on srcBuf for both reads,
        /// so this expects a different byte layout from the one pack produces.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if(((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            int tdr_pkgmeta_metalen_value = 256;
            ret = srcBuf.readCString(ref this.szFileId, tdr_pkgmeta_metalen_value);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref this.iVoiceLength);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Fills a fresh TdrVisualBuf and copies its text to buffer even if rendering stopped on an
        /// error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Prints [szFileId] and then [iVoiceLength] in decimal; the first error returns at
            // once, so later fields are skipped.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szFileId]", ref this.szFileId);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVoiceLength]", "{0:d}", this.iVoiceLength);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Fails for an empty array or an oversized size; otherwise it returns the wrapper
        /// overload's fixed TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if(((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

		public static int usereflection = 0;
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Release hook from WTdrObject; restores the constructor's empty string and zeroes the
        /// length, so the object keeps no earlier report.
        /// </summary>
        protected override void onRelease()
        {
            this.szFileId = string.Empty;
            this.iVoiceLength = 0;
        }
        protected override void onUse()
        {
        }
    }
}
