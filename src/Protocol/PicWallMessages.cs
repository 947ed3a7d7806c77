/*
 * Defines three picture-wall messages, each copying its public fields to and from a binary buffer
 * in declaration order. The byte-array overloads of pack, unpack, load and getSizeInfo check the
 * array and size, take a buffer wrapper from TPool, and hand off to the buffer overloads. Those
 * overloads do the work field by field and return the first error code that is not TDR_NO_ERROR.
 * pack and unpack share one layout, where the string carries a 4-byte length prefix. load instead
 * reads the string as a fixed 64-wide field. visualize renders the fields as text, and onRelease
 * resets them to zero or empty.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary>
/// Request holding a single signed byte, chNotShow, identified by CLASS_ID 817.
/// </summary>
public class CSSetShowInPicWallReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	/// <summary>
	/// The only field; it travels as one signed byte through writeInt8 and readInt8.
	/// </summary>
	public sbyte chNotShow;
	/// <summary>
	/// Returned by getClassId; each message class in this file has its own value.
	/// </summary>
	public static readonly int CLASS_ID = 817;
	/// <summary>
	/// Together with CURRVERSION this sets the accepted cutVer range. Both are 1, so after clamping
	/// every call runs as version 1, and TDR_ERR_CUTVER_TOO_SMALL cannot be returned while they
	/// stay equal.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public static int usereflection = 0;
	
	public CSSetShowInPicWallReq()
	{
	}
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array. buffer and usedSize are
	/// written back only on success, so on failure the caller's values stay as they were.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			// buffer is replaced with the wrapper's start array, so the caller should use the
			// returned reference.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
	    return iRet;	
	}
	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
	    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	    
	    // A cutVer of 0 means "current", and anything above CURRVERSION is lowered to it. For
	    // example, 0 becomes 1 and 5 becomes 1.
	    if (0 == cutVer || CURRVERSION < cutVer)
	    {
	        cutVer = CURRVERSION;
	    }
	    
	    if (BASEVERSION > cutVer)
	    {
	        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	    }
	
		
		// Writes the byte at the wrapper's current position; an error here, such as lack of room,
		// is passed straight back.
		iRet = destBuf.writeInt8(chNotShow);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	
	    
	    return iRet;
	}
	
	/// <summary>
	/// usedSize is set even when unpack fails, so it reports how many bytes were consumed before
	/// the error.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		
		usedSize = srcBuf.getUsedSize();	
		return iRet;	
	}                
	
    /// <summary>
    /// Reads fields in exactly the order pack writes them; changing either order alone breaks the
    /// round trip.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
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
		
	    iRet = srcBuf.readInt8(ref chNotShow);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                               


	    
	    return iRet;
	}
	
	
	/// <summary>
	/// Same argument checks as unpack, but the work goes to load, whose layout differs from unpack
	/// only where a message has a string.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();	
		
		return iRet;	
	}
	  
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf,  uint cutVer)
	{		
		// Called before any read, so whatever it changes on the buffer covers every read that
		// follows. For a one-byte field, byte order makes no difference.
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
		
	    iRet = srcBuf.readInt8(ref chNotShow);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                           


	    
	    return iRet;
	}
	
	
	/// <summary>
	/// A fresh TdrVisualBuf is built on each call. The text is copied out even if formatting fails,
	/// so buffer may then hold partial output.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{	
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
	{
	    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Printed as two-digit hex; with the format 0x{0:x2}, a value of 1 appears as 0x01.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chNotShow]", "0x{0:x2}", chNotShow);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

	    return iRet;
	}
	
    /// <summary>
    /// After the length checks this always ends in TDR_ERR_HAVE_NOT_SET_SIZEINFO, because the
    /// buffer overload never computes a size; sizeInfo is left as passed.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer,int size, ref uint sizeInfo)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);	
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		
		return iRet;
	}
	/// <summary>
	/// This message defines no size-info field, so the result is a fixed error and nothing is read
	/// from srcBuf.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	public override int getClassId()
	{
		return CLASS_ID;
	}
	/// <summary>
	/// Clears the field so a released object keeps no value from its last use.
	/// </summary>
	protected override void onRelease()
	{
		chNotShow = 0;
	}
	protected override void onUse()
	{
	}
}

/// <summary>
/// Response with the same single-byte layout as the request, identified by CLASS_ID 818. The packed
/// bytes of a request and a response with equal chNotShow are identical, so the bytes alone cannot
/// tell them apart.
/// </summary>
public class CSSetShowInPicWallRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	/// <summary>
	/// Carried back as one signed byte through the same Int8 calls the request uses.
	/// </summary>
	public sbyte chNotShow;
	public static readonly int CLASS_ID = 818;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	public static int usereflection = 0;
	
	public CSSetShowInPicWallRsp()
	{
	}
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	/// <summary>
	/// Same contract as the request's pack: buffer and usedSize change only when packing succeeds.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
	    return iRet;	
	}
	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
	    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	    
	    // Clamps cutVer exactly as the request does; 0 or anything above 1 becomes 1.
	    if (0 == cutVer || CURRVERSION < cutVer)
	    {
	        cutVer = CURRVERSION;
	    }
	    
	    if (BASEVERSION > cutVer)
	    {
	        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	    }
	
		
		iRet = destBuf.writeInt8(chNotShow);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	
	    
	    return iRet;
	}
	
	/// <summary>
	/// usedSize is written whether or not unpack succeeds.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		
		usedSize = srcBuf.getUsedSize();	
		return iRet;	
	}                
	
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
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
		
	    iRet = srcBuf.readInt8(ref chNotShow);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                               


	    
	    return iRet;
	}
	
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();	
		
		return iRet;	
	}
	  
    /// <summary>
    /// disableEndian runs first here too, before the version check and the single read.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf,  uint cutVer)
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
		
	    iRet = srcBuf.readInt8(ref chNotShow);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                           


	    
	    return iRet;
	}
	
	
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{	
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
	{
	    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Same two-digit hex rendering as the request's field.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chNotShow]", "0x{0:x2}", chNotShow);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

	    return iRet;
	}
	
    public TdrError.ErrorType getSizeInfo(byte[] buffer,int size, ref uint sizeInfo)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);	
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		
		return iRet;
	}
	/// <summary>
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	public override int getClassId()
	{
		return CLASS_ID;
	}
	/// <summary>
	/// Resets the field to zero when the object is released.
	/// </summary>
	protected override void onRelease()
	{
		chNotShow = 0;
	}
	protected override void onUse()
	{
	}
}

/// <summary>
/// Request carrying ullUin, iPlat, iType, chGender, szLocation and iPicCount, identified by
/// CLASS_ID 819. In pack order the fixed parts take 8+4+4+1+4+4 = 25 bytes: the five numbers plus
/// the 4-byte string length. The string's bytes and a zero terminator come on top of that.
/// </summary>
public class CSGetPicWallReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	public ulong ullUin;
	public int iPlat;
	public int iType;
	public sbyte chGender;
	public string szLocation;
	public int iPicCount;
	public static readonly int CLASS_ID = 819;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
    /// <summary>
    /// Upper bound for the string's length prefix, which counts the terminator. unpack checks
    /// against this field, while pack and load use the literal 64.
    /// </summary>
    public static readonly uint LENGTH_szLocation = 64;
	
	public static int usereflection = 0;
	
	public CSGetPicWallReq()
	{
		// Starts as an empty string rather than null, so pack, visualize and unpack's Remove all
		// have a string to work on.
		szLocation = string.Empty;
	}
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
	    return iRet;	
	}
	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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
	
		
		iRet = destBuf.writeUInt64(ullUin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	
		
		iRet = destBuf.writeInt32(iPlat);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	
		
		iRet = destBuf.writeInt32(iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	
		
		iRet = destBuf.writeInt8(chGender);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	
		
		// pos0 marks where the 4-byte length goes. reserve(4) skips that slot because the length
		// is known only after the string is written.
		int pos0 = destBuf.getUsedSize();
		iRet = destBuf.reserve(4);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
		    return iRet;
		}
		// pos1 is the first byte of the string data; the length is measured from here.
		int pos1 = destBuf.getUsedSize();
		// Writes the string with 64 as its limit; a failure here stops packing with the length
		// slot still unfilled.
		iRet = destBuf.writeCString(ref szLocation, 64);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
		    return iRet;
		}
		// Adds an explicit zero terminator, which unpack expects as the last character and counts
		// in the length.
		iRet = destBuf.writeUInt8(0);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
		    return iRet;
		}
		// Covers the string bytes plus the terminator. If the string writes n bytes, len is n + 1,
		// so the minimum is 1.
		int len = destBuf.getUsedSize() - pos1;	
		// Back-fills the slot reserved at pos0 instead of appending, so the prefix comes before
		// the string on the wire.
		iRet = destBuf.writeUInt32((uint)len, pos0);				
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iPicCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	
	    
	    return iRet;
	}
	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		
		usedSize = srcBuf.getUsedSize();	
		return iRet;	
	}                
	
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,  uint cutVer)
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
		
	    iRet = srcBuf.readUInt64(ref ullUin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                               
		
	    iRet = srcBuf.readInt32(ref iPlat);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                               
		
	    iRet = srcBuf.readInt32(ref iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                               
		
	    iRet = srcBuf.readInt8(ref chGender);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                               
		
		// The length prefix written by pack, which counts the terminator.
		uint cstr_used0 = 0;
		iRet = srcBuf.readUInt32(ref cstr_used0);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	
        // Three checks run before reading: enough bytes remain, the length is at most 64, and it
        // is at least 1. For example, a prefix of 70 with 70 bytes left fails as
        // TDR_ERR_STR_LEN_TOO_BIG, and a prefix of 0 fails as TDR_ERR_STR_LEN_TOO_SMALL.
        if (srcBuf.getLeftSize() < cstr_used0)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (cstr_used0 > LENGTH_szLocation)
        {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > cstr_used0)
        {
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		// Reads exactly the prefixed count, terminator included, into szLocation.
		iRet = srcBuf.readCString(ref szLocation, (int)cstr_used0);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The last character must be the terminator. For example, a prefix of 3 over the
		// characters a, b, c gives TDR_ERR_STR_LEN_CONFLICT.
		if (0 != szLocation[szLocation.Length - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		// Removes the terminator so the field holds only the text, matching what pack was given.
		szLocation = szLocation.Remove((szLocation.Length - 1), 1);
		
		// iPicCount is read after the string, so a wrong length prefix shifts this read and
		// everything after it.
		iRet = srcBuf.readInt32(ref iPicCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                           


	    
	    return iRet;
	}
	
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();	
		
		return iRet;	
	}
	  
    /// <summary>
    /// Reads the same numeric fields as unpack, but with endian handling disabled. It takes the
    /// string as a fixed 64-wide field with no length prefix, so bytes produced by pack belong to
    /// unpack, not load.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf,  uint cutVer)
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
		
	    iRet = srcBuf.readUInt64(ref ullUin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                           


	    iRet = srcBuf.readInt32(ref iPlat);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                           


	    iRet = srcBuf.readInt32(ref iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                           


	    iRet = srcBuf.readInt8(ref chGender);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                           


	    // The fixed width replaces the prefix and the range checks unpack performs; no terminator
	    // check or stripping follows here.
	    int cstr_used0 = 64;
	    iRet = srcBuf.readCString(ref szLocation, cstr_used0);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                           


	    iRet = srcBuf.readInt32(ref iPicCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}	                           


	    
	    return iRet;
	}
	
	
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{	
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);

		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
	{
	    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Numbers are printed in decimal and chGender in two-digit hex, in the same order as pack
		// writes them; printString handles the string.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPlat]", "{0:d}", iPlat);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", chGender);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet =  TdrBufUtil.printString(ref destBuf, indent, separator, "[szLocation]", ref szLocation);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPicCount]", "{0:d}", iPicCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

	    return iRet;
	}
	
    /// <summary>
    /// After the length checks this always ends in TDR_ERR_HAVE_NOT_SET_SIZEINFO, because this
    /// message defines no size-info field.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer,int size, ref uint sizeInfo)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);	
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		
		return iRet;
	}
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	public override int getClassId()
	{
		return CLASS_ID;
	}
	/// <summary>
	/// Returns every field to its starting value, with szLocation set back to empty rather than
	/// null, matching the constructor.
	/// </summary>
	protected override void onRelease()
	{
		ullUin = 0;
		iPlat = 0;
		iType = 0;
		chGender = 0;
		szLocation = string.Empty;
		iPicCount = 0;
	}
	protected override void onUse()
	{
	}
}
}
