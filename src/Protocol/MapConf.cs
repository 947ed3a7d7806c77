/*
 * Holds one record of forty numeric settings (thirty-eight ints and two floats) and converts it to
 * and from a flat binary form through the tsf4g TDR buffer types. The byte-array versions of pack,
 * unpack and load check the caller's array and wrap it in a TDR buffer. They then pass it to the
 * buffer versions, which walk the fields in one fixed order and stop at the first failing call. No
 * tags or length prefix are written, so pack, unpack, load, visualize and onRelease must all list
 * the fields in the same order. load differs from unpack only by calling disableEndian on the read
 * buffer first, and onRelease sets every field back to zero.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
/// <summary>
/// Overrides getClassId, onRelease and onUse from WTdrObject. The other public methods supply the
/// packing, unpacking, loading, printing and size-query operations.
/// </summary>
public class MapConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
{
	/// <summary>
	/// Value returned by getClassId. It is static readonly, so every instance reports the same 115.
	/// </summary>
	public readonly static int CLASS_ID = 115;
	/// <summary>
	/// BASEVERSION and CURRVERSION bound the cutVer argument of pack, unpack and load. Both are 1,
	/// so a cutVer of 0 or anything above 1 is clamped to 1. The too-small check after the clamp
	/// can only fire if BASEVERSION is raised above CURRVERSION.
	/// </summary>
	public readonly static uint BASEVERSION = 1;
	public readonly static uint CURRVERSION = 1;

	/// <summary>
	/// Each field below is one slot in the binary layout, in declaration order. pack, unpack and
	/// load write and read them in exactly this sequence, so reordering, inserting or removing a
	/// field changes the layout. Any such change must be repeated in all three, in visualize and in
	/// onRelease.
	/// </summary>
	public int iBattleMode;
	public int iMapSize;
	public int iMapRadius;
	public int iMapBorder;
	public int iViewRadius;
	public int iBornArea;
	public int iFoodArea;
	public int iFoodBlockNum;
	public int iMaxPlayerInBtl;
	public int iMSPerFrame;
	public int iBattleTime;
	public int iLeastLeftTime;
	public int iReconnectWaitTime;
	public int iReconnectLeastLeftTime;
	public int iTeamCnt;
	public int iMaxPlayerPerTeam;
	public int iMaxAIPerTeam;
	public int iMSPerDirNtfFrame;
	public int iViewRadiusY;
	public int iMoveFoodArea;
	public int iMaxPreMissMatch;
	public int iMaxNoPackageTime;
	public int iSkillInvisibleTurnOn;
	public int iSkillPauseTurnOn;
	public int iAIConfId;
	public int iMinPlayerToStart;
	public int iMaxRobotSnake;
	public int iGenerateInterval;
	public int iMinAIRobot;
	/// <summary>
	/// One of only two floats in the record. It goes through writeFloat and readFloat instead of
	/// the Int32 calls, and visualize prints it with {0:g}.
	/// </summary>
	public float fGenerateIntervalNew;
	public int iMaxRepeatTime;
	public int iMinRepeatTime;
	public int iAIPoolId;
	public int iIsForbidQuit;
	public int iPlayerTeamCnt;
	public int iTeamAIPoolId;
	public int iId;
	public int iIsShrinkMove;
	/// <summary>
	/// The second float; it sits between iIsShrinkMove and the last field, and that position must
	/// match on every write and read.
	/// </summary>
	public float fMinMoveRate;
	/// <summary>
	/// Last value in the layout. pack, unpack and load all finish right after it, and this class
	/// writes nothing after it.
	/// </summary>
	public int iMaxUnitSnakeInBattle;
	public static int usereflection = 0;


	/// <summary>
	/// Does no setup and always returns TDR_NO_ERROR. Field values come from C# zero initialization
	/// or from onRelease.
	/// </summary>
	public TdrError.ErrorType construct() 
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Packs into a caller-supplied array. size is the number of usable bytes and may be smaller
	/// than the array but not larger. On success the caller's buffer reference is replaced with
	/// destBuf.getBeginPtr() and usedSize receives the written byte count; on failure neither is
	/// assigned.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) 
	{
		// Rejects a null or zero-length array and a size above the array length. For example, a
		// 16-byte array with size 20 fails here, while size 8 on the same array passes. A size of
		// 0 on a non-empty array is not caught by this check.
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		// Wraps the array in a write buffer limited to size bytes; the overload below writes the
		// fields into it.
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

		TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
		{
			// Assigning through ref gives the caller whatever array the write buffer reports as
			// its start, which is why buffer is passed by reference.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return iRet;
	}

	/// <summary>
	/// Writes every field in declaration order into destBuf: writeInt32 for the ints and writeFloat
	/// for the two floats. Each write is checked, and the first non-success code is returned
	/// unchanged. Fields written before that point stay in destBuf, so after an error the buffer
	/// does not hold a whole record.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


		// Normalizes the version: 0 means the current one, and any newer request is capped. With
		// the present constants, cutVer 0 becomes 1, cutVer 7 becomes 1, and cutVer 1 stays 1.
		// After the base check below, cutVer is not read again, because every field belongs to
		// version 1.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		// Rejects a version older than the first layout. With both constants at 1, the clamp above
		// already leaves cutVer at 1, so this returns only if the constants change.
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = destBuf.writeInt32(iBattleMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMapSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMapRadius);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMapBorder);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iViewRadius);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iBornArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iFoodArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iFoodBlockNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMaxPlayerInBtl);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMSPerFrame);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iBattleTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iLeastLeftTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iReconnectWaitTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iReconnectLeastLeftTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iTeamCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMaxPlayerPerTeam);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMaxAIPerTeam);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMSPerDirNtfFrame);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iViewRadiusY);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMoveFoodArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMaxPreMissMatch);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMaxNoPackageTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iSkillInvisibleTurnOn);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iSkillPauseTurnOn);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iAIConfId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMinPlayerToStart);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMaxRobotSnake);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iGenerateInterval);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMinAIRobot);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// This float comes between iMinAIRobot and iMaxRepeatTime. The readFloat calls in unpack
		// and load must sit at the same position, or every later field would be decoded from the
		// wrong bytes.
		iRet = destBuf.writeFloat(fGenerateIntervalNew);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMaxRepeatTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMinRepeatTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iAIPoolId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iIsForbidQuit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iPlayerTeamCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iTeamAIPoolId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iIsShrinkMove);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Second float, written after iIsShrinkMove; only iMaxUnitSnakeInBattle follows it.
		iRet = destBuf.writeFloat(fMinMoveRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = destBuf.writeInt32(iMaxUnitSnakeInBattle);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}


		// Reached only when all forty writes succeeded.
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Reads a record from the first size bytes of the caller's array through the overload below.
	/// Unlike pack, it assigns usedSize whether or not the read succeeded. After a failure,
	/// usedSize therefore shows how far the read buffer got, not the size of a full record.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) 
	{
		// Same argument check as pack: null, empty, or size larger than the array returns
		// TDR_ERR_INVALID_BUFFER_PARAMETER before any field is touched.
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		// Creates a read buffer over the array limited to size bytes. The buffer, not this method,
		// tracks the read position that getUsedSize reports.
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
		// Runs even when iRet is an error, so the caller can see where reading stopped.
		usedSize = srcBuf.getUsedSize();

		return iRet;

	}

	/// <summary>
	/// Fills the fields from srcBuf in the order pack writes them, reading each through ref
	/// straight into the field. If a read fails partway, fields already read hold new values and
	/// the rest keep their earlier values. The object then mixes old and new data, and callers
	/// should not use it after an error.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;



		// Same clamp as pack: 0 or anything above CURRVERSION becomes CURRVERSION. A writer and
		// reader that both pass 0 therefore both work at version 1.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref iBattleMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMapSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMapRadius);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMapBorder);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iViewRadius);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iBornArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iFoodArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iFoodBlockNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxPlayerInBtl);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMSPerFrame);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iBattleTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iLeastLeftTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iReconnectWaitTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iReconnectLeastLeftTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iTeamCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxPlayerPerTeam);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxAIPerTeam);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMSPerDirNtfFrame);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iViewRadiusY);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMoveFoodArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxPreMissMatch);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxNoPackageTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iSkillInvisibleTurnOn);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iSkillPauseTurnOn);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iAIConfId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMinPlayerToStart);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxRobotSnake);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iGenerateInterval);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMinAIRobot);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Float read at the same slot where pack calls writeFloat, after iMinAIRobot.
		iRet = srcBuf.readFloat(ref fGenerateIntervalNew);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxRepeatTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMinRepeatTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iAIPoolId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iIsForbidQuit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iPlayerTeamCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iTeamAIPoolId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iIsShrinkMove);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// The second float read, matching writeFloat in pack; only iMaxUnitSnakeInBattle remains
		// after it.
		iRet = srcBuf.readFloat(ref fMinMoveRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxUnitSnakeInBattle);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}


		// Returned only after all forty reads succeed.
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Same shape as the byte-array unpack: check the arguments, wrap size bytes in a read buffer,
	/// delegate, then report usedSize even on failure.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) 
	{
		if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
		// As in unpack, assigned before checking iRet, so a failed load still reports its stopping
		// point.
		usedSize = srcBuf.getUsedSize();

		return iRet;
	}

	/// <summary>
	/// Reads the same forty fields in the same order as unpack. The only difference is the
	/// disableEndian call on srcBuf before any read. Partial failure leaves the fields mixed in the
	/// same way.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) 
	{
		// Called before the version check, so even an early return from that check leaves srcBuf
		// with this call already made.
		srcBuf.disableEndian();

		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Same version clamp as pack and unpack.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		iRet = srcBuf.readInt32(ref iBattleMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMapSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMapRadius);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMapBorder);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iViewRadius);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iBornArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iFoodArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iFoodBlockNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxPlayerInBtl);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMSPerFrame);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iBattleTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iLeastLeftTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iReconnectWaitTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iReconnectLeastLeftTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iTeamCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxPlayerPerTeam);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxAIPerTeam);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMSPerDirNtfFrame);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iViewRadiusY);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMoveFoodArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxPreMissMatch);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxNoPackageTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iSkillInvisibleTurnOn);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iSkillPauseTurnOn);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iAIConfId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMinPlayerToStart);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxRobotSnake);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iGenerateInterval);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMinAIRobot);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readFloat(ref fGenerateIntervalNew);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxRepeatTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMinRepeatTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iAIPoolId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iIsForbidQuit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iPlayerTeamCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iTeamAIPoolId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iIsShrinkMove);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readFloat(ref fMinMoveRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = srcBuf.readInt32(ref iMaxUnitSnakeInBattle);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}


		// Reached only after every read succeeded.
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Builds a fresh TdrVisualBuf, fills it through the overload below and passes its text to the
	/// caller. buffer is assigned even when a field fails to print, so it may hold a partial
	/// listing alongside an error code.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) 
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}


	/// <summary>
	/// Appends one labeled entry per field, in layout order, through TdrBufUtil.printVariable with
	/// the caller's indent and separator. Labels are the field names in square brackets. Ints use
	/// {0:d} and the two floats use {0:g}. Printing stops at the first failing call and returns
	/// that call's code.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) 
	{
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]", "{0:d}", iBattleMode);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMapSize]", "{0:d}", iMapSize);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMapRadius]", "{0:d}", iMapRadius);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMapBorder]", "{0:d}", iMapBorder);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iViewRadius]", "{0:d}", iViewRadius);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBornArea]", "{0:d}", iBornArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFoodArea]", "{0:d}", iFoodArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFoodBlockNum]", "{0:d}", iFoodBlockNum);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxPlayerInBtl]", "{0:d}", iMaxPlayerInBtl);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMSPerFrame]", "{0:d}", iMSPerFrame);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleTime]", "{0:d}", iBattleTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLeastLeftTime]", "{0:d}", iLeastLeftTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReconnectWaitTime]", "{0:d}", iReconnectWaitTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReconnectLeastLeftTime]", "{0:d}", iReconnectLeastLeftTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTeamCnt]", "{0:d}", iTeamCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxPlayerPerTeam]", "{0:d}", iMaxPlayerPerTeam);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxAIPerTeam]", "{0:d}", iMaxAIPerTeam);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMSPerDirNtfFrame]", "{0:d}", iMSPerDirNtfFrame);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iViewRadiusY]", "{0:d}", iViewRadiusY);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMoveFoodArea]", "{0:d}", iMoveFoodArea);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxPreMissMatch]", "{0:d}", iMaxPreMissMatch);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxNoPackageTime]", "{0:d}", iMaxNoPackageTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillInvisibleTurnOn]", "{0:d}", iSkillInvisibleTurnOn);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillPauseTurnOn]", "{0:d}", iSkillPauseTurnOn);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAIConfId]", "{0:d}", iAIConfId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMinPlayerToStart]", "{0:d}", iMinPlayerToStart);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxRobotSnake]", "{0:d}", iMaxRobotSnake);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGenerateInterval]", "{0:d}", iGenerateInterval);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMinAIRobot]", "{0:d}", iMinAIRobot);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Uses {0:g} rather than {0:d} because .NET allows the d specifier only on integral types.
		// Applying it to a float would make the formatting call throw a FormatException.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fGenerateIntervalNew]", "{0:g}", fGenerateIntervalNew);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxRepeatTime]", "{0:d}", iMaxRepeatTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMinRepeatTime]", "{0:d}", iMinRepeatTime);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAIPoolId]", "{0:d}", iAIPoolId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsForbidQuit]", "{0:d}", iIsForbidQuit);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPlayerTeamCnt]", "{0:d}", iPlayerTeamCnt);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTeamAIPoolId]", "{0:d}", iTeamAIPoolId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsShrinkMove]", "{0:d}", iIsShrinkMove);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		// Same float handling as fGenerateIntervalNew above.
		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fMinMoveRate]", "{0:g}", fMinMoveRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}

		iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxUnitSnakeInBattle]", "{0:d}", iMaxUnitSnakeInBattle);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}


		// At this point iRet is TDR_NO_ERROR, because every failure returned earlier.
		return iRet;
	}

	/// <summary>
	/// Rejects an empty array or a size above its length, then delegates. Once past that check, the
	/// result is fixed, because the overload below never reads the buffer.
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

	/// <summary>
	/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never assigns sizeInfo. Callers get no size
	/// from this record and must not read sizeInfo as if it had been set.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) 
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	/// <summary>
	/// Returns the static CLASS_ID, so every instance gives 115.
	/// </summary>
	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Sets all forty fields to zero, with the floats at 0.0f. The list mirrors the field
	/// declarations. A field added to the record but not here would keep its old value after
	/// release.
	/// </summary>
	protected override void onRelease()
	{
		iBattleMode = 0;
		iMapSize = 0;
		iMapRadius = 0;
		iMapBorder = 0;
		iViewRadius = 0;
		iBornArea = 0;
		iFoodArea = 0;
		iFoodBlockNum = 0;
		iMaxPlayerInBtl = 0;
		iMSPerFrame = 0;
		iBattleTime = 0;
		iLeastLeftTime = 0;
		iReconnectWaitTime = 0;
		iReconnectLeastLeftTime = 0;
		iTeamCnt = 0;
		iMaxPlayerPerTeam = 0;
		iMaxAIPerTeam = 0;
		iMSPerDirNtfFrame = 0;
		iViewRadiusY = 0;
		iMoveFoodArea = 0;
		iMaxPreMissMatch = 0;
		iMaxNoPackageTime = 0;
		iSkillInvisibleTurnOn = 0;
		iSkillPauseTurnOn = 0;
		iAIConfId = 0;
		iMinPlayerToStart = 0;
		iMaxRobotSnake = 0;
		iGenerateInterval = 0;
		iMinAIRobot = 0;
		fGenerateIntervalNew = 0.000000f;
		iMaxRepeatTime = 0;
		iMinRepeatTime = 0;
		iAIPoolId = 0;
		iIsForbidQuit = 0;
		iPlayerTeamCnt = 0;
		iTeamAIPoolId = 0;
		iId = 0;
		iIsShrinkMove = 0;
		fMinMoveRate = 0.000000f;
		iMaxUnitSnakeInBattle = 0;
	}


	/// <summary>
	/// Does nothing. No field is set here, so the values come from field initialization or from an
	/// earlier onRelease.
	/// </summary>
	protected override void onUse()
	{
	}

}
}
