/*
 * Serializes a response holding a single byte field, bReserve, to and from a TDR byte stream, and
 * renders it as text. Each byte-array overload of pack, unpack, load and getSizeInfo checks the
 * array, wraps it in a buffer obtained from TPool, and delegates to the buffer overload that does
 * the field work. pack writes the byte, unpack and load read it back in the same position, and
 * visualize prints it by name. Every method reports its outcome through a TdrError code.
 */
namespace Protocol
{
public class FlowerRoleDataRsp: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable,  tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{

	/// <summary>
	/// Hides the base CLASS_ID with this message's identifier, 805, which getClassId returns.
	/// </summary>
	public static new readonly int CLASS_ID = 805;
	/// <summary>
	/// BASEVERSION and CURRVERSION bound the cut version used by the buffer overloads; both are 1
	/// here.
	/// </summary>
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
		// Rejects a null or empty array, and a size larger than the array (e.g. size 8 with a
		// 4-byte array), before any buffer is taken.
		if ( null == buffer || 0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
	 	{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	 	}
	 	tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

		// buffer and usedSize are written back only when packing succeeds; on an error code the
		// caller's values stay as passed.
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

	 	// A cut version of 0, or one above CURRVERSION, is clamped to CURRVERSION, so cutVer 0 and
	 	// cutVer 7 both become 1.
	 	if( 0 == cutVer || CURRVERSION < cutVer )
	 	{
	 	  	cutVer = CURRVERSION;
	 	}

	 	if( BASEVERSION > cutVer )
	 	{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	 	}

	    // This one byte is the whole encoding, and unpack and load read it from the same position.
	    iRet = destBuf.writeUInt8(bReserve);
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
		// usedSize is set even when unpacking fails, reporting how far the reader got.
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

		iRet = srcBuf.readUInt8(ref bReserve);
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
		// Differs from unpack only in calling disableEndian on the source buffer before reading;
		// the version clamp and the field read are the same.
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

	    iRet = srcBuf.readUInt8(ref bReserve);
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
		// A fresh visual buffer is built on each call, and its text is copied into buffer even
		// when visualize returns an error.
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

	 	// Prints the byte as two-digit hex under the label [bReserve], so a value of 10 appears as
	 	// 0x0a.
	 	iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[bReserve]"  , "0x{0:x2}" , bReserve );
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
			// No size-information field is defined for this message, so this returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	protected override void onRelease()
	{

	 	 	// Resets the field to 0 on release; onUse has nothing to set up.
	 	 	bReserve= 0;
	}

	protected override void onUse()
	{
	}

 	public byte bReserve;
 	public static int usereflection = 0;
	public override int getClassId()
	{
		return CLASS_ID;
	}

}
}
