/*
 * Serializes a response with two byte flags, bFollowed and bTriggerChatMsg, to and from a TDR byte
 * stream, and renders them as text. The byte-array overloads validate the array, take a buffer
 * from TPool, and call buffer overloads that clamp the cut version and then write or read the two
 * bytes in order. unpack and load share the same read sequence; load first calls disableEndian on
 * the buffer. onRelease clears both flags.
 */
namespace Protocol
{
public class FlowerSendRsp: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable,  tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{

	/// <summary>
	/// Hides the base CLASS_ID with 803, returned by getClassId.
	/// </summary>
	public static new readonly int CLASS_ID = 803;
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
		// A null or empty array, or a size beyond the array length, is refused before any buffer
		// is taken.
		if ( null == buffer || 0 == buffer.GetLength(0) || (size > buffer.GetLength(0)))
	 	{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	 	}
	 	tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

		// The caller's buffer and usedSize change only when packing succeeds.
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

	 	// Clamps a cut version of 0, or one above CURRVERSION, to CURRVERSION; e.g. 0 becomes 1.
	 	if( 0 == cutVer || CURRVERSION < cutVer )
	 	{
	 	  	cutVer = CURRVERSION;
	 	}

	 	if( BASEVERSION > cutVer )
	 	{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	 	}

	    // bFollowed then bTriggerChatMsg, one byte each, so two bytes in total; each flag is
	    // stored as given, so any value from 0 to 255 round-trips.
	    iRet = destBuf.writeUInt8(bFollowed);
	    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
	        return iRet;
		}
	    iRet = destBuf.writeUInt8(bTriggerChatMsg);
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
		// usedSize is assigned whether or not unpacking succeeded.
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

		// If the buffer holds only one byte, bFollowed is set and the second read fails, leaving
		// bTriggerChatMsg at its previous value.
		iRet = srcBuf.readUInt8(ref bFollowed);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{		   
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bTriggerChatMsg);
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
		// Calls disableEndian on the source buffer before reading; the rest matches unpack.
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

	    iRet = srcBuf.readUInt8(ref bFollowed);
	    if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
	        return iRet;
		}
	    iRet = srcBuf.readUInt8(ref bTriggerChatMsg);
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
		// Uses a new visual buffer on each call, and hands back its text even if printing a field
		// fails.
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

	 	// Both flags print as two-digit hex, so a flag of 1 shows as 0x01.
	 	iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[bFollowed]"  , "0x{0:x2}" , bFollowed );
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
	 	{
	          return iRet;
	 	}
	 	iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[bTriggerChatMsg]"  , "0x{0:x2}" , bTriggerChatMsg );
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
			// This message defines no size-information field, so the call returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it was.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	protected override void onRelease()
	{

	 	 	// Both flags return to 0 on release; onUse sets nothing.
	 	 	bFollowed= 0;

	 	 	bTriggerChatMsg= 0;
	}

	protected override void onUse()
	{
	}

 	public byte bFollowed;
 	public byte bTriggerChatMsg;
 	public static int usereflection = 0;
	public override int getClassId()
	{
		return CLASS_ID;
	}

}
}
