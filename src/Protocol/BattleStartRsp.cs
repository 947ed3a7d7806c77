/*
 * Holds the start-of-battle reply and converts it between fields, bytes and text through the tsf4g
 * TDR buffers. pack writes the network layout, and unpack reads that layout back. load reads a raw
 * layout with byte swapping turned off, in which the AI name takes a fixed 32-unit slot instead of
 * a length-prefixed string. Each byte-array overload checks the array, wraps it in a buffer from
 * TPool and hands off to the buffer overload. That overload maps cutVer into range and then
 * handles every field in declaration order, returning the first error it meets. visualize prints
 * the same fields as text, and onRelease and onUse move the instance and its two nested structures
 * through TPool.
 */
namespace Protocol
{
using System;
using System.Collections.Generic;

using tsf4g_tdr_csharp;


/// <summary>
/// Start-of-battle reply. Every field is written and read in declaration order; the fixed part is
/// followed by version-gated tail fields, so new fields may only be appended with a VERSION_
/// constant not below the last one and CURRVERSION raised to match.
/// </summary>
public class BattleStartRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Returned by getClassId. The constructor and onUse pass the nested types' own CLASS_ID values
	/// to TPool.Get in the same way.
	/// </summary>
	public static readonly int CLASS_ID  = 265;

	/// <summary>
	/// cutVer is kept between these two bounds: 0 or any value above 60 becomes 60, and after that
	/// remap a value below BASEVERSION is refused.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 60;

	/// <summary>
	/// A tail field is present only when cutVer is at least its constant. The fields step up in two
	/// groups. cutVer 58 or 59 adds the two snake integers (8 bytes) after fMinMoveRate. cutVer 60
	/// adds the AI id, AI count, name and join frame as well.
	/// </summary>
	public static readonly uint VERSION_iSnakeCount = 58;
	public static readonly uint VERSION_iPerSnakeDataLen = 58;
	public static readonly uint VERSION_iSnakeAICnt = 60;
	public static readonly uint VERSION_iSnakeAIId = 60;
	public static readonly uint VERSION_szSnakeAIName = 60;
	public static readonly uint VERSION_iJoinBattleFrame = 60;

	/// <summary>
	/// The largest prefixed length that unpack accepts for the name, counting its NUL. It is also
	/// the limit pack passes to writeCString and the exact slot width load reads.
	/// </summary>
	public static readonly uint LENGTH_szSnakeAIName = 32;

	/// <summary>
	/// Fixed-part fields. pack, unpack and load all handle them in this order: ints as int32,
	/// floats in single precision.
	/// </summary>
	public int iAccLeastEnergy;
	public int iBufferFrame;
	public int iIsRestart;
	public int iBattleMode;
	public int iMapSize;

	/// <summary>
	/// Nested structure encoded inline with the same cutVer. It comes from TPool and is released
	/// and nulled by onRelease, so a reference kept after the owner is released points at a
	/// recycled object.
	/// </summary>
	public BattleSignalButtonArray stBattleSignalButtonArray;

	public int iMaxMissMatch;
	public int iMaxNoPackageTime;
	public int iFramesPerSec;
	public int iSkillPauseLeastEnergy;
	public float fSkillPauseCDSeconds;
	public int iSkillInvisibleLeastEnergy;
	public float fSkillInvisibleCDSeconds;
	public int iSkillPauseTurnOn;
	public int iSkillInvisibleTurnOn;
	public float fSkillInvisibleDurationSeconds;
	public float fSkillPauseDurationSeconds;
	public float fSkillPauseAccelerateAddDurationSeconds;
	public float fSkillInvisibleSpeedAddRatio;
	public float fSkillInvisibleAccSpeedAddRatio;
	public float fSkillPauseAccelerateAddRatio;
	public int iWinningSoonLength;
	public int iNationFlag;
	public int iEverySnakeLength;
	public float fFramesMsSec;
	public int iIsForbidQuit;
	public int iTeamId;
	public int iRemainTimeInSeconds;

	/// <summary>
	/// Second nested structure. It sits between iRemainTimeInSeconds and ullBattleId on the wire,
	/// so its encoded length shifts the offsets of every later field.
	/// </summary>
	public BattleNetConfig stBattleNetConfig;
	/// <summary>
	/// The only 64-bit field. It is written with writeUInt64 and printed with the same {0:d} format
	/// as the int32 fields.
	/// </summary>
	public UInt64 ullBattleId;
	public int iInterPointDistance;
	public int iIsShrinkMove;
	public float fMinMoveRate;
	/// <summary>
	/// From here on, fields exist only for cutVer values at or above their VERSION_ constant.
	/// unpack and load zero the integer ones when a message predates them.
	/// </summary>
	public int iSnakeCount;
	public int iPerSnakeDataLen;
	public int iSnakeAICnt;
	public int iSnakeAIId;
	/// <summary>
	/// Starts empty rather than null, so pack can write it before any value is assigned. onRelease
	/// restores it to empty. Neither unpack nor load resets it when cutVer is below 60.
	/// </summary>
	public string szSnakeAIName = string.Empty;
	public int iJoinBattleFrame;

	public static int usereflection;

	/// <summary>
	/// Nested structures come from TPool rather than new, because instances are recycled; onRelease
	/// returns them and onUse fetches fresh ones, so they are never null while the object is in
	/// use.
	/// </summary>
	public BattleStartRsp()
	{
		// Resets every scalar field field-for-field as onRelease does. szSnakeAIName is the
		// exception and relies on its initializer. The two nested structures are taken from TPool
		// so pack and unpack can call into them immediately.
		this.iAccLeastEnergy = 0;
		this.iBufferFrame = 0;
		this.iIsRestart = 0;
		this.iBattleMode = 0;
		this.iMapSize = 0;
		if ( this.stBattleSignalButtonArray == null )
		{
			this.stBattleSignalButtonArray = TPool.Get<BattleSignalButtonArray>(BattleSignalButtonArray.CLASS_ID);
		}
		this.iMaxMissMatch = 0;
		this.iMaxNoPackageTime = 0;
		this.iFramesPerSec = 0;
		this.iSkillPauseLeastEnergy = 0;
		this.fSkillPauseCDSeconds = 0.0f;
		this.iSkillInvisibleLeastEnergy = 0;
		this.fSkillInvisibleCDSeconds = 0.0f;
		this.iSkillPauseTurnOn = 0;
		this.iSkillInvisibleTurnOn = 0;
		this.fSkillInvisibleDurationSeconds = 0.0f;
		this.fSkillPauseDurationSeconds = 0.0f;
		this.fSkillPauseAccelerateAddDurationSeconds = 0.0f;
		this.fSkillInvisibleSpeedAddRatio = 0.0f;
		this.fSkillInvisibleAccSpeedAddRatio = 0.0f;
		this.fSkillPauseAccelerateAddRatio = 0.0f;
		this.iWinningSoonLength = 0;
		this.iNationFlag = 0;
		this.iEverySnakeLength = 0;
		this.fFramesMsSec = 0.0f;
		this.iIsForbidQuit = 0;
		this.iTeamId = 0;
		this.iRemainTimeInSeconds = 0;
		if ( this.stBattleNetConfig == null )
		{
			this.stBattleNetConfig = TPool.Get<BattleNetConfig>(BattleNetConfig.CLASS_ID);
		}
		this.ullBattleId = 0;
		this.iInterPointDistance = 0;
		this.iIsShrinkMove = 0;
		this.fMinMoveRate = 0.0f;
		this.iSnakeCount = 0;
		this.iPerSnakeDataLen = 0;
		this.iSnakeAICnt = 0;
		this.iSnakeAIId = 0;
		this.iJoinBattleFrame = 0;
	}

	/// <summary>
	/// Override of the base-class hook. Every instance returns the same constant.
	/// </summary>
	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Reports success without touching any field. All initial values are set by the constructor.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Byte-array entry point. size may not exceed the array length, and an empty or null array is
	/// rejected up front. buffer and usedSize are only updated on success, so on error the caller's
	/// usedSize is left as it was.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer,
						int size,
						ref int usedSize, uint cutVer)
	{
		// Three cases are rejected: a null array, a zero-length array, and a size that claims more
		// bytes than the array holds. A size smaller than the array length passes this check.
		if (buffer == null ||buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		// The write buffer may hand back a different array than the one passed in, which is why
		// buffer is reassigned from getBeginPtr.
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == ret)
		{
			buffer = destBuf.getBeginPtr();
			// Taken from the write buffer after a successful pack, so it reports the number of
			// bytes this message occupied, nested structures included.
			usedSize	= destBuf.getUsedSize();
		}
		return ret;
	}

	/// <summary>
	/// Writes fields back to back with no tags or field ids and no version marker. A reader
	/// therefore depends entirely on using the same order and the same cutVer. On an error, the
	/// bytes written before the failing field stay in destBuf.
	/// </summary>
	public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// cutVer 0, or anything newer than CURRVERSION, means "use the newest layout"; after that,
		// values below BASEVERSION are refused. The same normalisation is repeated in unpack and
		// load so all three agree on which fields exist.
		if ( 0 == cutVer ||  CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		// This cannot fire while BASEVERSION is 1, because cutVer 0 has already been remapped to
		// 60. It only matters if BASEVERSION is ever raised.
		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// The five leading int32 values come first. A failure here returns before any nested
		// structure is touched.
		ret = destBuf.writeInt32(this.iAccLeastEnergy);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iBufferFrame);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iIsRestart);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iBattleMode);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iMapSize);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}

		// Nested structures are packed with the same cutVer so their own version gates line up
		// with this message.
		ret = this.stBattleSignalButtonArray.pack(ref destBuf, cutVer);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iMaxMissMatch);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iMaxNoPackageTime);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iFramesPerSec);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iSkillPauseLeastEnergy);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		// Floats go through writeFloat and are interleaved with the ints exactly as the fields are
		// declared. Reordering any of these calls would shift every later field for the reader.
		ret = destBuf.writeFloat(this.fSkillPauseCDSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iSkillInvisibleLeastEnergy);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeFloat(this.fSkillInvisibleCDSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iSkillPauseTurnOn);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iSkillInvisibleTurnOn);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeFloat(this.fSkillInvisibleDurationSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeFloat(this.fSkillPauseDurationSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeFloat(this.fSkillPauseAccelerateAddDurationSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeFloat(this.fSkillInvisibleSpeedAddRatio);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeFloat(this.fSkillInvisibleAccSpeedAddRatio);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeFloat(this.fSkillPauseAccelerateAddRatio);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iWinningSoonLength);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iNationFlag);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iEverySnakeLength);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeFloat(this.fFramesMsSec);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iIsForbidQuit);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iTeamId);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iRemainTimeInSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}

		// The same cutVer is passed down so that the nested structure's own version gates agree
		// with this message's.
		ret = this.stBattleNetConfig.pack(ref destBuf, cutVer);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeUInt64(this.ullBattleId);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iInterPointDistance);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeInt32(this.iIsShrinkMove);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = destBuf.writeFloat(this.fMinMoveRate);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		// Fields from here on exist only from the version named in their VERSION_ constant:
		// iSnakeCount and iPerSnakeDataLen from 58, the AI fields and iJoinBattleFrame from 60. A
		// peer on cutVer 59 gets the snake counts but nothing after them. The order of these
		// blocks is the wire order and must match unpack and load exactly.
		if( VERSION_iSnakeCount <= cutVer )
		{
			ret = destBuf.writeInt32(this.iSnakeCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		if( VERSION_iPerSnakeDataLen <= cutVer )
		{
			ret = destBuf.writeInt32(this.iPerSnakeDataLen);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		// This block and every later one need cutVer 60. With CURRVERSION at 60, that is also what
		// a cutVer of 0 selects.
		if( VERSION_iSnakeAICnt <= cutVer )
		{
			ret = destBuf.writeInt32(this.iSnakeAICnt);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		if( VERSION_iSnakeAIId <= cutVer )
		{
			ret = destBuf.writeInt32(this.iSnakeAIId);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		// The name is framed by a 4-byte length prefix: the slot is reserved first, the string and
		// a trailing NUL are written, then the actual byte count is patched back into the reserved
		// slot. Example: a 5-character name writes 4 + 5 + 1 bytes and the prefix holds 6. Unpack
		// relies on this count including the NUL.
		if( VERSION_szSnakeAIName <= cutVer )
		{
			// Offset of the 4-byte length slot, remembered so the slot can be filled once the
			// string's encoded size is known.
			int nPackedLenPos = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// Start of the string bytes. The prefix is measured from here, so its value excludes
			// the 4-byte slot itself.
			int nDataPos = destBuf.getUsedSize();
			ret = destBuf.writeCString(ref this.szSnakeAIName,(int)LENGTH_szSnakeAIName);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// Explicit terminator written after writeCString. unpack requires the last character
			// it reads to be this 0.
			ret = destBuf.writeUInt8(0);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// Measured from the buffer positions rather than taken from szSnakeAIName.Length, so
			// the prefix matches whatever writeCString actually emitted.
			int nAlignedRealLen = destBuf.getUsedSize() - nDataPos;
			// Patches the value into the slot reserved at nPackedLenPos instead of appending it.
			ret = destBuf.writeUInt32((uint)nAlignedRealLen, nPackedLenPos);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		if( VERSION_iJoinBattleFrame <= cutVer )
		{
			ret = destBuf.writeInt32(this.iJoinBattleFrame);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		// Always TDR_NO_ERROR at this point, because every failure above returns early.
		return ret;
	}

	/// <summary>
	/// Unlike pack, usedSize is always written here, even on failure, and then shows how far
	/// reading got before the error.
	/// </summary>
	public TdrError.ErrorType unpack( ref byte[] buffer,
						int size,
						ref int usedSize, uint cutVer)
	{
		// Same argument checks as the pack wrapper. When one fails, usedSize is not assigned,
		// because no read buffer is created.
		if (buffer == null ||buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}

	/// <summary>
	/// Reads the layout pack writes, in the same order and with the same cutVer. The caller must
	/// supply the sender's cutVer, because the data carries no version of its own. On failure,
	/// fields read before the error already hold new values and later fields keep their old
	/// contents.
	/// </summary>
	public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf,
						uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Same clamp as pack: cutVer 0 and cutVer 75 both read the full version-60 layout.
		if ( 0 == cutVer ||  CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		{
			// Each read sits in its own brace block. The braces only scope the statements and do
			// not change the order.
			ret = srcBuf.readInt32(ref this.iAccLeastEnergy);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iBufferFrame);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iIsRestart);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iBattleMode);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iMapSize);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			// Requires stBattleSignalButtonArray to be non-null. That holds from construction or
			// onUse until onRelease.
			ret = this.stBattleSignalButtonArray.unpack(ref srcBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iMaxMissMatch);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iMaxNoPackageTime);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iFramesPerSec);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iSkillPauseLeastEnergy);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fSkillPauseCDSeconds);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iSkillInvisibleLeastEnergy);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fSkillInvisibleCDSeconds);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iSkillPauseTurnOn);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iSkillInvisibleTurnOn);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fSkillInvisibleDurationSeconds);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fSkillPauseDurationSeconds);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddDurationSeconds);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fSkillInvisibleSpeedAddRatio);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fSkillInvisibleAccSpeedAddRatio);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddRatio);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iWinningSoonLength);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iNationFlag);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iEverySnakeLength);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fFramesMsSec);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iIsForbidQuit);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iTeamId);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iRemainTimeInSeconds);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			// Same precondition as above: stBattleNetConfig must exist, which onRelease undoes and
			// onUse restores.
			ret = this.stBattleNetConfig.unpack(ref srcBuf, cutVer);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readUInt64(ref this.ullBattleId);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iInterPointDistance);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readInt32(ref this.iIsShrinkMove);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		{
			ret = srcBuf.readFloat(ref this.fMinMoveRate);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}

		// When the sender's version predates a field, the field is reset to 0 so a reused pooled
		// object never keeps a value from an earlier message.
		if( VERSION_iSnakeCount <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iSnakeCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			// Example: with cutVer 57 all six tail reads are skipped. The five integer tail fields
			// become 0, the name keeps its previous value, and nothing after fMinMoveRate is
			// consumed.
			this.iSnakeCount = 0;
		}

		if( VERSION_iPerSnakeDataLen <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iPerSnakeDataLen);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			this.iPerSnakeDataLen = 0;
		}

		if( VERSION_iSnakeAICnt <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iSnakeAICnt);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			this.iSnakeAICnt = 0;
		}

		if( VERSION_iSnakeAIId <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iSnakeAIId);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			this.iSnakeAIId = 0;
		}

		// Reads the 4-byte length prefix written by pack, then rejects it if it runs past the
		// remaining buffer, exceeds LENGTH_szSnakeAIName (32) or is 0, since at least the
		// terminating NUL must be present. Unlike the integer fields, when cutVer is below 60 this
		// branch leaves szSnakeAIName unchanged instead of resetting it.
		if( VERSION_szSnakeAIName <= cutVer )
		{
			uint nRealLen = 0;
			ret = srcBuf.readUInt32(ref nRealLen);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			if ((int)nRealLen > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if ((int)nRealLen > LENGTH_szSnakeAIName)
			{
				return (TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
			}
			if (1 > nRealLen)
			{
				return (TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
			}
			// Reads exactly nRealLen units, so the resulting string should still end with the NUL
			// that the next check looks for.
			ret = srcBuf.readCString(ref this.szSnakeAIName,(int)nRealLen);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
			// The last character read must be the NUL that pack appends; otherwise the prefix and
			// the string content disagree and the message is rejected.
			if (0 != this.szSnakeAIName[this.szSnakeAIName.Length-1])
			{
				return (TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT);
			}
			// Drops the trailing NUL so the field holds only the visible name.
			this.szSnakeAIName = this.szSnakeAIName.Remove(this.szSnakeAIName.Length - 1, 1);
		}

		if( VERSION_iJoinBattleFrame <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iJoinBattleFrame);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			this.iJoinBattleFrame = 0;
		}

		return ret;
	}


    /// <summary>
    /// Same argument checks and usedSize reporting as the unpack wrapper, but for the raw layout
    /// that load reads.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer,
						int size,
						ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

        TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return ret;
    }

	/// <summary>
	/// Reads the raw form of this message. As with unpack, the writer's cutVer must be supplied,
	/// since cutVer alone decides which tail fields are present.
	/// </summary>
	public TdrError.ErrorType load( ref TdrReadBuf srcBuf,
						uint cutVer)
	{
		// load reads raw, non-network-ordered data, so byte swapping is switched off before any
		// field is read; this is what distinguishes it from unpack, which otherwise reads the same
		// field order.
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ( 0 == cutVer ||  CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if ( BASEVERSION > cutVer )
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// The fixed part is read in the same order as unpack reads it, with byte swapping already
		// off.
		ret = srcBuf.readInt32(ref this.iAccLeastEnergy);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iBufferFrame);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iIsRestart);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iBattleMode);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iMapSize);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}

		// Nested structures get load rather than unpack, on the same buffer, whose byte swapping
		// was already switched off above.
		ret = this.stBattleSignalButtonArray.load(ref srcBuf, cutVer);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iMaxMissMatch);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iMaxNoPackageTime);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iFramesPerSec);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iSkillPauseLeastEnergy);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fSkillPauseCDSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iSkillInvisibleLeastEnergy);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fSkillInvisibleCDSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iSkillPauseTurnOn);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iSkillInvisibleTurnOn);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fSkillInvisibleDurationSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fSkillPauseDurationSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddDurationSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fSkillInvisibleSpeedAddRatio);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fSkillInvisibleAccSpeedAddRatio);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddRatio);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iWinningSoonLength);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iNationFlag);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iEverySnakeLength);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fFramesMsSec);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iIsForbidQuit);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iTeamId);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iRemainTimeInSeconds);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}

		ret = this.stBattleNetConfig.load(ref srcBuf, cutVer);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readUInt64(ref this.ullBattleId);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iInterPointDistance);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readInt32(ref this.iIsShrinkMove);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		ret = srcBuf.readFloat(ref this.fMinMoveRate);
		if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
		{
			return ret;
		}
		// Below 58 the integer tail fields are zeroed, just as in unpack.
		if( VERSION_iSnakeCount <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iSnakeCount);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			this.iSnakeCount = 0;
		}

		if( VERSION_iPerSnakeDataLen <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iPerSnakeDataLen);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			this.iPerSnakeDataLen = 0;
		}

		if( VERSION_iSnakeAICnt <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iSnakeAICnt);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			this.iSnakeAICnt = 0;
		}

		if( VERSION_iSnakeAIId <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iSnakeAIId);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			this.iSnakeAIId = 0;
		}

		// The raw layout has no length prefix: the name always occupies a fixed
		// LENGTH_szSnakeAIName (32) bytes, so raw data must not be fed to unpack or vice versa.
		if( VERSION_szSnakeAIName <= cutVer )
		{
			// The full 32 is passed to readCString whatever the name's real length. Unlike unpack,
			// no range or terminator check follows and no NUL is stripped.
			int nRealLen = (int)LENGTH_szSnakeAIName;
			ret = srcBuf.readCString(ref this.szSnakeAIName,nRealLen);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		// The join frame follows directly after the fixed name slot.
		if( VERSION_iJoinBattleFrame <= cutVer )
		{
			ret = srcBuf.readInt32(ref this.iJoinBattleFrame);
			if ( TdrError.ErrorType.TDR_NO_ERROR != ret )
			{
				return ret;
			}
		}
		else
		{
			this.iJoinBattleFrame = 0;
		}

		return ret;
	}

	/// <summary>
	/// Produces a text dump for logging. Fields are printed in wire order.
	/// </summary>
	public TdrError.ErrorType visualize(ref String buffer,
										int indent,
										char separator)
	{
		// A fresh TdrVisualBuf is made on each call. buffer receives its text even when ret
		// reports an error, so a dump cut short by a failure is still returned.
		TdrVisualBuf vBuf = new TdrVisualBuf();
		TdrError.ErrorType ret = this.visualize(ref vBuf,indent,separator);
		buffer = vBuf.getVisualBuf();
		return ret;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,
										int indent,
										char separator)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

		// Integers use the {0:d} format and floats use {0:g}. Every entry is given the same indent
		// and separator along with the bracketed field name.
		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iAccLeastEnergy]",
							"{0:d}",iAccLeastEnergy);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iBufferFrame]",
							"{0:d}",iBufferFrame);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iIsRestart]",
							"{0:d}",iIsRestart);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iBattleMode]",
							"{0:d}",iBattleMode);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iMapSize]",
							"{0:d}",iMapSize);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }
		// Header entry for the nested structure, printed at this level before its own fields.
		ret = TdrBufUtil.printVariable(ref destBuf, indent,separator,"[stBattleSignalButtonArray]",true);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }
		// A negative indent is passed through unchanged to nested structures; otherwise they are
		// printed one level deeper.
		if (0 > indent)
		{
			ret = this.stBattleSignalButtonArray.visualize(ref destBuf,indent,separator);
		}
		else
		{
			ret = this.stBattleSignalButtonArray.visualize(ref destBuf,indent+1,separator);
		}

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iMaxMissMatch]",
							"{0:d}",iMaxMissMatch);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iMaxNoPackageTime]",
							"{0:d}",iMaxNoPackageTime);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iFramesPerSec]",
							"{0:d}",iFramesPerSec);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iSkillPauseLeastEnergy]",
							"{0:d}",iSkillPauseLeastEnergy);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fSkillPauseCDSeconds]",
							"{0:g}",fSkillPauseCDSeconds);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iSkillInvisibleLeastEnergy]",
							"{0:d}",iSkillInvisibleLeastEnergy);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fSkillInvisibleCDSeconds]",
							"{0:g}",fSkillInvisibleCDSeconds);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iSkillPauseTurnOn]",
							"{0:d}",iSkillPauseTurnOn);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iSkillInvisibleTurnOn]",
							"{0:d}",iSkillInvisibleTurnOn);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fSkillInvisibleDurationSeconds]",
							"{0:g}",fSkillInvisibleDurationSeconds);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fSkillPauseDurationSeconds]",
							"{0:g}",fSkillPauseDurationSeconds);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fSkillPauseAccelerateAddDurationSeconds]",
							"{0:g}",fSkillPauseAccelerateAddDurationSeconds);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fSkillInvisibleSpeedAddRatio]",
							"{0:g}",fSkillInvisibleSpeedAddRatio);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fSkillInvisibleAccSpeedAddRatio]",
							"{0:g}",fSkillInvisibleAccSpeedAddRatio);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fSkillPauseAccelerateAddRatio]",
							"{0:g}",fSkillPauseAccelerateAddRatio);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iWinningSoonLength]",
							"{0:d}",iWinningSoonLength);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iNationFlag]",
							"{0:d}",iNationFlag);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iEverySnakeLength]",
							"{0:d}",iEverySnakeLength);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fFramesMsSec]",
							"{0:g}",fFramesMsSec);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iIsForbidQuit]",
							"{0:d}",iIsForbidQuit);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iTeamId]",
							"{0:d}",iTeamId);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iRemainTimeInSeconds]",
							"{0:d}",iRemainTimeInSeconds);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }
		ret = TdrBufUtil.printVariable(ref destBuf, indent,separator,"[stBattleNetConfig]",true);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }
		// Same indentation rule as for stBattleSignalButtonArray: negative indents pass through
		// unchanged, and other indents go one level deeper.
		if (0 > indent)
		{
			ret = this.stBattleNetConfig.visualize(ref destBuf,indent,separator);
		}
		else
		{
			ret = this.stBattleNetConfig.visualize(ref destBuf,indent+1,separator);
		}

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[ullBattleId]",
							"{0:d}",ullBattleId);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iInterPointDistance]",
							"{0:d}",iInterPointDistance);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iIsShrinkMove]",
							"{0:d}",iIsShrinkMove);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[fMinMoveRate]",
							"{0:g}",fMinMoveRate);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		// Tail fields are printed whatever cutVer the data was read with. After reading an older
		// message they show 0, while the name shows whatever it held before.
		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iSnakeCount]",
							"{0:d}",iSnakeCount);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iPerSnakeDataLen]",
							"{0:d}",iPerSnakeDataLen);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iSnakeAICnt]",
							"{0:d}",iSnakeAICnt);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iSnakeAIId]",
							"{0:d}",iSnakeAIId);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		// Strings go through printString, which takes the field by ref, rather than printVariable
		// with a format string.
		ret = TdrBufUtil.printString(ref destBuf,
							indent,
							separator,
							"[szSnakeAIName]",
							ref this.szSnakeAIName);
		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		ret = TdrBufUtil.printVariable(ref destBuf,
							indent,
							separator,
							"[iJoinBattleFrame]",
							"{0:d}",iJoinBattleFrame);

		if (TdrError.ErrorType.TDR_NO_ERROR != ret)
		{
             return ret;
        }

		return ret;
	}

    /// <summary>
    /// Unlike the other byte-array entry points, this one has no null check, so a null buffer
    /// throws rather than returning an error code.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        // sizeInfo keeps the caller's value, because the overload it calls never assigns it.
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
        return ret;
    }

    /// <summary>
    /// This message declares no size-info field, so size lookup always reports that none is set.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }



	/// <summary>
	/// Resets every field to its default before the object returns to the pool. Nested structures
	/// are released back to their own pools and nulled so they cannot be shared with the next user.
	/// </summary>
	protected override void onRelease()
	{
		this.iAccLeastEnergy = 0;
		this.iBufferFrame = 0;
		this.iIsRestart = 0;
		this.iBattleMode = 0;
		this.iMapSize = 0;
		// Releases the nested structure to its pool before dropping the reference. The null check
		// skips this when the field was already released.
		if ( null != this.stBattleSignalButtonArray )
		{
			this.stBattleSignalButtonArray.release();
			this.stBattleSignalButtonArray = null;
		}
		this.iMaxMissMatch = 0;
		this.iMaxNoPackageTime = 0;
		this.iFramesPerSec = 0;
		this.iSkillPauseLeastEnergy = 0;
		this.fSkillPauseCDSeconds = 0.0f;
		this.iSkillInvisibleLeastEnergy = 0;
		this.fSkillInvisibleCDSeconds = 0.0f;
		this.iSkillPauseTurnOn = 0;
		this.iSkillInvisibleTurnOn = 0;
		this.fSkillInvisibleDurationSeconds = 0.0f;
		this.fSkillPauseDurationSeconds = 0.0f;
		this.fSkillPauseAccelerateAddDurationSeconds = 0.0f;
		this.fSkillInvisibleSpeedAddRatio = 0.0f;
		this.fSkillInvisibleAccSpeedAddRatio = 0.0f;
		this.fSkillPauseAccelerateAddRatio = 0.0f;
		this.iWinningSoonLength = 0;
		this.iNationFlag = 0;
		this.iEverySnakeLength = 0;
		this.fFramesMsSec = 0.0f;
		this.iIsForbidQuit = 0;
		this.iTeamId = 0;
		this.iRemainTimeInSeconds = 0;
		if ( null != this.stBattleNetConfig )
		{
			this.stBattleNetConfig.release();
			this.stBattleNetConfig = null;
		}
		this.ullBattleId = 0;
		this.iInterPointDistance = 0;
		this.iIsShrinkMove = 0;
		this.fMinMoveRate = 0.0f;
		this.iSnakeCount = 0;
		this.iPerSnakeDataLen = 0;
		this.iSnakeAICnt = 0;
		this.iSnakeAIId = 0;
		// Only the string needs an explicit reset here. Afterwards the instance matches a freshly
		// constructed one, except that both nested structures stay null until onUse runs.
		this.szSnakeAIName = string.Empty;
		this.iJoinBattleFrame = 0;
	}

	/// <summary>
	/// Called when a pooled instance is handed out again; it restores the nested structures that
	/// onRelease dropped.
	/// </summary>
	protected override void onUse()
	{
		// Fetches only the structures that are missing. Calling onUse on an instance that still
		// holds them keeps the existing ones and their contents.
		if ( this.stBattleSignalButtonArray == null )
		{
			this.stBattleSignalButtonArray = TPool.Get<BattleSignalButtonArray>(BattleSignalButtonArray.CLASS_ID);
		}
		if ( this.stBattleNetConfig == null )
		{
			this.stBattleNetConfig = TPool.Get<BattleNetConfig>(BattleNetConfig.CLASS_ID);
		}
	}
};
}
