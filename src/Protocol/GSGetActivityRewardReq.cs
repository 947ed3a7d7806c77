/*
 * Holds a request with a sub id and a counted list of up to five AttrItem entries, and serialises
 * it through a wrapper-then-buffer pattern. The byte-array overloads validate the array and
 * delegate to the TdrWriteBuf or TdrReadBuf overloads. pack and unpack write or read iSubId, then
 * iItemCount, then exactly iItemCount nested AttrItem records at the same normalised cutVer,
 * rejecting counts outside 0 to 5. load reads the two integers and then five AttrItem records,
 * whatever the count says. Empty array slots are filled from TPool when needed, and onRelease
 * calls release on each held item and nulls its slot.
 */
namespace Protocol {
using System;
using tsf4g_tdr_csharp;
    
    	public class GSGetActivityRewardReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		
		/// <summary>
		/// Written and read as the first Int32, ahead of the count.
		/// </summary>
		public Int32 iSubId = 0;
		
		/// <summary>
		/// The number of astItems entries that pack, unpack and visualize handle. Those methods
		/// accept only 0 through 5, while load does not check it.
		/// </summary>
		public Int32 iItemCount = 0;
		
		/// <summary>
		/// This array is public and replaceable. The constructor gives it five empty slots, and
		/// unpack swaps in an array of exactly iItemCount slots when the current one is shorter
		/// than the count.
		/// </summary>
		public AttrItem[] astItems = null;
		
		public GSGetActivityRewardReq() 
		{
			astItems = new AttrItem[5];
		}




		/// <summary>
		/// CURRVERSION is 55, so a cutVer of 0 or above 55 becomes 55. Values 1 to 55 pass through
		/// unchanged to each nested AttrItem.
		/// </summary>
		public static readonly Int32 CLASS_ID = 662;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 55;

		public override Int32 getClassId() {
			return CLASS_ID;
		}
		protected override void onRelease()
		{
			// Resets both integers and releases each non-null item. Nulling each slot means a
			// later call fills it again from TPool, while the array itself keeps its current
			// length.
			iSubId = 0;
			iItemCount = 0;
			if (astItems != null)
			{
				for ( int i = 0; i < astItems.Length; i++ )
				{
					if (astItems[i] != null)
					{
						astItems[i].release();
						astItems[i] = null;
					}
				}
			}
		}

		protected override void onUse()
		{
		}
		
		public static int usereflection = 0;

		/// <summary>
		/// Resets both integers and gives each of the first five slots a constructed AttrItem,
		/// stopping at the first item whose construct fails.
		/// </summary>
		public TdrError.ErrorType construct() 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			iSubId = 0;
			iItemCount = 0;
			
			// Calls construct on all five slots, filling any empty slot from the pool first.
			for ( int i = 0; i < 5; i++ )
			{
				if( astItems[i] == null )
				{
					astItems[i] = TPool.Get<AttrItem>( AttrItem.CLASS_ID );
				}
				iRet = astItems[i] . construct();
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
				
			}
			
			return iRet;
		}

		
		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer ) 
		{
			if( buffer == null ||
				buffer.GetLength( 0 ) == 0 ||
				( size > buffer.GetLength( 0 ) ) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet( ref buffer, size );
			TdrError.ErrorType iRet = pack( ref destBuf, cutVer );
			if( TdrError.ErrorType.TDR_NO_ERROR == iRet )
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, UInt32 cutVer ) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( ( 0 == cutVer ) ||
				( cutVer > GSGetActivityRewardReq.CURRVERSION ) )
			{
				cutVer = GSGetActivityRewardReq.CURRVERSION;
			}
			else if( cutVer < GSGetActivityRewardReq.BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count is written before it is validated, so a bad count still leaves iSubId and
			// iItemCount in destBuf when the error returns.
			iRet = destBuf.writeInt32( iSubId );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			

			iRet = destBuf.writeInt32( iItemCount );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}
			
			if( 0 > iItemCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if ( 5 < iItemCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Guards the public array: if it was replaced by one shorter than iItemCount, this
			// fails instead of indexing past its end.
			if( astItems.Length < iItemCount )
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// Only the first iItemCount slots are packed, so a count of 2 writes astItems[0] and
			// astItems[1] and ignores the rest. A null slot is first filled from TPool, and that
			// instance's current state is what gets written.
			for( int i = 0; i < iItemCount ; ++i )
			{
				if( astItems[i] == null )
				{
					astItems[i] = TPool.Get<AttrItem>( AttrItem.CLASS_ID );
				}
				
				// Nested items receive the normalised cutVer, not the caller's raw value, so a
				// caller's 0 reaches every item as 55.
				iRet = astItems[i] . pack( ref destBuf, cutVer );
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
				
			}
			

			return iRet;
		}
		

		
		
		public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer ) 
		{
			if( buffer == null ||
				buffer.GetLength( 0 ) == 0 ||
				( size > buffer.GetLength( 0 ) ) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );
			TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer );
			// usedSize is reported whether or not unpack succeeded.
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}
		
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, UInt32 cutVer ) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( ( 0 == cutVer ) ||
						
				( cutVer > GSGetActivityRewardReq.CURRVERSION ) )
			{
				cutVer = GSGetActivityRewardReq.CURRVERSION;
			}
			else if( cutVer < GSGetActivityRewardReq.BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iSubId );
			if( TdrError.ErrorType. TDR_NO_ERROR != iRet  )
			{
				return iRet;
			}
			

			iRet = srcBuf.readInt32(ref iItemCount );
			if( TdrError.ErrorType. TDR_NO_ERROR != iRet  )
			{
				return iRet;
			}
			
			// The count is checked only after it has been stored, so on these errors iItemCount
			// keeps the out-of-range value that was read.
			if( 0 > iItemCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if ( 5 < iItemCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The count is at most 5 here, so this only triggers when the array was replaced by a
			// shorter one. The new array is exactly iItemCount long and fully filled from TPool.
			if( astItems.Length < iItemCount )
			{
				astItems = new AttrItem[iItemCount];
				for( Int32 i=0; i < iItemCount; ++i )
				{
					if (astItems[i] == null)
					{
						astItems[i] = TPool.Get<AttrItem>( AttrItem.CLASS_ID );
					}
				}
			}
			
			// Overwrites only the first iItemCount slots, so with a count of 2, slots 2 to 4 keep
			// whatever they held before.
			for( int i = 0; i < iItemCount ; ++i )
			{
				if( astItems[i] == null )
				{
					astItems[i] = TPool.Get<AttrItem>( AttrItem.CLASS_ID );
				}
				
				iRet = astItems[i] . unpack(ref srcBuf, cutVer );
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
				
			}
			

			return iRet;
		}

		

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer ) 
		{	
			if( buffer == null ||
				buffer.GetLength( 0 ) == 0 ||
				( size > buffer.GetLength( 0 ) ) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );
			TdrError.ErrorType iRet = load( ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}
		

		
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer ) 
		{	
			// Applied to the shared srcBuf before the version check, so it happens even when load
			// returns TDR_ERR_CUTVER_TOO_SMALL.
			srcBuf.disableEndian();	
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( ( 0 == cutVer ) ||
						
				( cutVer > GSGetActivityRewardReq.CURRVERSION ) )
			{
				cutVer = GSGetActivityRewardReq.CURRVERSION;
			}
			else if( cutVer < GSGetActivityRewardReq.BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32( ref iSubId);
			if( TdrError.ErrorType. TDR_NO_ERROR != iRet  )
			{
				return iRet;
			}

			iRet = srcBuf.readInt32( ref iItemCount);
			if( TdrError.ErrorType. TDR_NO_ERROR != iRet  )
			{
				return iRet;
			}
			

			// Unlike unpack, sizing here aims at five slots, matching the loop below that loads
			// five items every time.
			if( astItems.Length < 5 )
			{
				astItems = new AttrItem[5];
				for( Int32 i=0; i < 5; ++i )
				{
					if (astItems[i] == null)
					{
						astItems[i] = TPool.Get<AttrItem>( AttrItem.CLASS_ID );
					}
				}
			}

			// Like unpack, load refills any empty slot in the first five from the pool.
			for( int i = 0; i < 5; ++i )
			{
				if( astItems[i] == null )
				{
					astItems[i] = TPool.Get<AttrItem>( AttrItem.CLASS_ID );
				}
				// iItemCount is not consulted here, so load consumes five AttrItem records even
				// when the count read above is smaller, such as 1.
				iRet = astItems[i] . load(ref srcBuf, cutVer );
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
				
			}
			

			return iRet;
		}

		public TdrError.ErrorType visualize(ref string buffer,int indent, char separator ) 
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize( ref destBuf, indent, separator );
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{	
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			// Both integers print in decimal before the count is range-checked, so a bad count
			// still appears in the output before the error is returned.
			iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[iSubId]", "{0:d}", iSubId);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[iItemCount]", "{0:d}", iItemCount);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
			}

			if( 0 > iItemCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if ( 5 < iItemCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for( int i = 0; i < iItemCount; ++i )
			{
				// Null slots inside the count are skipped without output, so the text can list
				// fewer items than iItemCount.
				if( null == astItems[i] )
				{
					continue;
				}

				iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[astItems]", i, true);
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
				
				// A negative indent is passed through unchanged. Otherwise nested items go one
				// level deeper, so an indent of 2 becomes 3.
				if( 0 > indent )
				{
					iRet = astItems[i] . visualize(ref destBuf, indent, separator);
				}
				else 
				{
					iRet = astItems[i] . visualize(ref destBuf, indent+1, separator);
				}
				if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
				{
					return iRet;
				}
				

			}
			


			return iRet;
		}
		
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo) 
		{	
			if( buffer.GetLength( 0 ) == 0 || ( size > buffer.GetLength( 0 ) ) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );
			// Even with a valid array, the result is TDR_ERR_HAVE_NOT_SET_SIZEINFO from the
			// overload below, and sizeInfo keeps its previous value.
			TdrError.ErrorType iRet = getSizeInfo( srcBuf, ref sizeInfo );
			return iRet;
		}
		

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo ) 
		{	
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		

	}

}
