/*
 * Converts a message with one 32-bit integer, iReserve, to and from TDR buffers, and also prints
 * it as text. Each byte-array entry point checks its arguments, gets a pooled reader or writer
 * over the array and then calls the matching buffer overload. That overload normalizes the cut
 * version and reads or writes the single field. load reads the same layout as unpack, except that
 * it first turns off the reader's endian handling.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class CSReqRewardInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 521;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public int iReserve;
	public TdrError.ErrorType construct()
	{
		
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Rejects a null array, an empty array or a size larger than the array. For example, size
		// 8 over a 4-byte array returns the invalid-buffer error before any pooled writer is
		// taken.
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf tempRefObj55 = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref tempRefObj55, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			// buffer and usedSize are written back only on success, so a failed pack leaves the
			// caller's values as they were. A successful pack gives usedSize 4, the single int32.
			buffer = tempRefObj55.getBeginPtr();
			usedSize = tempRefObj55.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 or above CURRVERSION becomes CURRVERSION, so a request for version 7 packs
		// as version 1.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = destBuf.writeInt32(iReserve);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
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

		TdrReadBuf tempRefObj56 = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref tempRefObj56, cutVer);
		// Unlike pack, this sets usedSize whatever the result, so a failed read still reports the
		// reader's position.
		usedSize = tempRefObj56.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readInt32(ref iReserve);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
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

		TdrReadBuf tempRefObj57 = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet =  load(ref tempRefObj57, cutVer);
		usedSize = tempRefObj57.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Turning off endian handling before the read is the only step that sets load apart from
		// unpack. The version rule and field layout are the same.
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readInt32(ref iReserve);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}


		return iRet;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf tempRefObj58 = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref tempRefObj58, indent, separator);
		buffer = tempRefObj58.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


		// Prints the field in decimal under the label [iReserve].
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", iReserve);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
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

		TdrReadBuf tempRefObj59 = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo( tempRefObj59,  ref sizeInfo);
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		
		// This always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo. The
		// byte-array overload can only add the invalid-buffer error before this result.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public static int usereflection;

	public override int getClassId()
	{
		
		return CLASS_ID;
	}


	public CSReqRewardInfo()
	{
		
	}


	protected override void onRelease()
	{
		
		// Zeroes the field when the object goes back to the pool, so a reused instance starts from
		// 0.
		iReserve = 0;

	}


	protected override void onUse()
	{

	}
}
}
