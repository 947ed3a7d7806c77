/*
 * Holds three int32 values, up to 3 AttrItem awards and up to 64 NewAchiveSimpleItem entries, each
 * array with its own count field, plus three single-byte fields, and converts them to and from a
 * byte buffer. pack and unpack use the count-prefixed form: each array follows its int32 count and
 * only that many items are written or read, with counts limited to 0..3 and 0..64. load reads the
 * counts too, but then reads all 3 and all 64 items after calling disableEndian on the buffer.
 * Nested items are filled from TPool when a slot is null and are packed, read and printed by their
 * own methods with the same normalised cutVer.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class AllAchiveSimpleInfoRsp : WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_csharp_interface 
	{
		public AllAchiveSimpleInfoRsp()
		{
			// The element loops below are empty, so both arrays start full of nulls. construct,
			// load, pack and unpack fill slots from the pool on demand.
			astNextLevAwards = new AttrItem[3];
			for (int i = 0; i < 3; ++i)
			{
			}
			astAchiveArr = new NewAchiveSimpleItem[64];
			for (int i = 0; i < 64; ++i)
			{
			}
		}

		/// <summary>
		/// Returned by getClassId as this type's identifier; nested slots are filled with TPool.Get
		/// using the item type's own CLASS_ID.
		/// </summary>
		public static readonly int CLASS_ID = 742;

		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// A cutVer of 0 or above 55 becomes 55, and that normalised value is the one passed to
		/// every nested item's pack, unpack or load.
		/// </summary>
		public static readonly uint CURRVERSION = 55;

		/// <summary>
		/// Zeroes every scalar and makes all 3 award slots and all 64 entry slots non-null and
		/// constructed, not just the counted ones; it stops at the first item whose construct
		/// fails, so later slots are left as they were.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			iLevel = 0;
			iScore = 0;
			iNextLevScore = 0;
			iAwardsCnt = 0;
			for (int i = 0; i < 3; ++i)
			{
				if (null == astNextLevAwards[i]) 
				{
					astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				ret = astNextLevAwards[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			}
			iAchiveCnt = 0;
			for (int i = 0; i < 64; ++i)
			{
				if (null == astAchiveArr[i]) 
				{
					astAchiveArr[i] = TPool.Get<NewAchiveSimpleItem>(NewAchiveSimpleItem.CLASS_ID);
				}
				ret = astAchiveArr[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			}
			chAchiveNeedRead = 0;
			chLevelAwardsCnt = 0;
			chCanGotAwardsLevel = 0;
			return ret;
		}


		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// A null or empty array, or a size larger than the array, is rejected before a pooled
			// write buffer is borrowed.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = pack(ref destBuf, cutVer);
			// buffer and usedSize are replaced only when packing succeeds.
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Wire order is iLevel, iScore, iNextLevScore and iAwardsCnt as int32, then the
			// awards, then iAchiveCnt, then the entries, then the three int8 fields; unpack and
			// load read in the same order.
			ret = destBuf.writeInt32(iLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(iScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(iNextLevScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt32(iAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			
			// The count is written first and then checked, e.g. an iAwardsCnt of 4 returns
			// TDR_ERR_REFER_SURPASS_COUNT after those four count bytes are already in the buffer.
			if (0 > iAwardsCnt) 
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (3 < iAwardsCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			} 
			// Returns TDR_ERR_VAR_ARRAY_CONFLICT when the array has fewer slots than the count,
			// e.g. length 2 with count 3.
			if (astNextLevAwards.Length < iAwardsCnt)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			
			// Only the first iAwardsCnt slots are written; a null slot among them is replaced by a
			// pooled item, which is packed as it comes from the pool.
			for (int i = 0; i < iAwardsCnt; ++i)
			{
				if (null == astNextLevAwards[i]) 
				{
					astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				ret = astNextLevAwards[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;	
			}		

			ret = destBuf.writeInt32(iAchiveCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			
			if (0 > iAchiveCnt) 
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			// The same checks as for the awards, with an upper limit of 64 entries.
			if (64 < iAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			} 
			if (astAchiveArr.Length < iAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			
			for (int i = 0; i < iAchiveCnt; ++i)
			{
				if (null == astAchiveArr[i]) 
				{
					astAchiveArr[i] = TPool.Get<NewAchiveSimpleItem>(NewAchiveSimpleItem.CLASS_ID);
				}
				ret = astAchiveArr[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;	
			}		

			// The three single-byte fields follow both arrays and are written as signed 8-bit
			// values.
			ret = destBuf.writeInt8(chAchiveNeedRead);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt8(chLevelAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = destBuf.writeInt8(chCanGotAwardsLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}


		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// The same buffer check as pack, before a pooled read buffer is borrowed.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			// usedSize is taken from the read buffer whether or not unpack succeeded.
			usedSize = srcBuf.getUsedSize();

			return ret;	
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			ret = srcBuf.readInt32(ref iLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iNextLevScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}		
			
			// The count is checked after it has been stored in iAwardsCnt, so an unpack that fails
			// here leaves the out-of-range value in the field.
			if (0 > iAwardsCnt) 
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (3 < iAwardsCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			} 
			// If the array is shorter than the count, it is replaced with a new array of exactly
			// count slots, all filled from the pool; e.g. length 1 with count 2 gives a new array
			// of length 2.
			if (astNextLevAwards.Length < iAwardsCnt)
			{
				astNextLevAwards = new AttrItem[iAwardsCnt];
				for (int i = 0; i < iAwardsCnt; ++i)
				{
					if (null == astNextLevAwards[i]) 
					{
						astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
					}
				}
			}
			
			// Reads exactly iAwardsCnt items; slots past the count keep whatever they held before.
			for (int i = 0; i < iAwardsCnt; ++i)
			{
				if (null == astNextLevAwards[i]) 
				{
					astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				ret = astNextLevAwards[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;	
			}
			ret = srcBuf.readInt32(ref iAchiveCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}		
			
			if (0 > iAchiveCnt) 
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (64 < iAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			} 
			// The entries are grown the same way as the awards, within the 0..64 range checked
			// above.
			if (astAchiveArr.Length < iAchiveCnt)
			{
				astAchiveArr = new NewAchiveSimpleItem[iAchiveCnt];
				for (int i = 0; i < iAchiveCnt; ++i)
				{
					if (null == astAchiveArr[i]) 
					{
						astAchiveArr[i] = TPool.Get<NewAchiveSimpleItem>(NewAchiveSimpleItem.CLASS_ID);
					}
				}
			}
			
			// Reads exactly iAchiveCnt entries; slots past the count are not touched.
			for (int i = 0; i < iAchiveCnt; ++i)
			{
				if (null == astAchiveArr[i]) 
				{
					astAchiveArr[i] = TPool.Get<NewAchiveSimpleItem>(NewAchiveSimpleItem.CLASS_ID);
				}
				ret = astAchiveArr[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;	
			}
			// The single-byte fields are read last, in the order pack writes them.
			ret = srcBuf.readInt8(ref chAchiveNeedRead);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt8(ref chLevelAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt8(ref chCanGotAwardsLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;	
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// The same buffer check as pack and unpack; usedSize is set below whatever load
			// returns.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;	
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// disableEndian is called before any field is read, so it affects every nested load
			// below, which receives this same buffer.
			srcBuf.disableEndian();

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || cutVer > CURRVERSION)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			ret = srcBuf.readInt32(ref iLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iNextLevScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// In load this count is stored without a range check and does not limit the loop
			// below.
			ret = srcBuf.readInt32(ref iAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}		
			
			// Makes sure there are at least 3 slots; an array of length 3 or more is kept as it
			// is.
			if (astNextLevAwards.Length < 3)
			{
				astNextLevAwards = new AttrItem[3];
				for (int i = 0; i < 3; ++i)
				{
					if (null == astNextLevAwards[i]) 
					{
						astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
					}
				}
			}
			
			// This loop reads all 3 slots, filling any null slot from the pool first.
			for (int i = 0; i < 3; ++i)
			{
				if (null == astNextLevAwards[i]) 
				{
					astNextLevAwards[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				ret = astNextLevAwards[i].load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;	
			}
			// Like iAwardsCnt, this count is stored without a range check, and all 64 entries are
			// read regardless of its value.
			ret = srcBuf.readInt32(ref iAchiveCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}		
			
			// Makes sure there are at least 64 slots; a longer array is kept and only its first 64
			// entries are read.
			if (astAchiveArr.Length < 64)
			{
				astAchiveArr = new NewAchiveSimpleItem[64];
				for (int i = 0; i < 64; ++i)
				{
					if (null == astAchiveArr[i]) 
					{
						astAchiveArr[i] = TPool.Get<NewAchiveSimpleItem>(NewAchiveSimpleItem.CLASS_ID);
					}
				}
			}
			
			// Like the award loop, this reads all 64 entries, filling any null slot first.
			for (int i = 0; i < 64; ++i)
			{
				if (null == astAchiveArr[i]) 
				{
					astAchiveArr[i] = TPool.Get<NewAchiveSimpleItem>(NewAchiveSimpleItem.CLASS_ID);
				}
				ret = astAchiveArr[i].load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;	
			}
			// After the fixed 3 + 64 items, the three int8 fields are read in the same order as in
			// unpack.
			ret = srcBuf.readInt8(ref chAchiveNeedRead);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt8(ref chLevelAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = srcBuf.readInt8(ref chCanGotAwardsLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;	
		}
        
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();	
			TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			
			return ret;
		}
		
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Prints the fields in wire order, int32 values in decimal, each under its bracketed
			// field name.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", iLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScore]", "{0:d}", iScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNextLevScore]", "{0:d}", iNextLevScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAwardsCnt]", "{0:d}", iAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
			// These are the same range checks as pack, run after the count line has already been
			// printed, so an out-of-range count returns an error after partial output.
			if (0 > iAwardsCnt) 
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (3 < iAwardsCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			for (int i = 0; i < iAwardsCnt; ++i)
			{
				// A null slot within the count is skipped, so it prints neither an index line nor
				// item output.
				if (null == astNextLevAwards[i]) 
				{
					continue;
				} 			
				
				// Prints the array name with index i, followed by the item's own fields.
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astNextLevAwards]", i, true);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
				// A negative indent is passed to nested items unchanged; otherwise they get one
				// more level, e.g. indent 2 prints the item's fields at indent 3.
				if( indent < 0)
				{
					ret = astNextLevAwards[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					ret = astNextLevAwards[i].visualize(ref destBuf, indent + 1, separator); 
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAchiveCnt]", "{0:d}", iAchiveCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
			if (0 > iAchiveCnt) 
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (64 < iAchiveCnt)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			
			// Entries are printed the same way as the awards, up to iAchiveCnt, skipping null
			// slots.
			for (int i = 0; i < iAchiveCnt; ++i)
			{
				if (null == astAchiveArr[i]) 
				{
					continue;
				} 			
				
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astAchiveArr]", i, true);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
				if( indent < 0)
				{
					ret = astAchiveArr[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					ret = astAchiveArr[i].visualize(ref destBuf, indent + 1, separator); 
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				return ret;
			}
			// Single-byte fields print as two-digit hex, e.g. a value of 5 prints as 0x05.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chAchiveNeedRead]", "0x{0:x2}", chAchiveNeedRead);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chLevelAwardsCnt]", "0x{0:x2}", chLevelAwardsCnt);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chCanGotAwardsLevel]", "0x{0:x2}", chCanGotAwardsLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
			
			return ret;		
		}
        
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// Only the buffer range is checked here; the inner overload decides the result.
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
		
			return ret;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// No size-info field is defined for this type, so this always returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return CLASS_ID;
		}

		public int iLevel;
		public int iScore;
		public int iNextLevScore;
		/// <summary>
		/// Number of leading astNextLevAwards slots used by pack, unpack and visualize; those
		/// methods accept only 0..3.
		/// </summary>
		public int iAwardsCnt;
		public AttrItem[] astNextLevAwards;
		/// <summary>
		/// Number of leading astAchiveArr slots used by pack, unpack and visualize; those methods
		/// accept only 0..64.
		/// </summary>
		public int iAchiveCnt;
		public NewAchiveSimpleItem[] astAchiveArr;
		public sbyte chAchiveNeedRead;
		public sbyte chLevelAwardsCnt;
		public sbyte chCanGotAwardsLevel;
        		
		public static int usereflection;

		/// <summary>
		/// Releases pooled items and nulls their slots but keeps the arrays themselves. A reused
		/// instance therefore has null slots, which are refilled from the pool when next needed.
		/// </summary>
		protected override void onRelease()
		{
			iLevel = 0;
			iScore = 0;
			iNextLevScore = 0;
			iAwardsCnt = 0;
			if (null != astNextLevAwards)
			{
				// Walks the full array length, not just the count, so slots filled by construct or
				// load beyond the count are released as well.
				for (int i = 0; i < astNextLevAwards.Length; ++i)
				{
					if (null == astNextLevAwards[i])
					continue;

					astNextLevAwards[i].release();
					astNextLevAwards[i] = null;
				}
			}
			iAchiveCnt = 0;
			if (null != astAchiveArr)
			{
				for (int i = 0; i < astAchiveArr.Length; ++i)
				{
					if (null == astAchiveArr[i])
					continue;

					astAchiveArr[i].release();
					astAchiveArr[i] = null;
				}
			}
			// The single-byte fields are reset last, matching the order of the other resets.
			chAchiveNeedRead = 0;
			chLevelAwardsCnt = 0;
			chCanGotAwardsLevel = 0;
		}

		protected override void onUse()
		{
		}
	
	}
}
