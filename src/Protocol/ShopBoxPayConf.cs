/*
 * Holds one ShopBoxPayConf entry, made of iBoxType, a count and up to two ShopBoxPayInfo records,
 * and converts it to and from TDR binary and a text dump. CSShopBoxConfNtf calls its buffer-level
 * pack, unpack, load and visualize once per entry, passing its cutVer and indent along. The byte[]
 * overloads wrap the caller's array in a pooled buffer and delegate. Fields are handled in the
 * order iBoxType, iPayInfoCount, then the records, each taken from TPool on demand and returned in
 * onRelease.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class ShopBoxPayConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public ShopBoxPayConf()
		{
			// The slots are left null here; pack, unpack, construct and load fill them from the
			// pool on demand.
			astPayInfoArray = new ShopBoxPayInfo[2];
			for( int i=0; i<2; ++i )
			{
			}
		}
		/// <summary>
		/// CLASS_ID is the key passed to TPool.Get and returned by getClassId. The version bounds
		/// equal those of CSShopBoxConfNtf, so one cutVer passed down from it falls in range for
		/// both.
		/// </summary>
		public static readonly int CLASS_ID = 833;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;
		/// <summary>
		/// Zeroes iBoxType and the count before constructing the slots; an error from a slot is
		/// returned at once.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iBoxType = 0;
			iPayInfoCount = 0;
			for( int i=0; i<2; ++i )
			{
				// Calls construct on all two slots, not just the counted ones, filling any empty
				// slot from the pool first.
				if(astPayInfoArray[i] == null) {astPayInfoArray[i] = TPool.Get<ShopBoxPayInfo>(ShopBoxPayInfo.CLASS_ID);}
				iRet = astPayInfoArray[i].construct();
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
			}
			return iRet;
		}
		/// <summary>
		/// Works only when size fits within the array; buffer and usedSize are updated only on
		/// success.
		/// </summary>
		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if( null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf srcBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = pack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}
			return ret;
		}
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or any value above 55, is set to 55 before use.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The header is eight bytes, two Int32 values; with iPayInfoCount 2 the output is
			// those eight bytes followed by both records.
			iRet = destBuf.writeInt32(iBoxType);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(iPayInfoCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Bounds 0 to 2 are checked after the count is written, so an error leaves the eight
			// header bytes in destBuf.
			if( 0 > iPayInfoCount )
			{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 2 < iPayInfoCount )
			{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Returns TDR_ERR_VAR_ARRAY_CONFLICT rather than indexing past an array shorter than
			// the count.
			if( astPayInfoArray.Length < iPayInfoCount){return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;}
			for( int i=0; i<iPayInfoCount; ++i )
			{
				if(astPayInfoArray[i] == null) {astPayInfoArray[i] = TPool.Get<ShopBoxPayInfo>(ShopBoxPayInfo.CLASS_ID);}
				iRet = astPayInfoArray[i].pack( ref destBuf, cutVer );
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
			}
			return iRet;
		}
		/// <summary>
		/// usedSize is reported even when unpack fails.
		/// </summary>
		public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if( null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer )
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
			iRet  = srcBuf.readInt32( ref iBoxType );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet  = srcBuf.readInt32( ref iPayInfoCount );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if( 0 > iPayInfoCount )
			{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 2 < iPayInfoCount )
			{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// A new array is allocated only when the current one is too short, holding exactly
			// iPayInfoCount pooled records. Slots past the count keep their earlier contents.
			if( astPayInfoArray.Length < iPayInfoCount)
			{
				astPayInfoArray = new ShopBoxPayInfo[iPayInfoCount];
				for( int i=0; i<iPayInfoCount; ++i )
				{
					if(astPayInfoArray[i] == null) {astPayInfoArray[i] = TPool.Get<ShopBoxPayInfo>(ShopBoxPayInfo.CLASS_ID);}
				}
			}
			for( int i=0; i<iPayInfoCount; ++i )
			{
				if(astPayInfoArray[i] == null) {astPayInfoArray[i] = TPool.Get<ShopBoxPayInfo>(ShopBoxPayInfo.CLASS_ID);}
				iRet = astPayInfoArray[i].unpack( ref srcBuf, cutVer );
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
			}
			return iRet;
		}
		public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if( null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		/// <summary>
		/// load disables endian handling and reads the two Int32 values and then always two
		/// records, regardless of iPayInfoCount, which is not bounds-checked here. Each load
		/// therefore reads the same number of records while CSShopBoxConfNtf.load walks its eight
		/// entries.
		/// </summary>
		public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer )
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
			iRet  = srcBuf.readInt32( ref iBoxType );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet  = srcBuf.readInt32( ref iPayInfoCount );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Makes sure two slots exist before the fixed two-record read.
			if( astPayInfoArray.Length < 2)
			{
				astPayInfoArray = new ShopBoxPayInfo[2];
				for( int i=0; i<2; ++i )
				{
					if(astPayInfoArray[i] == null) {astPayInfoArray[i] = TPool.Get<ShopBoxPayInfo>(ShopBoxPayInfo.CLASS_ID);}
				}
			}
			for( int i=0; i<2; ++i )
			{
				if(astPayInfoArray[i] == null) {astPayInfoArray[i] = TPool.Get<ShopBoxPayInfo>(ShopBoxPayInfo.CLASS_ID);}
				iRet = astPayInfoArray[i].load( ref srcBuf, cutVer );
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
			}
			return iRet;
		}
		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator )
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize( ref destBuf, indent, separator );
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		/// <summary>
		/// Prints iBoxType and the count, then each of the first iPayInfoCount non-null records
		/// under an indexed line. Nested output gets indent plus one unless indent is negative.
		/// </summary>
		public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iBoxType]", "{0:d}", iBoxType);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iPayInfoCount]", "{0:d}", iPayInfoCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// Invalid counts are reported only after the count has been printed.
			if( 0 > iPayInfoCount )
			{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 2 < iPayInfoCount )
			{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i=0; i<iPayInfoCount; ++i )
			{
				if(astPayInfoArray[i] == null) continue;
				iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astPayInfoArray]", i, true );
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
				if( 0 > indent )
				{
					iRet = astPayInfoArray[i].visualize( ref destBuf, indent, separator);
				}
				else
				{
					iRet = astPayInfoArray[i].visualize( ref destBuf, indent + 1, separator);
				}
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo( srcBuf, ref sizeInfo);
			return iRet;
		}

		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo is never written.
		/// </summary>
		public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref uint sizeInfo )
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		#region Fields
		public int iBoxType;		//* 对应盒子类型 ItemShopBoxTypeDef */
		/// <summary>
		/// Number of leading astPayInfoArray records used; pack, unpack and visualize require it to
		/// be 0 to 2.
		/// </summary>
		public int iPayInfoCount;		//* 支付信息数 */
		public ShopBoxPayInfo[] astPayInfoArray;		//* 支付描述 */
		public static int usereflection;
		#endregion

		public override int getClassId()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Releases each non-null record back to its pool and clears the slot, keeping the array
		/// and its length for the next use.
		/// </summary>
		protected override void onRelease()
		{
			iBoxType = 0;
			iPayInfoCount = 0;
			if( astPayInfoArray != null )
			{
				for( int i=0; i<astPayInfoArray.Length; ++i )
				{
					if(astPayInfoArray[i] != null)
					{
						astPayInfoArray[i].release();
						astPayInfoArray[i] = null;
					}
				}
			}
		}
		protected override void onUse()
		{
		}
	}
}
