/*
 * Holds a counted list of at most 20 SkillDataValue entries and converts it between this object
 * and byte buffers. The byte-array overloads check the buffer, wrap it in a pooled reader or
 * writer, and hand off to the matching buffer overload. pack and unpack move a 32-bit count
 * followed by that many entries, while load reads a count but then always loads all 20 slots.
 * visualize prints the count and each non-null entry, and onRelease releases the entries and
 * clears the slots.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class SnakeSkillValueArr : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		public SnakeSkillValueArr ()
		{
			// All 20 slots start null, and later calls fill the ones they need from TPool.
			astSkillDataValue = new SkillDataValue[20];
		}
		public static readonly int CLASS_ID = 336;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// pack, unpack and visualize reject a count below 0 or above 20.
		/// </summary>
		public int iCount;
		public SkillDataValue[] astSkillDataValue;
		public static int usereflection = 0;

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			// A null or empty buffer, or a size larger than the buffer, is rejected before
			// anything is written.
			if ( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf srcBuf = TPool.TdrWriteBufGet( ref buffer, size );
			TdrError.ErrorType err = pack( ref srcBuf, cutVer );
			// buffer and usedSize change only on success, so a failed pack leaves the caller's
			// values untouched.
			if ( TdrError.ErrorType.TDR_NO_ERROR == err )
			{
				buffer = srcBuf.getBeginPtr( );
				usedSize = srcBuf.getUsedSize( );
			}
			return err;
		}

		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer )
		{
			TdrError.ErrorType err = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION; for example, 5 becomes
			// 1. With both version constants at 1, every input ends up as 1 here.
			if ( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count is written before it is checked, so a negative or over-20 count has
			// already put four bytes in the buffer when the error is returned.
			err = destBuf.writeInt32( iCount );
			if ( TdrError.ErrorType.TDR_NO_ERROR != err )
			{
				return err;
			}
			if ( 0 > iCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if ( 20 < iCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// pack does not grow a short array: a 5-slot array with iCount 8 reports a conflict.
			if ( astSkillDataValue.Length < iCount )
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for ( int i=0; i<iCount; i++ )
			{
				if ( null == astSkillDataValue[i] )
				{
					// A null slot within the count is filled from the pool, so an empty entry is
					// packed as a fresh object.
					astSkillDataValue[i] = TPool.Get<SkillDataValue>(SkillDataValue.CLASS_ID);
				}
				err = astSkillDataValue[i].pack( ref destBuf, cutVer );
				if ( TdrError.ErrorType.TDR_NO_ERROR != err )
				{
					return err;
				}
			}
			return err;
		}

		public TdrError.ErrorType unpack( ref byte[] buffer, int size,  ref int usedSize, uint cutVer )
		{
			if ( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );
			TdrError.ErrorType err = unpack( ref srcBuf, cutVer );
			// usedSize is set even on error and shows how far reading got.
			usedSize = srcBuf.getUsedSize();
			return err;
		}
		
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer )
		{
			TdrError.ErrorType err = TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer  )
			{
				cutVer = CURRVERSION;
			}
			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			err = srcBuf.readInt32( ref iCount );
			if ( TdrError.ErrorType.TDR_NO_ERROR != err )
			{
				return err;
			}
			if ( 0 > iCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if ( 20 < iCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// A short array is replaced by a new one exactly iCount long, filled from the pool;
			// for example, Length 5 and iCount 8 give an 8-slot array.
			if ( astSkillDataValue.Length < iCount )
			{
				astSkillDataValue = new SkillDataValue[iCount];
				for ( int i=0; i<iCount; i++ )
				{
					if ( null == astSkillDataValue[i] )
					{
						astSkillDataValue[i] = TPool.Get<SkillDataValue>(SkillDataValue.CLASS_ID);
					}
				}	
			}
			// Only the first iCount slots are read, and slots past the count keep their old
			// contents.
			for ( int i=0; i<iCount; i++ )
			{
				if ( null == astSkillDataValue[i] )
				{
					astSkillDataValue[i] = TPool.Get<SkillDataValue>(SkillDataValue.CLASS_ID);
				}
				err = astSkillDataValue[i].unpack( ref srcBuf, cutVer );
				if ( TdrError.ErrorType.TDR_NO_ERROR != err )
				{
					return err;
				}
			}
			return err;
		}

		public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
		{
			if ( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );
			TdrError.ErrorType err = load( ref srcBuf, cutVer );
			usedSize = srcBuf.getUsedSize();
			return err;
		}
		
		public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer )
		{
			// load turns off endian conversion on the reader before reading the count and every
			// element.
			srcBuf.disableEndian(  );
			TdrError.ErrorType err = TdrError.ErrorType.TDR_NO_ERROR;
			if ( 0 == cutVer || CURRVERSION < cutVer  )
			{
				cutVer = CURRVERSION;
			}
			if ( BASEVERSION > cutVer )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// load does not range-check the count it reads.
			err = srcBuf.readInt32( ref iCount );
			if ( TdrError.ErrorType.TDR_NO_ERROR != err )
			{
				return err;
			}
			// The count does not decide how many entries are read: all 20 slots are loaded, so the
			// array is grown to 20 first.
			if ( astSkillDataValue.Length < 20 )
			{
				astSkillDataValue = new SkillDataValue[20];
				for ( int i=0; i<20; i++ )
				{
					if ( null == astSkillDataValue[i] )
					{
						astSkillDataValue[i] = TPool.Get<SkillDataValue>(SkillDataValue.CLASS_ID);
					}
				}	
			}
			for ( int i=0; i<20; i++ )
			{
				if ( null == astSkillDataValue[i] )
				{
					astSkillDataValue[i] = TPool.Get<SkillDataValue>(SkillDataValue.CLASS_ID);
				}
				err = astSkillDataValue[i].load( ref srcBuf, cutVer );
				if ( TdrError.ErrorType.TDR_NO_ERROR != err )
				{
					return err;
				}
			}
			return err;
		}
		
		public TdrError.ErrorType visualize( ref string buffer, 
		                                    int indent,
		                                    char separator )
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
		 	TdrError.ErrorType err = visualize( ref destBuf, indent, separator  );
		 	buffer = destBuf.getVisualBuf();
		 	return err;
		}
		
		public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf,
		                                    int indent,
		                                    char separator )
		{
			TdrError.ErrorType err = TdrError.ErrorType.TDR_NO_ERROR;
			// The count is printed first, so an out-of-range count stops output right after that
			// line.
			err = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount );
			if ( TdrError.ErrorType.TDR_NO_ERROR != err )
			{
				return err;
			}
			if ( 0> iCount )
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if ( 20 < iCount )
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Null entries within the count are skipped without printing a header.
			for ( int i=0; i<iCount; i++ )
			{
				if ( null == astSkillDataValue[i] )
				{
					continue;
				}
				err = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[astSkillDataValue]", i, true );
				if ( TdrError.ErrorType.TDR_NO_ERROR != err )
				{
					return err;
				}
				// A negative indent is passed to nested entries unchanged; otherwise nested
				// entries get one more level.
				if ( 0 > indent )
				{
					err = astSkillDataValue[i].visualize( ref destBuf, indent, separator );
				}
				else
				{
					err = astSkillDataValue[i].visualize( ref destBuf, indent+1, separator );
				}
				if ( TdrError.ErrorType.TDR_NO_ERROR != err )
				{
					return err;
				}
			}
			return err;
		}
		
		 public TdrError.ErrorType getSizeInfo( byte[] buffer, int size, ref uint sizeInfo )
		 {
		 	if ( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet( ref buffer, size );
			TdrError.ErrorType err = getSizeInfo( srcBuf, ref sizeInfo );
		 	return err;
		 }
		
		/// <summary>
		/// This overload always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so
		/// the byte-array overload does the same once its buffer check passes.
		/// </summary>
		public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref uint sizeInfo )
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId( )
		{
			return CLASS_ID;
		}
						
		protected override void onRelease( )
		{
			// Every non-null slot across the whole array is released and nulled, not just the
			// first iCount, while the array itself and its length are kept.
			iCount = 0;
			if ( null != astSkillDataValue )
			{
				for ( int i = 0; i < astSkillDataValue.Length; i++ )
				{
					if ( null != astSkillDataValue[i] )
					{
						astSkillDataValue[i].release();
						astSkillDataValue[i] = null;
					}
				}
			}
		}
		
		protected override void onUse() { }
	}
}
