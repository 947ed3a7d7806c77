/*
 * Defines two serialisable records: a battle-end notice made of seven nested records plus three
 * scalars, and a battle-termination notice made of four scalars. Each record can write itself to a
 * byte buffer, read itself back, and render itself as indented text. Every operation walks the
 * fields in one fixed order and returns the first non-success TdrError code it meets, so pack,
 * unpack, load and visualize must keep the same field order. Byte-array overloads check the array,
 * wrap it with TPool.TdrWriteBufGet or TdrReadBufGet, and then delegate to the buffer overloads.
 * BattleEndNtf obtains its nested records through TPool.Get in its constructor and onUse and gives
 * them back with release in onRelease, so those fields are null between onRelease and onUse.
 */
using tsf4g_tdr_csharp;

#pragma warning disable 219
#pragma warning disable 162

namespace Protocol
{
/**
 *战斗结算通知
 *
 **/
public class BattleEndNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Nested records and scalars are declared in the same order that pack, unpack, load and
	/// visualize process them. A new field has to go in at the matching position in each of those
	/// methods.
	/// </summary>
	public SnakePosNtf stSnakePosNtf;
	public BoxNotify stBoxNotify;
	public IosReviewReport stIosReviewReport;
	public GradeChange stGradeChange;
	public SnakeAchivementInfoItem stAchivement;
	public byte bBattleMode;
	public ulong ullBattleId;
	public LevelChange stLevelChange;
	public int iGuildActPt;
	public CalcuAwardTips stGuildActPtTips;

	public static int usereflection;
	/// <summary>
	/// Fills each nested record field that is still null with an instance from TPool.Get, keyed by
	/// that type's CLASS_ID. After this, construct, pack and unpack can touch every nested field
	/// without null checks. The scalar fields keep their C# defaults of zero.
	/// </summary>
	public BattleEndNtf()
	{
		if (stSnakePosNtf == null) { stSnakePosNtf= TPool.Get<SnakePosNtf>( SnakePosNtf.CLASS_ID ); }
		if (stBoxNotify == null) { stBoxNotify= TPool.Get<BoxNotify>( BoxNotify.CLASS_ID ); }
		if (stIosReviewReport == null) { stIosReviewReport= TPool.Get<IosReviewReport>( IosReviewReport.CLASS_ID ); }
		if (stGradeChange == null) { stGradeChange= TPool.Get<GradeChange>( GradeChange.CLASS_ID ); }
		if (stAchivement == null) { stAchivement= TPool.Get<SnakeAchivementInfoItem>( SnakeAchivementInfoItem.CLASS_ID ); }
		if (stLevelChange == null) { stLevelChange= TPool.Get<LevelChange>( LevelChange.CLASS_ID ); }
		if (stGuildActPtTips == null) { stGuildActPtTips= TPool.Get<CalcuAwardTips>( CalcuAwardTips.CLASS_ID ); }
	}

	/// <summary>
	/// getClassId reports this value. CURRVERSION is the highest cut version the serialisers
	/// accept, and a request of zero or above it is lowered to it.
	/// </summary>
	public static readonly int CLASS_ID = 274;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 62;
	/// <summary>
	/// Resets the object by constructing each nested record in turn and setting the three scalars
	/// to zero. A nested failure returns at once and leaves later fields untouched; for example, an
	/// error from stGradeChange leaves bBattleMode, ullBattleId and iGuildActPt with their previous
	/// values.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		ret = stSnakePosNtf.construct();
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = stBoxNotify.construct();
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = stIosReviewReport.construct();
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = stGradeChange.construct();
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = stAchivement.construct();
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		bBattleMode = 0;
		ullBattleId = 0;
		ret = stLevelChange.construct();
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		iGuildActPt = 0;
		ret = stGuildActPtTips.construct();
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret;
	}

	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array, before wrapping it. On
	/// success, buffer is replaced with the writer's begin pointer and usedSize gets the writer's
	/// used size. On failure both ref arguments keep their incoming values.
	/// </summary>
	public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;			
		}

		TdrWriteBuf destBuf= TPool.TdrWriteBufGet(ref buffer, size);

		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

		if(iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return iRet;
	}

	/// <summary>
	/// Writes the ten fields in declaration order, packing nested records recursively with the same
	/// normalised cutVer. It stops at the first error, so the buffer may be left partly written.
	/// </summary>
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		// cutVer 0, or anything above 62, becomes 62. A value such as 10 stays 10 and is handed
		// unchanged to every nested pack.
		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	
		ret = stSnakePosNtf.pack(ref destBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stBoxNotify.pack(ref destBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stIosReviewReport.pack(ref destBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stGradeChange.pack(ref destBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stAchivement.pack(ref destBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		// The two scalars sit between the achievement record and stLevelChange in the stream, so
		// moving these writes changes the layout that unpack and load expect.
		ret = destBuf.writeUInt8(bBattleMode);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR  )
		{
			return ret;
		}
	
		ret = destBuf.writeUInt64(ullBattleId);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR  )
		{
			return ret;
		}
	
		ret = stLevelChange.pack(ref destBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = destBuf.writeInt32(iGuildActPt);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR  )
		{
			return ret;
		}
	
		ret = stGuildActPtTips.pack(ref destBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		return ret;
	}

	/// <summary>
	/// Uses the same argument checks as pack. usedSize is assigned from the reader whether or not
	/// unpacking succeeded.
	/// </summary>
	public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;			
		}

		TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/// <summary>
	/// Reads the fields in exactly the order pack writes them, filling this object in place. After
	/// an error, earlier fields hold newly read values and later ones keep their old values.
	/// </summary>
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	
		ret = stSnakePosNtf.unpack(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stBoxNotify.unpack(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stIosReviewReport.unpack(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stGradeChange.unpack(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stAchivement.unpack(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		// These reads must mirror the writes in pack; swapping bBattleMode and ullBattleId here
		// would shift every field read after them.
		ret = srcBuf.readUInt8(ref bBattleMode);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = srcBuf.readUInt64(ref ullBattleId);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = stLevelChange.unpack(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = srcBuf.readInt32(ref iGuildActPt);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = stGuildActPtTips.unpack(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		return ret;
	}

	/// <summary>
	/// Takes the same entry checks as unpack but routes to the load overload, which turns endian
	/// handling off on the reader before reading.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;			
		}

		TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	/// <summary>
	/// Differs from unpack only in calling disableEndian on the reader first. The same reader is
	/// then passed to each nested load in field order.
	/// </summary>
	public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
	{
		// This must run before the first read so that every field this method reads directly sees
		// endian handling disabled.
		srcBuf.disableEndian();

		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	
		ret = stSnakePosNtf.load(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stBoxNotify.load(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stIosReviewReport.load(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stGradeChange.load(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = stAchivement.load(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = srcBuf.readUInt8(ref bBattleMode);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = srcBuf.readUInt64(ref ullBattleId);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = stLevelChange.load(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		ret = srcBuf.readInt32(ref iGuildActPt);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = stGuildActPtTips.load(ref srcBuf, cutVer);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
	
		return ret;
	}
	/// <summary>
	/// Renders into a fresh TdrVisualBuf and returns its text through buffer. buffer is assigned
	/// even when rendering stops early, so partial output can come back together with an error
	/// code.
	/// </summary>
	public TdrError.ErrorType visualize( ref string buffer,int indent,char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();

		TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);

		buffer = destBuf.getVisualBuf();

		return iRet;
	}

	/// <summary>
	/// Prints each field name in brackets followed by its value. Nested records get a header line
	/// and are rendered through their own visualize one level deeper.
	/// </summary>
	public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf,int indent, char separator)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stSnakePosNtf]", true);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		// Only non-negative indents grow by one per nesting level. For example, indent 2 gives
		// nested fields indent 3, while indent -1 is forwarded as -1 and so never climbs back to
		// zero or above.
		if( 0 > indent )
		{
			ret = stSnakePosNtf.visualize(ref destBuf, indent, separator);
		}else{
			ret = stSnakePosNtf.visualize(ref destBuf, indent+1, separator);
		}
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stBoxNotify]", true);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if( 0 > indent )
		{
			ret = stBoxNotify.visualize(ref destBuf, indent, separator);
		}else{
			ret = stBoxNotify.visualize(ref destBuf, indent+1, separator);
		}
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stIosReviewReport]", true);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if( 0 > indent )
		{
			ret = stIosReviewReport.visualize(ref destBuf, indent, separator);
		}else{
			ret = stIosReviewReport.visualize(ref destBuf, indent+1, separator);
		}
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stGradeChange]", true);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if( 0 > indent )
		{
			ret = stGradeChange.visualize(ref destBuf, indent, separator);
		}else{
			ret = stGradeChange.visualize(ref destBuf, indent+1, separator);
		}
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stAchivement]", true);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if( 0 > indent )
		{
			ret = stAchivement.visualize(ref destBuf, indent, separator);
		}else{
			ret = stAchivement.visualize(ref destBuf, indent+1, separator);
		}
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		// Byte fields are shown as two-digit hex, so a mode of 10 prints as 0x0a; ullBattleId and
		// iGuildActPt are printed in decimal.
		ret = TdrBufUtil.printVariable(ref destBuf, indent,separator,"[bBattleMode]","0x{0:x2}",bBattleMode);

		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf, indent,separator,"[ullBattleId]","{0:d}",ullBattleId);

		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stLevelChange]", true);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if( 0 > indent )
		{
			ret = stLevelChange.visualize(ref destBuf, indent, separator);
		}else{
			ret = stLevelChange.visualize(ref destBuf, indent+1, separator);
		}
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf, indent,separator,"[iGuildActPt]","{0:d}",iGuildActPt);

		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stGuildActPtTips]", true);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		if( 0 > indent )
		{
			ret = stGuildActPtTips.visualize(ref destBuf, indent, separator);
		}else{
			ret = stGuildActPtTips.visualize(ref destBuf, indent+1, separator);
		}
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}

	/// <summary>
	/// Checks the array and wraps it, but the overload it delegates to always returns
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO. The caller therefore gets that code or
	/// TDR_ERR_INVALID_BUFFER_PARAMETER, and sizeInfo is never assigned.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
	         
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);

		TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);


		return ret;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo)
	{
		// Returns this code without reading from srcBuf or touching sizeInfo.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId(){ return CLASS_ID; }

	/// <summary>
	/// Runs on release: each nested record is released and its field set to null, and the scalars
	/// are zeroed. The object then holds no nested records until onUse fills them again.
	/// </summary>
	protected override void onRelease()
	{
		if (stSnakePosNtf != null) { stSnakePosNtf.release(); stSnakePosNtf= null; }
		if (stBoxNotify != null) { stBoxNotify.release(); stBoxNotify= null; }
		if (stIosReviewReport != null) { stIosReviewReport.release(); stIosReviewReport= null; }
		if (stGradeChange != null) { stGradeChange.release(); stGradeChange= null; }
		if (stAchivement != null) { stAchivement.release(); stAchivement= null; }
		bBattleMode = 0;
		ullBattleId = 0;
		if (stLevelChange != null) { stLevelChange.release(); stLevelChange= null; }
		iGuildActPt = 0;
		if (stGuildActPtTips != null) { stGuildActPtTips.release(); stGuildActPtTips= null; }
	}

	/// <summary>
	/// Counterpart of onRelease: it obtains again any nested record left null, so construct or pack
	/// after reuse does not meet a null field. Records that are still present are kept as they are.
	/// </summary>
	protected override void onUse()
	{
		if (stSnakePosNtf == null) { stSnakePosNtf= TPool.Get<SnakePosNtf>( SnakePosNtf.CLASS_ID ); }
		if (stBoxNotify == null) { stBoxNotify= TPool.Get<BoxNotify>( BoxNotify.CLASS_ID ); }
		if (stIosReviewReport == null) { stIosReviewReport= TPool.Get<IosReviewReport>( IosReviewReport.CLASS_ID ); }
		if (stGradeChange == null) { stGradeChange= TPool.Get<GradeChange>( GradeChange.CLASS_ID ); }
		if (stAchivement == null) { stAchivement= TPool.Get<SnakeAchivementInfoItem>( SnakeAchivementInfoItem.CLASS_ID ); }
		if (stLevelChange == null) { stLevelChange= TPool.Get<LevelChange>( LevelChange.CLASS_ID ); }
		if (stGuildActPtTips == null) { stGuildActPtTips= TPool.Get<CalcuAwardTips>( CalcuAwardTips.CLASS_ID ); }
	}
}

/**
 *通知断线下一步的处理
 *
 **/
public class BattleTermNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// The four scalars are declared in the order that pack, unpack, load and visualize handle
	/// them.
	/// </summary>
	public sbyte chForceTerm;
	public uint dwServerAddr;
	public byte bBattleMode;
	public ulong ullBattleId;

	public static int usereflection;
	/// <summary>
	/// The class has only value-type fields, so the constructor has nothing to obtain and every
	/// field starts at zero.
	/// </summary>
	public BattleTermNtf()
	{
	}

	/// <summary>
	/// BASEVERSION and CURRVERSION are both 1, so the normalisation in pack, unpack and load turns
	/// every cutVer into 1: zero and any value above 1 are replaced, and 1 stays 1.
	/// </summary>
	public static readonly int CLASS_ID = 275;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Returns success without touching any field. Only onRelease zeroes the scalars, so construct
	/// does not reset a reused object.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		return ret;
	}

	/// <summary>
	/// Uses the same checks as the other pack: buffer and usedSize change only when packing
	/// succeeds.
	/// </summary>
	public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;			
		}

		TdrWriteBuf destBuf= TPool.TdrWriteBufGet(ref buffer, size);

		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

		if(iRet == TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return iRet;
	}

	/// <summary>
	/// Writes chForceTerm, dwServerAddr, bBattleMode and ullBattleId in that order, stopping at the
	/// first failed write.
	/// </summary>
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	
		ret = destBuf.writeInt8(chForceTerm);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR  )
		{
			return ret;
		}
	
		ret = destBuf.writeUInt32(dwServerAddr);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR  )
		{
			return ret;
		}
	
		ret = destBuf.writeUInt8(bBattleMode);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR  )
		{
			return ret;
		}
	
		ret = destBuf.writeUInt64(ullBattleId);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR  )
		{
			return ret;
		}
	
		return ret;
	}

	/// <summary>
	/// usedSize is taken from the reader even when reading fails.
	/// </summary>
	public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer )
	{
		if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;			
		}

		TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/// <summary>
	/// Reads the four scalars in pack order. A failure leaves earlier fields updated and later ones
	/// unchanged.
	/// </summary>
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	
		ret = srcBuf.readInt8(ref chForceTerm);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = srcBuf.readUInt32(ref dwServerAddr);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = srcBuf.readUInt8(ref bBattleMode);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = srcBuf.readUInt64(ref ullBattleId);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		return ret;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;			
		}

		TdrReadBuf srcBuf= TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	/// <summary>
	/// Works like unpack, except that the reader's endian handling is disabled before the first
	/// read.
	/// </summary>
	public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
	{
		srcBuf.disableEndian();

		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		if(cutVer == 0 || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

	
		ret = srcBuf.readInt8(ref chForceTerm);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = srcBuf.readUInt32(ref dwServerAddr);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = srcBuf.readUInt8(ref bBattleMode);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		ret = srcBuf.readUInt64(ref ullBattleId);
		if( ret != TdrError.ErrorType.TDR_NO_ERROR )
		{
			return ret;
		}
	
		return ret;
	}
	public TdrError.ErrorType visualize( ref string buffer,int indent,char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();

		TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);

		buffer = destBuf.getVisualBuf();

		return iRet;
	}

	/// <summary>
	/// This record has no nested parts, so every line is printed at the indent given by the caller.
	/// </summary>
	public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf,int indent, char separator)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		// Signed bytes are formatted in hex as their two's-complement byte, so a chForceTerm of -1
		// prints as 0xff.
		ret = TdrBufUtil.printVariable(ref destBuf, indent,separator,"[chForceTerm]","0x{0:x2}",chForceTerm);

		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		// dwServerAddr is printed as a plain decimal number, for example 16777343 rather than
		// dotted form.
		ret = TdrBufUtil.printVariable(ref destBuf, indent,separator,"[dwServerAddr]","{0:d}",dwServerAddr);

		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf, indent,separator,"[bBattleMode]","0x{0:x2}",bBattleMode);

		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		ret = TdrBufUtil.printVariable(ref destBuf, indent,separator,"[ullBattleId]","{0:d}",ullBattleId);

		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}

		return ret;
	}

	/// <summary>
	/// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for an empty array or a size beyond its length.
	/// Otherwise it returns the TDR_ERR_HAVE_NOT_SET_SIZEINFO code from the overload below.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
	         
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);

		TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);


		return ret;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf,ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public override int getClassId(){ return CLASS_ID; }

	/// <summary>
	/// Zeroes all four scalars so that a reused object starts from zero; onUse has nothing to
	/// restore.
	/// </summary>
	protected override void onRelease()
	{
		chForceTerm = 0;
		dwServerAddr = 0;
		bBattleMode = 0;
		ullBattleId = 0;
	}

	protected override void onUse()
	{
	}
}
}
