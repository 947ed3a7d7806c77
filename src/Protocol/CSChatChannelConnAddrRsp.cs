/*
 * Encodes and decodes a response carrying the host string szHost and the Int32 iPort. pack
 * reserves a UInt32 length slot, writes the host as a C string plus a zero byte, back-fills the
 * slot with the bytes written, and then writes the port. unpack reads that prefix, requires it to
 * be between 1 and 256 and to fit in the remaining bytes, reads the string, requires a trailing
 * '\0' and strips it. load uses a fixed 256-width string with no prefix and turns off endian
 * conversion. The byte-array overloads wrap the caller's buffer in pooled read or write buffers.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
public class CSChatChannelConnAddrRsp : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Limited to LENGTH_szHost (256), a limit that counts the terminating zero.
	/// </summary>
	public string szHost;
	public int iPort;
	public CSChatChannelConnAddrRsp()
	{
		szHost=string.Empty;
	}
	public static readonly int CLASS_ID = 800;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public static readonly uint LENGTH_szHost = 256;

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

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
		if ((0 == cutVer) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
					
		// Records where the length prefix starts, then reserves its four bytes so it can be filled
		// in once the string size is known.
		int szHost_begin=destBuf.getUsedSize();
		iRet = destBuf.reserve(sizeof(uint));
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		// Holds the offset just past the prefix; it is turned into a byte count by subtraction
		// after the string and terminator are written.
		int szHost_size=destBuf.getUsedSize();
		iRet = destBuf.writeCString(ref szHost, 256);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeUInt8(0);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		szHost_size=destBuf.getUsedSize()-szHost_size;
		// Writes the length into the reserved slot at szHost_begin rather than at the current end;
		// for example, if writeCString emits 3 bytes for "abc", the extra zero byte makes the
		// prefix 4.
		iRet = destBuf.writeUInt32((uint)szHost_size,szHost_begin);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = destBuf.writeInt32(iPort);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	
	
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
					
		uint szHost_size=0;
		iRet = srcBuf.readUInt32(ref szHost_size);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The prefix is checked against the bytes left, then the 256 limit, then a minimum of 1
		// for the terminator, before any string bytes are read.
		if (szHost_size > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if (szHost_size > LENGTH_szHost)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > szHost_size)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		iRet = srcBuf.readCString(ref szHost, (int)szHost_size);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		// The prefix counts the terminator, so the last character read must be '\0'; for example,
		// a prefix of 4 reads "abc\0", which becomes "abc".
		if ('\0' != szHost[szHost.Length - 1])
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szHost = szHost.Remove(szHost.Length - 1);
		iRet = srcBuf.readInt32(ref iPort);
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
					
		// Fixed width of 256 with no length prefix, and unlike unpack no terminator is checked or
		// stripped here.
		int szHost_size=256;
		iRet = srcBuf.readCString(ref szHost, szHost_size);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iPort);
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
		
		// Output goes through printString rather than printVariable.
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szHost]", ref szHost);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iPort]","{0:d}", iPort);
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
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
    public static int usereflection;
    public override int getClassId()
    {
        return CLASS_ID;
    }

    

    protected override void onRelease()
    {
        // Resets both fields so a pooled instance packs an empty host and port 0 until they are
        // set again.
        szHost = string.Empty;
        iPort = 0;
    }

    protected override void onUse()
    {
    }
}

}
