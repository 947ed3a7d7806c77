/*
 * Converts a request holding one 32-bit integer, iId, to bytes and back with the tsf4g TDR
 * buffers, and can print it as text. The byte-array overloads check their input, take a buffer
 * from TPool and delegate to the buffer overloads. Those normalize cutVer, then write or read iId
 * and return the first error they meet.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class GSStartTimeBoxReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{		
	public int iId;
	
	public override int getClassId()
	{
		return CLASS_ID;
	}

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Clears iId to zero when the instance is released, so no old value remains.
	/// </summary>
	protected override void onRelease()
	{
		this.iId = 0;
	}

	protected override void onUse()
	{
	}

	/// <summary>
	/// The checks reject a null array, an empty array, or a size larger than the array before any
	/// buffer is taken from TPool.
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
			// Only reached on success, so a failed pack leaves the caller's buffer reference and
			// usedSize unchanged.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// cutVer 0 means the current version, and anything higher than CURRVERSION is cut back to
		// it. With both constants at 1, a cutVer of 0 or 9 becomes 1 and passes the BASEVERSION
		// check.
		if ( cutVer == 0 || GSStartTimeBoxReq.CURRVERSION < cutVer ) 
		{
			cutVer = GSStartTimeBoxReq.CURRVERSION;
		}

		if ( GSStartTimeBoxReq.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// iId is the message's only field; unpack and load read it back as a 32-bit integer, so
		// its type must match on both sides.
		iRet = destBuf.writeInt32(this.iId);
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

		// usedSize is filled in regardless of the unpack result, so a caller must check the
		// returned error before trusting it.
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( cutVer == 0 || GSStartTimeBoxReq.CURRVERSION < cutVer ) 
		{
			cutVer = GSStartTimeBoxReq.CURRVERSION;
		}

		if ( GSStartTimeBoxReq.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iId);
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
		// Endian handling is disabled on the caller's read buffer before reading, the step that
		// separates load from unpack; it is not restored afterwards.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( cutVer == 0 || GSStartTimeBoxReq.CURRVERSION < cutVer ) 
		{
			cutVer = GSStartTimeBoxReq.CURRVERSION;
		}

		if ( GSStartTimeBoxReq.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iId);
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

		// The collected text is returned whether or not printing succeeded.
		buffer = visualBuf.getVisualBuf();

		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// The byte-array overload only adds the length checks; the buffer overload below answers
		// TDR_ERR_HAVE_NOT_SET_SIZEINFO and never sets sizeInfo.
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		iRet = this.getSizeInfo(srcBuf, ref sizeInfo);

		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public static int usereflection;

	public static readonly int CLASS_ID = 490;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
};
}
