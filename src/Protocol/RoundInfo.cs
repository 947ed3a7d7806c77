/*
 * Groups seven nested records and handles them in one fixed order: history round, current round,
 * battle calc, history grade, current grade, game mode flags, then history match record. Each
 * operation hands the same buffer and cutVer to every child's matching method and stops at the
 * first error. Nothing but this order separates the children in the stream, so pack, unpack and
 * load must keep it in step. The children are taken from TPool by class id in the constructor and
 * again in onUse. onRelease returns them to the pool and nulls the fields, which lets the object
 * be reused from the pool.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public class RoundInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public RoundInfo()
	{
		// In a new instance every field is still null, so each of these checks fetches a child.
		if (null == stHistoryRoundInfo)
		{
			stHistoryRoundInfo =  TPool.Get<HistoryRoundInfo>(HistoryRoundInfo.CLASS_ID);
		}
		if (null == stCurrentRoundInfo)
		{
			stCurrentRoundInfo =  TPool.Get<CurrentRoundInfo>(CurrentRoundInfo.CLASS_ID);
		}
		if (null == stBattleCalcInfo)
		{
			stBattleCalcInfo =  TPool.Get<BattleCalcInfo>(BattleCalcInfo.CLASS_ID);
		}
		if (null == stHistoryGradeInfo)
		{
			stHistoryGradeInfo =  TPool.Get<HistoryGradeInfo>(HistoryGradeInfo.CLASS_ID);
		}
		if (null == stCurrentGradeInfo)
		{
			stCurrentGradeInfo =  TPool.Get<CurrentGradeInfo>(CurrentGradeInfo.CLASS_ID);
		}
		if (null == stGameModePlayFlag)
		{
			stGameModePlayFlag =  TPool.Get<GameModePlayFlag>(GameModePlayFlag.CLASS_ID);
		}
		if (null == stHistoryMatchRecordInfo)
		{
			stHistoryMatchRecordInfo =  TPool.Get<HistoryMatchRecordInfo>(HistoryMatchRecordInfo.CLASS_ID);
		}
	}
	
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0 )
	{
		if( null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		// As in the other records, buffer and usedSize change only when pack succeeds.
		TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref hostBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == ret)
		{
			buffer = hostBuf.getBeginPtr();
			usedSize = hostBuf.getUsedSize();
		}
		
		return ret;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer = 0)
	{

		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Examples: cutVer 0 becomes 51 and cutVer 60 becomes 51, while cutVer 20 stays 20. The
		// value is passed unchanged to each child, which clamps it again against its own range;
		// GameModePlayFlag, for instance, turns 20 into its CURRVERSION of 1.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		
		// The order of these calls fixes the wire layout; unpack and load must read the children
		// in exactly this order.
		ret = stHistoryRoundInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

		
		ret = stCurrentRoundInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

		
		ret = stBattleCalcInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

		
		ret = stHistoryGradeInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

		
		ret = stCurrentGradeInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

		
		ret = stGameModePlayFlag.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

		
		ret = stHistoryMatchRecordInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		return ret;
	}

	
	
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer = 0 )
	{
		if( null == buffer || 0 == buffer.GetLength(0) ||  size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf hostBuf  = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = unpack(ref hostBuf, cutVer);
		// usedSize is reported even when a child fails partway through.
		usedSize = hostBuf.getUsedSize();
		return ret;

	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer = 0)
	{

		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}	

		// Children are decoded into their existing pooled instances. If a later child fails, the
		// earlier ones already hold new values and the rest keep their old ones.
		ret = stHistoryRoundInfo.unpack(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

			

		ret = stCurrentRoundInfo.unpack(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

			

		ret = stBattleCalcInfo.unpack(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

			

		ret = stHistoryGradeInfo.unpack(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

			

		ret = stCurrentGradeInfo.unpack(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

			

		ret = stGameModePlayFlag.unpack(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		

			

		ret = stHistoryMatchRecordInfo.unpack(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		
		return ret;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size,ref int usedSize ,uint cutVer = 0 )
	{
		if( null == buffer || 0 == buffer.GetLength(0) ||  (size > buffer.GetLength(0))  )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf hostBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = load(ref hostBuf, cutVer);
		usedSize = hostBuf.getUsedSize();
		return ret;
	}
	
	
	public TdrError.ErrorType	load(ref TdrReadBuf srcBuf, uint cutVer = 0)
	{
		// This affects the shared buffer that every child then reads from; each child's load turns
		// it off again as well.
		srcBuf.disableEndian();
		
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		

		// Each child's load uses its own fixed layout. GameModePlayFlag, for example, always takes
		// 17 bytes here, even though its packed form varies in size.
		ret = stHistoryRoundInfo.load(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
			

		ret = stCurrentRoundInfo.load(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
			

		ret = stBattleCalcInfo.load(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
			

		ret = stHistoryGradeInfo.load(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
			

		ret = stCurrentGradeInfo.load(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
			

		ret = stGameModePlayFlag.load(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
			

		ret = stHistoryMatchRecordInfo.load(ref srcBuf, cutVer);
		if ( ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
			
		
		return ret;
	}


	public TdrError.ErrorType visualize(ref string buffer, int indent = 0, char separator = ';')
	{
		TdrVisualBuf  hostBuf = new TdrVisualBuf();
		TdrError.ErrorType ret = visualize(ref hostBuf, indent, separator);
		buffer = hostBuf.getVisualBuf();
		return ret;
	}
	
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent=-1, char separator = ';')
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		

		
		// Each child gets a header at the current indent and is then printed one level deeper.
		ret	= 	TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[stHistoryRoundInfo]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		// A negative indent is passed on unchanged rather than increased. For example, 0 becomes 1
		// for the child, but -1 stays -1. The string overload defaults to 0, while this overload
		// defaults to -1.
		if (0 > indent)
		{
			ret =  stHistoryRoundInfo.visualize(ref destBuf,indent ,separator);
		}
		else
		{				
			ret =  stHistoryRoundInfo.visualize(ref destBuf, indent + 1,separator);
		}
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}	

		
		
		

		
		ret	= 	TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[stCurrentRoundInfo]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if (0 > indent)
		{
			ret =  stCurrentRoundInfo.visualize(ref destBuf,indent ,separator);
		}
		else
		{				
			ret =  stCurrentRoundInfo.visualize(ref destBuf, indent + 1,separator);
		}
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}	

		
		
		

		
		ret	= 	TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[stBattleCalcInfo]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if (0 > indent)
		{
			ret =  stBattleCalcInfo.visualize(ref destBuf,indent ,separator);
		}
		else
		{				
			ret =  stBattleCalcInfo.visualize(ref destBuf, indent + 1,separator);
		}
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}	

		
		
		

		
		ret	= 	TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[stHistoryGradeInfo]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if (0 > indent)
		{
			ret =  stHistoryGradeInfo.visualize(ref destBuf,indent ,separator);
		}
		else
		{				
			ret =  stHistoryGradeInfo.visualize(ref destBuf, indent + 1,separator);
		}
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}	

		
		
		

		
		ret	= 	TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[stCurrentGradeInfo]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if (0 > indent)
		{
			ret =  stCurrentGradeInfo.visualize(ref destBuf,indent ,separator);
		}
		else
		{				
			ret =  stCurrentGradeInfo.visualize(ref destBuf, indent + 1,separator);
		}
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}	

		
		
		

		
		ret	= 	TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[stGameModePlayFlag]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if (0 > indent)
		{
			ret =  stGameModePlayFlag.visualize(ref destBuf,indent ,separator);
		}
		else
		{				
			ret =  stGameModePlayFlag.visualize(ref destBuf, indent + 1,separator);
		}
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}	

		
		
		

		
		ret	= 	TdrBufUtil.printVariable(ref destBuf, indent,  separator, "[stHistoryMatchRecordInfo]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		
		if (0 > indent)
		{
			ret =  stHistoryMatchRecordInfo.visualize(ref destBuf,indent ,separator);
		}
		else
		{				
			ret =  stHistoryMatchRecordInfo.visualize(ref destBuf, indent + 1,separator);
		}
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}	

		

		return ret;
	}
	
	
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if( 0 == buffer.GetLength(0)  || size > buffer.GetLength(0) )
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = getSizeInfo(readBuf, ref sizeInfo);
		return ret;
	}
	
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		
		// This record has no size info: the method always returns this code and never touches
		// sizeInfo.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	public override int getClassId()
	{
		return CLASS_ID;
	}

	public 	HistoryRoundInfo 	stHistoryRoundInfo 	;
	public 	CurrentRoundInfo 	stCurrentRoundInfo 	;
	public 	BattleCalcInfo 	stBattleCalcInfo 	;
	public 	HistoryGradeInfo 	stHistoryGradeInfo 	;
	public 	CurrentGradeInfo 	stCurrentGradeInfo 	;
	public 	GameModePlayFlag 	stGameModePlayFlag 	;
	public 	HistoryMatchRecordInfo 	stHistoryMatchRecordInfo 	;

	public static readonly int CLASS_ID = 27;  
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// This range applies to the wrapper only; each child checks cutVer against its own BASEVERSION
	/// and CURRVERSION.
	/// </summary>
	public static readonly uint CURRVERSION = 51;
	public static int usereflection = 0; 
	
	/// <summary>
	/// Each child is released back to the pool and its field set to null, so a released RoundInfo
	/// holds no children until onUse runs again.
	/// </summary>
	protected 	override 	void 	onRelease()
	{
		
		if (null != stHistoryRoundInfo)
		{
			stHistoryRoundInfo.release();
			stHistoryRoundInfo = null;
		}
		
		if (null != stCurrentRoundInfo)
		{
			stCurrentRoundInfo.release();
			stCurrentRoundInfo = null;
		}
		
		if (null != stBattleCalcInfo)
		{
			stBattleCalcInfo.release();
			stBattleCalcInfo = null;
		}
		
		if (null != stHistoryGradeInfo)
		{
			stHistoryGradeInfo.release();
			stHistoryGradeInfo = null;
		}
		
		if (null != stCurrentGradeInfo)
		{
			stCurrentGradeInfo.release();
			stCurrentGradeInfo = null;
		}
		
		if (null != stGameModePlayFlag)
		{
			stGameModePlayFlag.release();
			stGameModePlayFlag = null;
		}
		
		if (null != stHistoryMatchRecordInfo)
		{
			stHistoryMatchRecordInfo.release();
			stHistoryMatchRecordInfo = null;
		}
	}
	protected 	override 	void 	onUse()
	{
		// Only null fields are refilled, which rebuilds the set of children that onRelease
		// cleared.
		if (null == stHistoryRoundInfo)
		{
			stHistoryRoundInfo =  TPool.Get<HistoryRoundInfo>(HistoryRoundInfo.CLASS_ID);
		}
		if (null == stCurrentRoundInfo)
		{
			stCurrentRoundInfo =  TPool.Get<CurrentRoundInfo>(CurrentRoundInfo.CLASS_ID);
		}
		if (null == stBattleCalcInfo)
		{
			stBattleCalcInfo =  TPool.Get<BattleCalcInfo>(BattleCalcInfo.CLASS_ID);
		}
		if (null == stHistoryGradeInfo)
		{
			stHistoryGradeInfo =  TPool.Get<HistoryGradeInfo>(HistoryGradeInfo.CLASS_ID);
		}
		if (null == stCurrentGradeInfo)
		{
			stCurrentGradeInfo =  TPool.Get<CurrentGradeInfo>(CurrentGradeInfo.CLASS_ID);
		}
		if (null == stGameModePlayFlag)
		{
			stGameModePlayFlag =  TPool.Get<GameModePlayFlag>(GameModePlayFlag.CLASS_ID);
		}
		if (null == stHistoryMatchRecordInfo)
		{
			stHistoryMatchRecordInfo =  TPool.Get<HistoryMatchRecordInfo>(HistoryMatchRecordInfo.CLASS_ID);
		}
	}
	
}
}
