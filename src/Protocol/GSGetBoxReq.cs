/*
 * Converts a response carrying two 32-bit integers, iDummy and iNeedConf, to bytes and back with
 * the tsf4g TDR buffer types, and can print it as text. Each byte-array overload checks the array,
 * wraps it in a buffer from TPool and passes it to the matching buffer overload, which does the
 * field work. The field methods first settle cutVer, then handle iDummy before iNeedConf, and
 * return at the first result that is not TDR_NO_ERROR.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class GSGetBoxReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{		
	public int iDummy;

	public int iNeedConf;
	
	public override int getClassId()
	{
		return CLASS_ID;
	}

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Both fields go back to zero, so a released instance keeps none of its previous values.
	/// </summary>
	protected override void onRelease()
	{
		this.iDummy = 0;
		this.iNeedConf = 0;
	}

	protected override void onUse()
	{
	}

	/// <summary>
	/// A null or empty array, or a size larger than the array, is rejected before a write buffer is
	/// taken. buffer and usedSize change only when packing succeeds; after a failure the caller's
	/// values stay as they were.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

		iRet = this.pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			// buffer is handed back by ref from the write buffer's start, and usedSize counts what
			// was written, two 32-bit values for this type.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0, or one above CURRVERSION, becomes CURRVERSION. With CURRVERSION and
		// BASEVERSION both 1, every input ends up as 1 (0 becomes 1, 7 becomes 1), so the check
		// below passes.
		if ( cutVer == 0 || GSGetBoxReq.CURRVERSION < cutVer ) 
		{
			cutVer = GSGetBoxReq.CURRVERSION;
		}

		if ( GSGetBoxReq.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// The write order is the byte layout: unpack and load read iDummy first and iNeedConf
		// second, so changing the order on one side alone breaks decoding.
		iRet = destBuf.writeInt32(this.iDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(this.iNeedConf);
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

		// usedSize is set whether or not unpack succeeded, so after a failure it holds whatever
		// the read buffer reports where reading stopped.
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( cutVer == 0 || GSGetBoxReq.CURRVERSION < cutVer ) 
		{
			cutVer = GSGetBoxReq.CURRVERSION;
		}

		if ( GSGetBoxReq.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref this.iNeedConf);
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
		// This step is the only difference from unpack. Endian handling is switched off on the
		// caller's read buffer and is not switched back here, so the buffer keeps that setting
		// after load returns.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( cutVer == 0 || GSGetBoxReq.CURRVERSION < cutVer ) 
		{
			cutVer = GSGetBoxReq.CURRVERSION;
		}

		if ( GSGetBoxReq.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref this.iNeedConf);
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

		// The text is returned even when printing fails, and then holds only the fields printed
		// before the failure.
		buffer = visualBuf.getVisualBuf();

		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", this.iDummy);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNeedConf]", "{0:d}", this.iNeedConf);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

	/// <summary>
	/// After the array check, this ends in TDR_ERR_HAVE_NOT_SET_SIZEINFO, because the buffer
	/// overload returns that code without reading; sizeInfo is never written.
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

	public static readonly int CLASS_ID = 488;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
};
}
