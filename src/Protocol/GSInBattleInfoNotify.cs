/*
 * Holds a battle-info notification made of several configuration records and three bounded arrays,
 * and converts it to and from bytes through the TDR buffer classes. pack writes the members in a
 * fixed order: five single records, then for each array its count followed by that many elements,
 * then two reward-mode records. unpack reads them back in the same order, so the two must change
 * together. load reads the same sequence but reads every slot of each array's fixed capacity,
 * whatever the count. Instances come from TPool: onRelease returns nested records to the pool and
 * nulls them, and onUse refills the single-record fields.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    // The declaration of the class.
    public class GSInBattleInfoNotify : WTdrObject, IPackable,IUnpackable, tsf4g_csharp_interface
    {
        		// The constructor.
		public GSInBattleInfoNotify()
		{
			// Each single-record field is taken from TPool here, so pack, unpack, load and
			// visualize can call into these records without a null check.
			if (null == stAIConfTable)
			{
				stAIConfTable = TPool.Get<AIConf>(AIConf.CLASS_ID);
			}
			if (null == stMapConfTable)
			{
				stMapConfTable = TPool.Get<MapConf>(MapConf.CLASS_ID);
			}
			if (null == stFoodConfTable)
			{
				stFoodConfTable = TPool.Get<FoodConf>(FoodConf.CLASS_ID);
			}
			if (null == stFoodGenerateTable)
			{
				stFoodGenerateTable = TPool.Get<FoodGenerateConf>(FoodGenerateConf.CLASS_ID);
			}
			if (null == stSnakeConfTable)
			{
				stSnakeConfTable = TPool.Get<SnakeConf>(SnakeConf.CLASS_ID);
			}
			// The capacities 20, 10 and 64 match the bounds that pack, unpack and visualize
			// enforce on the counts, and the slot counts that load reads. The slots themselves
			// stay null until a serialization method fills them from the pool.
			astHardLevelConfTable = new HardLevelConf[20];
			astAllMapConfTable = new MapConf[10];
			astAllProfConfTable = new ProfAttrConf[64];
			if (null == stRewardModeMapConfTable)
			{
				stRewardModeMapConfTable = TPool.Get<MapConf>(MapConf.CLASS_ID);
			}
			if (null == stRewardModeAIConfTable)
			{
				stRewardModeAIConfTable = TPool.Get<AIConf>(AIConf.CLASS_ID);
			}
		}

        /// <summary>
        /// The five records from here to stSnakeConfTable are the first five items written by pack
        /// and read by unpack and load, in declaration order.
        /// </summary>
        public AIConf stAIConfTable;                  // the element is AIConf
        public MapConf stMapConfTable;                // the element is MapConf
        public FoodConf stFoodConfTable;              // the element is FoodConf
        public FoodGenerateConf stFoodGenerateTable;  /* 食物生成器表格 */ // the element is FoodGenerateConf
        public SnakeConf stSnakeConfTable;            /* 蛇配置表格     */ // the element is SnakeConf
        /// <summary>
        /// The number of astHardLevelConfTable entries that pack writes and unpack reads. pack and
        /// unpack fail unless it lies in 0..20, and load reads it without checking it.
        /// </summary>
        public int iHardLevelConfCount;
        public HardLevelConf[] astHardLevelConfTable; // size is 20, length is iHardLevelConfCount

		/// <summary>
		/// The number of astAllMapConfTable entries on the wire. pack, unpack and visualize reject
		/// values outside 0..10.
		/// </summary>
		public int iModeCount;                        /* 地图模式数量   */
		public MapConf[] astAllMapConfTable;          /* 地图配置       */ // size is 10, length is iModeCount
        /// <summary>
        /// The number of astAllProfConfTable entries on the wire. pack, unpack and visualize reject
        /// values outside 0..64.
        /// </summary>
        public int iProfConfCount;                    /* 角色属性配置数量 */
        public ProfAttrConf[] astAllProfConfTable;   /* 角色属性配置    */ // size is 64, length is iProfConfCount
        /// <summary>
        /// The two reward-mode records are the last items in the byte layout, after the profession
        /// array.
        /// </summary>
        public MapConf stRewardModeMapConfTable;      /* 有奖段位赛地图 */
        public AIConf stRewardModeAIConfTable;        /* 有奖段位赛NPC配置 */ // the element is AIConf

        /// <summary>
        /// The pool key for this type; getClassId returns it.
        /// </summary>
        public static readonly int CLASS_ID = 431;
        /// <summary>
        /// Both versions are 1, so every cutVer becomes 1 during version adjustment. A cutVer of 0
        /// or 5 is clamped to 1, and 1 stays 1. While the two constants stay equal, the too-small
        /// check cannot trigger.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Returns success without touching any field. Nested records are set up by the constructor
        /// and by onUse.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty buffer, and a size larger than the array. On success it
        /// reassigns buffer from the write buffer and sets usedSize to the number of bytes written.
        /// On failure both are left as the caller passed them.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
		    if (buffer == null || buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            // The write buffer comes from the pool and is limited to size bytes, so a message
            // longer than size makes a nested write fail.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            
            TdrError.ErrorType tdrRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == tdrRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            
            return tdrRet;
        }

        /// <summary>
        /// Writes the members in declaration order and stops at the first non-success code. A
        /// failure therefore leaves destBuf holding the bytes written up to that point.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            // input parameter check and adjust
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
			ret = stAIConfTable.pack( ref destBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stMapConfTable.pack( ref destBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stFoodConfTable.pack( ref destBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stFoodGenerateTable.pack( ref destBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stSnakeConfTable.pack( ref destBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			// The count is written before its range is checked. A count of -1 or 21 returns an
			// error after its four bytes are already in the buffer.
			ret = destBuf.writeInt32( iHardLevelConfCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
    			return ret;
			}
			if (0 > iHardLevelConfCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (20 < iHardLevelConfCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The array is public and unpack can replace it, so its actual length is checked
			// separately from the fixed bound of 20.
			if (iHardLevelConfCount > astHardLevelConfTable.Length)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i = 0; i < iHardLevelConfCount; ++i)
			{
			    // A null slot inside the count is filled with a pooled record before packing. For
			    // example, a count of 3 with only slot 0 set writes slot 0 and then two freshly
			    // pooled records.
			    if (astHardLevelConfTable[i] == null)
			    {
			        astHardLevelConfTable[i] = TPool.Get<HardLevelConf>(HardLevelConf.CLASS_ID);
			    }
			    ret = astHardLevelConfTable[i].pack( ref destBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			    {
			        return ret;
			    }
			}

			// The map count follows the same write-then-check sequence as the hard-level count,
			// with a bound of 10.
			ret = destBuf.writeInt32( iModeCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
    			return ret;
			}
			if (0 > iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (10 < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (iModeCount > astAllMapConfTable.Length)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i = 0; i < iModeCount; ++i)
			{
			    if (astAllMapConfTable[i] == null)
			    {
			        astAllMapConfTable[i] = TPool.Get<MapConf>(MapConf.CLASS_ID);
			    }
			    ret = astAllMapConfTable[i].pack( ref destBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			    {
			        return ret;
			    }
			}

            // The profession count follows the same write-then-check sequence, with a bound of 64.
            ret = destBuf.writeInt32(iProfConfCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (0 > iProfConfCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (64 < iProfConfCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (iProfConfCount > astAllProfConfTable.Length)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; i < iProfConfCount; ++i)
            {
                if (astAllProfConfTable[i] == null)
                {
                    astAllProfConfTable[i] = TPool.Get<ProfAttrConf>(ProfAttrConf.CLASS_ID);
                }
                ret = astAllProfConfTable[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

			// The reward-mode records are written after all three arrays, and unpack and load read
			// them in the same position.
			ret = stRewardModeMapConfTable.pack( ref destBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stRewardModeAIConfTable.pack( ref destBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

            return ret;
        }

        /// <summary>
        /// Uses the same buffer checks as pack. Unlike pack, it sets usedSize even when unpacking
        /// fails, so the caller can see how many bytes were read before the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
		    if (buffer == null || buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            
            TdrError.ErrorType tdrRet = unpack(ref srcBuf, cutVer);
            
            usedSize = srcBuf.getUsedSize();
            
            return tdrRet;
        }

        /// <summary>
        /// Reads members in exactly the order pack writes them. Any change to one method's order
        /// must be made in the other.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            // input parameter check and adjust
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
			ret = stAIConfTable.unpack( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stMapConfTable.unpack( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stFoodConfTable.unpack( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stFoodGenerateTable.unpack( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stSnakeConfTable.unpack( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			// The count from the wire is range-checked before any element is read. A count of -1
			// or 25 stops before reading any HardLevelConf bytes.
			ret = srcBuf.readInt32( ref iHardLevelConfCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
			    return ret;
			}
			if (0 > iHardLevelConfCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (20 < iHardLevelConfCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The array is rebuilt only when it is shorter than the count. The new array is
			// exactly count long, so an array of length 5 with a count of 8 becomes an 8-slot
			// array with every slot filled.
			if (iHardLevelConfCount > astHardLevelConfTable.Length)
			{
			    astHardLevelConfTable = new HardLevelConf[iHardLevelConfCount];
			    for (int i = 0; i < iHardLevelConfCount; ++i)
			    {
			        if (astHardLevelConfTable[i] == null)
			        {
			            astHardLevelConfTable[i] = TPool.Get<HardLevelConf>(HardLevelConf.CLASS_ID);
			        }
			    }
			}
			// Only the first count slots are overwritten. Slots beyond the count keep whatever
			// records they already held: with a previous count of 5 and a new count of 2, slots 2
			// to 4 are untouched.
			for (int i = 0; i < iHardLevelConfCount; ++i)
			{
			    if (astHardLevelConfTable[i] == null)
			    {
			        astHardLevelConfTable[i] = TPool.Get<HardLevelConf>(HardLevelConf.CLASS_ID);
			    }
			    ret = astHardLevelConfTable[i].unpack( ref srcBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			    {
			        return ret;
			    }
			}

			// The map count follows the same read, check and grow sequence, with a bound of 10.
			ret = srcBuf.readInt32( ref iModeCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
			    return ret;
			}
			if (0 > iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (10 < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The array is grown to exactly iModeCount slots only when it is too short for the
			// count.
			if (iModeCount > astAllMapConfTable.Length)
			{
			    astAllMapConfTable = new MapConf[iModeCount];
			    for (int i = 0; i < iModeCount; ++i)
			    {
			        if (astAllMapConfTable[i] == null)
			        {
			            astAllMapConfTable[i] = TPool.Get<MapConf>(MapConf.CLASS_ID);
			        }
			    }
			}
			for (int i = 0; i < iModeCount; ++i)
			{
			    if (astAllMapConfTable[i] == null)
			    {
			        astAllMapConfTable[i] = TPool.Get<MapConf>(MapConf.CLASS_ID);
			    }
			    ret = astAllMapConfTable[i].unpack( ref srcBuf, cutVer);
			    if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			    {
			        return ret;
			    }
			}

            // The profession count follows the same read, check and grow sequence, with a bound of
            // 64.
            ret = srcBuf.readInt32(ref iProfConfCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (0 > iProfConfCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (64 < iProfConfCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array is grown to exactly iProfConfCount slots only when it is too short for the
            // count.
            if (iProfConfCount > astAllProfConfTable.Length)
            {
                astAllProfConfTable = new ProfAttrConf[iProfConfCount];
                for (int i = 0; i < iProfConfCount; ++i)
                {
                    if (astAllProfConfTable[i] == null)
                    {
                        astAllProfConfTable[i] = TPool.Get<ProfAttrConf>(ProfAttrConf.CLASS_ID);
                    }
                }
            }
            for (int i = 0; i < iProfConfCount; ++i)
            {
                if (astAllProfConfTable[i] == null)
                {
                    astAllProfConfTable[i] = TPool.Get<ProfAttrConf>(ProfAttrConf.CLASS_ID);
                }
                ret = astAllProfConfTable[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

			// These two reads complete the message. An error here is returned after all three
			// arrays have already been overwritten.
			ret = stRewardModeMapConfTable.unpack( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stRewardModeAIConfTable.unpack( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

            return ret;
        }

        /// <summary>
        /// Same wrapper shape as unpack: it validates the buffer, reads through a pooled read
        /// buffer, and reports usedSize whatever the result.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
		    if (buffer == null || buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            
            TdrError.ErrorType tdrRet = load(ref srcBuf, cutVer);
            
            usedSize = srcBuf.getUsedSize();
            
            return tdrRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Endian conversion is turned off on srcBuf before any read. This is the only place in
            // the file that does so, which is what distinguishes load from unpack for the same
            // bytes.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
            // input parameter check and adjust
            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                // The version is adjusted exactly as in pack and unpack.
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
			// The leading five records are read with their own load methods, in the same order
			// pack uses.
			ret = stAIConfTable.load( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stMapConfTable.load( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stFoodConfTable.load( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stFoodGenerateTable.load( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stSnakeConfTable.load( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			// The count is read here but not range-checked, and it does not decide how many
			// elements are read below.
			ret = srcBuf.readInt32( ref iHardLevelConfCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
			    return ret;
			}
			// An array shorter than 20 is replaced by a 20-slot array with every slot filled, so
			// the fixed-length loop below stays within bounds.
			if (astHardLevelConfTable.Length < 20)
			{
			    astHardLevelConfTable = new HardLevelConf[20];
			    for (int i = 0; i < 20; ++i)
			    {
			        if (astHardLevelConfTable[i] == null)
			        {
			            astHardLevelConfTable[i] = TPool.Get<HardLevelConf>(HardLevelConf.CLASS_ID);
			        }
			    }
			}
			// All 20 slots are loaded, not just iHardLevelConfCount of them; this only works
			// because the array was sized to at least 20 above or by the constructor.
			for (int i = 0; i < 20; ++i)
			{
			    // As in pack and unpack, a slot left null by onRelease or the constructor (which
			    // sizes the array but does not fill it) is filled from the pool before loading.
			    if (astHardLevelConfTable[i] == null)
			    {
			        astHardLevelConfTable[i] = TPool.Get<HardLevelConf>(HardLevelConf.CLASS_ID);
			    }
			    ret = astHardLevelConfTable[i].load( ref srcBuf, cutVer);
			    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			    {
			        return ret;
			    }
			}

			// The map count is stored unchecked, and exactly 10 MapConf records follow whatever
			// its value.
			ret = srcBuf.readInt32( ref iModeCount );
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
			    return ret;
			}
			// An array shorter than 10 is replaced by a 10-slot array with every slot filled, so
			// the loop below can index all 10.
			if (astAllMapConfTable.Length < 10)
			{
			    astAllMapConfTable = new MapConf[10];
			    for (int i = 0; i < 10; ++i)
			    {
			        if (astAllMapConfTable[i] == null)
			        {
			            astAllMapConfTable[i] = TPool.Get<MapConf>(MapConf.CLASS_ID);
			        }
			    }
			}
			// All 10 slots are loaded. A null slot is filled from the pool first, as in the
			// hard-level loop.
			for (int i = 0; i < 10; ++i)
			{
			    if (astAllMapConfTable[i] == null)
			    {
			        astAllMapConfTable[i] = TPool.Get<MapConf>(MapConf.CLASS_ID);
			    }
			    ret = astAllMapConfTable[i].load( ref srcBuf, cutVer);
			    if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			    {
			        return ret;
			    }
			}

            // The profession count is stored unchecked, and exactly 64 ProfAttrConf records follow
            // whatever its value.
            ret = srcBuf.readInt32(ref iProfConfCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // An array shorter than 64 is replaced by a 64-slot array with every slot filled
            // before the fixed loop.
            if (astAllProfConfTable.Length < 64)
            {
                astAllProfConfTable = new ProfAttrConf[64];
                for (int i = 0; i < 64; ++i)
                {
                    if (astAllProfConfTable[i] == null)
                    {
                        astAllProfConfTable[i] = TPool.Get<ProfAttrConf>(ProfAttrConf.CLASS_ID);
                    }
                }
            }
            // All 64 slots are loaded, so the bytes consumed here depend on the capacity, not on
            // iProfConfCount.
            for (int i = 0; i < 64; ++i)
            {
                if (astAllProfConfTable[i] == null)
                {
                    astAllProfConfTable[i] = TPool.Get<ProfAttrConf>(ProfAttrConf.CLASS_ID);
                }
                ret = astAllProfConfTable[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

			// The reward-mode records follow the full fixed-size arrays in this layout, not the
			// count-sized ones used by unpack.
			ret = stRewardModeMapConfTable.load( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = stRewardModeAIConfTable.load( ref srcBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

            return ret;
        }
        
        /// <summary>
        /// Writes into a fresh visual buffer and copies its text to buffer whatever the result.
        /// After a failure, buffer holds the text produced up to the failing member.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            
            TdrError.ErrorType tdrRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            
            return tdrRet;
        }

        /// <summary>
        /// Each member prints a bracketed label and then its contents. A non-negative indent is
        /// increased by one for nested records: with indent 0, the label "[stAIConfTable]" is at
        /// level 0 and the AIConf fields are at level 1. A negative indent is passed down
        /// unchanged.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            
			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stAIConfTable]", true);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if(indent < 0)
			{
				ret = stAIConfTable.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stAIConfTable.visualize(ref destBuf, indent + 1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stMapConfTable]", true);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if(indent < 0)
			{
				ret = stMapConfTable.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stMapConfTable.visualize(ref destBuf, indent + 1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stFoodConfTable]", true);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if(indent < 0)
			{
				ret = stFoodConfTable.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stFoodConfTable.visualize(ref destBuf, indent + 1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stFoodGenerateTable]", true);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if(indent < 0)
			{
				ret = stFoodGenerateTable.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stFoodGenerateTable.visualize(ref destBuf, indent + 1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stSnakeConfTable]", true);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if(indent < 0)
			{
				ret = stSnakeConfTable.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stSnakeConfTable.visualize(ref destBuf, indent + 1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			// The count is printed before its range is checked, so an out-of-range count appears
			// in the output just before the error is returned.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHardLevelConfCount]", "{0:d}", iHardLevelConfCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if (0 > iHardLevelConfCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (20 < iHardLevelConfCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < iHardLevelConfCount; ++i)
			{
			    // Null slots inside the count are skipped without output, so the printed entries
			    // can be fewer than iHardLevelConfCount.
			    if (null == astHardLevelConfTable[i])
			    {
			        continue;
			    }
			    // The label carries the slot index i, so the entries that are printed still show
			    // their real positions when nulls are skipped.
			    ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astHardLevelConfTable]", i, true);
			    if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			    {
			        return ret;
			    }
			    if(indent < 0)
			    {
			        ret = astHardLevelConfTable[i].visualize(ref destBuf, indent, separator);
			    }
			    else
			    {
    			    ret = astHardLevelConfTable[i].visualize(ref destBuf, indent+1, separator);
			    }
			    if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			    {
			        return ret;
			    }
			}

			// The map count is printed and then checked against 0..10, the same sequence as the
			// hard-level count.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iModeCount]", "{0:d}", iModeCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if (0 > iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (10 < iModeCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < iModeCount; ++i)
			{
			    if (null == astAllMapConfTable[i])
			    {
			        continue;
			    }
			    ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAllMapConfTable]", i, true);
			    if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			    {
			        return ret;
			    }
			    if(indent < 0)
			    {
			        ret = astAllMapConfTable[i].visualize(ref destBuf, indent, separator);
			    }
			    else
			    {
    			    ret = astAllMapConfTable[i].visualize(ref destBuf, indent+1, separator);
			    }
			    if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			    {
			        return ret;
			    }
			}

            // The profession count is printed and then checked against 0..64, with null slots
            // skipped in the loop below.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iProfConfCount]", "{0:d}", iProfConfCount);
            if ( TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (0 > iProfConfCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (64 < iProfConfCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < iProfConfCount; ++i)
            {
                if (null == astAllProfConfTable[i])
                {
                    continue;
                }
                ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAllProfConfTable]", i, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                if (indent < 0)
                {
                    ret = astAllProfConfTable[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    ret = astAllProfConfTable[i].visualize(ref destBuf, indent + 1, separator);
                }
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }

			// The reward-mode records are printed last, in their wire order.
			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stRewardModeMapConfTable]", true);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if(indent < 0)
			{
				ret = stRewardModeMapConfTable.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stRewardModeMapConfTable.visualize(ref destBuf, indent + 1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[stRewardModeAIConfTable]", true);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if(indent < 0)
			{
				ret = stRewardModeAIConfTable.visualize(ref destBuf, indent, separator);
			}
			else
			{
				ret = stRewardModeAIConfTable.visualize(ref destBuf, indent + 1, separator);
			}
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}

            return ret;
        }

        public static int usereflection = 0;
        /// <summary>
        /// Wraps the bytes in a pooled read buffer and defers to the overload below. That overload
        /// always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never assigned.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType tdrRet = getSizeInfo(srcBuf, ref sizeInfo);

            return tdrRet;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Returns the pool key used when this type is taken from or returned to TPool.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Returns every nested record to the pool and nulls the reference, so a pooled instance
        /// keeps none of its previous contents.
        /// </summary>
        protected override void onRelease()
        {
			if (null != stAIConfTable)
			{
				stAIConfTable.release();
				stAIConfTable = null;
			}
			if (null != stMapConfTable)
			{
				stMapConfTable.release();
				stMapConfTable = null;
			}
			if (null != stFoodConfTable)
			{
				stFoodConfTable.release();
				stFoodConfTable = null;
			}
			if (null != stFoodGenerateTable)
			{
				stFoodGenerateTable.release();
				stFoodGenerateTable = null;
			}
			if (null != stSnakeConfTable)
			{
				stSnakeConfTable.release();
				stSnakeConfTable = null;
			}
			// Counts are reset to 0. The arrays themselves are kept at their current length with
			// all slots null, and pack, unpack and load refill slots from the pool as they reach
			// them.
			this.iHardLevelConfCount = 0;
			if (null != astHardLevelConfTable)
			{
			    for (int i = 0; i < astHardLevelConfTable.Length; ++i)
			    {
			        if (null != astHardLevelConfTable[i])
			        {
			            astHardLevelConfTable[i].release();
			            astHardLevelConfTable[i] = null;
			        }
			    }
			}
			this.iModeCount = 0;
			if (null != astAllMapConfTable)
			{
			    for (int i = 0; i < astAllMapConfTable.Length; ++i)
			    {
			        if (null != astAllMapConfTable[i])
			        {
			            astAllMapConfTable[i].release();
			            astAllMapConfTable[i] = null;
			        }
			    }
			}
            this.iProfConfCount = 0;
            if (null != astAllProfConfTable)
            {
                for (int i = 0; i < astAllProfConfTable.Length; ++i)
                {
                    if (null != astAllProfConfTable[i])
                    {
                        astAllProfConfTable[i].release();
                        astAllProfConfTable[i] = null;
                    }
                }
            }
			// The reward-mode records are released like the leading five, and onUse restores them.
			if (null != stRewardModeMapConfTable)
			{
				stRewardModeMapConfTable.release();
				stRewardModeMapConfTable = null;
			}
			if (null != stRewardModeAIConfTable)
			{
				stRewardModeAIConfTable.release();
				stRewardModeAIConfTable = null;
			}
        }

        /// <summary>
        /// Restores only the seven single-record fields nulled by onRelease. Array slots stay null
        /// until a serialization method fills them, so a reused instance has counts of 0 and empty
        /// arrays.
        /// </summary>
        protected override void onUse()
        {
			if (null == stAIConfTable)
			{
				stAIConfTable = TPool.Get<AIConf>(AIConf.CLASS_ID);
			}
			if (null == stMapConfTable)
			{
				stMapConfTable = TPool.Get<MapConf>(MapConf.CLASS_ID);
			}
			if (null == stFoodConfTable)
			{
				stFoodConfTable = TPool.Get<FoodConf>(FoodConf.CLASS_ID);
			}
			if (null == stFoodGenerateTable)
			{
				stFoodGenerateTable = TPool.Get<FoodGenerateConf>(FoodGenerateConf.CLASS_ID);
			}
			if (null == stSnakeConfTable)
			{
				stSnakeConfTable = TPool.Get<SnakeConf>(SnakeConf.CLASS_ID);
			}
			if (null == stRewardModeMapConfTable)
			{
				stRewardModeMapConfTable = TPool.Get<MapConf>(MapConf.CLASS_ID);
			}
			if (null == stRewardModeAIConfTable)
			{
				stRewardModeAIConfTable = TPool.Get<AIConf>(AIConf.CLASS_ID);
			}
        }
    }
}
