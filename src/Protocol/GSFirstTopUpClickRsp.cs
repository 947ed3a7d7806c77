/*
 * Holds a reply made of one signed byte, chReserve, and serialises it the same way as its request
 * counterpart. The byte-array overloads of pack, unpack and load validate the array and wrap it in
 * a pooled TdrWriteBuf or TdrReadBuf. They then delegate to the buffer overloads, which clamp
 * cutVer and move the one field. visualize prints the field in hex, and getSizeInfo returns
 * TDR_ERR_HAVE_NOT_SET_SIZEINFO.
 */
namespace Protocol {
using System;
using tsf4g_tdr_csharp;
    
    	public class GSFirstTopUpClickRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		
		/// <summary>
		/// This single Int8 is the whole payload. It is reset to 0 on release and read or written
		/// by pack, unpack and load.
		/// </summary>
		public sbyte chReserve = 0;
		
		public GSFirstTopUpClickRsp() {}




		/// <summary>
		/// getClassId reports 661. With both version constants at 1, the normalised cutVer is 1 on
		/// every path that continues.
		/// </summary>
		public static readonly Int32 CLASS_ID = 661;
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;

		public override Int32 getClassId() {
			return CLASS_ID;
		}
		protected override void onRelease()
		{
			// Puts the field back to its initial 0 when the object is released.
			chReserve = 0;
		}

		protected override void onUse()
		{
		}
		
		public static int usereflection = 0;

		/// <summary>
		/// Nothing needs constructing, so this succeeds without touching chReserve.
		/// </summary>
		public TdrError.ErrorType construct() 
			{
			return TdrError.ErrorType.TDR_NO_ERROR;
			}

		
		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer ) 
		{
			// Only a null array, an empty array, or a size beyond the array length is refused. A
			// zero size is accepted.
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
				// On success the wrapper hands back the write buffer's array and used size. A
				// failed pack leaves buffer and usedSize unchanged.
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, UInt32 cutVer ) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// cutVer 0 means use CURRVERSION, and anything above CURRVERSION is clamped down. For
			// example, 3 becomes 1.
			if( ( 0 == cutVer ) ||
				( cutVer > GSFirstTopUpClickRsp.CURRVERSION ) )
			{
				cutVer = GSFirstTopUpClickRsp.CURRVERSION;
			}
			else if( cutVer < GSFirstTopUpClickRsp.BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeInt8( chReserve );
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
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
			// usedSize is updated even after a failed unpack.
			usedSize = srcBuf.getUsedSize();
			
			return iRet;
		}
		
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, UInt32 cutVer ) 
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( ( 0 == cutVer ) ||
						
				( cutVer > GSFirstTopUpClickRsp.CURRVERSION ) )
			{
				cutVer = GSFirstTopUpClickRsp.CURRVERSION;
			}
			else if( cutVer < GSFirstTopUpClickRsp.BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt8(ref chReserve );
			if( TdrError.ErrorType. TDR_NO_ERROR != iRet  )
			{
				return iRet;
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
			// srcBuf.disableEndian is called before the version check, so the call happens even if
			// load returns TDR_ERR_CUTVER_TOO_SMALL.
			srcBuf.disableEndian();	
			
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if( ( 0 == cutVer ) ||
						
				( cutVer > GSFirstTopUpClickRsp.CURRVERSION ) )
			{
				cutVer = GSFirstTopUpClickRsp.CURRVERSION;
			}
			else if( cutVer < GSFirstTopUpClickRsp.BASEVERSION )
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt8( ref chReserve);
			if( TdrError.ErrorType. TDR_NO_ERROR != iRet  )
			{
				return iRet;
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

			// Output uses the format 0x{0:x2}, two lowercase hex digits, so 255 shown as an
			// unsigned byte would read 0xff.
			iRet = TdrBufUtil.printVariable(ref destBuf , indent, separator, "[chReserve]", "0x{0:x2}", chReserve);
			if( TdrError.ErrorType.TDR_NO_ERROR != iRet )
			{
				return iRet;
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
			// After validation this always yields TDR_ERR_HAVE_NOT_SET_SIZEINFO from the overload
			// below, and sizeInfo is never written.
			TdrError.ErrorType iRet = getSizeInfo( srcBuf, ref sizeInfo );
			return iRet;
		}
		

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo ) 
		{	
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		

	}

}
