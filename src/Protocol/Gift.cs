/*
 * Defines two gift records and converts each one to and from three forms: a binary wire form, a
 * fixed-layout file form, and indented text. GiftData holds up to three GiftItemLimit records and
 * up to eight per-day integers. Its pack, unpack, load and visualize methods walk the fields in
 * one fixed order and pass each nested record to the matching GiftItemLimit method on the same
 * buffer, so the nested bytes sit inline between GiftData's own fields. Each byte[] overload
 * checks the array, wraps it in a pooled reader or writer, and delegates to the buffer overload.
 * Every buffer overload stops at the first non-success error code and returns it. Instances are
 * taken from TPool by CLASS_ID, and onRelease zeroes them when they go back.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    /// <summary>
    /// Three signed 32-bit values that pack to 12 bytes in the order iId, iType, iCount. pack,
    /// unpack, load and visualize all use this same order, so reordering the fields in one method
    /// without the others breaks round trips.
    /// </summary>
    public class GiftItemLimit : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public int iId;
        public int iType;
        public int iCount;
        public static int usereflection;
        public GiftItemLimit()
        {
        }
        /// <summary>
        /// Key passed to TPool.Get when GiftData needs a new record, and the value returned by
        /// getClassId. GiftData uses 153.
        /// </summary>
        public readonly static int CLASS_ID = 152;
        /// <summary>
        /// Both version constants are 1, so every cutVer passed in is normalised to 1 before any
        /// field is touched.
        /// </summary>
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;
        /// <summary>
        /// Nothing to initialise; always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// pack
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
            TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        /// pack
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)

        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0 means "current version", and any value above CURRVERSION is lowered to it:
            // for example 0 becomes 1 and 7 becomes 1. The too-small check after this only matters
            // if BASEVERSION is raised above CURRVERSION's floor.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Each write's error code is checked before the next write. A failing write therefore
            // stops the method with the earlier fields already in destBuf.
            iRet = destBuf.writeInt32(iId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = destBuf.writeInt32(iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = destBuf.writeInt32(iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            return iRet;
        }

        /// unpack
        public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int usedSize, uint cutVer)   
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
            TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// unpack
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)

        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads overwrite the fields in place. After a failure, fields read earlier hold new
            // values while later ones keep their old values.
            iRet = srcBuf.readInt32(ref iId);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iType);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            return iRet;
        }

        /// 文件方式读取二进制
        public TdrError.ErrorType load(ref byte[] buffer,int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
            TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// 文件方式读取二进制
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
        {
            // The only difference from unpack is this disableEndian call on the reader before any
            // read. The call changes the shared srcBuf itself, so the setting is still in effect
            // for whatever the caller reads from it afterwards.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref iId);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iType);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            return iRet;
        }

        /// 可视化打印
        public TdrError.ErrorType visualize(ref string buffer,int indent,  char separator)               
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

         /// 可视化打印
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,  char separator)

        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Each field is printed as its bracketed name and a decimal value at the given indent,
            // using the separator char. The order matches pack.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}",  iId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}",  iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}",  iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            return iRet;
        }
        /// 获取变长数组实际大小的额外信息
        public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf,ref sizeInfo);
            return iRet;
        }

        /// 获取变长数组实际大小的额外信息
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo)

        {
            // Returns the same error code for any buffer without reading from it.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Called when the pool reclaims the object; zeroes all three values so a reused instance
        /// starts clean. onUse does nothing.
        /// </summary>
        protected override void onRelease()
        {
            iId = 0;
            iType = 0;
            iCount = 0;
        }
        protected override void onUse()
        {
        }
    }

    /// <summary>
    /// Gift state with two counted arrays. chItemLimitCount says how many astItemLimits records go
    /// on the wire, and chDayCount says how many GotInDay ints follow. Both counts are
    /// range-checked by pack, unpack and visualize but not by load.
    /// </summary>
    public class GiftData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public int iId;
        public int iCount;
        /// <summary>
        /// A single signed byte, packed as int8 and shown as two hex digits. No method range-checks
        /// it.
        /// </summary>
        public SByte chCritOpenCount;
        /// <summary>
        /// Number of astItemLimits records that pack, unpack and visualize process. It must lie in
        /// 0..3; negative values give TDR_ERR_MINUS_REFER_VALUE and values above 3 give
        /// TDR_ERR_REFER_SURPASS_COUNT.
        /// </summary>
        public SByte chItemLimitCount;
        /// <summary>
        /// Starts as three null slots. Slots are filled from TPool on demand by pack, unpack and
        /// load, and emptied again by onRelease.
        /// </summary>
        public GiftItemLimit[] astItemLimits;
        public Int64 llItemLimitRstTime;
        public Int64 llLastGotTime;
        /// <summary>
        /// Number of GotInDay entries on the wire, allowed range 0..8.
        /// </summary>
        public SByte chDayCount;
        /// <summary>
        /// Per-day integers. Only the first chDayCount entries are packed, unpacked or printed;
        /// load always reads all eight.
        /// </summary>
        public int[] GotInDay;
        public static int usereflection;
        public GiftData()

        {
            // Fixes the capacity at 3 records and 8 ints, matching the upper bounds checked on the
            // counts. The records themselves are not created here.
            astItemLimits = new GiftItemLimit[3];
            GotInDay = new int[8];
        }
        public readonly static int CLASS_ID = 153;
        public readonly static uint BASEVERSION = 1;
        public readonly static uint CURRVERSION = 1;
        /// <summary>
        /// Nothing to initialise; always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// pack
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
            TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        /// pack
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)

        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeInt32(iId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = destBuf.writeInt32(iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = destBuf.writeInt8(chCritOpenCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            // The count byte is written before its range is checked. When the check fails, that
            // byte is already in destBuf and the error is returned.
            iRet = destBuf.writeInt8(chItemLimitCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            if (0 > chItemLimitCount)
            {

                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (3 < chItemLimitCount)
            {

                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Fails only if astItemLimits has been replaced with an array shorter than
            // chItemLimitCount. The constructor's array of 3 always passes once the 0..3 check
            // holds.
            if (astItemLimits.Length < chItemLimitCount)
            {
            
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Empty slots are filled from the pool before packing, so pack can change
            // astItemLimits. Each record writes its 12 bytes inline through the same destBuf.
            for (int i=0;i<chItemLimitCount;++i)
            {
                if (null == astItemLimits[i])
                {
                    astItemLimits[i] = TPool.Get< GiftItemLimit >(GiftItemLimit.CLASS_ID);
                }
                iRet = astItemLimits[i].pack(ref destBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                
                    return iRet;
                }
            }
            iRet = destBuf.writeInt64(llItemLimitRstTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = destBuf.writeInt64(llLastGotTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = destBuf.writeInt8(chDayCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            if (0 > chDayCount)
            {

                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (8 < chDayCount)
            {

                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Fails only if GotInDay was replaced by an array shorter than chDayCount.
            if (GotInDay.Length < chDayCount)
            {
            
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // The first chDayCount ints are copied as raw bytes into a block of chDayCount*4 bytes
            // (3 days gives 12 bytes), passed to covertBytesOrder with element width 4, and
            // written in one writeBytes call. A count of 0 writes nothing after the count byte.
            if (chDayCount >0)
            {
                int width = chDayCount * 4;
                byte[] destBytes = new byte[width];
                System.Buffer.BlockCopy(GotInDay,0,destBytes,0,width);
                TdrBufUtil.covertBytesOrder(destBytes,4);
                iRet = destBuf.writeBytes(ref destBytes, width);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                
                    return iRet;
                }
            }
            return iRet;
        }

        /// unpack
        public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int usedSize, uint cutVer)   
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
            TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// unpack
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)

        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref iId);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt8(ref chCritOpenCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt8(ref chItemLimitCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            // The range checks run after the count byte has been stored, so on these errors
            // chItemLimitCount already holds the out-of-range value.
            if (0 > chItemLimitCount)
            {

                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (3 < chItemLimitCount)
            {

                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // If the array is shorter than the count, it is replaced by a new array of exactly
            // that many slots, each filled from the pool. With the constructor's length of 3 this
            // branch is never taken, because the count was already limited to 3.
            if (astItemLimits.Length < chItemLimitCount)
            {
                astItemLimits = new GiftItemLimit[chItemLimitCount];
                for (int i=0; i<chItemLimitCount;++i)
                {
                    if (null == astItemLimits[i])
                    {                        
                        astItemLimits[i] = TPool.Get< GiftItemLimit >(GiftItemLimit.CLASS_ID);
                    }
                }
            }
            // Only the first chItemLimitCount slots are read. For example, a count of 1 in a
            // length-3 array leaves slots 1 and 2 holding whatever they held before.
            for (int i=0; i<chItemLimitCount;++i)
            {
                if (null == astItemLimits[i])
                {
                    astItemLimits[i] = TPool.Get< GiftItemLimit >(GiftItemLimit.CLASS_ID);
                }
                iRet = astItemLimits[i].unpack(ref srcBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                
                    return iRet;
                }
            }
            iRet = srcBuf.readInt64(ref llItemLimitRstTime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt64(ref llLastGotTime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt8(ref chDayCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            if (0 > chDayCount)
            {

                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (8 < chDayCount)
            {

                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // GotInDay is replaced by an array of exactly chDayCount ints only when it is too
            // short. Otherwise the existing array is reused.
            if (GotInDay.Length < chDayCount)
            {
                GotInDay = new int[chDayCount];
            }
            if (chDayCount>0)
            {
                // Reads chDayCount*4 raw bytes, passes them through covertBytesOrder with width 4,
                // and copies them over the first chDayCount ints. Entries past the count keep
                // their previous values.
                int width = chDayCount * 4;
                byte[] destBytes = new byte[width];
                iRet = srcBuf.readBytes(ref destBytes, width);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                
                    return iRet;
                }
                TdrBufUtil.covertBytesOrder(destBytes, 4);
                System.Buffer.BlockCopy(destBytes,0,GotInDay,0,width);
            }
            return iRet;
        }

        /// 文件方式读取二进制
        public TdrError.ErrorType load(ref byte[] buffer,int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
            TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// 文件方式读取二进制
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref iId);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt32(ref iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt8(ref chCritOpenCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt8(ref chItemLimitCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            // Guarantees at least three slots, so the fixed loop below cannot index past the end.
            if (astItemLimits.Length < 3)
            {
                astItemLimits = new GiftItemLimit[3];
                for (int i=0; i<3;++i)
                {
                    if (null == astItemLimits[i])
                    {                        
                        astItemLimits[i] = TPool.Get< GiftItemLimit >(GiftItemLimit.CLASS_ID);
                    }
                }
            }
            for (int i=0; i<3;++i)
            {
                if (null == astItemLimits[i])
                {
                    astItemLimits[i] = TPool.Get< GiftItemLimit >(GiftItemLimit.CLASS_ID);
                }
                // Each nested load calls disableEndian again on the same reader, which is already
                // in that mode.
                iRet = astItemLimits[i].load(ref srcBuf,cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                
                    return iRet;
                }
            }
            iRet = srcBuf.readInt64(ref llItemLimitRstTime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt64(ref llLastGotTime);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = srcBuf.readInt8(ref chDayCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            // Unlike unpack, the ints are read one at a time with readInt32 into the array, with
            // no block copy or byte reordering step.
            if (GotInDay.Length < 8)
            {
                GotInDay = new int[8];
            }
            for (int i=0; i<8; ++i)
            {
                iRet = srcBuf.readInt32(ref GotInDay[i]);

                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                
                    return iRet;
                }
            }
            return iRet;
        }

        /// 可视化打印
        public TdrError.ErrorType visualize(ref string buffer,int indent,  char separator)               
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

         /// 可视化打印
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,  char separator)

        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}",  iId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}",  iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chCritOpenCount]", "0x{0:x2}",  chCritOpenCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chItemLimitCount]", "0x{0:x2}",  chItemLimitCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            if (0 > chItemLimitCount)
            {

                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (3 < chItemLimitCount)
            {

                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A null slot inside the count is skipped without output. Otherwise an index line is
            // printed, then the record's fields at indent+1. A negative indent is passed through
            // unchanged.
            for (int i=0; i<chItemLimitCount;++i)
            {
                if (null == astItemLimits[i])
                {
                    continue;
                }
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItemLimits]", i, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (0 > indent)
                {
                    iRet = astItemLimits[i].visualize(ref destBuf,indent,separator);
                }
                else
                {
                    iRet = astItemLimits[i].visualize(ref destBuf,indent+1,separator);
                }
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llItemLimitRstTime]", "{0:d}",  llItemLimitRstTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llLastGotTime]", "{0:d}",  llLastGotTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chDayCount]", "0x{0:x2}",  chDayCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
            
                return iRet;
            }
            if (0 > chDayCount)
            {

                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (8 < chDayCount)
            {

                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // printArray writes the GotInDay header with chDayCount. Each element is then appended
            // with format {0:d}, and the separator char is appended once after the last element.
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[GotInDay]", chDayCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
               
               return iRet;
            }
            for (int i =0; i< chDayCount ; ++i)
            {
                iRet = destBuf.sprintf("{0:d}",GotInDay[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = destBuf.sprintf("{0}",separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        /// 获取变长数组实际大小的额外信息
        public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf,ref sizeInfo);
            return iRet;
        }

        /// 获取变长数组实际大小的额外信息
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo)

        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Zeroes the scalar fields and counts. Each non-null record is sent back to the pool with
        /// release(), and its slot is set to null so the pooled object is no longer referenced
        /// here. The array itself is kept, so later pack, unpack or load calls refill its slots
        /// from the pool.
        /// </summary>
        protected override void onRelease()
        {
            iId = 0;
            iCount = 0;
            chCritOpenCount = 0;
            chItemLimitCount = 0;
            if (null != astItemLimits)
            {
            
                for (int i=0; i< astItemLimits.Length; ++i)
                {
                    if (null != astItemLimits[i] )
                    {
                        astItemLimits[i].release();
                        astItemLimits[i] = null;
                    }
                }
            }
            llItemLimitRstTime = 0;
            llLastGotTime = 0;
            chDayCount = 0;
        }
        protected override void onUse()
        {
        }
    }

}
