/*
 * Converts a two-byte message, bMode followed by bFlag, to and from TDR buffers, and also prints
 * it as text. The byte-array entry points validate their arguments, wrap the array in a pooled
 * reader or writer, and pass the work to the buffer overloads. Those overloads normalize the cut
 * version and then move the two bytes in a fixed order. load reads like unpack once the reader's
 * endian handling is off, and releasing the object to the pool zeroes both fields.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class CSReqRewardMode : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 524;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public byte bMode;
	public byte bFlag;
	public TdrError.ErrorType construct()
	{
		
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// Returns the invalid-buffer error for a null or empty array, or when size exceeds the
		// array length. Nothing is written in that case.
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf tempRefObj70 = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = pack(ref tempRefObj70, cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			// The array reference and usedSize change only on success. A successful pack sets
			// usedSize to 2, one byte per field.
			buffer = tempRefObj70.getBeginPtr();
			usedSize = tempRefObj70.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0, or any value above 1, is replaced by CURRVERSION. For example, a request
		// for version 3 packs as version 1.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// bMode is always written before bFlag, and unpack and load read them in the same order.
		// Changing the order on only one side would swap the values. If the first write fails, the
		// method returns before trying bFlag.
		iRet = destBuf.writeUInt8(bMode);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = destBuf.writeUInt8(bFlag);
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

		TdrReadBuf tempRefObj71 = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = unpack(ref tempRefObj71, cutVer);
		// usedSize is assigned even when the read fails, unlike the write path.
		usedSize = tempRefObj71.getUsedSize();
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
		// Reads stop at the first failure, so if this read fails, bFlag keeps its previous value.
		iRet = srcBuf.readUInt8(ref bMode);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bFlag);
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

		TdrReadBuf tempRefObj72 = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet =  load(ref tempRefObj72, cutVer);
		usedSize = tempRefObj72.getUsedSize();
		return iRet;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Turns off the reader's endian handling before reading. Field order and version handling
		// match unpack.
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
		iRet = srcBuf.readUInt8(ref bMode);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}

		iRet = srcBuf.readUInt8(ref bFlag);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}


		return iRet;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf tempRefObj73 = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref tempRefObj73, indent, separator);
		buffer = tempRefObj73.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


		// Prints each byte as two hex digits, so bMode 10 appears as 0x0a.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMode]", "0x{0:x2}", bMode);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return iRet;
		}



		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bFlag]", "0x{0:x2}", bFlag);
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

		TdrReadBuf tempRefObj74 = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = getSizeInfo( tempRefObj74,  ref sizeInfo);
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		
		// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and never sets sizeInfo.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public static int usereflection;

	public override int getClassId()
	{
		
		return CLASS_ID;
	}


	public CSReqRewardMode()
	{
		
	}


	protected override void onRelease()
	{
		
		// Both fields return to 0 when the object is released, so pooled instances do not carry
		// old values.
		bMode = 0;

		bFlag = 0;

	}


	protected override void onUse()
	{

	}
}
}
