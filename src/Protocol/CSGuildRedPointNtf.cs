/*
 * Carries two signed 32-bit counts, the invite list count then the apply list count, and packs,
 * unpacks, loads and prints them in that fixed order. The byte[] overloads validate the buffer and
 * borrow a read or write buffer from TPool before calling the buffer overloads. It holds no nested
 * objects, so onUse does nothing and onRelease only zeroes the fields.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
// 网络消息结构：公会小红点状态通知
public  class CSGuildRedPointNtf : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 735;
	public const uint BASEVERSION = 1;
	public const uint CURRVERSION = 1;
	public static int usereflection;
	/// <summary>
	/// The initializer and onRelease set 0, but construct sets -1, so a constructed message differs
	/// from a released one.
	/// </summary>
	public int iInviteListCnt = 0;
	public int iApplyListCnt = 0;

	public CSGuildRedPointNtf()
	{
	}


	public TdrError.ErrorType construct()
	{		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// construct marks both counts as -1 rather than 0.
		iInviteListCnt = -1;
		iApplyListCnt = -1;
		return iRet;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer 
             || buffer.GetLength(0) == 0 
             || size > buffer.GetLength(0))
		{
  			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
		TdrError.ErrorType iRet = pack(ref destBuf,cutVer); 
		// On failure buffer and usedSize are left as the caller passed them.
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return iRet;
	}

	public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf,  uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// CURRVERSION is 1, so every cutVer, 0 and 7 alike, becomes 1; the version does not change
		// the layout.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// Wire order is invite count then apply count; unpack and load read in the same order.
		iRet = destBuf.writeInt32(iInviteListCnt);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		iRet = destBuf.writeInt32(iApplyListCnt);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer 
             || buffer.GetLength(0) == 0 
             || size > buffer.GetLength(0))
		{
  			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = unpack(ref srcBuf,cutVer);
		// usedSize is updated even when reading fails partway, for example after the first count.
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public  TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// If the second read fails, iInviteListCnt has already been overwritten.
		iRet = srcBuf.readInt32(ref iInviteListCnt);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iApplyListCnt);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer 
             || buffer.GetLength(0) == 0 
             || size > buffer.GetLength(0))
		{
  			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	public  TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Endian handling is switched off on the buffer before reading, the only difference from
		// unpack.
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		iRet = srcBuf.readInt32(ref iInviteListCnt);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		iRet = srcBuf.readInt32(ref iApplyListCnt);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		// Prints each count in decimal and stops at the first printing error.
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iInviteListCnt]","{0:d}",iInviteListCnt);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iApplyListCnt]","{0:d}",iApplyListCnt);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer,int size, ref uint sizeInfo)
	{
		if (null == buffer 
			|| buffer.GetLength(0) == 0
			|| size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}
	
	public  TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,  ref uint sizeInfo)
	{
		// No size field exists, so this always reports the not-set error.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	
	public override int getClassId()
	{
		return 735;
	}
	protected override void onRelease()
	{
		// Released objects go back to 0, not to construct's -1.
		iInviteListCnt = 0;
		iApplyListCnt = 0;
	}
	
	protected override void onUse()
	{
	}
	
}
}
