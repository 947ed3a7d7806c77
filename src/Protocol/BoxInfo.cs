/*
 * Holds one record of box-related counters together with nested TimeBox, BoxFlag and
 * HotItemBoxInfo records, and converts it to and from bytes through the TDR buffer classes. pack
 * writes the fields in declaration order and gives each counted array only as many elements as its
 * count field says. unpack reads that same order back and checks each count before using it. load
 * reads a fixed layout instead: byte-order handling is switched off and every array is read at
 * full capacity. visualize renders the same fields as text. onRelease releases the nested records
 * and nulls stHotItemBoxInfo, and onUse fetches it again; the serializing methods call it without
 * a null check, so onUse must run before a released instance is used.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
  /// <summary>
  ///class BoxInfo 
  /// </summary>
  public class BoxInfo: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
  {
     /// <summary>
     /// Written first by pack and read first by unpack and load, as a plain 32-bit integer with no
     /// range check.
     /// </summary>
     public int iPoints;
     public int iBoxCount;
     /// <summary>
     /// The only 64-bit field: it is written with writeUInt64 and read with readUInt64, so it takes
     /// 8 bytes, against the 4 bytes per int that the array code budgets.
     /// </summary>
     public ulong ullUpdateTime;
     /// <summary>
     /// Count of AwardFlag entries that pack writes and unpack reads; both reject values below 0 or
     /// above 20. load reads this value but ignores it and always reads 20 entries.
     /// </summary>
     public int iFlagCount;
     /// <summary>
     /// Created with 20 slots. unpack replaces it only when it is shorter than the incoming count,
     /// so it never shrinks, and slots beyond iFlagCount keep whatever an earlier unpack or
     /// assignment left there.
     /// </summary>
     public int[] AwardFlag;
     public int iLevel;
     public int iLevelPoints;
     public int iBoxIndex;
     /// <summary>
     /// Count for astTimeBox; pack, unpack and visualize accept 0 to 4.
     /// </summary>
     public int iTimeBoxCnt;
     /// <summary>
     /// Up to 4 TimeBox records taken from TPool. Slots start null, are filled the first time a
     /// serializing method reaches them, and are released and nulled again by onRelease.
     /// </summary>
     public TimeBox[] astTimeBox;
     /// <summary>
     /// A plain integer stored between the two nested arrays; nothing here uses it as a length.
     /// </summary>
     public int iAWBoxCnt;
     /// <summary>
     /// Count for astBoxFlag; pack, unpack and visualize accept 0 to 30.
     /// </summary>
     public int iFCount;
     /// <summary>
     /// Up to 30 pooled BoxFlag records, filled and released the same way as astTimeBox.
     /// </summary>
     public BoxFlag[] astBoxFlag;
     public int iNewbie;
     public int iBattleCnt;
     public int iDailyBoxRound;
     public int iDailyNoBoxCnt;
     public int iTotalBoxCount;
     /// <summary>
     /// Used as the element count for ShopBoxBuyCnt whatever its name says; pack, unpack and
     /// visualize accept 0 to 7.
     /// </summary>
     public int iShopBoxType;
     /// <summary>
     /// Seven slots from the constructor. Like AwardFlag, it grows on unpack when needed but never
     /// shrinks.
     /// </summary>
     public int[] ShopBoxBuyCnt;
     /// <summary>
     /// A single nested record with no count in front, always handled after ShopBoxBuyCnt. pack,
     /// unpack, load and visualize all call it directly, so it must not be null when they run.
     /// </summary>
     public HotItemBoxInfo stHotItemBoxInfo;

     // 不使用反射功能
     public static int usereflection=0;
     /// <summary>
     /// 构造函数 
     /// </summary>
     public  BoxInfo()
     {
        // 成员AwardFlag
        AwardFlag = new int[20];      
     
        // 成员astTimeBox
        astTimeBox = new TimeBox[4];
        // The loop body is empty, so all four slots stay null after construction. pack, unpack and
        // load fetch a TimeBox from TPool the first time they reach a slot.
        for (int i=0;i<4;i++)     
        { 
        }                                                   
     
        // 成员astBoxFlag
        astBoxFlag = new BoxFlag[30];
        // As above, for the 30 BoxFlag slots.
        for (int i=0;i<30;i++)     
        { 
        }                                                   
     
        // 成员ShopBoxBuyCnt
        ShopBoxBuyCnt = new int[7];     

        // No initializer sets this field, so the check always passes in the constructor. onUse has
        // the same guard and repeats this fetch after onRelease has nulled the field.
        if (stHotItemBoxInfo  == null)
        {
           // The record comes from TPool under HotItemBoxInfo.CLASS_ID and has release() called on
           // it in onRelease.
           stHotItemBoxInfo = TPool.Get<HotItemBoxInfo>(HotItemBoxInfo.CLASS_ID);
        } 
     }

        /// <summary>
        /// 类ID
        /// </summary> 
        public static readonly int CLASS_ID = 47;
        /// <summary>
        /// 获取基本版本
        /// <returns>
        /// 基本版本
        /// </returns> 
        /// </summary> 
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// 获取当前版本
        /// <returns>
        /// 当前版本
        /// </returns> 
        /// </summary> 
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// 构造函数 
        /// </summary> 
        public TdrError.ErrorType construct()
        {
            // Does no work and always reports success; the arrays are allocated in the constructor
            // instead.
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// 打包刀缓冲区 
        /// <param name="buffer">输入的buffer</param>
        /// <param name="size">buffer的大小</param>
        /// <param name="usedSize">buffer已用的尺寸</param>
        /// <param name="cutVer">对象的版本控制版本，0或者不设则为当前版本</param>
        /// <returns>
        /// 打包结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // 检查输入缓冲区是否为null以及是否为空
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                // Rejects a null or zero-length buffer, and a size larger than the array, before
                // any pool buffer is taken.
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // Wraps the caller's array in a TPool write buffer limited to size bytes. The
            // field-by-field writing happens in the TdrWriteBuf overload.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // buffer and usedSize change only on success; buffer is reassigned to the array
                // destBuf reports as its start. On failure usedSize keeps whatever value the
                // caller passed in.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// 打包 
        /// <param name="destBuf">输出的目标缓冲区</param>
        /// <param name="cutVer">对象的版本控制版本，0或者不设则为当前版本</param>
        /// <returns>
        /// 打包结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            // 选择实际的cutver
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                // The requested version is clamped: 0, or anything above CURRVERSION, becomes
                // CURRVERSION. With both version constants at 1, inputs of 0, 1 or 7 all end up as
                // 1, so the BASEVERSION check below cannot fail with these values.
                cutVer = CURRVERSION;
            }

            // 检查cutver是否小于BASEVERSION
            if (BASEVERSION > cutVer)
            {
                // The clamped cutVer is passed unchanged to every nested pack call below.
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            TdrError.ErrorType ret  = TdrError.ErrorType.TDR_NO_ERROR;
        
            // Fields are written in declaration order, and the first failing write is returned at
            // once, leaving the bytes already written in destBuf. unpack and visualize follow
            // exactly this order.
            ret = destBuf.writeInt32(iPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = destBuf.writeInt32(iBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = destBuf.writeUInt64(ullUpdateTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // The count enters the stream before it is validated, so if a check below fails, the
            // count bytes are already in destBuf.
            ret = destBuf.writeInt32(iFlagCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // 检查count的值是否是负数
            if (0 > iFlagCount )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count的值是否达到最大的个数20
            if (20 < iFlagCount )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            // 检查count的值是否超过数组的上限
            if (AwardFlag.Length < iFlagCount) 
            { 
                // Only reachable if AwardFlag was replaced by a shorter array, since the
                // constructor gives 20 slots, which matches the upper bound.
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT; 
            } 
            // 处理主机序问题,为了数据安全，复制一份数据
            if (iFlagCount > 0)
            {
                // Four bytes per int. With iFlagCount 3, iMemSize is 12 and only the first three
                // elements are copied, so elements past the count never reach the stream. A count
                // of 0 skips the block, and nothing is written for the array.
                int iMemSize = iFlagCount * 4;
                Byte[] tmpAwardFlag= new Byte[iMemSize];
                // Buffer.BlockCopy copies the ints' raw bytes, in memory order, into the scratch
                // array.
                Buffer.BlockCopy(AwardFlag, 0, tmpAwardFlag, 0, iMemSize);
                // The reordering works on the scratch copy in 4-byte groups, so AwardFlag keeps
                // its in-memory layout and can be packed again unchanged.
                TdrBufUtil.covertBytesOrder(tmpAwardFlag, 4);
                // Writes the whole scratch block in one call; if it fails, the method returns
                // before iLevel is written.
                ret = destBuf.writeBytes(ref tmpAwardFlag, (iMemSize));
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            ret = destBuf.writeInt32(iLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = destBuf.writeInt32(iLevelPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = destBuf.writeInt32(iBoxIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // Same pattern as iFlagCount: the count is written first, then checked against 0 and
            // the fixed maximum of 4.
            ret = destBuf.writeInt32(iTimeBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // 检查count的值是否是负数
            if (0 > iTimeBoxCnt )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count的值是否达到最大的个数4
            if (4 < iTimeBoxCnt )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            // 检查count的值是否超过数组的上限
            if (astTimeBox.Length < iTimeBoxCnt) 
            { 
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT; 
            } 
             
            // 递归打包各成员

            for (int i = 0; i < iTimeBoxCnt; i++)
            {
                // 成员已经分配内存
                if (null == astTimeBox[i])
                {
                    // A null slot inside the counted range is filled from TPool rather than
                    // causing an error, so pack always emits exactly iTimeBoxCnt TimeBox records,
                    // and the new object stays in the array.
                    astTimeBox[i] = TPool.Get<TimeBox>(TimeBox.CLASS_ID);
                } 
                // Each nested record gets the already clamped cutVer and writes straight into the
                // same destBuf, right after the previous one.
                ret = astTimeBox[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                   return ret;
                }
            }

        
            // Written as a plain integer with no validation.
            ret = destBuf.writeInt32(iAWBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // Count for astBoxFlag; it is written, then checked against 0 and 30.
            ret = destBuf.writeInt32(iFCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // 检查count的值是否是负数
            if (0 > iFCount )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count的值是否达到最大的个数30
            if (30 < iFCount )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            // 检查count的值是否超过数组的上限
            if (astBoxFlag.Length < iFCount) 
            { 
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT; 
            } 
             
            // 递归打包各成员

            for (int i = 0; i < iFCount; i++)
            {
                // 成员已经分配内存
                if (null == astBoxFlag[i])
                {
                    // Same lazy fill from TPool as for astTimeBox.
                    astBoxFlag[i] = TPool.Get<BoxFlag>(BoxFlag.CLASS_ID);
                } 
                ret = astBoxFlag[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                   return ret;
                }
            }

        
            // This and the next four integers have no checks and are written as they are.
            ret = destBuf.writeInt32(iNewbie);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = destBuf.writeInt32(iBattleCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = destBuf.writeInt32(iDailyBoxRound);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = destBuf.writeInt32(iDailyNoBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = destBuf.writeInt32(iTotalBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // Written, then used as the element count for ShopBoxBuyCnt; the bound of 7 matches
            // the array's constructed length.
            ret = destBuf.writeInt32(iShopBoxType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // 检查count的值是否是负数
            if (0 > iShopBoxType )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count的值是否达到最大的个数7
            if (7 < iShopBoxType )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }


            // 检查count的值是否超过数组的上限
            if (ShopBoxBuyCnt.Length < iShopBoxType) 
            { 
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT; 
            } 
            // 处理主机序问题,为了数据安全，复制一份数据
            if (iShopBoxType > 0)
            {
                // With iShopBoxType 7, iMemSize is 28 bytes, the whole array; with 2, only the
                // first two counters (8 bytes) are written.
                int iMemSize = iShopBoxType * 4;
                Byte[] tmpShopBoxBuyCnt= new Byte[iMemSize];
                Buffer.BlockCopy(ShopBoxBuyCnt, 0, tmpShopBoxBuyCnt, 0, iMemSize);
                // Byte reordering on the copy, the same as for AwardFlag.
                TdrBufUtil.covertBytesOrder(tmpShopBoxBuyCnt, 4);
                ret = destBuf.writeBytes(ref tmpShopBoxBuyCnt, (iMemSize));
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // 递归打包各成员
            {
                // Packed last, with no count in front. stHotItemBoxInfo has to be set by the
                // constructor or onUse before this point, because the call is made on it directly.
                ret = stHotItemBoxInfo.pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                   return ret;
                }
            }

          // ret still holds TDR_NO_ERROR here, since every failure has already returned.
          return ret;
        }

        /// <summary>
        /// 从缓冲区解包 
        /// <param name="buffer">输入的buffer</param>
        /// <param name="size">buffer的大小</param>
        /// <param name="usedSize">buffer已用的尺寸</param>
        /// <param name="cutVer">对象的版本控制版本，0或者不设则为当前版本</param>
        /// <returns>
        /// 解包结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // 检查输入缓冲区是否为null以及是否为空
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                // Same buffer checks as pack.
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrError.ErrorType ret  = TdrError.ErrorType.TDR_NO_ERROR;
            // Wraps the caller's array in a TPool read buffer limited to size bytes.
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            ret = unpack(ref srcBuf, cutVer);

            // usedSize is set whether or not unpack succeeded, so on failure it reports the read
            // buffer's used size at the point of the error. pack, by contrast, leaves usedSize
            // untouched on failure.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// 解包 
        /// <param name="srcBuf">输入的源缓冲区</param>
        /// <param name="cutVer">对象的版本控制版本，0或者不设则为当前版本</param>
        /// <returns>
        /// 解包结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // 选择实际的cutver
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                // Same clamp as pack: with the current constants, every cutVer becomes 1.
                cutVer = CURRVERSION;
            }

            // 检查cutver是否小于BASEVERSION
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            TdrError.ErrorType ret  = TdrError.ErrorType.TDR_NO_ERROR;
        
            // Reads mirror pack's order field for field. Fields are assigned as they are read, so
            // after a failed read the earlier fields already hold their new values and the later
            // ones keep their old ones.
            ret = srcBuf.readInt32( ref iPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = srcBuf.readInt32( ref iBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = srcBuf.readUInt64( ref ullUpdateTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // The count is stored into the field before validation, so a rejected count such as -1
            // or 21 stays in iFlagCount after the error returns.
            ret = srcBuf.readInt32( ref iFlagCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // 检查count的值是否是负数
            if (0 > iFlagCount )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count的值是否达到最大的个数20
            if (20 < iFlagCount )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // 检查是否需要动态分配内存
            if (AwardFlag.Length < iFlagCount) 
            { 
                // Grows only. Because of the 20-slot constructor array and the limit of 20 above,
                // this runs only if AwardFlag was replaced by a shorter array.
                AwardFlag = new int[iFlagCount];
            }
            if (iFlagCount > 0)
            {
                // Reads iFlagCount*4 raw bytes into scratch, reorders each 4-byte group, then
                // copies them over the front of AwardFlag. For example, a count of 5 overwrites
                // elements 0 to 4 and leaves 5 to 19 as they were.
                int iMemSize = iFlagCount * 4;
                Byte[] tmpAwardFlag = new Byte[iMemSize];
                // If this read fails, AwardFlag is untouched, because the copy into it happens
                // only after the read succeeds.
                ret = srcBuf.readBytes(ref tmpAwardFlag, (iMemSize));
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                TdrBufUtil.covertBytesOrder(tmpAwardFlag, 4);
                Buffer.BlockCopy(tmpAwardFlag, 0, AwardFlag, 0, iMemSize);
            }

            ret = srcBuf.readInt32( ref iLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = srcBuf.readInt32( ref iLevelPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = srcBuf.readInt32( ref iBoxIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // Same count rules as in pack: 0 to 4.
            ret = srcBuf.readInt32( ref iTimeBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // 检查count的值是否是负数
            if (0 > iTimeBoxCnt )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count的值是否达到最大的个数4
            if (4 < iTimeBoxCnt )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // 检查是否需要动态分配内存
            if (astTimeBox.Length < iTimeBoxCnt) 
            { 
                // The array is replaced only when it is shorter than the count, and the new slots
                // are filled from TPool right away.
                astTimeBox = new TimeBox[iTimeBoxCnt];
                for (int i=0;i<iTimeBoxCnt;i++)
                {
                    if (null == astTimeBox[i])
                    {
                        astTimeBox[i] = TPool.Get<TimeBox>(TimeBox.CLASS_ID);
                    } 
                } 
            } 
             
            // 递归解包各成员
            for (int i = 0; i < iTimeBoxCnt; i++)
            {
                // Covers slots left null by the constructor, or by onRelease, when the array was
                // long enough to keep.
                if (null == astTimeBox[i])
                {
                    astTimeBox[i] = TPool.Get<TimeBox>(TimeBox.CLASS_ID);
                } 
                // Each nested record reads its own bytes from the shared srcBuf, so the read
                // position moves through all iTimeBoxCnt records in turn.
                ret = astTimeBox[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                   return ret;
                }
            }

        
            // Plain integer, read with no checks.
            ret = srcBuf.readInt32( ref iAWBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // Count for astBoxFlag, stored before validation just like iFlagCount.
            ret = srcBuf.readInt32( ref iFCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // 检查count的值是否是负数
            if (0 > iFCount )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count的值是否达到最大的个数30
            if (30 < iFCount )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // 检查是否需要动态分配内存
            if (astBoxFlag.Length < iFCount) 
            { 
                // Same grow-only replacement as astTimeBox, with a maximum of 30.
                astBoxFlag = new BoxFlag[iFCount];
                for (int i=0;i<iFCount;i++)
                {
                    if (null == astBoxFlag[i])
                    {
                        astBoxFlag[i] = TPool.Get<BoxFlag>(BoxFlag.CLASS_ID);
                    } 
                } 
            } 
             
            // 递归解包各成员
            for (int i = 0; i < iFCount; i++)
            {
                if (null == astBoxFlag[i])
                {
                    astBoxFlag[i] = TPool.Get<BoxFlag>(BoxFlag.CLASS_ID);
                } 
                // Slots at or beyond iFCount are neither read nor cleared, so they keep their
                // previous contents.
                ret = astBoxFlag[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                   return ret;
                }
            }

        
            ret = srcBuf.readInt32( ref iNewbie);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = srcBuf.readInt32( ref iBattleCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = srcBuf.readInt32( ref iDailyBoxRound);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = srcBuf.readInt32( ref iDailyNoBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            ret = srcBuf.readInt32( ref iTotalBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // Read into the field, then used as the ShopBoxBuyCnt count.
            ret = srcBuf.readInt32( ref iShopBoxType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
        
            // 检查count的值是否是负数
            if (0 > iShopBoxType )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            // 检查count的值是否达到最大的个数7
            if (7 < iShopBoxType )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // 检查是否需要动态分配内存
            if (ShopBoxBuyCnt.Length < iShopBoxType) 
            { 
                ShopBoxBuyCnt = new int[iShopBoxType];
            }
            if (iShopBoxType > 0)
            {
                // With iShopBoxType 4, 16 bytes are read and copied into elements 0 to 3; elements
                // 4 to 6 keep their earlier values.
                int iMemSize = iShopBoxType * 4;
                Byte[] tmpShopBoxBuyCnt = new Byte[iMemSize];
                ret = srcBuf.readBytes(ref tmpShopBoxBuyCnt, (iMemSize));
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                TdrBufUtil.covertBytesOrder(tmpShopBoxBuyCnt, 4);
                Buffer.BlockCopy(tmpShopBoxBuyCnt, 0, ShopBoxBuyCnt, 0, iMemSize);
            }
            // Read last and with no count, matching pack; this depends on stHotItemBoxInfo already
            // existing.
            ret = stHotItemBoxInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

          return ret;
        }


        /// <summary>
        /// 从磁盘装载,没有byteorder处理，这个接口为了兼容老化程序的处理 
        /// <param name="buffer">输入的buffer</param>
        /// <param name="size">buffer的大小</param>
        /// <param name="usedSize">buffer已用的尺寸</param>
        /// <param name="cutVer">对象的版本控制版本，0或者不设则为当前版本</param>
        /// <returns>
        /// 解包结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // 检查输入缓冲区是否为null以及是否为空
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                // Same buffer checks as pack and unpack.
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrError.ErrorType ret  = TdrError.ErrorType.TDR_NO_ERROR;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            // Same wrapping as unpack, but it hands off to the load overload and its fixed layout.
            ret = load(ref srcBuf, cutVer);
            // usedSize is reported even on failure, as in unpack.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// 从磁盘装载,没有byteorder处理，这个接口为了兼容老化程序的处理 
        /// <param name="srcBuf">输入的源缓冲区</param>
        /// <param name="cutVer">对象的版本控制版本，0或者不设则为当前版本</param>
        /// <returns>
        /// 解包结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // 关闭网络字节序
            srcBuf.disableEndian();

            // 选择实际的cutver
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            // 检查cutver是否小于BASEVERSION
            if (BASEVERSION > cutVer)
            {
                // Same clamp and base-version check as pack and unpack.
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            TdrError.ErrorType ret  = TdrError.ErrorType.TDR_NO_ERROR;
        
            // disableEndian was called on the caller's srcBuf above, and this method never
            // switches it back, so every read below uses that setting. The nested load calls
            // receive the same srcBuf. Fields arrive in pack's order, but every array is read at
            // full capacity.
            ret = srcBuf.readInt32( ref iPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            ret = srcBuf.readInt32( ref iBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            ret = srcBuf.readUInt64( ref ullUpdateTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            // iFlagCount is read but neither checked nor used to size the read below, so any
            // value, even a negative one, is accepted.
            ret = srcBuf.readInt32( ref iFlagCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // 检查是否需要动态分配内存
            if (AwardFlag.Length < 20) 
            { 
                // Makes room for the full 20 entries, since load always reads that many.
                AwardFlag = new int[20];
            } 
            for (int i=0;i<20;i++)
            {
		        // Reads all 20 ints one at a time through readInt32 rather than as a block,
		        // whatever iFlagCount holds; a stream with iFlagCount 3 still has to supply 20
		        // values.
		        ret = srcBuf.readInt32( ref AwardFlag[i] );
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
	        }
            ret = srcBuf.readInt32( ref iLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            ret = srcBuf.readInt32( ref iLevelPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            ret = srcBuf.readInt32( ref iBoxIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            // Not range-checked; load always reads all 4 TimeBox records.
            ret = srcBuf.readInt32( ref iTimeBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // 检查是否需要动态分配内存
            if (astTimeBox.Length < 4) 
            { 
                // The array is replaced only when it is shorter than 4, and the new slots are
                // filled from TPool right away.
                astTimeBox = new TimeBox[4];
                for (int i=0;i<4;i++)
                {
                    if (null == astTimeBox[i])
                    {
                        astTimeBox[i] = TPool.Get<TimeBox>(TimeBox.CLASS_ID);
                    } 
                } 
            } 
            for (int i = 0; i < 4; i++)
            {
		        // A slot left null by the constructor or onRelease is filled from the pool here.
		        if (null == astTimeBox[i])
		        {
		            astTimeBox[i] = TPool.Get<TimeBox>(TimeBox.CLASS_ID);
		        }
		        // Each TimeBox runs its own load, continuing from where the previous record
		        // stopped in the shared srcBuf.
		        ret = astTimeBox[i].load(ref srcBuf, cutVer);
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
	        }
            ret = srcBuf.readInt32( ref iAWBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            // Read but not used for sizing; all 30 BoxFlag records follow.
            ret = srcBuf.readInt32( ref iFCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // 检查是否需要动态分配内存
            if (astBoxFlag.Length < 30) 
            { 
                astBoxFlag = new BoxFlag[30];
                for (int i=0;i<30;i++)
                {
                    if (null == astBoxFlag[i])
                    {
                        astBoxFlag[i] = TPool.Get<BoxFlag>(BoxFlag.CLASS_ID);
                    } 
                } 
            } 
            for (int i = 0; i < 30; i++)
            {
		        // A slot left null by the constructor or onRelease is filled from the pool here.
		        if (null == astBoxFlag[i])
		        {
		            astBoxFlag[i] = TPool.Get<BoxFlag>(BoxFlag.CLASS_ID);
		        }
		        // Loads BoxFlag records 0 to 29 in sequence, stopping at the first error.
		        ret = astBoxFlag[i].load(ref srcBuf, cutVer);
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
	        }
            ret = srcBuf.readInt32( ref iNewbie);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            ret = srcBuf.readInt32( ref iBattleCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            ret = srcBuf.readInt32( ref iDailyBoxRound);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            ret = srcBuf.readInt32( ref iDailyNoBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            ret = srcBuf.readInt32( ref iTotalBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          
            // Read without checks; 7 ShopBoxBuyCnt values follow in every case.
            ret = srcBuf.readInt32( ref iShopBoxType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // 检查是否需要动态分配内存
            if (ShopBoxBuyCnt.Length < 7) 
            { 
                ShopBoxBuyCnt = new int[7];
            } 
            for (int i=0;i<7;i++)
            {
		        // Element-by-element reads of all 7 counters.
		        ret = srcBuf.readInt32( ref ShopBoxBuyCnt[i] );
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
		            return ret;
		        }
	        }
            // The final nested record, loaded with the same clamped cutVer.
            ret = stHotItemBoxInfo.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
               return ret;
            }

          return ret;
        }

        /*
          获取视图的字符串 
          separator 分割符，不可以使用
          indent 缩进，默认从0开通 >=0 有意义
        */
        /// <summary>
        /// 获取视图的字符串 
        /// <param name="buffer">输入的可放置字符串视图的缓冲区</param>
        /// <param name="indent">>=0缩进对象，<0表示不缩进对象</param>
        /// <param name="separator">分割符</param>
        /// <returns>
        /// 获取结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh visual buffer is created for each call. buffer receives its text even when
            // ret is an error, so partial output is visible after a failure.
            TdrVisualBuf srcBuf = new TdrVisualBuf();
            TdrError.ErrorType ret  =  visualize(ref srcBuf, indent, separator);
            buffer = srcBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// 获取视图的字符串 
        /// <param name="destBuf">输入的视图缓冲区</param>
        /// <param name="indent">>=0缩进对象，<0表示不缩进对象</param>
        /// <param name="separator">分割符</param>
        ///
        /// <returns>
        /// 获取结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret  = TdrError.ErrorType.TDR_NO_ERROR;
            // Each field is printed through printVariable with its bracketed name and a decimal
            // format, in the same order as pack.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPoints]", "{0:d}", iPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxCount]", "{0:d}", iBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUpdateTime]", "{0:d}", ullUpdateTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			// As in pack, the count is printed before its range check, so an out-of-range count
			// shows up in the output just before the error is returned.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFlagCount]", "{0:d}", iFlagCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // 检查count的值是否是负数
            if (0 > iFlagCount )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            // 检查count的值是否达到最大的个数20
            if (20 < iFlagCount )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
	            // printArray writes the array heading with its count. The elements follow through
	            // sprintf, and a single separator closes the whole array.
	            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[AwardFlag]", iFlagCount );
	            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	            {
	                return ret;
	            }
	            // Only the first iFlagCount elements are printed.
	            for (int i=0; i<iFlagCount ; i++)
	            {
		            ret = destBuf.sprintf("{0:d}",AwardFlag[i]);
		            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		            {
	                	return ret;
		            }
	            }
	            ret = destBuf.sprintf("{0}", separator);
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
	                return ret;
		        }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", iLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevelPoints]", "{0:d}", iLevelPoints);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxIndex]", "{0:d}", iBoxIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTimeBoxCnt]", "{0:d}", iTimeBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // 检查count的值是否是负数
            if (0 > iTimeBoxCnt )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            // 检查count的值是否达到最大的个数4
            if (4 < iTimeBoxCnt )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
	            // 以下是访问各子成员操作
	            for (int i=0; i<iTimeBoxCnt ; i++)
	            {
		            // Null slots inside the counted range are skipped with no output, whereas pack
		            // fills them from TPool.
		            if (null == astTimeBox[i])
		            {
		            	continue; 
		            }
		            // Writes the array name with index i ahead of the nested record's fields.
		            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astTimeBox]", i, true);
		            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		            {
		                return ret;
		            }
		            // A negative indent is passed on unchanged, so nested records stay unindented;
		            // otherwise each level adds one. For example, indent 0 prints the TimeBox
		            // fields at indent 1.
		            if (0 > indent)
		            {
		                ret = astTimeBox[i].visualize(ref destBuf, indent, separator);
		            }
		            else
		            {
		                ret = astTimeBox[i].visualize(ref destBuf, indent + 1, separator);
		            }
		            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		            {
		                return ret;
		            }
	            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAWBoxCnt]", "{0:d}", iAWBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFCount]", "{0:d}", iFCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // 检查count的值是否是负数
            if (0 > iFCount )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            // 检查count的值是否达到最大的个数30
            if (30 < iFCount )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
	            // 以下是访问各子成员操作
	            for (int i=0; i<iFCount ; i++)
	            {
		            // Same null skip for BoxFlag slots.
		            if (null == astBoxFlag[i])
		            {
		            	continue; 
		            }
		            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astBoxFlag]", i, true);
		            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		            {
		                return ret;
		            }
		            // Same indent rule as for astTimeBox.
		            if (0 > indent)
		            {
		                ret = astBoxFlag[i].visualize(ref destBuf, indent, separator);
		            }
		            else
		            {
		                ret = astBoxFlag[i].visualize(ref destBuf, indent + 1, separator);
		            }
		            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		            {
		                return ret;
		            }
	            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNewbie]", "{0:d}", iNewbie);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleCnt]", "{0:d}", iBattleCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDailyBoxRound]", "{0:d}", iDailyBoxRound);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDailyNoBoxCnt]", "{0:d}", iDailyNoBoxCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotalBoxCount]", "{0:d}", iTotalBoxCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShopBoxType]", "{0:d}", iShopBoxType);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // 检查count的值是否是负数
            if (0 > iShopBoxType )
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            // 检查count的值是否达到最大的个数7
            if (7 < iShopBoxType )
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
	            // Printed the same way as AwardFlag, with iShopBoxType as the element count.
	            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[ShopBoxBuyCnt]", iShopBoxType );
	            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	            {
	                return ret;
	            }
	            for (int i=0; i<iShopBoxType ; i++)
	            {
		            ret = destBuf.sprintf("{0:d}",ShopBoxBuyCnt[i]);
		            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		            {
	                	return ret;
		            }
	            }
	            ret = destBuf.sprintf("{0}", separator);
		        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		        {
	                return ret;
		        }
            // Writes a heading for the nested record, then calls its own visualize with the
            // adjusted indent.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stHotItemBoxInfo]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (0 > indent)
            {
                ret = stHotItemBoxInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = stHotItemBoxInfo.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
          return ret;
        }

        /*
          获取该变长类型的数据的sizeinfo，即该类所占的内存大小
         */     

        /// <summary>
        /// 获取该变长类型的数据的sizeinfo，即该类所占的内存大小 
        /// <param name="buffer">装入内存起始指针</param>
        /// <param name="size">buffer的大小</param>
        /// <param name="sizeInfo">对象占用的内存大小</param>
        /// <returns>
        /// 获取结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
        {
            // Checks the buffer length and the size bound before wrapping the buffer, although the
            // result below does not depend on the bytes.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        /// <summary>
        /// 获取该变长类型的数据的sizeinfo，即该类所占的内存大小 
        /// <param name="srcBuf">装入内存起始指针</param>
        /// <param name="sizeInfo">对象占用的内存大小</param>
        /// <returns>
        /// 获取结果
        /// </returns> 
        /// </summary> 
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always returns this error and never writes sizeInfo, so callers get no size from
            // this type.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// 获得classid 
        /// <returns>
        /// id
        /// </returns> 
        /// </summary> 
        public override int getClassId()
        {
            // Returns CLASS_ID, 47. The nested records are fetched from TPool with their own
            // types' CLASS_ID values.
            return CLASS_ID;
        }

        /// <summary>
        /// 释放
        /// </summary> 
        protected override void onRelease()
        {
            // Resets every scalar field and count to 0. AwardFlag and ShopBoxBuyCnt keep their
            // length and contents; with both counts at 0, pack writes none of their elements.
            iPoints = 0;
            iBoxCount = 0;
            ullUpdateTime = 0;
            iFlagCount = 0;
            iLevel = 0;
            iLevelPoints = 0;
            iBoxIndex = 0;
            iTimeBoxCnt = 0;
            if (null != astTimeBox)
            {
                // Every slot across the full array length is processed, not just the counted ones.
                // The array keeps its length but holds only nulls until pack, unpack or load fill
                // it again.
                for (int i=0; i<astTimeBox.Length;++i)
                {
                    if(null != astTimeBox[i])
                    {
                        // release() is called on the child, then the slot is nulled so this object
                        // no longer refers to it.
                        astTimeBox[i].release();
                        astTimeBox[i] = null;
                    }
                }
            }
            iAWBoxCnt = 0;
            iFCount = 0;
            if (null != astBoxFlag)
            {
                for (int i=0; i<astBoxFlag.Length;++i)
                {
                    if(null != astBoxFlag[i])
                    {
                        astBoxFlag[i].release();
                        astBoxFlag[i] = null;
                    }
                }
            }
            iNewbie = 0;
            iBattleCnt = 0;
            iDailyBoxRound = 0;
            iDailyNoBoxCnt = 0;
            iTotalBoxCount = 0;
            iShopBoxType = 0;
            // From here on, stHotItemBoxInfo is null until onUse runs, yet pack, unpack, load and
            // visualize all call it directly.
            if (null != stHotItemBoxInfo)
            {
                stHotItemBoxInfo.release();
                stHotItemBoxInfo = null;
            }
        }
        /// <summary>
        /// 创建时进行处理
        /// </summary> 
        protected override void onUse()
        {
            // Fetches again the nested record that onRelease released, so a reused instance has
            // the non-null stHotItemBoxInfo the serializing methods need. The array slots are not
            // refilled here, because those methods fill them lazily.
            if (stHotItemBoxInfo == null)
            {
                stHotItemBoxInfo = TPool.Get<HotItemBoxInfo>(HotItemBoxInfo.CLASS_ID);
            }
        }
  }
}
