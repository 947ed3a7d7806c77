/*
 * Serializes a request made of five scalar fields in a fixed order: llTime, iCount, chWatch,
 * ullUin, chIsDesc. pack and unpack use that layout, and load reads the same layout after turning
 * off the buffer's endian handling. The byte-array overloads wrap the caller's array in a pooled
 * TDR buffer and delegate to the buffer overloads. BASEVERSION and CURRVERSION are both 1, so any
 * cutVer, including 0 or 7, is clamped to 1 and never rejected.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class GSGetFansByTimeDescReq: WTdrObject , IPackable , IUnpackable, tsf4g_csharp_interface
{
	public long llTime;
	public int iCount;
	public sbyte chWatch;
	public ulong ullUin;
	public sbyte chIsDesc;
	public static int usereflection;

	/// <summary>
	/// Fields start at zero, and construct changes nothing, so a new request packs as all zeros.
	/// </summary>
	public GSGetFansByTimeDescReq()
	{
	}

	public static readonly int CLASS_ID = 404 ;
	public static readonly uint BASEVERSION = 1 ;
	public static readonly uint CURRVERSION = 1 ;
	public override int getClassId()
	{
		return CLASS_ID;
	}

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		return iRet;
	}

	/// <summary>
	/// On success, buffer is replaced by the write buffer's start and usedSize holds the bytes
	/// written; on failure both keep their old values.
	/// </summary>
	public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrWriteBuf srcBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref srcBuf, cutVer);
		if(ret == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = srcBuf.getBeginPtr();
			usedSize = srcBuf.getUsedSize();
		}
		return ret;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// The packed layout is 22 bytes: 8 for llTime, 4 for iCount, 1 for chWatch, 8 for ullUin
		// and 1 for chIsDesc, each write stopping at the first error.
		iRet = destBuf.writeInt64(llTime);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iCount);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeInt8(chWatch);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt64(ullUin);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeInt8(chIsDesc);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		// usedSize is reported even on failure, giving the bytes consumed before the error.
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Reads mirror the pack order exactly. A failure partway leaves earlier fields overwritten
		// and later fields at their old values.
		iRet = srcBuf.readInt64(ref llTime);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iCount);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt8(ref chWatch);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt64(ref ullUin);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt8(ref chIsDesc);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Endian handling is turned off before any read, so load interprets the same 22-byte
		// layout differently from unpack.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0) || (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt64(ref llTime);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iCount);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt8(ref chWatch);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt64(ref ullUin);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readInt8(ref chIsDesc);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

	public TdrError.ErrorType visualize( ref string buffer, int indent, char separator )
	{
		TdrVisualBuf srcBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize( ref srcBuf, indent, separator);
		buffer = srcBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Each printVariable call writes one labelled line, and an error stops output at that
		// field.
		iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[llTime]", "{0:d}" ,llTime);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[iCount]", "{0:d}" ,iCount);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		// sbyte fields print as two hex digits, so a chWatch of -1 prints as 0xff.
		iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[chWatch]", "0x{0:x2}" ,chWatch);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[ullUin]", "{0:d}" ,ullUin);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable( ref destBuf, indent, separator, "[chIsDesc]", "0x{0:x2}" ,chIsDesc);
		if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		return iRet;
	}

/// <summary>
/// After the length checks, this overload delegates to the buffer overload, which always returns
/// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
/// </summary>
public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
{
	if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
	TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
	return ret;
}
public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
{
	return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO ;
}

	/// <summary>
	/// Every field is zeroed, giving a reused request the same state as a freshly built one.
	/// </summary>
	protected override void onRelease()
	{
		llTime = 0;
		iCount = 0;
		chWatch = 0;
		ullUin = 0;
		chIsDesc = 0;
	}

	protected override void onUse()
	{
	}
};
}
