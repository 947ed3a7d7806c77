/*
 * Serializes a player's grade record: a nested GradeInfo followed by four 32-bit integers (grade,
 * level, star and total star) in that fixed order. pack, unpack and load each clamp cutVer to this
 * type's range, handle the nested record first and then the integers, and stop at the first
 * failing step. The byte[] overloads check the buffer, take a pooled read or write buffer and call
 * the buffer-object overloads. The nested GradeInfo is taken from the pool in the constructor and
 * in onUse, and onRelease returns it and zeroes the integers.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
//玩家的梯级信息
public class PlayerGradeInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	
	/// <summary>
	/// Every new instance obtains a GradeInfo, so pack, unpack, load and visualize call stGradeInfo
	/// without a null test until onRelease clears it.
	/// </summary>
	public PlayerGradeInfo() 
	{
		if(stGradeInfo == null)
		{
			stGradeInfo = TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
		}
		
	}
	
	
	// 梯级原始信息
	public GradeInfo stGradeInfo;
	// 所处梯级，具体每个梯级意义请参考 梯级接口使用说明
	public int iGrade;
	// 所处梯级等级，具体每个梯级意义请参考 梯级接口使用说明
	public int iLevel;
	// 当前梯级等级对应星数
	public int iStar;
	// 当前梯级对应的总星数
	public int iTotalStar;
	
	public static readonly int CLASS_ID = 8;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// CURRVERSION 51 is below AttrInfo's 55, so a cutVer of 55 handed down from there is lowered
	/// to 51 here.
	/// </summary>
	public static readonly uint CURRVERSION = 51;
	public static int usereflection;

	/// <summary>
	/// Reports success without touching any field, so iGrade, iLevel, iStar and iTotalStar keep
	/// whatever values they already hold.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	
	/// <summary>
	/// Unlike AttrInfo, this checks for a null buffer; buffer and usedSize are replaced only when
	/// the whole pack succeeds.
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
	/// The write order is the nested record, then iGrade, iLevel, iStar and iTotalStar. unpack and
	/// load read in exactly this order, so a change here must be made in all three or packed data
	/// will be misread.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		
		// Example: a cutVer of 0 or 55 becomes 51; a cutVer of 20 stays 20 and is passed to
		// stGradeInfo unchanged.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		
		// The nested record goes first, and if it fails the pack ends before any integer is
		// written.
		iRet = stGradeInfo.pack(ref destBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		iRet = destBuf.writeInt32(iGrade);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iStar);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = destBuf.writeInt32(iTotalStar);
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
	/// Reads in the same order that pack writes; fields read before a failure keep their new
	/// values, while later ones stay as they were.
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
		
		
		
		iRet = stGradeInfo.unpack(ref srcBuf, cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		iRet = srcBuf.readInt32(ref iGrade);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iStar);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iTotalStar);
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
	/// Has the same layout and order as unpack, but calls disableEndian on srcBuf first and reads
	/// the nested record with its load rather than its unpack.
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
		
		
		
		iRet = stGradeInfo.load(ref  srcBuf, cutVer );
		if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		
		iRet = srcBuf.readInt32(ref iGrade);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iStar);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = srcBuf.readInt32(ref iTotalStar);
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
	/// Prints a header for stGradeInfo, then the nested record one level deeper, and then each
	/// integer in decimal at the caller's indent. A negative indent is passed to the nested record
	/// unchanged instead of being incremented.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGradeInfo]",true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		if (0 > indent)
		{
			iRet = stGradeInfo.visualize(ref destBuf, indent, separator);
		}
		else
		{
			iRet = stGradeInfo.visualize(ref destBuf, indent + 1, separator);
		}
		
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGrade]", "{0:d}", iGrade);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLevel]", "{0:d}", iLevel);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStar]", "{0:d}", iStar);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotalStar]", "{0:d}", iTotalStar);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		return iRet;
	}
	
	/// <summary>
	/// Validates the buffer and then defers to the overload below. That overload always returns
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
	/// Returns the nested record and zeroes every integer, so no values carry over to the
	/// instance's next use.
	/// </summary>
	protected override void onRelease()
	{
		
		if (null != stGradeInfo)
		{
			stGradeInfo.release();
			stGradeInfo = null;
		}
		
		iGrade = 0;
		
		iLevel = 0;
		
		iStar = 0;
		
		iTotalStar = 0;
	}
	
	/// <summary>
	/// Re-obtains the GradeInfo that onRelease cleared, so stGradeInfo is non-null again before the
	/// other methods use it.
	/// </summary>
	protected override void onUse()
	{
		if(stGradeInfo == null)
		{
			stGradeInfo = TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
		}
		
	}
}

}
