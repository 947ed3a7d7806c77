/*
 * Holds a player grade record and a reward item array. pack, unpack and load serialize them back
 * to back, grade first, and visualize prints them as two labelled nested blocks. The constructor
 * takes both members from TPool, and onUse takes them again after onRelease has returned and
 * cleared them, so the other methods use them without null checks. The byte[] overloads validate
 * the buffer, borrow a pool buffer and call the buffer overloads.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
// 网络消息结构
public  class SessionCalcuPreview : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static readonly int CLASS_ID = 736;
	public const uint BASEVERSION = 1;
	public const uint CURRVERSION = 55;
	public static int usereflection;
	/// <summary>
	/// construct, pack, unpack, load and visualize need this to be non-null; onRelease nulls it and
	/// onUse refills it.
	/// </summary>
	public PlayerGradeInfo stGrade = null;
	public AttrItemArray stReward = null;

	public SessionCalcuPreview()
	{
		if (stGrade == null)
		{
			stGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
		}
		if (stReward == null)
		{
			stReward = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
		}
	}


	/// <summary>
	/// Forwards to the two members in order; a failure in stGrade leaves stReward unconstructed.
	/// </summary>
	public TdrError.ErrorType construct()
	{		
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = stGrade.construct();
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		iRet = stReward.construct();
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		return iRet;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		// A null or empty array, or a size beyond its length, is rejected before any pooled buffer
		// is taken.
		if (null == buffer 
             || buffer.GetLength(0) == 0 
             || size > buffer.GetLength(0))
		{
  			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
		TdrError.ErrorType iRet = pack(ref destBuf,cutVer); 
		// buffer and usedSize are written only when the whole message packed.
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
		// 0 or a value above 55 becomes 55; a lower value such as 12 reaches both nested packs
		// unchanged.
		if (cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if ( BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		// Grade goes first; unpack and load read in this same order, so reordering one side breaks
		// the others.
		iRet = stGrade.pack(ref destBuf,cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		iRet = stReward.pack(ref destBuf,cutVer);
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
		// usedSize reflects the bytes read even when unpacking fails.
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
		
		iRet = stGrade.unpack(ref srcBuf,cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		iRet = stReward.unpack(ref srcBuf,cutVer);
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
		// Endian handling is switched off on the shared buffer before both nested loads read from
		// it.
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
		
		iRet = stGrade.load(ref srcBuf,cutVer);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		iRet = stReward.load(ref srcBuf,cutVer);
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
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stGrade]",true);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		// A negative indent is passed through unchanged; otherwise nested fields print one level
		// deeper, so 0 becomes 1.
		if (indent < 0)
		{
			iRet = stGrade.visualize(ref destBuf,indent,separator);
		}
		else
		{
			iRet = stGrade.visualize(ref destBuf,indent+1,separator);
		}
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stReward]",true);
		if( iRet != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return iRet;
		}
		if (indent < 0)
		{
			iRet = stReward.visualize(ref destBuf,indent,separator);
		}
		else
		{
			iRet = stReward.visualize(ref destBuf,indent+1,separator);
		}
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
		// No size field is defined, so this always returns the not-set error.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	
	public override int getClassId()
	{
		return 736;
	}
	/// <summary>
	/// Releases each member back to the pool and nulls it, so a later onUse fetches new ones.
	/// </summary>
	protected override void onRelease()
	{
		if (stGrade != null)
		{
			stGrade.release();
			stGrade = null;
		}
		if (stReward != null)
		{
			stReward.release();
			stReward = null;
		}
	}
	
	protected override void onUse()
	{
		if (stGrade == null)
		{
			stGrade = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
		}
		if (stReward == null)
		{
			stReward = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
		}
	}
	
}
}
