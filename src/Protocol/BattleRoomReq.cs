/*
 * Serializes a battle room request message built from account, box, money, match, grade, level,
 * cosmetic and session fields. pack writes the fields to a TDR byte stream in one fixed order.
 * unpack reads that order back with a length-prefixed string, and load reads the same order with
 * endian handling switched off and a fixed-size string. A cut version, clamped to 71, decides
 * which trailing fields are on the wire, and readers reset any field newer than it. Nested structs
 * are taken from TPool in the constructor and onUse and handed back in onRelease, so the
 * serializers dereference them without null checks.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol {
/// <summary>
/// Each public field maps to one wire field. Field order is repeated in construct, pack, unpack,
/// load, visualize and onRelease, so a new field must be added at the same position in every one of
/// them.
/// </summary>
public class BattleRoomReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Takes every struct-typed field from TPool by its CLASS_ID so the serializers can call into
	/// the children directly. szNetTypeConf starts empty rather than null so pack has a string to
	/// write before any read has filled it.
	/// </summary>
	public BattleRoomReq() 
	{
		if (stAccountInfo == null)
		{
			stAccountInfo = TPool.Get<AccountInfo>(AccountInfo.CLASS_ID);
		}
        
		if (stBoxInfo == null)
		{
			stBoxInfo = TPool.Get<BoxInfo>(BoxInfo.CLASS_ID);
		}
        
		if (stMoneyInfo == null)
		{
			stMoneyInfo = TPool.Get<MoneyInfo>(MoneyInfo.CLASS_ID);
		}
        
		if (stMatchInfo == null)
		{
			stMatchInfo = TPool.Get<BattleRoomMatchInfo>(BattleRoomMatchInfo.CLASS_ID);
		}
        
		if (stGradeInfo == null)
		{
			stGradeInfo = TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
		}
        szNetTypeConf = string.Empty;
        
		if (stLevelInfo == null)
		{
			stLevelInfo = TPool.Get<LevelInfo>(LevelInfo.CLASS_ID);
		}
        
		if (stEquipAdornConfigId == null)
		{
			stEquipAdornConfigId = TPool.Get<EquipAdornConfigId>(EquipAdornConfigId.CLASS_ID);
		}
        
		if (stFaceFrame == null)
		{
			stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
		}
        
		if (stPickBattleItem == null)
		{
			stPickBattleItem = TPool.Get<PickBattleItem>(PickBattleItem.CLASS_ID);
		}
         
	}
	
	/// <summary>
	/// Returned by getClassId; the nested types are fetched from TPool by their own CLASS_ID in the
	/// same way.
	/// </summary>
	public static readonly int CLASS_ID = 259;
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// pack, unpack and load treat a cut version of 0, or one above this value, as this value.
	/// </summary>
	public static readonly uint CURRVERSION = 71;
	public AccountInfo stAccountInfo; 
	public byte bVOIPFlag; 
	public int iBattleMode; 
	public uint dwClientVersion; 
	public ulong ullPlayWithUin; 
	public int iNetType; 
	public BoxInfo stBoxInfo; 
	public MoneyInfo stMoneyInfo; 
	public BattleRoomMatchInfo stMatchInfo; 
	public GradeInfo stGradeInfo; 
	public int iEquipSkinConfigId; 
	public int iHistoryRound; 
	public int iSwingId; 
	public int iTailId; 
	public int iNeckId; 
	public int iAcceId; 
	/// <summary>
	/// Largest length prefix unpack accepts for szNetTypeConf, counting the trailing zero byte;
	/// load uses a fixed 32 instead of a prefix.
	/// </summary>
	public static readonly uint LENGTH_szNetTypeConf = 32; 
	public string szNetTypeConf; 
	public LevelInfo stLevelInfo; 
	/// <summary>
	/// Each VERSION_ constant is the lowest cut version whose stream contains the field below it;
	/// fields without one are present from version 1. With cutVer 60, stEquipAdornConfigId,
	/// iDeadId, ullHashKeyToMatchsvr, stFaceFrame and iSkinLevel are on the wire, while
	/// stPickBattleItem (66), iClientLanguage (69) and ullSessionId (71) are left out.
	/// </summary>
	public static readonly uint VERSION_stEquipAdornConfigId = 2;
	public EquipAdornConfigId stEquipAdornConfigId; 
	public static readonly uint VERSION_iDeadId = 50;
	public int iDeadId; 
	public static readonly uint VERSION_ullHashKeyToMatchsvr = 53;
	public ulong ullHashKeyToMatchsvr; 
	public static readonly uint VERSION_stFaceFrame = 54;
	public AvatarFrameData stFaceFrame; 
	public static readonly uint VERSION_iSkinLevel = 55;
	public int iSkinLevel; 
	public static readonly uint VERSION_stPickBattleItem = 66;
	public PickBattleItem stPickBattleItem; 
	public static readonly uint VERSION_iClientLanguage = 69;
	public int iClientLanguage; 
	/// <summary>
	/// Equal to CURRVERSION, so ullSessionId is the newest field; a later field needs a higher
	/// constant and a raised CURRVERSION.
	/// </summary>
	public static readonly uint VERSION_ullSessionId = 71;
	public ulong ullSessionId; 
	public static int usereflection;
	/// <summary>
	/// Zeroes the scalars and calls construct on each nested struct in field order. It returns the
	/// first non-success code at once, so fields after a failing child keep their previous values.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		ret = stAccountInfo.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		bVOIPFlag = 0;
		iBattleMode = 0;
		dwClientVersion = 0;
		ullPlayWithUin = 0;
		iNetType = 0;
		ret = stBoxInfo.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stMoneyInfo.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stMatchInfo.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stGradeInfo.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		iEquipSkinConfigId = 0;
		iHistoryRound = 0;
		iSwingId = 0;
		iTailId = 0;
		iNeckId = 0;
		iAcceId = 0;
		ret = stLevelInfo.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stEquipAdornConfigId.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		iDeadId = 0;
		ullHashKeyToMatchsvr = 0;
		ret = stFaceFrame.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		iSkinLevel = 0;
		ret = stPickBattleItem.construct();
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		iClientLanguage = 0;
		ullSessionId = 0;
		return ret;
	}
	
	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array, then wraps the array in a
	/// pooled write buffer limited to size bytes. buffer and usedSize are only replaced on success;
	/// usedSize becomes the number of bytes written.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{   
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR == ret )
		{
			// The array is read back from the write buffer rather than assumed to be the one
			// passed in.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return ret;
	}
	
	/// <summary>
	/// Writes the fields in declaration order, passing the same cutVer to each nested struct's
	/// pack. It stops at the first failing write, which leaves a partial stream in destBuf.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		// 0 means newest, so 0 and 200 both become 71, while 60 stays 60 and trims every field
		// added after it.
		if( cutVer == 0 || cutVer > CURRVERSION )
		{
			cutVer = CURRVERSION;
		}
		
		if( cutVer < BASEVERSION )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = stAccountInfo.pack(ref destBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// Scalars are written at their declared width: 1 byte for bVOIPFlag and 4, 4, 8 and 4 for
		// the next four, 21 bytes in all after stAccountInfo.
		ret = destBuf.writeUInt8(bVOIPFlag);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = destBuf.writeInt32(iBattleMode);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = destBuf.writeUInt32(dwClientVersion);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = destBuf.writeUInt64(ullPlayWithUin);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = destBuf.writeInt32(iNetType);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stBoxInfo.pack(ref destBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stMoneyInfo.pack(ref destBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stMatchInfo.pack(ref destBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stGradeInfo.pack(ref destBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// Six 4-byte ids follow, 24 bytes together.
		ret = destBuf.writeInt32(iEquipSkinConfigId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = destBuf.writeInt32(iHistoryRound);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = destBuf.writeInt32(iSwingId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = destBuf.writeInt32(iTailId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = destBuf.writeInt32(iNeckId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = destBuf.writeInt32(iAcceId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// szNetTypeConf is written as a 4-byte length, then the string bytes, then a zero byte.
		// The start of the reserved slot is remembered so the length can be filled in once it is
		// known.
		int tmpPackLengthBegin_szNetTypeConf_0 = destBuf.getUsedSize();
		ret = destBuf.reserve(4);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// Offset where the string bytes begin; the stored length counts from here, not from the
		// prefix.
		int tmpPackLength0_szNetTypeConf = destBuf.getUsedSize();
		ret = destBuf.writeCString(ref szNetTypeConf, 32);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// The explicit terminator is counted in the length, and it is what unpack checks for and
		// strips.
		ret = destBuf.writeUInt8(0);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		// Example: if writeCString emits 4 bytes, the used size grows by 5 once the zero byte is
		// added, so 5 is the stored length.
		int tmpPackLength1_szNetTypeConf = destBuf.getUsedSize() - tmpPackLength0_szNetTypeConf;
		// The remembered offset is passed so the value lands in the 4 bytes reserved earlier
		// rather than at the current end.
		ret = destBuf.writeUInt32((uint)tmpPackLength1_szNetTypeConf, tmpPackLengthBegin_szNetTypeConf_0);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stLevelInfo.pack(ref destBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// Each guarded block is skipped when the target version is older than the field, so a
		// version-53 stream ends right after ullHashKeyToMatchsvr.
		if ( cutVer >= VERSION_stEquipAdornConfigId )
		{
			ret = stEquipAdornConfigId.pack(ref destBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_iDeadId )
		{
			ret = destBuf.writeInt32(iDeadId);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_ullHashKeyToMatchsvr )
		{
			ret = destBuf.writeUInt64(ullHashKeyToMatchsvr);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_stFaceFrame )
		{
			ret = stFaceFrame.pack(ref destBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_iSkinLevel )
		{
			ret = destBuf.writeInt32(iSkinLevel);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_stPickBattleItem )
		{
			ret = stPickBattleItem.pack(ref destBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_iClientLanguage )
		{
			ret = destBuf.writeInt32(iClientLanguage);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_ullSessionId )
		{
			ret = destBuf.writeUInt64(ullSessionId);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		return ret;
	}
	
	/// <summary>
	/// Uses the same buffer checks as pack. usedSize reports how far the read buffer advanced,
	/// whether or not unpack succeeded.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{   
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	
	/// <summary>
	/// Reads the fields in exactly the order pack wrote them; reordering here without the same
	/// change in pack would shift every later field.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		if( cutVer == 0 || cutVer > CURRVERSION )
		{
			cutVer = CURRVERSION;
		}
		
		if( cutVer < BASEVERSION )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = stAccountInfo.unpack(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// Each read fills its field in place through ref, so a failure leaves earlier fields
		// updated and later ones as they were.
		ret = srcBuf.readUInt8(ref bVOIPFlag);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iBattleMode);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readUInt32(ref dwClientVersion);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readUInt64(ref ullPlayWithUin);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iNetType);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stBoxInfo.unpack(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stMoneyInfo.unpack(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stMatchInfo.unpack(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stGradeInfo.unpack(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iEquipSkinConfigId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iHistoryRound);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iSwingId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iTailId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iNeckId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iAcceId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// The length prefix pack wrote, which includes the trailing zero.
		uint cstrLength_szNetTypeConf = 0;
		ret = srcBuf.readUInt32(ref cstrLength_szNetTypeConf);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// Three bounds are checked before reading: the prefix must fit in the bytes left, must not
		// exceed LENGTH_szNetTypeConf (32), and must be at least 1 so a terminator exists. With 40
		// bytes left, a prefix of 40 fails with TDR_ERR_STR_LEN_TOO_BIG, and a prefix of 0 fails
		// with TDR_ERR_STR_LEN_TOO_SMALL.
		if ( (int)cstrLength_szNetTypeConf > srcBuf.getLeftSize())
		{
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		
		if ( (int)cstrLength_szNetTypeConf > LENGTH_szNetTypeConf)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		
		if ( cstrLength_szNetTypeConf < 1)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		
		ret = srcBuf.readCString(ref szNetTypeConf, (int)cstrLength_szNetTypeConf);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// The last character read must be the zero that pack appended, and it is then removed, so
		// a prefix of 5 yields a 4-character string.
		if (szNetTypeConf[szNetTypeConf.Length-1] != 0)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szNetTypeConf = szNetTypeConf.Remove(szNetTypeConf.Length-1, 1);
		
		ret = stLevelInfo.unpack(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// Fields newer than cutVer are absent from the stream, so they are reset instead of read.
		// This keeps values from an earlier use of the object out of the result.
		if ( cutVer >= VERSION_stEquipAdornConfigId )
		{
			ret = stEquipAdornConfigId.unpack(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ret = stEquipAdornConfigId.construct();
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_iDeadId )
		{
			ret = srcBuf.readInt32(ref iDeadId);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			iDeadId = 0;
		}
		
		if ( cutVer >= VERSION_ullHashKeyToMatchsvr )
		{
			ret = srcBuf.readUInt64(ref ullHashKeyToMatchsvr);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ullHashKeyToMatchsvr = 0;
		}
		
		if ( cutVer >= VERSION_stFaceFrame )
		{
			ret = stFaceFrame.unpack(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ret = stFaceFrame.construct();
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_iSkinLevel )
		{
			ret = srcBuf.readInt32(ref iSkinLevel);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			iSkinLevel = 0;
		}
		
		if ( cutVer >= VERSION_stPickBattleItem )
		{
			ret = stPickBattleItem.unpack(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ret = stPickBattleItem.construct();
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_iClientLanguage )
		{
			ret = srcBuf.readInt32(ref iClientLanguage);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			iClientLanguage = 0;
		}
		
		if ( cutVer >= VERSION_ullSessionId )
		{
			ret = srcBuf.readUInt64(ref ullSessionId);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ullSessionId = 0;
		}
		
		return ret;
	}
	
	/// <summary>
	/// Byte-array entry point for load, with the same checks as the unpack wrapper; usedSize is set
	/// on success and on failure alike.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{   
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	
	/// <summary>
	/// Reads the same field order as unpack but calls each child's load. It reads szNetTypeConf
	/// with a fixed length of 32, with no length prefix and no terminator check.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Endian handling is switched off on the caller's buffer before any read and is not
		// switched back before returning.
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		if( cutVer == 0 || cutVer > CURRVERSION )
		{
			cutVer = CURRVERSION;
		}
		
		if( cutVer < BASEVERSION )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		
		ret = stAccountInfo.load(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readUInt8(ref bVOIPFlag);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iBattleMode);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readUInt32(ref dwClientVersion);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readUInt64(ref ullPlayWithUin);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iNetType);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stBoxInfo.load(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stMoneyInfo.load(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stMatchInfo.load(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stGradeInfo.load(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iEquipSkinConfigId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iHistoryRound);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iSwingId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iTailId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iNeckId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = srcBuf.readInt32(ref iAcceId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// Unlike unpack, the length is the constant 32 rather than a value from the stream, and no
		// trailing zero is stripped afterwards.
		int cstrLength_szNetTypeConf = 32;
		ret = srcBuf.readCString(ref szNetTypeConf, cstrLength_szNetTypeConf);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = stLevelInfo.load(ref srcBuf, cutVer);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// Version gating and the resets for absent fields match unpack one for one.
		if ( cutVer >= VERSION_stEquipAdornConfigId )
		{
			ret = stEquipAdornConfigId.load(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ret = stEquipAdornConfigId.construct();
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_iDeadId )
		{
			ret = srcBuf.readInt32(ref iDeadId);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			iDeadId = 0;
		}
		
		if ( cutVer >= VERSION_ullHashKeyToMatchsvr )
		{
			ret = srcBuf.readUInt64(ref ullHashKeyToMatchsvr);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ullHashKeyToMatchsvr = 0;
		}
		
		if ( cutVer >= VERSION_stFaceFrame )
		{
			ret = stFaceFrame.load(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ret = stFaceFrame.construct();
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_iSkinLevel )
		{
			ret = srcBuf.readInt32(ref iSkinLevel);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			iSkinLevel = 0;
		}
		
		if ( cutVer >= VERSION_stPickBattleItem )
		{
			ret = stPickBattleItem.load(ref srcBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ret = stPickBattleItem.construct();
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		
		if ( cutVer >= VERSION_iClientLanguage )
		{
			ret = srcBuf.readInt32(ref iClientLanguage);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			iClientLanguage = 0;
		}
		
		if ( cutVer >= VERSION_ullSessionId )
		{
			ret = srcBuf.readUInt64(ref ullSessionId);
			if( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			ullSessionId = 0;
		}
		
		return ret;
	}
	
	/// <summary>
	/// Renders into a new TdrVisualBuf and copies the text out even when rendering stopped at an
	/// error, so buffer may hold partial output.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf(); 
		
		TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
		
		buffer = destBuf.getVisualBuf();
		
		return ret;
	}
	
	/// <summary>
	/// Prints every field in declaration order, version-gated ones included, since no cut version
	/// applies here. Each nested struct gets a header line from printVariable with the true flag,
	/// followed by its own visualize output.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAccountInfo]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// A negative indent is passed down unchanged, while a non-negative one grows by 1 per
		// nesting level, so children of a struct at indent 0 print at indent 1.
		if( 0 > indent )
		{
			ret = stAccountInfo.visualize(ref destBuf, indent, separator);
		}else
		{
			ret = stAccountInfo.visualize(ref destBuf, indent + 1, separator);
		}
		
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// bVOIPFlag prints as two hex digits, so 1 shows as 0x01; the other numbers print in
		// decimal.
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bVOIPFlag]", "0x{0:x2}", bVOIPFlag);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]", "{0:d}", iBattleMode);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClientVersion]", "{0:d}", dwClientVersion);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullPlayWithUin]", "{0:d}", ullPlayWithUin);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNetType]", "{0:d}", iNetType);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBoxInfo]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		if( 0 > indent )
		{
			ret = stBoxInfo.visualize(ref destBuf, indent, separator);
		}else
		{
			ret = stBoxInfo.visualize(ref destBuf, indent + 1, separator);
		}
		
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stMoneyInfo]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		if( 0 > indent )
		{
			ret = stMoneyInfo.visualize(ref destBuf, indent, separator);
		}else
		{
			ret = stMoneyInfo.visualize(ref destBuf, indent + 1, separator);
		}
		
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stMatchInfo]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		if( 0 > indent )
		{
			ret = stMatchInfo.visualize(ref destBuf, indent, separator);
		}else
		{
			ret = stMatchInfo.visualize(ref destBuf, indent + 1, separator);
		}
		
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGradeInfo]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		if( 0 > indent )
		{
			ret = stGradeInfo.visualize(ref destBuf, indent, separator);
		}else
		{
			ret = stGradeInfo.visualize(ref destBuf, indent + 1, separator);
		}
		
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEquipSkinConfigId]", "{0:d}", iEquipSkinConfigId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHistoryRound]", "{0:d}", iHistoryRound);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSwingId]", "{0:d}", iSwingId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTailId]", "{0:d}", iTailId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNeckId]", "{0:d}", iNeckId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAcceId]", "{0:d}", iAcceId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		// The string goes through printString rather than printVariable.
		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNetTypeConf]", ref szNetTypeConf);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stLevelInfo]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		if( 0 > indent )
		{
			ret = stLevelInfo.visualize(ref destBuf, indent, separator);
		}else
		{
			ret = stLevelInfo.visualize(ref destBuf, indent + 1, separator);
		}
		
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stEquipAdornConfigId]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		if( 0 > indent )
		{
			ret = stEquipAdornConfigId.visualize(ref destBuf, indent, separator);
		}else
		{
			ret = stEquipAdornConfigId.visualize(ref destBuf, indent + 1, separator);
		}
		
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDeadId]", "{0:d}", iDeadId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullHashKeyToMatchsvr]", "{0:d}", ullHashKeyToMatchsvr);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		if( 0 > indent )
		{
			ret = stFaceFrame.visualize(ref destBuf, indent, separator);
		}else
		{
			ret = stFaceFrame.visualize(ref destBuf, indent + 1, separator);
		}
		
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinLevel]", "{0:d}", iSkinLevel);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPickBattleItem]", true);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		if( 0 > indent )
		{
			ret = stPickBattleItem.visualize(ref destBuf, indent, separator);
		}else
		{
			ret = stPickBattleItem.visualize(ref destBuf, indent + 1, separator);
		}
		
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iClientLanguage]", "{0:d}", iClientLanguage);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullSessionId]", "{0:d}", ullSessionId);
		if( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		
		return ret;
	}
	
	/// <summary>
	/// Rejects an empty array or a size larger than the array, then delegates to the overload
	/// below.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{   
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
		
		return ret;
	}
	
	/// <summary>
	/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf and leaves sizeInfo unchanged,
	/// so callers cannot learn a message size from this type.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	
	/// <summary>
	/// Lets shared code identify this object by CLASS_ID 259.
	/// </summary>
	public override int getClassId()
	{
		return CLASS_ID;
	}
    /// <summary>
    /// Hands each nested struct back through release and nulls its field, zeroes all scalars and
    /// empties szNetTypeConf. The null checks let it run safely on an object whose children were
    /// already released.
    /// </summary>
    protected override void onRelease()
	{
		if (null != stAccountInfo)
		{
			stAccountInfo.release();
			stAccountInfo = null;
		}
        
		bVOIPFlag = 0;
		iBattleMode = 0;
		dwClientVersion = 0;
		ullPlayWithUin = 0;
		iNetType = 0;
		if (null != stBoxInfo)
		{
			stBoxInfo.release();
			stBoxInfo = null;
		}
        
		if (null != stMoneyInfo)
		{
			stMoneyInfo.release();
			stMoneyInfo = null;
		}
        
		if (null != stMatchInfo)
		{
			stMatchInfo.release();
			stMatchInfo = null;
		}
        
		if (null != stGradeInfo)
		{
			stGradeInfo.release();
			stGradeInfo = null;
		}
        
		iEquipSkinConfigId = 0;
		iHistoryRound = 0;
		iSwingId = 0;
		iTailId = 0;
		iNeckId = 0;
		iAcceId = 0;
		szNetTypeConf = string.Empty;
		if (null != stLevelInfo)
		{
			stLevelInfo.release();
			stLevelInfo = null;
		}
        
		if (null != stEquipAdornConfigId)
		{
			stEquipAdornConfigId.release();
			stEquipAdornConfigId = null;
		}
        
		iDeadId = 0;
		ullHashKeyToMatchsvr = 0;
		if (null != stFaceFrame)
		{
			stFaceFrame.release();
			stFaceFrame = null;
		}
        
		iSkinLevel = 0;
		if (null != stPickBattleItem)
		{
			stPickBattleItem.release();
			stPickBattleItem = null;
		}
        
		iClientLanguage = 0;
		ullSessionId = 0;
	}
    
    /// <summary>
    /// Takes from TPool only the nested structs that are null, which after onRelease is all of
    /// them. This restores the constructor's guarantee that every child can be dereferenced.
    /// Scalars and szNetTypeConf are not touched here.
    /// </summary>
    protected override void onUse ()
	{
		if (null == stAccountInfo)
		{
			stAccountInfo = TPool.Get<AccountInfo>(AccountInfo.CLASS_ID);
		}
        
		if (null == stBoxInfo)
		{
			stBoxInfo = TPool.Get<BoxInfo>(BoxInfo.CLASS_ID);
		}
        
		if (null == stMoneyInfo)
		{
			stMoneyInfo = TPool.Get<MoneyInfo>(MoneyInfo.CLASS_ID);
		}
        
		if (null == stMatchInfo)
		{
			stMatchInfo = TPool.Get<BattleRoomMatchInfo>(BattleRoomMatchInfo.CLASS_ID);
		}
        
		if (null == stGradeInfo)
		{
			stGradeInfo = TPool.Get<GradeInfo>(GradeInfo.CLASS_ID);
		}
        
		if (null == stLevelInfo)
		{
			stLevelInfo = TPool.Get<LevelInfo>(LevelInfo.CLASS_ID);
		}
        
		if (null == stEquipAdornConfigId)
		{
			stEquipAdornConfigId = TPool.Get<EquipAdornConfigId>(EquipAdornConfigId.CLASS_ID);
		}
        
		if (null == stFaceFrame)
		{
			stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
		}
        
		if (null == stPickBattleItem)
		{
			stPickBattleItem = TPool.Get<PickBattleItem>(PickBattleItem.CLASS_ID);
		}
         
	}
}
}
