/*
 * Carries a single 32-bit day count. pack writes it with writeInt32, unpack reads it back with
 * readInt32, and load reads it after calling disableEndian on the source buffer. visualize prints
 * it in decimal. Each byte[] overload checks the buffer, wraps it in a pooled TdrReadBuf or
 * TdrWriteBuf, calls the buffer overload, and reports the bytes used. cutVer is clamped and
 * checked against BASEVERSION, but with one field and both versions at 1 it does not change what
 * is written. onRelease sets the value back to 0.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class SSPayForMonthlyCardSuccNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 843;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// No range check is applied. Any int value, including a negative one, is written and read
	/// unchanged.
	/// </summary>
	public int iDay;
	public static int usereflection;

	public SSPayForMonthlyCardSuccNtf()
	{
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Rejects a null or empty buffer, or a size larger than the array.
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = pack(ref hostBuf, cutVer);
		
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			// buffer and usedSize change only on success.
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Example: cutVer 0 or 7 becomes 1.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		do
		{
			// This one value is the whole payload of the message.
			iRet = destBuf.writeInt32( iDay );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		
		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = unpack(ref hostBuf, cutVer);
		
		// usedSize is set whether or not unpack succeeded.
		usedSize = hostBuf.getUsedSize();
		
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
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
		
		do
		{
			iRet = srcBuf.readInt32( ref iDay );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		
		return iRet;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = load(ref hostBuf, cutVer);
		
		usedSize = hostBuf.getUsedSize();
		
		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// disableEndian is called before the read, which is the only step load adds over unpack.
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
		
		do
		{
			iRet = srcBuf.readInt32( ref iDay );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		
		return iRet;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf cvsBuf = new TdrVisualBuf();
		
		TdrError.ErrorType iRet = visualize(ref cvsBuf, indent, separator);
		
		buffer = cvsBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		do
		{
			// Printed as a signed decimal, for example -3 prints as -3.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDay]", "{0:d}", iDay );
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		// Only checks the length and size before calling the overload below, which always reports
		// that no size info is set.
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = getSizeInfo(hostBuf, ref sizeInfo);
		
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// Always reports that no size info is set.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId()
	{
		return CLASS_ID;
	}

	protected override void onRelease() 
	{
		// Clears the value so a pooled instance does not carry over an old day count.
		iDay = 0;
	}

	/// <summary>
	/// There are no pooled members to re-acquire, so onUse does nothing.
	/// </summary>
	protected override void onUse() 
	{
	}
}
}
