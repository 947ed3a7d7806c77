/*
 * Carries a request holding a starting rank and a target player ID, and turns it into bytes and
 * back. pack writes iBeginRank as a 4-byte int and then ullUinTo as an 8-byte value. unpack and
 * load read the two fields back in that same order, so the write and read sequences must stay in
 * step. The byte-array overloads wrap the caller's array in a pooled buffer and delegate to the
 * buffer overloads. onRelease zeroes both fields so that a reused instance starts blank.
 */
using Ionic.Zlib;
using tsf4g_tdr_csharp;

namespace Protocol{
public class CSReqGetFlowerRank : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	public CSReqGetFlowerRank()
	{
	}
	/*com msg id*/
	public static readonly int CLASS_ID = 549;
	//base version
	public static readonly uint BASEVERSION = 1;
	//current version
	public static readonly uint CURRVERSION = 1;

	public int	iBeginRank;	/* 开始排名*/	
	public ulong	ullUinTo;	/* 被赠送的玩家ID*/	
	public static int usereflection = 0;		//used reflection
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	/// <summary>
	/// A null or empty array, or a size larger than the array, is rejected before any pooled buffer
	/// is taken. buffer and usedSize are written back only when packing succeeds, so on failure the
	/// caller keeps its own values.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref hostBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
		}
		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 means the current version, and a value above CURRVERSION is clamped to it.
		// With both constants at 1, a cutVer of 0, 1 or 7 becomes 1, so the BASEVERSION check
		// below passes.
		if ((0 == cutVer) ||  (CURRVERSION < cutVer))
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Any write error returns at once and leaves a partly written buffer. The fixed layout is
		// 4 bytes here and 8 below, 12 in all.
		iRet = destBuf.writeInt32(iBeginRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt64(ullUinTo);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref hostBuf, cutVer);
		// usedSize is copied even when unpack failed.
		usedSize = hostBuf.getUsedSize();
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

		iRet = srcBuf.readInt32(ref iBeginRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt64(ref ullUinTo);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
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
		// load differs from unpack only by calling disableEndian on the source buffer before
		// reading; the field order is the same.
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

		iRet = srcBuf.readInt32(ref iBeginRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt64(ref ullUinTo);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	/// <summary>
	/// Renders into a fresh TdrVisualBuf and hands back its text even when printing a field failed.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf visualBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);
		buffer = visualBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Each field is printed in decimal under its bracketed name, and the first failure stops
		// the output.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBeginRank]",
			"{0:d}", iBeginRank);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,  "[ullUinTo]",
			"{0:d}", ullUinTo);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo(hostBuf, ref sizeInfo);
		return iRet;
	}

	/// <summary>
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged, whatever the
	/// buffer holds.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}


	/// <summary>
	/// Returns CLASS_ID, the same kind of value that TPool.Get is passed for AvatarFrameData
	/// elsewhere in this document.
	/// </summary>
	public override int getClassId()
	{
		return CLASS_ID;
	}


	/// <summary>
	/// Zeroes both fields. onUse has nothing to restore because this type holds no pooled member.
	/// </summary>
	protected override void onRelease()
	{
		iBeginRank = 0;

		ullUinTo = 0;

	}

	protected override void onUse()
	{
	}

}
}
