/*
 * Serializes a player's level record: a nested LevelInfo followed by two 32-bit integers, current
 * and total experience, in that fixed order. The byte[] overloads check the buffer, wrap it in a
 * pooled buffer and call the buffer-object overloads. Those overloads clamp cutVer, handle the
 * nested record and then the integers, and stop at the first error. Unlike the grade record,
 * construct resets state by constructing the nested record and zeroing both integers. The nested
 * LevelInfo is taken from the pool at construction and in onUse, and it is returned in onRelease.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
//玩家的等级信息
public class PlayerLevelInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	
	/// <summary>
	/// Every new instance obtains a LevelInfo, so the methods below call stLevelInfo without a null
	/// test until onRelease clears it.
	/// </summary>
	public PlayerLevelInfo() 
	{
		if(stLevelInfo == null)
		{
			stLevelInfo = TPool.Get<LevelInfo>(LevelInfo.CLASS_ID);
		}
		
	}
	
	
	//等级原始信息
	public LevelInfo stLevelInfo;
	//当前玩家等级对应的当前经验
	public int iCurExp;
	//当前玩家等级对应的总经验
	public int iTotExp;
	
	public static readonly int CLASS_ID = 9;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// Matches AttrInfo's 55, so a cutVer handed down from AttrInfo passes through unchanged.
	/// </summary>
	public static readonly uint CURRVERSION = 55;
	public static int usereflection;

	/// <summary>
	/// The nested construct runs first; if it fails, the method returns before zeroing, so iCurExp
	/// and iTotExp keep their old values.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		iRet = stLevelInfo.construct();
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iCurExp = 0;
		iTotExp = 0;
		return iRet;
	}
	
	/// <summary>
	/// buffer and usedSize are replaced only when the whole pack succeeds.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return iRet;
	}
	
	/// <summary>
	/// The write order is stLevelInfo, then iCurExp, then iTotExp; unpack and load read in the same
	/// order, so the three must change together.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		
		// Example: a cutVer of 0 or 80 becomes 55, and a cutVer of 10 stays 10.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		iRet = stLevelInfo.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		iRet = destBuf.writeInt32(iCurExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iTotExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
		
	}
	
	/// <summary>
	/// usedSize is set even on failure, giving the number of bytes consumed before the error.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		
		usedSize = srcBuf.getUsedSize();
		
		return iRet;
	}
	
	/// <summary>
	/// A failure in the nested record stops reading before iCurExp, so both integers keep their
	/// earlier values.
	/// </summary>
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
		
		
		
		iRet = stLevelInfo.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		iRet = srcBuf.readInt32(ref iCurExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iTotExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
		
	}
	
	
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		
		usedSize = srcBuf.getUsedSize();
		
		return iRet;
	}	
	
	/// <summary>
	/// Has the same layout as unpack, but calls disableEndian on srcBuf first and reads the nested
	/// record with its load.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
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
		
		
		
		iRet = stLevelInfo.load(ref  srcBuf, cutVer );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		iRet = srcBuf.readInt32(ref iCurExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iTotExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
		
	}
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		
		TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		
		return iRet;
	}
	
	
	/// <summary>
	/// Prints a header, then stLevelInfo one level deeper unless indent is negative, then both
	/// integers in decimal.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stLevelInfo]",true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		if (0 > indent)
		{
			iRet = stLevelInfo.visualize(ref destBuf, indent, separator);
		}
		else
		{
			iRet = stLevelInfo.visualize(ref destBuf, indent + 1, separator);
		}
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurExp]", "{0:d}", iCurExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotExp]", "{0:d}", iTotExp);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	
	/// <summary>
	/// Validates the buffer and then defers to the overload below, which always returns
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		
		TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
		
		return iRet;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public override int getClassId()
	{
		return CLASS_ID;
	}
	
	/// <summary>
	/// Returns the nested record and zeroes both integers, so no values carry over to the next use.
	/// </summary>
	protected override void onRelease()
	{
		
		if (null != stLevelInfo)
		{
			stLevelInfo.release();
			stLevelInfo = null;
		}
		
		iCurExp = 0;
		
		iTotExp = 0;
	}
	
	/// <summary>
	/// Re-obtains the LevelInfo that onRelease cleared, so stLevelInfo is non-null again before the
	/// other methods use it.
	/// </summary>
	protected override void onUse()
	{
		if(stLevelInfo == null)
		{
			stLevelInfo = TPool.Get<LevelInfo>(LevelInfo.CLASS_ID);
		}
		
	}
}

}
