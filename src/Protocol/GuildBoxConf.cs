/*
 * Converts a record made of the integer iAct and an item string to and from TDR buffers, and into
 * readable text. The byte[] overloads check the array, take a pooled buffer from TPool and call
 * the TdrWriteBuf or TdrReadBuf overloads. pack and unpack share a layout in which szItem follows
 * a 4-byte length prefix. load instead reads szItem as a fixed-width field, after calling
 * disableEndian on the buffer. onRelease restores the constructor's values.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using tsf4g_tdr_csharp;
namespace Protocol 
{
    public class GuildBoxConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// szItem begins empty instead of null; iAct defaults to 0.
        /// </summary>
        public GuildBoxConf()
        {
                szItem = string.Empty;
            
        }
        /// <summary>
        /// Returned by getClassId to identify this type.
        /// </summary>
        public static readonly int CLASS_ID = 139;
        /// <summary>
        /// Both versions are 1, so any cutVer given to pack, unpack or load ends up as 1, and no
        /// field below depends on it.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public int iAct;
        /// <summary>
        /// Limit passed to writeCString on pack and to readCString on load; unpack rejects a length
        /// prefix larger than 256.
        /// </summary>
        public static readonly uint LENGTH_szItem = 256;
        public string szItem;
        public static int usereflection = 0;

        /// <summary>
        /// Reports success without doing anything; the constructor sets szItem.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            
            return iRet;
        }

        /// <summary>
        /// Checks the array and size, then packs into a pooled write buffer. buffer and usedSize
        /// are written back only when packing succeeds, so on failure the caller's values are
        /// untouched.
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
        /// Layout: iAct as int32, then a 4-byte length slot, then szItem's bytes and a zero byte.
        /// The slot is reserved first and filled in once the string's size is known; any write
        /// error returns at once and leaves a partly written buffer.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType      iRet     = TdrError.ErrorType.TDR_NO_ERROR;
        
            // A cutVer of 0, or anything above 1, is treated as the current version 1.
            if (0 == cutVer || GuildBoxConf.CURRVERSION < cutVer)
            {
                cutVer = GuildBoxConf.CURRVERSION;
            }
            if (GuildBoxConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeInt32(this.iAct);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            int iCurObjStatPosForCnt;
            int iCurObjStatPosForSize;
            int iCurObjStatUsedSize;
            // Keeps the slot position so writeUInt32 can fill it later; counting starts just after
            // the slot.
            iCurObjStatPosForCnt    = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iCurObjStatPosForSize   = destBuf.getUsedSize();
            iRet = destBuf.writeCString(ref this.szItem, (int)GuildBoxConf.LENGTH_szItem);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // This terminating zero is counted in the prefix; unpack checks for it and strips it.
            iRet = destBuf.writeUInt8(0);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
         
            // For example, if szItem's bytes take 5, the zero adds 1 and the slot at the saved
            // position receives 6.
            iCurObjStatUsedSize     = destBuf.getUsedSize() - iCurObjStatPosForSize;
            iRet = destBuf.writeUInt32((uint)iCurObjStatUsedSize, iCurObjStatPosForCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Same array checks as pack; usedSize is set even when unpack fails.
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
        /// Reads iAct, then the length prefix, then szItem; any field read before an error stays
        /// overwritten.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType      iRet            = TdrError.ErrorType.TDR_NO_ERROR;
        
            if (0 == cutVer || GuildBoxConf.CURRVERSION < cutVer)
            {
                cutVer = GuildBoxConf.CURRVERSION;
            }
            if (GuildBoxConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iAct);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            uint iCurObjStatUsedSize_1 = 0;
            iRet = srcBuf.readUInt32(ref iCurObjStatUsedSize_1);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The prefix must fit in the remaining data, be at most 256, and be at least 1 so it
            // can hold the zero byte. For example, 300 gives TDR_ERR_STR_LEN_TOO_BIG if that much
            // data remains; otherwise it gives TDR_ERR_SHORT_BUF_FOR_READ first.
            if ((int)iCurObjStatUsedSize_1 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)iCurObjStatUsedSize_1 > LENGTH_szItem)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > iCurObjStatUsedSize_1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            else
            {


                iRet = srcBuf.readCString(ref this.szItem, (int)iCurObjStatUsedSize_1);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Requires the final character to be the zero pack wrote, then drops it so szItem
                // holds the text alone; a mismatch gives TDR_ERR_STR_LEN_CONFLICT.
                if (0 != this.szItem[szItem.Length - 1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                this.szItem = this.szItem.Remove(this.szItem.Length - 1,1);
            }

            return iRet;
        }

        /// <summary>
        /// Like unpack, this wrapper reports the bytes consumed even on failure.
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
        /// Unlike unpack, szItem is read with the fixed width LENGTH_szItem rather than a prefix,
        /// and there is no trailing-zero check, so load expects a different layout from pack's.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType      iRet            = TdrError.ErrorType.TDR_NO_ERROR;
        
            if (0 == cutVer || GuildBoxConf.CURRVERSION < cutVer)
            {
                cutVer = GuildBoxConf.CURRVERSION;
            }
            if (GuildBoxConf.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iAct);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            uint count_of_szItem = GuildBoxConf.LENGTH_szItem;
        
            iRet = srcBuf.readCString(ref this.szItem, (int)count_of_szItem);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Returns whatever text was produced, even if printing stopped early.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char  separator)
        {
            TdrVisualBuf    hostBuf    = new TdrVisualBuf();
            TdrError.ErrorType    iRet       = visualize(ref hostBuf, indent, separator);
            buffer = hostBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints iAct as decimal and then szItem, stopping at the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAct]", "{0:d}", this.iAct);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szItem]", ref this.szItem);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Checks the array and delegates to an overload that never computes a size.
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
        /// Reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as given.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return GuildBoxConf.CLASS_ID;
        }

        /// <summary>
        /// Returns both fields to the constructor's values, ready for the object's next use.
        /// </summary>
        protected override void onRelease()
        {
        
            iAct = 0;
            szItem = string.Empty;
        }

        /// <summary>
        /// Nothing to set up on use; resetting is done in onRelease.
        /// </summary>
        protected override void onUse()
        {
        }
    }
}
