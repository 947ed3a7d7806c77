/*
 * Serializes a message holding a single byte, bReserve, to and from TDR buffers and renders it as
 * text. The byte-array overloads of pack, unpack and load check the array, wrap it in a TDR write
 * or read buffer and delegate to the buffer overloads. Those overloads clamp the requested version
 * and then move the one field. load is unpack preceded by disabling endian handling on the read
 * buffer, and onRelease clears the field.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class GSPlayerEnterPve: WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 604;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	
	/// <summary>
	/// The only field on the wire; pack, unpack, load, visualize and onRelease all touch it, so any
	/// new field must be added to each of them at the same position.
	/// </summary>
	public byte bReserve;
	public static int usereflection;
	public GSPlayerEnterPve()
	{
	}

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array; a size of zero with a
	/// non-empty array still passes. The caller's buffer and usedSize are replaced only when
	/// packing succeeds, so on error both keep their old values.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutver) 
	{ 
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
		{ 
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
		} 
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size); 
		
		TdrError.ErrorType iRet = pack(ref destBuf, cutver); 
		
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{ 
			buffer = destBuf.getBeginPtr(); 
			usedSize = destBuf.getUsedSize(); 
		}

		return iRet; 
	}
	
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutver) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Zero means newest, and anything above CURRVERSION is capped; with both constants at 1, a
		// cutver of 0, 1 or 7 all become 1.
		if (cutver == 0 || CURRVERSION < cutver) 
		{
			cutver = CURRVERSION;
		}

		if (BASEVERSION > cutver) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		} 
		iRet = destBuf.writeUInt8(bReserve);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutver) 
	{ 
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
		{ 
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
		} 

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size); 
		
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutver); 
	
		// usedSize is assigned whether or not the read succeeded, so on failure it holds whatever
		// the read buffer reports at that point.
		usedSize = srcBuf.getUsedSize(); 
	
		return iRet; 
	}
    
	public TdrError.ErrorType getSizeInfo(byte [] buffer,int size,ref uint sizeInfo)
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
		// Always returns this code and leaves sizeInfo unchanged, so no message length can be
		// learned from this type.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId()
	{
		return GSPlayerEnterPve.CLASS_ID;
	}
	
	protected override void onRelease()
	{
		bReserve = 0;
	}

	protected override void onUse()
	{
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutver)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutver == 0 || CURRVERSION < cutver) 
		{
			cutver = CURRVERSION;
		}

		if (BASEVERSION > cutver) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		} 
		iRet = srcBuf.readUInt8(ref bReserve);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		return iRet;
	}
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutver) 
	{ 
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
		{ 
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
		} 
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size); 
		
		TdrError.ErrorType iRet = load(ref srcBuf, cutver); 
		
		usedSize = srcBuf.getUsedSize(); 
		
		return iRet; 
	}
	
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutver)
	{
		// The only difference from unpack is that endian handling on the read buffer is switched
		// off before the byte is read.
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutver == 0 || CURRVERSION < cutver) 
		{
			cutver = CURRVERSION;
		}

		if (BASEVERSION > cutver) 
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		} 
		iRet = srcBuf.readUInt8(ref bReserve);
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
			
		// The string is assigned even when printing fails, so the caller can receive partial text
		// together with the error.
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	
		// Prints the byte as two hex digits, so 5 appears as 0x05 and 255 as 0xff.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bReserve]", "0x{0:x2}", bReserve);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) { return iRet; }
		return iRet;
	}
}
}
