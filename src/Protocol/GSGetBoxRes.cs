/*
 * Converts a response holding one 32-bit integer, iDummy, to bytes and back with the tsf4g TDR
 * buffers, and can print it. Byte-array overloads validate the array and hand a pooled TPool
 * buffer to the buffer overloads, which settle cutVer and then write or read the single field. Any
 * TdrError other than TDR_NO_ERROR is returned as soon as it occurs.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public class GSGetBoxRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{		
	public int iDummy;

	public override int getClassId()
	{
		return CLASS_ID;
	}

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Resets the only field to zero, so a released instance keeps nothing of its last value.
	/// </summary>
	protected override void onRelease()
	{
		this.iDummy = 0;
	}

	protected override void onUse()
	{
	}

	/// <summary>
	/// Rejects a null or empty array, or a size beyond the array's length. On failure buffer and
	/// usedSize keep the caller's values; they are set only after a successful pack.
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
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// 0 or any value above CURRVERSION is replaced by CURRVERSION. Because both version
		// constants are 1, the result is always 1, for example 3 becomes 1, and the
		// TDR_ERR_CUTVER_TOO_SMALL branch is not reached.
		if ( cutVer == 0 || GSGetBoxRes.CURRVERSION < cutVer ) 
		{
			cutVer = GSGetBoxRes.CURRVERSION;
		}

		if ( GSGetBoxRes.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// The whole encoded message is this one 32-bit value, so a successful pack reports the
		// size of a single Int32 in usedSize.
		iRet = destBuf.writeInt32(this.iDummy);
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

		// Assigned even on failure, giving the read buffer's used size at the point the read
		// stopped.
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( cutVer == 0 || GSGetBoxRes.CURRVERSION < cutVer ) 
		{
			cutVer = GSGetBoxRes.CURRVERSION;
		}

		if ( GSGetBoxRes.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iDummy);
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
		// load differs from unpack only here: it turns off endian handling on the read buffer it
		// was given, and that setting stays on the buffer afterwards.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ( cutVer == 0 || GSGetBoxRes.CURRVERSION < cutVer ) 
		{
			cutVer = GSGetBoxRes.CURRVERSION;
		}

		if ( GSGetBoxRes.BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref this.iDummy);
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

		// The string is set even if printing failed part way.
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

		return iRet;
	}

	/// <summary>
	/// Unless the array check fails, the result is TDR_ERR_HAVE_NOT_SET_SIZEINFO from the buffer
	/// overload, and sizeInfo is left as passed.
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

	public static readonly int CLASS_ID = 489;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
};
}
