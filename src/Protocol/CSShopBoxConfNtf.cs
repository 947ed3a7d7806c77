/*
 * Carries a notification holding two byte flags, a count and up to eight ShopBoxPayConf entries,
 * and converts it to and from the TDR binary form and a text dump. The byte[] overloads of pack,
 * unpack and load wrap the caller's array in a pooled buffer and delegate to the buffer overloads.
 * The buffer overloads handle fields in one fixed order: bFull, bMore, iConfCount, then the
 * entries. Entries are taken from TPool on demand and handed back through release in onRelease,
 * and construct refills the emptied slots.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class CSShopBoxConfNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// The array starts with eight slots, matching the limit checked on iConfCount; the slots
		/// stay null until a method fills them.
		/// </summary>
		public CSShopBoxConfNtf()
		{
			astConfArray = new ShopBoxPayConf[8];
			for( int i=0; i<8; ++i )
			{
			}
		}
		/// <summary>
		/// pack, unpack and load accept versions 1 through 55, and treat a cutVer of 0 or above
		/// CURRVERSION as CURRVERSION.
		/// </summary>
		public static readonly int CLASS_ID = 834;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;
		/// <summary>
		/// Resets both flags and the count to zero before constructing the slots; the first slot
		/// error stops the loop and is returned, leaving later slots as they were.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			bFull = 0;
			bMore = 0;
			iConfCount = 0;
			for( int i=0; i<8; ++i )
			{
				// Touches all eight slots, filling any empty slot from the pool first.
				if(astConfArray[i] == null) {astConfArray[i] = TPool.Get<ShopBoxPayConf>(ShopBoxPayConf.CLASS_ID);}
				iRet = astConfArray[i].construct();
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
			}
			return iRet;
		}
		/// <summary>
		/// size must not exceed the array length. On success the caller's buffer is replaced by the
		/// write buffer's start array and usedSize gets the bytes written; on failure both are left
		/// unchanged.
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
			// Example: cutVer 0 or 60 becomes 55, while cutVer 12 is kept and passed down to each
			// entry's pack.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The header is six bytes: one byte each for bFull and bMore, then four for
			// iConfCount; with iConfCount 3 the output is this header followed by three encoded
			// entries.
			iRet = destBuf.writeUInt8(bFull);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt8(bMore);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeInt32(iConfCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// The count is range-checked only after it has been written, so a count outside 0 to 8
			// returns an error with the six header bytes already in destBuf.
			if( 0 > iConfCount )
			{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 8 < iConfCount )
			{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if( astConfArray.Length < iConfCount){return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;}
			// Only the first iConfCount slots are written; slots beyond the count are not encoded.
			for( int i=0; i<iConfCount; ++i )
			{
				if(astConfArray[i] == null) {astConfArray[i] = TPool.Get<ShopBoxPayConf>(ShopBoxPayConf.CLASS_ID);}
				iRet = astConfArray[i].pack( ref destBuf, cutVer );
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
			}
			return iRet;
		}
		/// <summary>
		/// usedSize is set even when unpack fails, reporting how far reading got.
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
			iRet  = srcBuf.readUInt8( ref bFull );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet  = srcBuf.readUInt8( ref bMore );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet  = srcBuf.readInt32( ref iConfCount );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if( 0 > iConfCount )
			{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 8 < iConfCount )
			{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The array is replaced only when it is shorter than the count, and the new one is
			// exactly iConfCount long and filled from the pool. Otherwise the existing array is
			// kept, so slots past the count hold whatever they held before.
			if( astConfArray.Length < iConfCount)
			{
				astConfArray = new ShopBoxPayConf[iConfCount];
				for( int i=0; i<iConfCount; ++i )
				{
					if(astConfArray[i] == null) {astConfArray[i] = TPool.Get<ShopBoxPayConf>(ShopBoxPayConf.CLASS_ID);}
				}
			}
			for( int i=0; i<iConfCount; ++i )
			{
				if(astConfArray[i] == null) {astConfArray[i] = TPool.Get<ShopBoxPayConf>(ShopBoxPayConf.CLASS_ID);}
				iRet = astConfArray[i].unpack( ref srcBuf, cutVer );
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
		/// Unlike unpack, load calls disableEndian on the buffer and reads a fixed layout: the
		/// header and then always eight entries, whatever iConfCount says. With iConfCount 3, all
		/// eight entries are still read from srcBuf, and iConfCount is not range-checked here.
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
			iRet  = srcBuf.readUInt8( ref bFull );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet  = srcBuf.readUInt8( ref bMore );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet  = srcBuf.readInt32( ref iConfCount );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			// Ensures at least eight slots exist before the fixed eight-entry read.
			if( astConfArray.Length < 8)
			{
				astConfArray = new ShopBoxPayConf[8];
				for( int i=0; i<8; ++i )
				{
					if(astConfArray[i] == null) {astConfArray[i] = TPool.Get<ShopBoxPayConf>(ShopBoxPayConf.CLASS_ID);}
				}
			}
			for( int i=0; i<8; ++i )
			{
				if(astConfArray[i] == null) {astConfArray[i] = TPool.Get<ShopBoxPayConf>(ShopBoxPayConf.CLASS_ID);}
				iRet = astConfArray[i].load( ref srcBuf, cutVer );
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
		/// Prints the three header fields, then an indexed line and a nested dump for each of the
		/// first iConfCount entries, skipping null slots. A negative indent is passed down
		/// unchanged; otherwise nested entries get indent plus one.
		/// </summary>
		public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator )
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[bFull]", "0x{0:x2}", bFull);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[bMore]", "0x{0:x2}", bMore);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iConfCount]", "{0:d}", iConfCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			// Applies the same 0 to 8 bounds as pack, checked after the count has already been
			// printed.
			if( 0 > iConfCount )
			{
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if( 8 < iConfCount )
			{
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i=0; i<iConfCount; ++i )
			{
				if(astConfArray[i] == null) continue;
				iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astConfArray]", i, true );
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
				if( 0 > indent )
				{
					iRet = astConfArray[i].visualize( ref destBuf, indent, separator);
				}
				else
				{
					iRet = astConfArray[i].visualize( ref destBuf, indent + 1, separator);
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
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, so the
		/// byte[] overload returns the same after its buffer checks.
		/// </summary>
		public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref uint sizeInfo )
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		#region Fields
		/// <summary>
		/// bFull and bMore travel as single unsigned bytes and are printed in hex.
		/// </summary>
		public byte bFull;
		public byte bMore;
		/// <summary>
		/// Number of leading astConfArray entries used; pack, unpack and visualize require it to be
		/// 0 to 8.
		/// </summary>
		public int iConfCount;		//* 盒子档位数 */
		public ShopBoxPayConf[] astConfArray;		//* 盒子档位信息 */
		public static int usereflection;
		#endregion

		public override int getClassId()
		{
			return CLASS_ID;
		}
		/// <summary>
		/// Returns every non-null entry to its pool via release and nulls the slot, but keeps the
		/// array itself; the next construct, pack, unpack or load refills slots from the pool.
		/// </summary>
		protected override void onRelease()
		{
			bFull = 0;
			bMore = 0;
			iConfCount = 0;
			if( astConfArray != null )
			{
				for( int i=0; i<astConfArray.Length; ++i )
				{
					if(astConfArray[i] != null)
					{
						astConfArray[i].release();
						astConfArray[i] = null;
					}
				}
			}
		}
		protected override void onUse()
		{
		}
	}
}
