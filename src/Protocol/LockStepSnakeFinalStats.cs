/*
 * Holds one player's end-of-match statistics as scalar fields plus three bounded int arrays, and
 * converts the record to and from the TDR binary form, a raw load form and a readable text dump.
 * The byte[] overloads of pack, unpack and load validate the buffer, take a pooled TdrWriteBuf or
 * TdrReadBuf, and delegate to the buffer-object overloads, which walk the fields in one fixed
 * order. Each array travels after its own count field, and that count (0 to 8) decides how many
 * elements are written, read or printed. Every step returns a TdrError.ErrorType, and the first
 * non-success code stops the walk, leaving earlier fields already written or assigned.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
	/// <summary>
	/// The binary layout is fixed by the statement order in pack and unpack, which must stay
	/// identical to each other; the public fields are read and written in place by every
	/// serializer.
	/// </summary>
	public class LockStepSnakeFinalStats : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		/// <summary>
		/// Each array starts with room for eight entries, the largest count pack accepts, so pack's
		/// array-length check passes for any valid count until an array is replaced by a shorter
		/// one.
		/// </summary>
		public LockStepSnakeFinalStats ()
		{
			KillRefStatsArray = new int[8];
			FoodStatsArray = new int[8];
			AccuEnergyGainArray = new int[8];
		}
		/// <summary>
		/// CLASS_ID is the value getClassId reports for this type.
		/// </summary>
		public static readonly int CLASS_ID = 339;
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so every cutVer ends up as 1 after clamping and
		/// the too-small check in each method never rejects; no field here depends on the version.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		/// <summary>
		/// 构建函数
		/// </summary>
		public TdrError.ErrorType construct() {
			// No setup is needed because the constructor already allocated the arrays, so this
			// returns success unconditionally.
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// 打包为buffer
		/// </summary>
		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			// Rejects a null or empty buffer, or a size larger than the array, before any pooled
			// writer is taken; usedSize is left unchanged on this path.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// The pooled writer wraps buffer limited to size bytes, and the actual field writing
			// happens in the TdrWriteBuf overload.
			TdrWriteBuf srcBuf = TPool.TdrWriteBufGet(ref buffer, size);

			// cutVer is passed through untouched; clamping is done inside the overload.
			TdrError.ErrorType iRet = this.pack(ref srcBuf, cutVer);
			// Only on success are buffer and usedSize replaced with the writer's start array and
			// byte count, so a failed pack leaves the caller's usedSize as it was.
			if ( TdrError.ErrorType.TDR_NO_ERROR == iRet) {
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}

			return iRet;
		}
		/// <summary>
		/// 打包为buffer
		/// </summary>
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means current, and anything newer than CURRVERSION is lowered to it;
			// for example cutVer 0 and cutVer 7 both become 1.
			if (0 == cutVer || cutVer > CURRVERSION)
				cutVer = CURRVERSION;

			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			// The write order below defines the wire layout and must match unpack field for field;
			// adding or reordering a field here without the same change in unpack and load would
			// shift every later value.
			iRet = destBuf.writeUInt32(this.dwCheckSum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeUInt32(this.dwCheckSumBytes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeUInt64(this.ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iMaxEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iMaxLiveTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iDeadCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iEnergyGain);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iEnergyLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iKillCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iMaxContinusKillCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// The count is written before it is range-checked, so when it is out of range the
			// error returns with the count already in destBuf and nothing after it.
			iRet = destBuf.writeInt32(this.iKillRefStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// A count must lie in 0..8 and must not exceed the array's current length; a negative
			// count, a count of nine or more, or an array shorter than the count each return a
			// distinct error code.
			if (0 > this.iKillRefStatsCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

			if (8 < this.iKillRefStatsCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			if ( KillRefStatsArray.Length < this.iKillRefStatsCount)
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

			// A zero count writes no element bytes, so the count alone stands for an empty array.
			if ( 0 == this.iKillRefStatsCount ) {
			}
			else {
				// Only the first count elements are sent: with count 3, bufsize is 12, BlockCopy
				// takes the first 12 bytes of the int array, covertBytesOrder processes them in
				// 4-byte units, and writeBytes appends those 12 bytes right after the count.
				int bufsize = this.iKillRefStatsCount * sizeof(int);
				byte[] byteArrayPointer = new byte[bufsize];
				Buffer.BlockCopy(KillRefStatsArray, 0, byteArrayPointer, 0, bufsize);
				TdrBufUtil.covertBytesOrder(byteArrayPointer, sizeof(int));
				iRet = destBuf.writeBytes(ref byteArrayPointer, bufsize);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}

			// The food array uses the same scheme as the kill array: count, range checks, then
			// count times four bytes of elements.
			iRet = destBuf.writeInt32(this.iFoodStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (0 > this.iFoodStatsCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

			if (8 < this.iFoodStatsCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			if ( FoodStatsArray.Length < this.iFoodStatsCount)
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

			if ( 0 == this.iFoodStatsCount ) {
			}
			else {
				int bufsize = this.iFoodStatsCount * sizeof(int);
				byte[] byteArrayPointer = new byte[bufsize];
				Buffer.BlockCopy(FoodStatsArray, 0, byteArrayPointer, 0, bufsize);
				TdrBufUtil.covertBytesOrder(byteArrayPointer, sizeof(int));
				iRet = destBuf.writeBytes(ref byteArrayPointer, bufsize);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}

			iRet = destBuf.writeInt32(this.iAccuTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iTotAccuDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iMaxAccuDistance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// Third count-prefixed array with the same rules; with iAccuEnergyGainCount at 8 the
			// element block is 32 bytes, the largest allowed.
			iRet = destBuf.writeInt32(this.iAccuEnergyGainCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (0 > this.iAccuEnergyGainCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

			if (8 < this.iAccuEnergyGainCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			if ( AccuEnergyGainArray.Length < this.iAccuEnergyGainCount)
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

			if ( 0 == this.iAccuEnergyGainCount ) {
			}
			else {
				int bufsize = this.iAccuEnergyGainCount * sizeof(int);
				byte[] byteArrayPointer = new byte[bufsize];
				Buffer.BlockCopy(AccuEnergyGainArray, 0, byteArrayPointer, 0, bufsize);
				TdrBufUtil.covertBytesOrder(byteArrayPointer, sizeof(int));
				iRet = destBuf.writeBytes(ref byteArrayPointer, bufsize);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}

			// The six trailing scalars follow the last array; an error from any of them stops
			// packing with all earlier bytes already in destBuf.
			iRet = destBuf.writeInt32(this.iAccuEnergyLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iPauseTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iTotPauseDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iInvisibleTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iTotInvisibleDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = destBuf.writeInt32(this.iVoiceTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}
		/// <summary>
		/// 从buffer解包
		/// </summary>
		public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			// Same buffer validation as pack; an invalid buffer returns before usedSize is
			// touched.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
			// Unlike pack, usedSize is set even when unpacking fails, reporting how many bytes
			// were consumed before the error.
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}
		/// <summary>
		/// 从buffer解包
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Same clamping as pack, so any cutVer ends up as 1.
			if (0 == cutVer || cutVer > CURRVERSION)
				cutVer = CURRVERSION;

			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			// Fields are read in exactly pack's order and assigned directly, so a failure midway
			// leaves this object partly holding new values and partly old ones.
			iRet = srcBuf.readUInt32(ref this.dwCheckSum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readUInt32(ref this.dwCheckSumBytes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readUInt64(ref this.ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iMaxEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iMaxLiveTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iDeadCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iEnergyGain);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iEnergyLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iKillCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iMaxContinusKillCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// The count from the stream is stored before it is checked, so an out-of-range count
			// remains in iKillRefStatsCount when the error returns.
			iRet = srcBuf.readInt32(ref this.iKillRefStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (0 > this.iKillRefStatsCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

			if (8 < this.iKillRefStatsCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			// The array grows to exactly the count when too short but is never shrunk; entries
			// past the count keep earlier values, so an 8-slot array after reading count 2 still
			// holds old data in slots 2..7.
			if ( KillRefStatsArray.Length < this.iKillRefStatsCount)
			KillRefStatsArray = new int[this.iKillRefStatsCount];

			if ( 0 == this.iKillRefStatsCount ) {
			}
			else {
				int bufsize = this.iKillRefStatsCount * sizeof(int);
				byte[] byteArrayPointer = new byte[bufsize];
				// Element bytes go into a temporary buffer first and are converted by
				// covertBytesOrder in 4-byte units before BlockCopy moves them into the int array,
				// the reverse of pack's steps.
				iRet = srcBuf.readBytes(ref byteArrayPointer, bufsize);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				TdrBufUtil.covertBytesOrder(byteArrayPointer, sizeof(int));
				Buffer.BlockCopy(byteArrayPointer, 0, KillRefStatsArray, 0, bufsize);
			}

			// The food array follows the same read, check, grow and copy sequence.
			iRet = srcBuf.readInt32(ref this.iFoodStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (0 > this.iFoodStatsCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

			if (8 < this.iFoodStatsCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			if ( FoodStatsArray.Length < this.iFoodStatsCount)
			FoodStatsArray = new int[this.iFoodStatsCount];

			if ( 0 == this.iFoodStatsCount ) {
			}
			else {
				int bufsize = this.iFoodStatsCount * sizeof(int);
				byte[] byteArrayPointer = new byte[bufsize];
				iRet = srcBuf.readBytes(ref byteArrayPointer, bufsize);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				TdrBufUtil.covertBytesOrder(byteArrayPointer, sizeof(int));
				Buffer.BlockCopy(byteArrayPointer, 0, FoodStatsArray, 0, bufsize);
			}

			iRet = srcBuf.readInt32(ref this.iAccuTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iTotAccuDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iMaxAccuDistance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// The accumulated-energy array is handled the same way, and the six trailing scalars
			// after it are read in pack's order.
			iRet = srcBuf.readInt32(ref this.iAccuEnergyGainCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (0 > this.iAccuEnergyGainCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

			if (8 < this.iAccuEnergyGainCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			if ( AccuEnergyGainArray.Length < this.iAccuEnergyGainCount)
			AccuEnergyGainArray = new int[this.iAccuEnergyGainCount];

			if ( 0 == this.iAccuEnergyGainCount ) {
			}
			else {
				int bufsize = this.iAccuEnergyGainCount * sizeof(int);
				byte[] byteArrayPointer = new byte[bufsize];
				iRet = srcBuf.readBytes(ref byteArrayPointer, bufsize);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
				TdrBufUtil.covertBytesOrder(byteArrayPointer, sizeof(int));
				Buffer.BlockCopy(byteArrayPointer, 0, AccuEnergyGainArray, 0, bufsize);
			}

			iRet = srcBuf.readInt32(ref this.iAccuEnergyLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iPauseTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iTotPauseDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iInvisibleTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iTotInvisibleDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iVoiceTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}
		/// <summary>
		/// 从stream加载（用于加载xml生成的文件）
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			// Same validation and pooled reader as unpack; usedSize reports the bytes consumed
			// even on failure.
			if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}
		/// <summary>
		/// 从stream加载（用于加载xml生成的文件）
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
			// disableEndian is called on the reader before anything is read, so this whole path
			// reads with that setting, which unpack never applies.
			srcBuf.disableEndian();

			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Same clamping as pack and unpack.
			if (0 == cutVer || cutVer > CURRVERSION)
				cutVer = CURRVERSION;

			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			iRet = srcBuf.readUInt32(ref this.dwCheckSum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readUInt32(ref this.dwCheckSumBytes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readUInt64(ref this.ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iMaxEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iMaxLiveTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iDeadCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iEnergyGain);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iEnergyLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iKillCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iMaxContinusKillCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// In this form every array occupies all eight slots whatever its count says; the count
			// is read and stored but neither bounds the loop nor is range-checked here.
			iRet = srcBuf.readInt32(ref this.iKillRefStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// The array is enlarged to eight if shorter so that indexes 0..7 are all writable; a
			// longer array keeps its extra entries untouched.
			if (KillRefStatsArray.Length < 8)
				KillRefStatsArray = new int[8];

			// Eight Int32 reads in a row fill slots 0..7; a failure at slot i leaves the slots
			// before i overwritten and the rest unchanged.
			for (int i = 0; i < 8; i++)
			{
				iRet = srcBuf.readInt32(ref this.KillRefStatsArray[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}

			// The food and accumulated-energy arrays below use the same fixed eight-slot layout,
			// each preceded by its count.
			iRet = srcBuf.readInt32(ref this.iFoodStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (FoodStatsArray.Length < 8)
				FoodStatsArray = new int[8];

			for (int i = 0; i < 8; i++)
			{
				iRet = srcBuf.readInt32(ref this.FoodStatsArray[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}

			iRet = srcBuf.readInt32(ref this.iAccuTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iTotAccuDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iMaxAccuDistance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iAccuEnergyGainCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (AccuEnergyGainArray.Length < 8)
				AccuEnergyGainArray = new int[8];

			for (int i = 0; i < 8; i++)
			{
				iRet = srcBuf.readInt32(ref this.AccuEnergyGainArray[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}

			iRet = srcBuf.readInt32(ref this.iAccuEnergyLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iPauseTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iTotPauseDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iInvisibleTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iTotInvisibleDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = srcBuf.readInt32(ref this.iVoiceTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}
		/// <summary>
		/// 可视化
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			// A fresh TdrVisualBuf collects the text, and buffer receives whatever was produced
			// even if an error ended the dump partway.
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		/// <summary>
		/// 可视化
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// Each scalar is printed with its bracketed name and a decimal format through
			// printVariable, in the same order the fields are packed.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCheckSum]", "{0:d}", this.dwCheckSum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwCheckSumBytes]", "{0:d}", this.dwCheckSumBytes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", this.ullUin);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEnergy]", "{0:d}", this.iEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxEnergy]", "{0:d}", this.iMaxEnergy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxLiveTime]", "{0:d}", this.iMaxLiveTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDeadCount]", "{0:d}", this.iDeadCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEnergyGain]", "{0:d}", this.iEnergyGain);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEnergyLost]", "{0:d}", this.iEnergyLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iKillCount]", "{0:d}", this.iKillCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxContinusKillCount]", "{0:d}", this.iMaxContinusKillCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iKillRefStatsCount]", "{0:d}", this.iKillRefStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// The count is printed before its range is checked, so an invalid count still appears
			// in the output just before the error ends the dump.
			if (0 > this.iKillRefStatsCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

			if (8 < this.iKillRefStatsCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			// printArray emits the array heading with the count, then only the first count
			// elements are appended; for example count 2 prints two values and slots 2..7 are
			// never shown.
			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[KillRefStatsArray]", this.iKillRefStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			for( int i = 0; i < this.iKillRefStatsCount; i++ )
			{
				iRet = destBuf.sprintf( "{0:d}", this.KillRefStatsArray[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;

			}
			// The separator closes the element list and is written even for a zero count, when
			// only the heading and this separator appear.
			iRet = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// The food and accumulated-energy arrays are printed with the same count, check,
			// heading, elements and separator steps.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFoodStatsCount]", "{0:d}", this.iFoodStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (0 > this.iFoodStatsCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

			if (8 < this.iFoodStatsCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[FoodStatsArray]", this.iFoodStatsCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			for( int i = 0; i < this.iFoodStatsCount; i++ )
			{
				iRet = destBuf.sprintf( "{0:d}", this.FoodStatsArray[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;

			}
			iRet = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccuTimes]", "{0:d}", this.iAccuTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotAccuDuration]", "{0:d}", this.iTotAccuDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxAccuDistance]", "{0:d}", this.iMaxAccuDistance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccuEnergyGainCount]", "{0:d}", this.iAccuEnergyGainCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			if (0 > this.iAccuEnergyGainCount)
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

			if (8 < this.iAccuEnergyGainCount)
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[AccuEnergyGainArray]", this.iAccuEnergyGainCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			for( int i = 0; i < this.iAccuEnergyGainCount; i++ )
			{
				iRet = destBuf.sprintf( "{0:d}", this.AccuEnergyGainArray[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;

			}
			iRet = destBuf.sprintf("{0}", separator);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			// The trailing scalars close the dump, mirroring their position at the end of the
			// packed layout.
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccuEnergyLost]", "{0:d}", this.iAccuEnergyLost);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPauseTimes]", "{0:d}", this.iPauseTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotPauseDuration]", "{0:d}", this.iTotPauseDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iInvisibleTimes]", "{0:d}", this.iInvisibleTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTotInvisibleDuration]", "{0:d}", this.iTotInvisibleDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVoiceTimes]", "{0:d}", this.iVoiceTimes);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;

			return iRet;
		}
		/// <summary>
		/// 通过buffer获取sizeinfo（如果有）
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			// Checks length and size, then hands a pooled reader to the overload below; buffer
			// must not be null because GetLength is called on it directly.
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}


		/// <summary>
		/// 通过buffer获取sizeinfo（如果有）
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			// This type carries no size-info field, so the result is always
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo is left unchanged; the byte[] overload
			// can differ only by returning the buffer-parameter error.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		/// <summary>
		/// meta中设置的id属性
		/// </summary>
		public override int getClassId() {
			// Returns the CLASS_ID constant, 339.
			return LockStepSnakeFinalStats.CLASS_ID;
		}
		/// <summary>
		/// dwCheckSum and dwCheckSumBytes are only copied by the serializers; nothing in this class
		/// computes or verifies them.
		/// </summary>
		public uint dwCheckSum;
		public uint dwCheckSumBytes;
		public ulong ullUin;
		public int iEnergy;
		public int iMaxEnergy;
		public int iMaxLiveTime;
		public int iDeadCount;
		public int iEnergyGain;
		public int iEnergyLost;
		public int iKillCount;
		public int iMaxContinusKillCount;
		/// <summary>
		/// Each count field sits just before the array it describes and is what pack, unpack and
		/// visualize use as the number of meaningful elements; the array itself may be longer.
		/// </summary>
		public int iKillRefStatsCount;
		public int[] KillRefStatsArray;
		public int iFoodStatsCount;
		public int[] FoodStatsArray;
		public int iAccuTimes;
		public int iTotAccuDuration;
		public int iMaxAccuDistance;
		public int iAccuEnergyGainCount;
		public int[] AccuEnergyGainArray;
		public int iAccuEnergyLost;
		public int iPauseTimes;
		public int iTotPauseDuration;
		public int iInvisibleTimes;
		public int iTotInvisibleDuration;
		public int iVoiceTimes;
		public static int usereflection = 0;
		/// <summary>
		/// 释放类型占用的空间（用于对象池管理）
		/// 用户在此函数中释放申请的内存，或将对象归还对象池
		/// </summary>
		protected override void onRelease() {
			// Every scalar and count returns to zero, but the three arrays keep their length and
			// contents; with counts at zero, a released object that is reused packs empty arrays
			// even though old values remain in the slots, and onUse below adds no further reset.
			this.dwCheckSum = 0;
			this.dwCheckSumBytes = 0;
			this.ullUin = 0;
			this.iEnergy = 0;
			this.iMaxEnergy = 0;
			this.iMaxLiveTime = 0;
			this.iDeadCount = 0;
			this.iEnergyGain = 0;
			this.iEnergyLost = 0;
			this.iKillCount = 0;
			this.iMaxContinusKillCount = 0;
			this.iKillRefStatsCount = 0;
			this.iFoodStatsCount = 0;
			this.iAccuTimes = 0;
			this.iTotAccuDuration = 0;
			this.iMaxAccuDistance = 0;
			this.iAccuEnergyGainCount = 0;
			this.iAccuEnergyLost = 0;
			this.iPauseTimes = 0;
			this.iTotPauseDuration = 0;
			this.iInvisibleTimes = 0;
			this.iTotInvisibleDuration = 0;
			this.iVoiceTimes = 0;
		}
		/// <summary>
		/// 用户将对象取出对象池时所做一定的操作
		/// </summary>
		protected override void onUse() {
		}
	}
}
