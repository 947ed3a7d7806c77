/*
 * Stores one snake-battle configuration record and converts it between its fields and TDR byte
 * buffers. pack writes every scalar field in declaration order, then the two strings each behind a
 * 4-byte length, then a float and the two nested records. unpack reads the same layout back and
 * validates each string length. load reads a different layout in which each string fills a fixed
 * 128-byte slot with no length prefix, and visualize prints every field as labelled text,
 * recursing into the nested records. Instances come from TPool: onRelease zeroes the fields and
 * returns the nested records to the pool, and onUse fetches fresh ones, so the constructor or
 * onUse must have run since the last release before any of the other methods are called.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
	/// <summary>
	/// Implements the TDR object and pack/unpack interfaces. Its type identity toward getClassId is
	/// CLASS_ID, the same kind of identifier it passes to TPool.Get when fetching its nested
	/// records.
	/// </summary>
	public class SnakeConf : WTdrObject,IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Starts both strings as empty rather than null, because pack passes them by ref to
		/// writeCString and visualize prints them. The nested records are fetched from the pool
		/// behind the same null guards that onUse uses.
		/// </summary>
		public SnakeConf()
		{
			szFoodHotZoneBuff = string.Empty;
			szFoodHotZoneBuffWhenRevive = string.Empty;
			if (stFoodHotZoneBuffData == null)
			{
				stFoodHotZoneBuffData = TPool.Get<FoodHotZoneBuffData>(FoodHotZoneBuffData.CLASS_ID);
			}

			if (stMaxFoodHotZoneElem == null)
			{
				stMaxFoodHotZoneElem = TPool.Get<FoodHotZoneElem>(FoodHotZoneElem.CLASS_ID);
			}
			}		public int 	iBattleMode;
		public int 	iSnakeEnergy;
		public int 	iSnakeNodes;
		public int 	iAccEnergy;
		public int 	iEnergyDec;
		public int 	iHeartBeat;
		public int 	iViewOffset;
		public int 	iSnakeSkinId;
		public int 	iSnakeHeadExtraSize;
		public int 	iMoveFoodExtraSize;
		public int 	iSnakeBornGodTime;
		public int 	iProtectedLength;
		public float 	fSkillPauseDurationSeconds;
		public float 	fSkillPauseCDSeconds;
		public int 	iSkillPauseMinEnergy;
		public int 	iSkillPauseEnergyDec;
		public float 	fSkillInvisibleDurationSeconds;
		public float 	fSkillInvisibleCDSeconds;
		public int 	iSkillInvisibleMinEnergy;
		public int 	iSkillInvisibleEnergyDec;
		public float 	fSkillInvisibleSpeedAddRatio;
		public float 	fSkillInvisibleAccSpeedAddRatio;
		public float 	fSkillPauseAccelerateAddRatio;
		public float 	fSkillPauseAccelerateAddDurationSeconds;
		public float 	fSkillPauseAccelerateAddInSeconds;
		public float 	fSkillInvisibleFoodCollAreaRate;
		public float 	fSkillTracingDurationSeconds;
		public float 	fSkillTracingCDSeconds;
		public float 	fSkillTracingVelocity;
		public float 	fSkillScoutDurationSeconds;
		public float 	fSkillScoutCDSeconds;
	 	/// <summary>
	 	/// Limited by LENGTH_szFoodHotZoneBuff on the wire. unpack rejects a length prefix above
	 	/// 128, and that prefix counts the trailing zero byte, so at most 127 bytes of text survive
	 	/// a round trip through unpack.
	 	/// </summary>
	 	public string szFoodHotZoneBuff;
	 	public string szFoodHotZoneBuffWhenRevive;
		public float 	fFoodHotZoneBuffWhenReviveSecond;
		/// <summary>
		/// Both nested records are owned by this object. onRelease releases them and sets them to
		/// null, and the constructor or onUse replaces them with records from the pool.
		/// </summary>
		public FoodHotZoneBuffData stFoodHotZoneBuffData;
		public FoodHotZoneElem stMaxFoodHotZoneElem;
		static public int usereflection;

		/// <summary>
		/// Returned by getClassId to identify this type. The nested types are fetched from TPool by
		/// their own CLASS_ID values.
		/// </summary>
		static public readonly int CLASS_ID = 121;
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so the clamping in pack, unpack and load turns
		/// every cutVer, including 0 and anything above 1, into 1 before it is passed to the nested
		/// records.
		/// </summary>
		static public readonly uint BASEVERSION = 1;
		static public readonly uint CURRVERSION = 1;

		/// <summary>
		/// Both string limits are 128 bytes. pack hands them to writeCString, unpack compares the
		/// received length prefix against them, and load reads exactly this many bytes for each
		/// string.
		/// </summary>
		static public readonly uint LENGTH_szFoodHotZoneBuff = 128;
		static public readonly uint LENGTH_szFoodHotZoneBuffWhenRevive = 128;

		/// <summary>
		/// Does no work and always reports success; field setup happens in the constructor and in
		/// onUse instead.
		/// </summary>
		public TdrError.ErrorType construct() 
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty buffer, or a size larger than the array, before wrapping the
		/// array in a pooled TdrWriteBuf with that size. buffer and usedSize are updated only on
		/// success, with buffer reassigned from getBeginPtr. On failure usedSize keeps whatever
		/// value the caller passed in.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
			TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == ret)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		/// <summary>
		/// Writes the fields in declaration order and returns the first writer error at once, so a
		/// failed pack can leave a partial record in destBuf. cutVer is normalized here and then
		/// handed to the nested records so they pack at the same version.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 selects the newest version, and a request newer than CURRVERSION is
			// lowered to it; for example, cutVer 5 becomes 1.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Twelve 32-bit integers come first, followed by the skill values, which mix floats
			// and ints. This order must match unpack and load exactly.
			ret = destBuf.writeInt32(this.iBattleMode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSnakeEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSnakeNodes);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iAccEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iHeartBeat);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iViewOffset);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSnakeSkinId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSnakeHeadExtraSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iMoveFoodExtraSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSnakeBornGodTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iProtectedLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillPauseDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillPauseCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSkillPauseMinEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSkillPauseEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillInvisibleDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillInvisibleCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSkillInvisibleMinEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iSkillInvisibleEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillInvisibleSpeedAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillInvisibleAccSpeedAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillPauseAccelerateAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillPauseAccelerateAddDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillPauseAccelerateAddInSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillInvisibleFoodCollAreaRate);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillTracingDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillTracingCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillTracingVelocity);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillScoutDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fSkillScoutCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// Each string is length-prefixed. The current offset is saved, four bytes are reserved
			// for the prefix, and once the text and its terminator are written the prefix is
			// filled in at the saved offset.
			int iHostVersionIndex_szFoodHotZoneBuff = destBuf.getUsedSize(); 
			ret = destBuf.reserve(sizeof(uint));
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			int iRefSize_szFoodHotZoneBuff = destBuf.getUsedSize(); 
			// writeCString is given the 128-byte limit. The explicit zero byte written after it is
			// the terminator that unpack later requires as the last byte.
			ret = destBuf.writeCString(ref this.szFoodHotZoneBuff, (int)LENGTH_szFoodHotZoneBuff);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The prefix counts every byte after the reserved slot, text plus the zero byte. For
			// example, if the text takes 3 bytes, the used size grows by 4 past iRefSize, so 4 is
			// stored.
			int iRefSizeValue_szFoodHotZoneBuff = destBuf.getUsedSize() -  iRefSize_szFoodHotZoneBuff;
			// This writeUInt32 overload takes the saved offset as its second argument, patching
			// the reserved slot instead of appending after the text.
			ret = destBuf.writeUInt32((uint)iRefSizeValue_szFoodHotZoneBuff, iHostVersionIndex_szFoodHotZoneBuff);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The same reserve, write, terminate and patch sequence, applied to the revive string.
			int iHostVersionIndex_szFoodHotZoneBuffWhenRevive = destBuf.getUsedSize(); 
			ret = destBuf.reserve(sizeof(uint));
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			int iRefSize_szFoodHotZoneBuffWhenRevive = destBuf.getUsedSize(); 
			ret = destBuf.writeCString(ref this.szFoodHotZoneBuffWhenRevive, (int)LENGTH_szFoodHotZoneBuffWhenRevive);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			int iRefSizeValue_szFoodHotZoneBuffWhenRevive = destBuf.getUsedSize() -  iRefSize_szFoodHotZoneBuffWhenRevive;
			ret = destBuf.writeUInt32((uint)iRefSizeValue_szFoodHotZoneBuffWhenRevive, iHostVersionIndex_szFoodHotZoneBuffWhenRevive);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeFloat(this.fFoodHotZoneBuffWhenReviveSecond);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The nested records append their own layouts after the last float and receive the
			// normalized cutVer. They are dereferenced without a null check, so the constructor or
			// onUse must have filled them.
			ret = this.stFoodHotZoneBuffData.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = this.stMaxFoodHotZoneElem.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			return ret;
		}



		/// <summary>
		/// Applies the same buffer checks as the pack wrapper, then reads through a pooled
		/// TdrReadBuf. Unlike pack, usedSize is set even when unpacking fails, so it then shows how
		/// far reading got before the error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Reads the layout pack writes, in the same order, directly into this object's fields.
		/// Fields are overwritten as they are read, so an error partway through leaves the earlier
		/// fields holding new values and the later fields holding their old ones.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Same cutVer clamping as pack, so both sides agree on the version handed to the
			// nested records.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) 
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref this.iBattleMode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeNodes);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iAccEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iHeartBeat);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iViewOffset);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeSkinId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeHeadExtraSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iMoveFoodExtraSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeBornGodTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iProtectedLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSkillPauseMinEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSkillPauseEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSkillInvisibleMinEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSkillInvisibleEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleSpeedAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleAccSpeedAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddInSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleFoodCollAreaRate);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillTracingDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillTracingCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillTracingVelocity);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillScoutDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillScoutCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The 4-byte prefix is validated before any text is read. It must fit in the bytes
			// left, must not exceed the 128-byte limit, and must be at least 1 so there is room
			// for the terminator. Because pack always appends the zero byte, even an empty string
			// arrives with a prefix of at least 1.
			uint unSzFoodHotZoneBuff = 0;
			ret = srcBuf.readUInt32(ref unSzFoodHotZoneBuff);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// Checked before the limit, so a truncated buffer reports TDR_ERR_SHORT_BUF_FOR_READ
			// even when the prefix is also above 128.
			if (unSzFoodHotZoneBuff > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (unSzFoodHotZoneBuff > LENGTH_szFoodHotZoneBuff)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > unSzFoodHotZoneBuff)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			// Reads exactly the prefixed number of bytes, terminator included.
			ret = srcBuf.readCString(ref this.szFoodHotZoneBuff, (int)unSzFoodHotZoneBuff);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The final character must be the zero byte that pack appended. A nonzero value means
			// the prefix and the text disagree and is reported as TDR_ERR_STR_LEN_CONFLICT. The
			// zero is then removed, so a prefix of 4 carrying "abc" plus the zero leaves "abc" in
			// the field.
			if (0 != this.szFoodHotZoneBuff[this.szFoodHotZoneBuff.Length - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szFoodHotZoneBuff = this.szFoodHotZoneBuff.Remove(this.szFoodHotZoneBuff.Length - 1, 1);

			// Same three prefix checks, read and terminator stripping, applied to the revive
			// string.
			uint unSzFoodHotZoneBuffWhenRevive = 0;
			ret = srcBuf.readUInt32(ref unSzFoodHotZoneBuffWhenRevive);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (unSzFoodHotZoneBuffWhenRevive > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (unSzFoodHotZoneBuffWhenRevive > LENGTH_szFoodHotZoneBuffWhenRevive)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (1 > unSzFoodHotZoneBuffWhenRevive)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szFoodHotZoneBuffWhenRevive, (int)unSzFoodHotZoneBuffWhenRevive);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (0 != this.szFoodHotZoneBuffWhenRevive[this.szFoodHotZoneBuffWhenRevive.Length - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szFoodHotZoneBuffWhenRevive = this.szFoodHotZoneBuffWhenRevive.Remove(this.szFoodHotZoneBuffWhenRevive.Length - 1, 1);

			ret = srcBuf.readFloat(ref this.fFoodHotZoneBuffWhenReviveSecond);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The nested records read their own parts with the normalized cutVer, in the same
			// order pack wrote them.
			ret = this.stFoodHotZoneBuffData.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = this.stMaxFoodHotZoneElem.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Same buffer checks and usedSize behavior as the unpack wrapper, but it dispatches to
		/// load. load expects the fixed-slot layout rather than the length-prefixed one.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		/// <summary>
		/// Reads a layout that differs from the one pack writes. disableEndian is called first on
		/// the shared srcBuf, which affects every multi-byte read below, including those in the
		/// nested loads. Each string is read from a fixed 128-byte slot with no length prefix, so
		/// bytes produced by pack belong to unpack, not load.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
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
			ret = srcBuf.readInt32(ref this.iBattleMode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeNodes);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iAccEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iHeartBeat);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iViewOffset);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeSkinId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeHeadExtraSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iMoveFoodExtraSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSnakeBornGodTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iProtectedLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSkillPauseMinEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSkillPauseEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSkillInvisibleMinEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iSkillInvisibleEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleSpeedAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleAccSpeedAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillPauseAccelerateAddInSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillInvisibleFoodCollAreaRate);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillTracingDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillTracingCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillTracingVelocity);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillScoutDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fSkillScoutCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// Each string takes its full 128-byte slot. Unlike unpack, load does no prefix
			// validation, terminator check or stripping here.
			int unSzFoodHotZoneBuff = (int)LENGTH_szFoodHotZoneBuff;
			ret = srcBuf.readCString(ref this.szFoodHotZoneBuff, unSzFoodHotZoneBuff);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			int unSzFoodHotZoneBuffWhenRevive = (int)LENGTH_szFoodHotZoneBuffWhenRevive;
			ret = srcBuf.readCString(ref this.szFoodHotZoneBuffWhenRevive, unSzFoodHotZoneBuffWhenRevive);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = srcBuf.readFloat(ref this.fFoodHotZoneBuffWhenReviveSecond);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The nested records use their own load methods on the same srcBuf, so they read with
			// the endian handling already disabled.
			ret = this.stFoodHotZoneBuffData.load(ref srcBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = this.stMaxFoodHotZoneElem.load(ref srcBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			return ret;
		}





		/// <summary>
		/// Builds a fresh TdrVisualBuf, fills it, and copies its text to buffer. The copy happens
		/// even when an error stopped printing early, so buffer can then hold a partial dump.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}

		/// <summary>
		/// Prints each field as a bracketed label and its value, integers with format d and floats
		/// with g, in declaration order. It stops at the first error.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iBattleMode]",  "{0:d}",iBattleMode);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSnakeEnergy]",  "{0:d}",iSnakeEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSnakeNodes]",  "{0:d}",iSnakeNodes);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iAccEnergy]",  "{0:d}",iAccEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iEnergyDec]",  "{0:d}",iEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iHeartBeat]",  "{0:d}",iHeartBeat);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iViewOffset]",  "{0:d}",iViewOffset);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSnakeSkinId]",  "{0:d}",iSnakeSkinId);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSnakeHeadExtraSize]",  "{0:d}",iSnakeHeadExtraSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iMoveFoodExtraSize]",  "{0:d}",iMoveFoodExtraSize);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSnakeBornGodTime]",  "{0:d}",iSnakeBornGodTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iProtectedLength]",  "{0:d}",iProtectedLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillPauseDurationSeconds]",  "{0:g}",fSkillPauseDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillPauseCDSeconds]",  "{0:g}",fSkillPauseCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSkillPauseMinEnergy]",  "{0:d}",iSkillPauseMinEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSkillPauseEnergyDec]",  "{0:d}",iSkillPauseEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillInvisibleDurationSeconds]",  "{0:g}",fSkillInvisibleDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillInvisibleCDSeconds]",  "{0:g}",fSkillInvisibleCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSkillInvisibleMinEnergy]",  "{0:d}",iSkillInvisibleMinEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iSkillInvisibleEnergyDec]",  "{0:d}",iSkillInvisibleEnergyDec);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillInvisibleSpeedAddRatio]",  "{0:g}",fSkillInvisibleSpeedAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillInvisibleAccSpeedAddRatio]",  "{0:g}",fSkillInvisibleAccSpeedAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillPauseAccelerateAddRatio]",  "{0:g}",fSkillPauseAccelerateAddRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillPauseAccelerateAddDurationSeconds]",  "{0:g}",fSkillPauseAccelerateAddDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillPauseAccelerateAddInSeconds]",  "{0:g}",fSkillPauseAccelerateAddInSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillInvisibleFoodCollAreaRate]",  "{0:g}",fSkillInvisibleFoodCollAreaRate);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillTracingDurationSeconds]",  "{0:g}",fSkillTracingDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillTracingCDSeconds]",  "{0:g}",fSkillTracingCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillTracingVelocity]",  "{0:g}",fSkillTracingVelocity);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillScoutDurationSeconds]",  "{0:g}",fSkillScoutDurationSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fSkillScoutCDSeconds]",  "{0:g}",fSkillScoutCDSeconds);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// Strings are passed by ref to printString instead of going through printVariable with
			// a format.
			ret = TdrBufUtil.printString(ref destBuf, indent, separator,"[szFoodHotZoneBuff]", ref this.szFoodHotZoneBuff);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printString(ref destBuf, indent, separator,"[szFoodHotZoneBuffWhenRevive]", ref this.szFoodHotZoneBuffWhenRevive);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[fFoodHotZoneBuffWhenReviveSecond]",  "{0:g}",fFoodHotZoneBuffWhenReviveSecond);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// A nested record first gets a header line with its label, then prints its own fields
			// one indent level deeper. For example, indent 2 becomes 3 for the nested fields,
			// while a negative indent such as -1 is passed through unchanged.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[stFoodHotZoneBuffData]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (0 > indent)
			{
				ret = this.stFoodHotZoneBuffData.visualize(ref destBuf, indent, separator);
			}
			else 
			{
				ret = this.stFoodHotZoneBuffData.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// Same header-then-nested sequence for the second record, with the same indent rule.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[stMaxFoodHotZoneElem]", true);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			if (0 > indent)
			{
				ret = this.stMaxFoodHotZoneElem.visualize(ref destBuf, indent, separator);
			}
			else 
			{
				ret = this.stMaxFoodHotZoneElem.visualize(ref destBuf, indent + 1, separator);
			}
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			return ret;
		}



		/// <summary>
		/// Returns CLASS_ID, which is 121.
		/// </summary>
		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Size info is not defined for this record. Once the buffer bounds pass, the call always
		/// ends with TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo is left unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo )
		{
 			
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or touching sizeInfo.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo )
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		/// <summary>
		/// Resets every scalar to zero and both strings to empty, so a pooled instance carries
		/// nothing over from its previous use. The nested records are released to the pool and set
		/// to null, and the null checks make a repeated release skip them. Until onUse runs again,
		/// pack, unpack, load and visualize would dereference those null records.
		/// </summary>
		protected override void onRelease()
		{
			this.iBattleMode = 0;
			this.iSnakeEnergy = 0;
			this.iSnakeNodes = 0;
			this.iAccEnergy = 0;
			this.iEnergyDec = 0;
			this.iHeartBeat = 0;
			this.iViewOffset = 0;
			this.iSnakeSkinId = 0;
			this.iSnakeHeadExtraSize = 0;
			this.iMoveFoodExtraSize = 0;
			this.iSnakeBornGodTime = 0;
			this.iProtectedLength = 0;
			this.fSkillPauseDurationSeconds = 0f;
			this.fSkillPauseCDSeconds = 0f;
			this.iSkillPauseMinEnergy = 0;
			this.iSkillPauseEnergyDec = 0;
			this.fSkillInvisibleDurationSeconds = 0f;
			this.fSkillInvisibleCDSeconds = 0f;
			this.iSkillInvisibleMinEnergy = 0;
			this.iSkillInvisibleEnergyDec = 0;
			this.fSkillInvisibleSpeedAddRatio = 0f;
			this.fSkillInvisibleAccSpeedAddRatio = 0f;
			this.fSkillPauseAccelerateAddRatio = 0f;
			this.fSkillPauseAccelerateAddDurationSeconds = 0f;
			this.fSkillPauseAccelerateAddInSeconds = 0f;
			this.fSkillInvisibleFoodCollAreaRate = 0f;
			this.fSkillTracingDurationSeconds = 0f;
			this.fSkillTracingCDSeconds = 0f;
			this.fSkillTracingVelocity = 0f;
			this.fSkillScoutDurationSeconds = 0f;
			this.fSkillScoutCDSeconds = 0f;
			this.szFoodHotZoneBuff = string.Empty;
			this.szFoodHotZoneBuffWhenRevive = string.Empty;
			this.fFoodHotZoneBuffWhenReviveSecond = 0f;
			if (this.stFoodHotZoneBuffData != null)
			{
				this.stFoodHotZoneBuffData.release();
				this.stFoodHotZoneBuffData = null;
			}
			if (this.stMaxFoodHotZoneElem != null)
			{
				this.stMaxFoodHotZoneElem.release();
				this.stMaxFoodHotZoneElem = null;
			}
		}

		/// <summary>
		/// Restores the nested records that onRelease set to null, fetching each from TPool by its
		/// CLASS_ID. A record that is still non-null is kept as it is.
		/// </summary>
		protected override void onUse()
		{
			if (this.stFoodHotZoneBuffData == null)
			{
				this.stFoodHotZoneBuffData = TPool.Get<FoodHotZoneBuffData>(FoodHotZoneBuffData.CLASS_ID);
			}
			if (this.stMaxFoodHotZoneElem == null)
			{
				this.stMaxFoodHotZoneElem = TPool.Get<FoodHotZoneElem>(FoodHotZoneElem.CLASS_ID);
			}
		}
	}

}
