/*
 * Converts a response holding one unsigned 64-bit value, ullEndTime, to bytes and back with the
 * tsf4g TDR buffers, and can print it as text. Byte-array overloads validate the array, take a
 * pooled buffer from TPool and delegate to the buffer overloads, which settle cutVer and then
 * write or read the field. Each step returns the first TdrError that is not TDR_NO_ERROR.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class GSStartTimeBoxRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{		
	public ulong ullEndTime;

	public override int getClassId()
	{
		return CLASS_ID;
	}

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	protected override void onRelease()
	{
		// Resets ullEndTime to zero when the instance is released.
		this.ullEndTime = 0;
	}

	protected override void onUse()
	{
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// A null or empty array, or a size above the array's length, fails at once. buffer and
		// usedSize are changed only if packing succeeds.
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

		iRet = this.pack(ref destBuf, cutVer);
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

		// A cutVer of 0 or above CURRVERSION becomes CURRVERSION. Both version constants are 1, so
		// any input turns into 1, for example 0 becomes 1 and 4 becomes 1, and the BASEVERSION
		// check then passes.
		if ( cutVer == 0 || GSStartTimeBoxRes.CURRVERSION < cutVer ) 
		{
			cutVer = GSStartTimeBoxRes.CURRVERSION;
		}

		if ( GSStartTimeBoxRes.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Written as an unsigned 64-bit value, so a successful pack reports eight bytes; unpack
		// and load must read it with readUInt64 to stay aligned with this layout.
		iRet = destBuf.writeUInt64(this.ullEndTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;

	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		iRet = this.unpack(ref srcBuf, cutVer);

		// Set even when unpack fails, so it then gives the read buffer's used size where reading
		// stopped rather than a full message length.
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( cutVer == 0 || GSStartTimeBoxRes.CURRVERSION < cutVer ) 
		{
			cutVer = GSStartTimeBoxRes.CURRVERSION;
		}

		if ( GSStartTimeBoxRes.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt64(ref this.ullEndTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;

	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		iRet = this.load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Unlike unpack, load first disables endian handling on the read buffer it receives; the
		// buffer keeps that setting after the call.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( cutVer == 0 || GSStartTimeBoxRes.CURRVERSION < cutVer ) 
		{
			cutVer = GSStartTimeBoxRes.CURRVERSION;
		}

		if ( GSStartTimeBoxRes.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readUInt64(ref this.ullEndTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;

	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf visualBuf = new TdrVisualBuf();

		TdrError.ErrorType iRet = this.visualize(ref visualBuf, indent, separator);

		buffer = visualBuf.getVisualBuf();

		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// The "{0:d}" format prints the unsigned value in decimal digits.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullEndTime]", "{0:d}", this.ullEndTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

	/// <summary>
	/// After the array checks this can only return TDR_ERR_HAVE_NOT_SET_SIZEINFO, since the buffer
	/// overload returns that code directly and leaves sizeInfo untouched.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public static int usereflection;

	public static readonly int CLASS_ID = 491;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
};
}
