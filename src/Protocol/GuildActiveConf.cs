/*
 * Converts a record of an id, a title string, two score bounds and an icon string to and from TDR
 * byte buffers, and renders it as labelled text. Each byte[] overload checks the array, wraps it
 * in a pooled buffer from TPool and hands off to the matching TdrWriteBuf or TdrReadBuf overload.
 * pack and unpack share one layout in which each string follows a 4-byte length prefix. load reads
 * a different layout, with fixed-width strings and no prefixes. onRelease puts the fields back to
 * the values a newly constructed instance holds.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using tsf4g_tdr_csharp;
namespace Protocol 
{
    public class GuildActiveConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Strings start empty rather than null, so a fresh instance holds no null string field;
        /// the ints default to 0.
        /// </summary>
        public GuildActiveConf()
        {
                szTitle = string.Empty;
            
                szIcon = string.Empty;
            
        }
        /// <summary>
        /// Returned by getClassId to identify this type.
        /// </summary>
        public static readonly int CLASS_ID = 138;
        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, every cutVer passed to pack, unpack or load is
        /// clamped to 1 before use.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public int iID;
        /// <summary>
        /// Limit handed to writeCString on pack and to readCString on load; unpack also rejects a
        /// length prefix larger than this.
        /// </summary>
        public static readonly uint LENGTH_szTitle = 64;
        public string szTitle;
        public int iActiveScoreMax;
        public int iActiveScoreMin;
        public static readonly uint LENGTH_szIcon = 64;
        public string szIcon;
        public static int usereflection = 0;

        /// <summary>
        /// Does no work and reports success; the constructor already sets the fields.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            
            return iRet;
        }

        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, then packs into a pooled
        /// TdrWriteBuf over it. buffer and usedSize are written back only on success; on failure
        /// the caller's values stay as they were. buffer is reassigned from getBeginPtr, so callers
        /// should use the reference they get back.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
               return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref hostBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = hostBuf.getBeginPtr();
        
                usedSize = hostBuf.getUsedSize();
            }
        

            return iRet;
        }

        /// <summary>
        /// Writes iID, szTitle, iActiveScoreMax, iActiveScoreMin and szIcon in that order, which
        /// unpack reads back in the same order. Each string goes out as a 4-byte length slot, then
        /// the string bytes, then one zero byte, and the slot is filled in afterwards. The first
        /// failing write stops packing and returns its error, leaving a partly written buffer.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType      iRet     = TdrError.ErrorType.TDR_NO_ERROR;
        
            // A cutVer of 0, or one above CURRVERSION, means current; for example, cutVer 5
            // becomes 1. The version is not checked again below, so every field is written at any
            // accepted cutVer.
            if (0 == cutVer || GuildActiveConf.CURRVERSION < cutVer)
            {
                cutVer = GuildActiveConf.CURRVERSION;
            }
            if (GuildActiveConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeInt32(this.iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            int iCurObjStatPosForCnt;
            int iCurObjStatPosForSize;
            int iCurObjStatUsedSize;
            // Records where the length slot starts and reserves it now, because the string's
            // encoded length is known only after it is written.
            iCurObjStatPosForCnt    = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Counting starts after the slot, so the prefix does not include its own 4 bytes.
            iCurObjStatPosForSize   = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szTitle, (int)GuildActiveConf.LENGTH_szTitle);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Explicit zero byte after the string; unpack requires it as the last character and
            // strips it.
            iRet = destBuf.writeUInt8(0);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
         
            // Bytes written since the slot: the string's bytes plus the zero byte. For example, if
            // writeCString emits 3 bytes for "abc", the slot receives 4. writeUInt32 with a
            // position writes into the reserved slot instead of at the end.
            iCurObjStatUsedSize     = destBuf.getUsedSize() - iCurObjStatPosForSize;
            iRet = destBuf.writeUInt32((uint)iCurObjStatUsedSize, iCurObjStatPosForCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeInt32(this.iActiveScoreMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            iRet = destBuf.writeInt32(this.iActiveScoreMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            int iCurObjStatPosForCnt_1;
            int iCurObjStatPosForSize_1;
            int iCurObjStatUsedSize_1;
            // Same slot, string, zero byte and back-fill sequence as for szTitle, applied to
            // szIcon.
            iCurObjStatPosForCnt_1    = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iCurObjStatPosForSize_1   = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szIcon, (int)GuildActiveConf.LENGTH_szIcon);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(0);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
         
            iCurObjStatUsedSize_1     = destBuf.getUsedSize() - iCurObjStatPosForSize_1;
            iRet = destBuf.writeUInt32((uint)iCurObjStatUsedSize_1, iCurObjStatPosForCnt_1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Applies the same array checks as pack, then unpacks from a pooled TdrReadBuf. usedSize
        /// is set whether or not unpack succeeded, so after a failure it shows how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
               return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref hostBuf, cutVer);

            usedSize = hostBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Reads the fields in pack's order, overwriting this instance as it goes. On an error,
        /// fields already read stay changed and later ones keep their old values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType      iRet            = TdrError.ErrorType.TDR_NO_ERROR;
        
            if (0 == cutVer || GuildActiveConf.CURRVERSION < cutVer)
            {
                cutVer = GuildActiveConf.CURRVERSION;
            }
            if (GuildActiveConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            uint iCurObjStatUsedSize_2 = 0;
            // Length prefix written by pack, counting the string bytes plus the trailing zero.
            iRet = srcBuf.readUInt32(ref iCurObjStatUsedSize_2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The checks run in this order: the prefix must fit in the remaining bytes, be at most
            // 64, and be at least 1 so the zero byte can exist. For example, a prefix of 65 with
            // enough data left gives TDR_ERR_STR_LEN_TOO_BIG, and a prefix of 0 gives
            // TDR_ERR_STR_LEN_TOO_SMALL.
            if ((int)iCurObjStatUsedSize_2 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iCurObjStatUsedSize_2 > LENGTH_szTitle)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iCurObjStatUsedSize_2)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            else
            {


                iRet = srcBuf.readCString(ref this.szTitle, (int)iCurObjStatUsedSize_2);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The last character read must be the zero byte pack appended; otherwise the
                // prefix and the content disagree and unpack fails. The zero is then removed, so a
                // prefix of 4 reading "abc\0" leaves szTitle as "abc".
                if (0 != this.szTitle[szTitle.Length - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                this.szTitle = this.szTitle.Remove(this.szTitle.Length - 1,1);
            }
            iRet = srcBuf.readInt32(ref this.iActiveScoreMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            iRet = srcBuf.readInt32(ref this.iActiveScoreMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            uint iCurObjStatUsedSize_3 = 0;
            // szIcon goes through the same prefix, bounds and trailing-zero checks as szTitle,
            // measured against LENGTH_szIcon.
            iRet = srcBuf.readUInt32(ref iCurObjStatUsedSize_3);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((int)iCurObjStatUsedSize_3 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iCurObjStatUsedSize_3 > LENGTH_szIcon)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iCurObjStatUsedSize_3)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            else
            {


                iRet = srcBuf.readCString(ref this.szIcon, (int)iCurObjStatUsedSize_3);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (0 != this.szIcon[szIcon.Length - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                this.szIcon = this.szIcon.Remove(this.szIcon.Length - 1,1);
            }

            return iRet;
        }

        /// <summary>
        /// Applies the same array checks as unpack; usedSize reflects the bytes consumed even when
        /// load fails.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
               return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrError.ErrorType iRet;
            TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
            iRet = load(ref hostBuf, cutVer);

            usedSize = hostBuf.getUsedSize();
        
            return iRet;
        }

        /// <summary>
        /// Reads the fields in the same order as unpack, but takes each string as a fixed width
        /// with no length prefix and no trailing-zero check, so its input layout differs from what
        /// pack writes. disableEndian is applied to the caller's buffer before any read.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType      iRet            = TdrError.ErrorType.TDR_NO_ERROR;
        
            if (0 == cutVer || GuildActiveConf.CURRVERSION < cutVer)
            {
                cutVer = GuildActiveConf.CURRVERSION;
            }
            if (GuildActiveConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // readCString is given the full field width of 64 rather than a length taken from the
            // data.
            uint count_of_szTitle = GuildActiveConf.LENGTH_szTitle;
        
            iRet = srcBuf.readCString(ref this.szTitle, (int)count_of_szTitle);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iActiveScoreMax);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readInt32(ref this.iActiveScoreMin);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            uint count_of_szIcon = GuildActiveConf.LENGTH_szIcon;
        
            iRet = srcBuf.readCString(ref this.szIcon, (int)count_of_szIcon);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Builds the text in a fresh TdrVisualBuf and returns it through buffer even if a field
        /// failed to print, so the text may be partial.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char  separator)
        {
            TdrVisualBuf    hostBuf    = new TdrVisualBuf();
            TdrError.ErrorType    iRet       = visualize(ref hostBuf, indent, separator);
            buffer = hostBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints one labelled entry per field in pack's field order, formatting the ints as
        /// decimal; the first printing error stops the output.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", this.iID);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref this.szTitle);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActiveScoreMax]", "{0:d}", this.iActiveScoreMax);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iActiveScoreMin]", "{0:d}", this.iActiveScoreMin);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", ref this.szIcon);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Checks the array bounds and delegates to the overload below, which reports
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading anything.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType  iRet    = getSizeInfo(hostBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// Reports that no size field is defined for this type; sizeInfo is never assigned.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return GuildActiveConf.CLASS_ID;
        }

        /// <summary>
        /// Resets every field to the state the constructor produces, so an instance reused after
        /// release starts with no values from its last use.
        /// </summary>
        protected override void onRelease()
        {
        
            iID = 0;
            szTitle = string.Empty;
            iActiveScoreMax = 0;
            iActiveScoreMin = 0;
            szIcon = string.Empty;
        }

        /// <summary>
        /// Needs no preparation when the object is taken into use; all resetting happens in
        /// onRelease.
        /// </summary>
        protected override void onUse()
        {
        }
    }
}
