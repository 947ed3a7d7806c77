/*
 * Serializes a request carrying a 64-bit ullUin, a byte bFlowerType and a signed 32-bit
 * iFlowerCount to and from a TDR byte stream, and renders them as text. The byte-array overloads
 * check the array, wrap it through TPool and delegate to buffer overloads. Those overloads clamp
 * the cut version, then process the three fields in a fixed order. pack, unpack and load must keep
 * that order in step, or every field after the first mismatch is taken from the wrong offset.
 * onRelease zeroes all three fields.
 */
namespace Protocol
{
public class FlowerSendReq: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable,  tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{

	/// <summary>
	/// Hides the base CLASS_ID with 802, the value getClassId returns.
	/// </summary>
	public static new readonly int CLASS_ID = 802;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(	ref byte[] buffer,
 		int					size,
 		ref int				usedSize,
 		uint				cutVer
 	)
	{
		// Fails early for a null or empty array, or when size exceeds the array length, e.g. size
		// 20 with a 13-byte array.
		if ( null == buffer || 0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
	 	{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	 	}
	 	tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

		// If packing fails, buffer and usedSize keep the values the caller passed in.
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack( ref destBuf,cutVer );
		if(tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == iRet)
	 	{
	 	  	buffer		= destBuf.getBeginPtr();
			usedSize	= destBuf.getUsedSize();
	 	}
		return iRet;

	}
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(	ref tsf4g_tdr_csharp.TdrWriteBuf destBuf ,
 		uint				cutVer
 	)
	{
	 	tsf4g_tdr_csharp.TdrError.ErrorType	iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

	 	// A cut version of 0, or one above CURRVERSION, falls back to CURRVERSION, so 0 and 9 both
	 	// become 1.
	 	if( 0 == cutVer || CURRVERSION < cutVer )
	 	{
	 	  	cutVer = CURRVERSION;
	 	}

	 	if( BASEVERSION > cutVer )
	 	{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	 	}

	    // The wire order is ullUin, bFlowerType, iFlowerCount; if each write takes its type's
	    // width, that is 8 + 1 + 4 = 13 bytes.
	    iRet = destBuf.writeUInt64(ullUin);
	    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
	        return iRet;
		}
	    // Each step returns at the first error code, so a failure on a later field leaves the
	    // earlier fields already written to the buffer.
	    iRet = destBuf.writeUInt8(bFlowerType);
	    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
	        return iRet;
		}
	    iRet = destBuf.writeInt32(iFlowerCount);
	    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
	        return iRet;
		}

		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType unpack( 	ref byte[] buffer,
 		int					size,

 		ref int				usedSize,
 		uint				cutVer
 	)
	{
		if ( null == buffer || 0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
	 	{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	 	}
	 	tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

		tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer);
		// usedSize is reported even on failure, showing how many bytes were consumed before the
		// failing read.
		usedSize	= srcBuf.getUsedSize();
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType unpack( ref tsf4g_tdr_csharp.TdrReadBuf		srcBuf ,
		uint						cutVer
	)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType	iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if( 0 == cutVer || CURRVERSION < cutVer )
		{
			cutVer = CURRVERSION;
		}

		if( BASEVERSION > cutVer )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Reads mirror pack's order; a short buffer fails at whichever field runs out, with the
		// earlier fields already updated on this object.
		iRet = srcBuf.readUInt64(ref ullUin);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{		   
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bFlowerType);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{		   
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iFlowerCount);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{		   
			return iRet;
		}

		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load( 	ref byte[] buffer,
 		int					size,

 		ref int				usedSize,
 		uint				cutVer
 	)
	{
		if ( null == buffer || 0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
	 	{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	 	}
	 	tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

		tsf4g_tdr_csharp.TdrError.ErrorType iRet = load( ref srcBuf, cutVer);
		usedSize	= srcBuf.getUsedSize();
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load( 	ref tsf4g_tdr_csharp.TdrReadBuf		srcBuf ,
 		uint				cutVer
 	)
	{
		// Same reads as unpack, except that disableEndian is called on the source buffer first.
		srcBuf.disableEndian();

		tsf4g_tdr_csharp.TdrError.ErrorType	iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

	 	if( 0 == cutVer || CURRVERSION < cutVer )
	 	{
	 	  	cutVer = CURRVERSION;
	 	}

	 	if( BASEVERSION > cutVer )
	 	{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	 	}

	    iRet = srcBuf.readUInt64(ref ullUin);
	    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
	        return iRet;
		}
	    iRet = srcBuf.readUInt8(ref bFlowerType);
	    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
	        return iRet;
		}
	    iRet = srcBuf.readInt32(ref iFlowerCount);
	    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
	        return iRet;
		}

		return iRet;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
   		ref string			buffer,
   		int					indent,
   		char				separator
   		)
	{
		// The string overload builds its own visual buffer and returns its text, partial if a
		// field fails to print.
		tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(	ref tsf4g_tdr_csharp.TdrVisualBuf destBuf ,
		int					indent,
		char				separator
		)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType	iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

	 	// ullUin and iFlowerCount print in decimal, while bFlowerType prints as two-digit hex,
	 	// e.g. type 3 as 0x03.
	 	iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[ullUin]"  , "{0:d}" , ullUin );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	 	{
	          return iRet;
	 	}
	 	iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[bFlowerType]"  , "0x{0:x2}" , bFlowerType );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	 	{
	          return iRet;
	 	}
	 	iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[iFlowerCount]"  , "{0:d}" , iFlowerCount );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	 	{
	          return iRet;
	 	}

        return iRet;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( 	byte[]				buffer,
 		int					size,

 		ref uint				sizeInfo
	 	)
	{
		if ( null == buffer || 0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
		{
	   		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo( srcBuf, ref sizeInfo);
		return iRet;
	}
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo( 	tsf4g_tdr_csharp.TdrReadBuf		srcBuf ,

		ref uint				sizeInfo
		)
	{		
			// No size-information field is defined, so this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
			// without touching sizeInfo.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	protected override void onRelease()
	{

	 	 	// All three fields are reset to 0 on release; onUse does nothing.
	 	 	ullUin= 0;

	 	 	bFlowerType= 0;

	 	 	iFlowerCount= 0;
	}

	protected override void onUse()
	{
	}

 	public ulong ullUin;
 	public byte bFlowerType;
 	public int iFlowerCount;
 	public static int usereflection = 0;

	public override int getClassId()
	{
		return CLASS_ID;
	}
}
}
