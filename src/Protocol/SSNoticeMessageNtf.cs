/*
 * Wraps one NoticeMsg and hands every wire operation to it, adding no bytes of its own. The byte[]
 * overloads check the buffer, wrap it in a pooled TdrReadBuf or TdrWriteBuf, and pass the result
 * through. cutVer is clamped to CURRVERSION before being passed to the nested message. stNoticeMsg
 * is taken from TPool in the constructor and in onUse, and released and nulled in onRelease. pack,
 * unpack, load and visualize dereference it without a check, so they rely on the constructor or
 * onUse having run since the last onRelease.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public class SSNoticeMessageNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 842;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Pooled nested message owned by this object. onRelease returns it to the pool.
	/// </summary>
	public NoticeMsg stNoticeMsg;
	public static int usereflection;

	public SSNoticeMessageNtf()
	{
		// The field is always null at construction, so a pooled NoticeMsg is always taken here.
		if (null == stNoticeMsg)
		{
			stNoticeMsg = TPool.Get<NoticeMsg>(NoticeMsg.CLASS_ID);
		}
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
			// Output parameters are updated only when packing succeeds.
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
		}

		return iRet;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Zero or anything above CURRVERSION becomes CURRVERSION, which is 1. Because BASEVERSION
		// is also 1, the check below never fires for a clamped value.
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
			// The wire form of this message is exactly the nested NoticeMsg's form at the same
			// cutVer.
			iRet = stNoticeMsg.pack(ref destBuf, cutVer);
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
		
		// usedSize is reported even after a failed unpack.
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
			iRet = stNoticeMsg.unpack(ref srcBuf, cutVer);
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
		// disableEndian is called first, and stNoticeMsg.load reads through the same buffer.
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
			iRet = stNoticeMsg.load(ref srcBuf, cutVer);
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
			// Prints a header line for the nested struct before its fields.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stNoticeMsg]", true);
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// A negative indent is passed through as is. Otherwise the nested fields go one level
			// deeper.
			if (0 > indent)
			{
				iRet = stNoticeMsg.visualize(ref destBuf, indent, separator);
			}
			else
			{
				iRet = stNoticeMsg.visualize(ref destBuf, indent+1, separator);
			}
			if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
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
		// Always reports that no size info is set. The byte[] overload only checks the buffer
		// before calling this.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId()
	{
		return CLASS_ID;
	}

	protected override void onRelease() 
	{
		// Returns the nested message to the pool and nulls the field so it cannot be released
		// twice.
		if (null != stNoticeMsg)
		{
			stNoticeMsg.release();
			stNoticeMsg = null;
		}
	}

	protected override void onUse() 
	{
		// Takes a fresh pooled NoticeMsg when the object is reused after onRelease.
		if (null == stNoticeMsg)
		{
			stNoticeMsg = TPool.Get<NoticeMsg>(NoticeMsg.CLASS_ID);
		}
	}
}
}
