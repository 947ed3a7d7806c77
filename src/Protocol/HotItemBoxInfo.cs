/*
 * Converts a round id, a reward count and up to four integer rewards to and from TDR buffers. The
 * byte-array overloads check the array, take a pooled read or write wrapper from TPool and hand it
 * to the matching wrapper overload. pack writes the two integers and then only the first
 * iRewardCount rewards with their byte order converted, and unpack reads that same layout back.
 * load reads the two integers and exactly four rewards after calling disableEndian, and visualize
 * renders the fields as text. onRelease clears the scalar fields when the pooled object is
 * returned.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Wire record whose reward list has a fixed capacity of four, with iRewardCount giving how
    /// many entries count.
    /// </summary>
    public class HotItemBoxInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public HotItemBoxInfo()
        {
            // Four slots match the upper bound checked in pack, so a fresh object passes pack's
            // length check for any count from 0 to 4.
            RewardArray = new int[4];
        }
        public int iRoundId;
        /// <summary>
        /// Must be within 0..4 for pack, unpack and visualize to succeed; load accepts any value.
        /// </summary>
        public int iRewardCount;
        public int[] RewardArray;
        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly Int32 CLASS_ID = 46;
        /// <summary>
        /// With both versions at 1, the clamp below turns every cutVer into 1, so the too-small
        /// error cannot occur.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        public static int usereflection;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref Byte[] buffer,  Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            // Rejects a null or empty array, or a size larger than the array.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
            TdrError.ErrorType ret = pack(ref destBuf,cutVer);
            if(ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer and usedSize are replaced only on success; on failure the caller's values
                // stay unchanged.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Zero or any value above CURRVERSION means the current version, e.g. cutVer 0 or 7
            // both become 1.
            if(cutVer == 0 || cutVer >  CURRVERSION)  cutVer = CURRVERSION;
            if(cutVer < BASEVERSION)  return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            iRet = destBuf.writeInt32(iRoundId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            iRet = destBuf.writeInt32(iRewardCount);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            // The count is range-checked only after it is written, so a bad count fails with eight
            // bytes already in destBuf.
            if(0 > iRewardCount)  return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if(4 < iRewardCount)  return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            if(RewardArray.Length < iRewardCount ) return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            if(iRewardCount > 0)
            {
                // Example: count 3 gives 12 bytes; BlockCopy takes RewardArray[0..2], and
                // covertBytesOrder reorders each 4-byte group before the single write.
                int size = iRewardCount * sizeof(Int32);
                byte[] buffer = new byte[size];
                Buffer.BlockCopy(RewardArray,0,buffer,0,size);
                TdrBufUtil.covertBytesOrder(buffer,sizeof(Int32));
                iRet = destBuf.writeBytes(ref buffer, size);
                if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType unpack(ref Byte[] buffer,  Int32 size, ref Int32 usedSize,UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // usedSize is set even when unpacking fails, reporting how far reading got.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(cutVer == 0 || cutVer >  CURRVERSION)  cutVer = CURRVERSION;
            if(cutVer < BASEVERSION)  return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            iRet = srcBuf.readInt32(ref iRoundId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            iRet = srcBuf.readInt32(ref iRewardCount);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            if(0 > iRewardCount)  return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if(4 < iRewardCount)  return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // The array only grows, never shrinks, so slots past iRewardCount keep whatever values
            // they held before.
            if(RewardArray.Length < iRewardCount) RewardArray = new int[iRewardCount];
            if(iRewardCount > 0)
            {
                int size = iRewardCount * sizeof(Int32);
                byte[] buffer = new byte[size];
                // Rewards are read as one block and converted back per 4-byte group before
                // BlockCopy fills the ints.
                iRet = srcBuf.readBytes(ref buffer,size);
                if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
                TdrBufUtil.covertBytesOrder(buffer,sizeof(Int32));
                Buffer.BlockCopy(buffer,0,RewardArray,0,size);
            }
            return iRet;
        }

        public TdrError.ErrorType load(ref Byte[] buffer,  Int32 size, ref Int32 usedSize,UInt32 cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Unlike unpack, load does no range check on iRewardCount and always reads four
            // rewards, so the input must hold 24 bytes.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(cutVer == 0 || cutVer >  CURRVERSION)  cutVer = CURRVERSION;
            if(cutVer < BASEVERSION)  return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            iRet = srcBuf.readInt32(ref iRoundId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            iRet = srcBuf.readInt32(ref iRewardCount);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            // Guarantees four slots before indexing RewardArray[0..3].
            if(RewardArray.Length < 4) RewardArray = new int[4];
            for(int i=0; i < 4; i++)
            {
                iRet = srcBuf.readInt32(ref RewardArray[i]);
                if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType visualize(ref String buffer,Int32 indent,Char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf,indent,separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,Int32 indent,Char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet =  TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iRoundId]","{0:d}",iRoundId);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            iRet =  TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iRewardCount]","{0:d}",iRewardCount);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            // The count is checked after the two scalars are printed, so an out-of-range count
            // leaves partial text in destBuf.
            if(0 > iRewardCount)  return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if(4 < iRewardCount)  return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            iRet = TdrBufUtil.printArray(ref destBuf,indent,separator,"[RewardArray]",iRewardCount);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            // Only the counted rewards are printed, followed by one trailing separator.
            for(int i = 0; i < iRewardCount; i++)
            {
                iRet = destBuf.sprintf("{0:d}",RewardArray[i]);
                if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            }
            iRet = destBuf.sprintf("{0}",separator);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) return iRet;
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(Byte[] buffer,  Int32 size, ref UInt32 sizeInfo)
        {
            // Validates the array like pack, then always ends in the overload below.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // No size field is defined for this record, so this always reports that size info is
            // not set.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override Int32 getClassId()
        {
            return HotItemBoxInfo.CLASS_ID;
        }


        override protected void onRelease()
        {
            // RewardArray keeps its length and contents; only the scalars reset, and the count of
            // 0 makes old rewards ignored by pack.
            iRoundId = 0;
            iRewardCount = 0;
        }

        /// <summary>
        /// No setup is needed when the object is taken from the pool.
        /// </summary>
        override protected void onUse()
        {
        }
  }
}
