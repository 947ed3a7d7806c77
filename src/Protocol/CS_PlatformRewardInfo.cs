/*
 * Holds a counted list of up to ten AttrItem rewards, made up of nCount and a ten-slot array, and
 * serializes it in the same style as its parent record. pack and unpack carry a 16-bit count
 * followed by only the first nCount items, while load always reads ten items after the count,
 * matching a fixed-width layout. Items come from TPool as needed: construct fills all ten slots,
 * the serializers fill any null slot they reach, and onRelease releases and nulls them while
 * keeping the array. Each method returns the first TDR error it meets.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CS_PlatformRewardInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Allocates the ten-slot array with every slot null; the slots are filled later by
        /// construct, pack, unpack or load.
        /// </summary>
        public CS_PlatformRewardInfo()
        {
            astRewardInfo = new AttrItem[10];

            int astRewardInfoIdx;
            for( astRewardInfoIdx=0; astRewardInfoIdx < 10; ++astRewardInfoIdx)
            {
            }
        }

        /// <summary>
        /// Pool key, which the parent record uses to get instances from TPool.
        /// </summary>
        public static readonly int CLASS_ID = 555;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 55;

        /// <summary>
        /// Number of valid leading entries in astRewardInfo; pack, unpack and visualize accept only
        /// values from 0 to 10.
        /// </summary>
        public short nCount;
        public AttrItem[] astRewardInfo;
        public static int usereflection = 0;

        /// <summary>
        /// Sets nCount to 0 and makes each of the ten slots hold a constructed pooled item, reusing
        /// any item already there. It indexes ten slots, so it relies on the array having at least
        /// ten entries.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            nCount = 0;
            int astRewardInfoIdx;
            for( astRewardInfoIdx=0; astRewardInfoIdx < 10; ++astRewardInfoIdx)
            {
                if( astRewardInfo[astRewardInfoIdx] == null )
                {
                  astRewardInfo[astRewardInfoIdx] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                ret = astRewardInfo[astRewardInfoIdx].construct();
                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            return ret;
        }

        /// <summary>
        /// Checks and wraps the array; buffer and usedSize change only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if(buffer == null || buffer.GetLength(0)==0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType ret = pack(ref destBuf, cutVer);

            if(ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return ret;
        }


        /// <summary>
        /// Writes nCount as a 16-bit value, then the first nCount items with the same cutVer.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above 55 is treated as 55 before it reaches the items.
            if(cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeInt16(nCount);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            // The count is checked after it has been written: a negative value, a value above 10
            // and a value beyond the array length each return their own error.
            if(0>nCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            const int nCountMax_count = 10;
            if(nCountMax_count < nCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if(astRewardInfo.Length < nCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            int astRewardInfoIdx;
            // Only the first nCount slots are written: with nCount 3 the output is the count plus
            // items 0 to 2, and slots 3 to 9 are skipped. A null slot in that range gets a pooled
            // item before packing.
            for (astRewardInfoIdx = 0; astRewardInfoIdx < nCount; ++astRewardInfoIdx)
            {
                if( astRewardInfo[astRewardInfoIdx] == null )
                {
                  astRewardInfo[astRewardInfoIdx] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                ret = astRewardInfo[astRewardInfoIdx].pack(ref destBuf, cutVer);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                  return ret;
                }
            }


            return ret;
        }

        /// <summary>
        /// usedSize is set from the read buffer whether or not unpack succeeded.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if(buffer == null || buffer.GetLength(0)==0 || size> buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// Reads the count and then exactly that many items, refusing counts outside 0 to 10.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt16(ref nCount);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            if(0>nCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            const int nCountMax_count = 10;
            if(nCountMax_count < nCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A shorter array is replaced with one of exactly nCount pooled items; an array that
            // is long enough is reused, so slots past nCount keep whatever they held.
            if(astRewardInfo.Length < nCount)
            {
                astRewardInfo = new AttrItem[nCount];
                int astRewardInfoIdx;
                for( astRewardInfoIdx=0; astRewardInfoIdx < nCount; ++astRewardInfoIdx)
                {
                    if(astRewardInfo[astRewardInfoIdx] == null)
                    {
                        astRewardInfo[astRewardInfoIdx] =  TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            int astRewardInfoIdx__idx;
            // Any null slot within the count is filled from the pool before the item reads itself
            // from the buffer.
            for (astRewardInfoIdx__idx = 0; astRewardInfoIdx__idx < nCount; ++astRewardInfoIdx__idx)
            {
                if( astRewardInfo[astRewardInfoIdx__idx] == null )
                {
                  astRewardInfo[astRewardInfoIdx__idx] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                ret = astRewardInfo[astRewardInfoIdx__idx].unpack(ref srcBuf, cutVer);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                  return ret;
                }
            }


            return ret;
        }

        /// <summary>
        /// usedSize reports the read position even on failure.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if(buffer == null || buffer.GetLength(0)==0 || size> buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }


        /// <summary>
        /// Fixed-width read: after the count, all ten items are loaded whatever nCount says, and
        /// the count is not range-checked here.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Endian handling is turned off on the reader before the count is read.
            srcBuf.disableEndian();

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if(cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt16(ref nCount);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            // The array is rebuilt with ten pooled items when it is shorter than ten. An array
            // that already holds ten slots is used as-is, and any null slot in it is filled from
            // the pool before reading into it.
            if(astRewardInfo.Length < 10)
            {
                astRewardInfo = new AttrItem[10];
                int astRewardInfoIdx;
                for( astRewardInfoIdx=0; astRewardInfoIdx < 10; ++astRewardInfoIdx)
                {
                    if(astRewardInfo[astRewardInfoIdx] == null)
                    {
                        astRewardInfo[astRewardInfoIdx] =  TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                    }
                }
            }
            int astRewardInfoIdx__idx;
            // Loads all ten slots in order, stopping at the first item error.
            for (astRewardInfoIdx__idx = 0; astRewardInfoIdx__idx < 10; ++astRewardInfoIdx__idx)
            {
                if( astRewardInfo[astRewardInfoIdx__idx] == null )
                {
                  astRewardInfo[astRewardInfoIdx__idx] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
                ret = astRewardInfo[astRewardInfoIdx__idx].load(ref srcBuf, cutVer);
                if( ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                  return ret;
                }
            }


            return ret;
        }


        /// <summary>
        /// Returns the text built so far even when rendering stops with an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return ret;
        }

        /// <summary>
        /// Prints nCount in decimal, then rejects out-of-range counts before touching the array.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nCount]", "{0:d}", nCount);
            if( ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if(0>nCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            const int nCountMax_count = 10;
            if(nCountMax_count < nCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            int astRewardInfoIdx;
            // Prints only the first nCount items, each under a header with its index; null slots
            // within the count are skipped rather than filled, so rendering never takes items from
            // the pool.
            for (astRewardInfoIdx = 0; astRewardInfoIdx < nCount; ++astRewardInfoIdx)
            {
                if( astRewardInfo[astRewardInfoIdx] == null )
                {
                    continue;
                }
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRewardInfo]", astRewardInfoIdx, true);
                if(ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                if(0 > indent)
                {
                  ret = astRewardInfo[astRewardInfoIdx].visualize(ref destBuf, indent, separator);
                }
                else
                {
                  ret = astRewardInfo[astRewardInfoIdx].visualize(ref destBuf, indent+1, separator);
                }
                if( ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                  return ret;
                }
            }


            return ret;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer,  int size, ref uint sizeInfo)
        {
            if(buffer.GetLength(0)==0 || size> buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

            return ret;
        }

        /// <summary>
        /// No size-info field exists for this type, so this always fails with
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Zeroes the count and releases every non-null item, nulling its slot; the array itself is
        /// kept, so the next construct or read refills the same ten slots.
        /// </summary>
        protected override void onRelease()
        {
            this.nCount = 0;
            int astRewardInfoIdx;
            if(this.astRewardInfo != null)
            {
                for( astRewardInfoIdx=0; astRewardInfoIdx < this.astRewardInfo.Length; ++astRewardInfoIdx)
                {
                    if (this.astRewardInfo[astRewardInfoIdx] != null)
                    {
                        this.astRewardInfo[astRewardInfoIdx].release();
                        this.astRewardInfo[astRewardInfoIdx] = null;
                    }
                }
            }

        }

        /// <summary>
        /// Nothing to prepare here: empty slots are filled when needed by construct, pack, unpack
        /// and load.
        /// </summary>
        protected override void onUse()
        {

        }
    }
}
