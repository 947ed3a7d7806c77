/*
 * Encodes and decodes a request whose only payload is the single byte bDummy. pack writes it as a
 * UInt8, unpack reads it back, and load reads it after turning off endian conversion on the
 * buffer. The byte-array overloads check the buffer, wrap it in a pooled TdrWriteBuf or
 * TdrReadBuf, and then call the matching buffer overload. getClassId reports 799, and onRelease
 * clears the byte so a pooled instance starts from zero.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSChatChannelConnAddrReq : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// The only field, taking exactly one byte on the wire.
	/// </summary>
	public byte bDummy;
	public CSChatChannelConnAddrReq()
	{
	}
	public static readonly int CLASS_ID = 799;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Rejects a null or empty buffer, or a size larger than the buffer; on success buffer is
	/// replaced with destBuf.getBeginPtr() and usedSize gets the bytes written (1 for this type).
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf=TPool.TdrWriteBufGet (ref buffer, size);
		TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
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
		// A cutVer of 0 or greater than CURRVERSION is clamped to CURRVERSION, which is 1, so any
		// value passes the BASEVERSION check.
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
					
		iRet = destBuf.writeUInt8(bDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	
	
	/// <summary>
	/// usedSize is set whether or not the read succeeds, so a failed read reports how far it got.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf=TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
			
	}
	
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
					
		iRet = srcBuf.readUInt8(ref bDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf=TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
			
	}
	
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Endian conversion is turned off before reading; for a single byte this makes no
		// difference to the value.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
					
		iRet = srcBuf.readUInt8(ref bDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}
	   
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Printed as two hex digits, e.g. 10 appears as 0x0a.
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[bDummy]","0x{0:x2}", bDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	  
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf=TPool.TdrReadBufGet (ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf,ref sizeInfo);
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// No size-info field is defined, so both getSizeInfo overloads end in
		// TDR_ERR_HAVE_NOT_SET_SIZEINFO unless the buffer check fails first.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
    public static int usereflection;
    public override int getClassId()
    {
        return CLASS_ID;
    }

    

    protected override void onRelease()
    {
        // Resets the byte so an instance reused from the pool packs 0 until it is set again.
        bDummy = 0;
    }

    protected override void onUse()
    {
    }
}

}
