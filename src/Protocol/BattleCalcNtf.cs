/*
 * Holds one battle-result message and converts it to and from bytes through the tsf4g TDR buffers.
 * Every field is written or read in one fixed order that pack, unpack and load all follow. pack
 * writes the nested round info first, then the scalars, and each of the two int arrays as a count
 * followed by just that many 4-byte entries; unpack mirrors this. load instead reads a layout
 * where both arrays always take eight entries. visualize renders the same fields as text, and
 * onRelease and onUse drop and re-acquire the nested round info, so it must be present again
 * before any serialization call.
 */
using System;
namespace Protocol
{
	public class BattleCalcNtf : global::tsf4g_tdr_csharp.WTdrObject, global::tsf4g_tdr_csharp.IPackable, global::tsf4g_tdr_csharp.IUnpackable, global::tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// Taken from TPool by the constructor and by onUse, and released and set to null by
		/// onRelease; pack, unpack, load and visualize call into it without a null check.
		/// </summary>
		public stRoundInfo stTRoundInfo= null;
		public int iMvpFlag;
		public byte bBattleMode;
		public sbyte chIsMvp;
		public uint dwSpeedUpTimes;
		public uint dwPauseTimes;
		public uint dwInvisibleTimes;
		/// <summary>
		/// Number of Foods entries that pack writes and unpack reads; both reject it below 0 or
		/// above 8, and it may be smaller than Foods.Length.
		/// </summary>
		public int iFoodTypeCount;
		/// <summary>
		/// Starts with room for 8 entries; pack writes only the first iFoodTypeCount of them, while
		/// load always fills all 8.
		/// </summary>
		public int[] Foods;
		public int iKillReflectCount;
		/// <summary>
		/// Sized and counted by iKillReflectCount under the same rules as Foods.
		/// </summary>
		public int[] KillReflects;
		public int iVoiceTimes;
		public int iBattleId;
		public int iBattleStartTime;
		public uint dwSpeedUpDuration;
		public uint dwContinuousKillCnt;
		public uint dwEnergyGain;
		public int iDeadCnt;
		static public int usereflection;
		
		/// <summary>
		/// Gets the nested round info from TPool and gives both arrays their full capacity of 8, so
		/// a new object can be packed with counts up to 8 without resizing.
		/// </summary>
		public BattleCalcNtf() {
			 if (stTRoundInfo == null)
			 {
			 	stTRoundInfo = tsf4g_tdr_csharp.TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
			 }
			Foods = new int[8];
			KillReflects = new int[8];
		}
		/// <summary>
		/// Returned by getClassId.
		/// </summary>
		public static readonly int CLASS_ID = 276;
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the cutVer accepted by pack, unpack and load; both are
		/// 1, so every cutVer argument ends up as 1 after clamping and the too-small check is not
		/// reached with these values.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		
		public global::tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		
		/// <summary>
		/// Rejects a null or empty buffer or a size larger than the array, then packs through a
		/// TdrWriteBuf obtained from TPool; buffer and usedSize keep the caller's values after a
		/// failure, even if some bytes were already written.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrWriteBuf destBuf = global::tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret =this.pack(ref destBuf, cutVer);
			// On a zero result buffer is replaced by whatever getBeginPtr returns, so callers
			// should use the returned reference together with usedSize.
			if (ret == 0)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return ret;
		}
		
		
		
		/// <summary>
		/// Writes every field in declaration order and stops at the first non-success code; nothing
		/// in the stream marks field boundaries, so this order must match unpack exactly.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, means the current version; for example
			// cutVer 5 becomes 1.
			if(cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			// The nested round info goes first and receives the same clamped cutVer.
			ret = this.stTRoundInfo.pack(ref destBuf, cutVer);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Each 32-bit write adds 4 bytes and each 8-bit write adds 1, so after the round info
			// the message takes 54 bytes plus 4 per array entry; 2 foods and 1 kill reflect give
			// 54 + 12 = 66.
			ret = destBuf.writeInt32(this.iMvpFlag);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(this.bBattleMode);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt8(this.chIsMvp);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwSpeedUpTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwPauseTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwInvisibleTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The count is written before it is range-checked, so an out-of-range count leaves its
			// 4 bytes in destBuf when the error returns.
			ret = destBuf.writeInt32(this.iFoodTypeCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Counts outside 0..8 fail with distinct codes: a negative count gives
			// MINUS_REFER_VALUE and a count above 8 gives REFER_SURPASS_COUNT.
			if (0 > this.iFoodTypeCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iFoodTypeCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// A caller may have assigned a shorter array to Foods; a count larger than its length
			// fails here instead of copying past its end.
			if (Foods.Length < this.iFoodTypeCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// With a count of 0 nothing follows the count, so the array adds no bytes.
			if (this.iFoodTypeCount > 0) {
			// Each entry is 4 bytes, so 3 entries copy 12 bytes into a scratch array, and the
			// byte-order call below leaves Foods itself unchanged.
			int pack_size_Foods = this.iFoodTypeCount * 4;
			byte[] cpy_Foods = new byte[pack_size_Foods];
			Buffer.BlockCopy(Foods, 0, cpy_Foods, 0, pack_size_Foods);
			// Applies covertBytesOrder with width 4 to the scratch copy; unpack applies the same
			// call after reading, which keeps the two sides symmetric.
			global::tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(cpy_Foods,4);
			ret = destBuf.writeBytes(ref cpy_Foods, pack_size_Foods);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			}
			// KillReflects follows the same count-then-entries pattern and the same 0..8 and
			// length checks as Foods.
			ret = destBuf.writeInt32(this.iKillReflectCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iKillReflectCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iKillReflectCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (KillReflects.Length < this.iKillReflectCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			if (this.iKillReflectCount > 0) {
			int pack_size_KillReflects = this.iKillReflectCount * 4;
			byte[] cpy_KillReflects = new byte[pack_size_KillReflects];
			Buffer.BlockCopy(KillReflects, 0, cpy_KillReflects, 0, pack_size_KillReflects);
			global::tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(cpy_KillReflects,4);
			ret = destBuf.writeBytes(ref cpy_KillReflects, pack_size_KillReflects);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			}
			ret = destBuf.writeInt32(this.iVoiceTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iBattleId);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iBattleStartTime);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwSpeedUpDuration);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwContinuousKillCnt);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeUInt32(this.dwEnergyGain);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = destBuf.writeInt32(this.iDeadCnt);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		
		
		/// <summary>
		/// Same parameter checks as the pack wrapper, but usedSize is set even when unpack fails,
		/// reporting what the read buffer consumed up to that point.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		
		/// <summary>
		/// Reads fields in the order pack wrote them and overwrites this object in place; after a
		/// failure, fields read so far hold new values and the rest keep old ones.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			ret = this.stTRoundInfo.unpack(ref srcBuf, cutVer);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iMvpFlag);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bBattleMode);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt8(ref this.chIsMvp);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwSpeedUpTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwPauseTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwInvisibleTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iFoodTypeCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iFoodTypeCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iFoodTypeCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Foods is reallocated only when it is too short, and then to exactly the count; a
			// longer array is reused, so count 3 into an 8-slot array changes slots 0..2 and
			// leaves slots 3..7 as they were.
			if (Foods.Length < this.iFoodTypeCount)
			{
				Foods = new int[iFoodTypeCount];
			}
			if (this.iFoodTypeCount > 0) {
			int pack_size_Foods = this.iFoodTypeCount * 4;
			byte[] cpy_Foods = new byte[pack_size_Foods];
			// Reads count*4 bytes into a scratch array first, so a failed read leaves Foods
			// untouched.
			ret = srcBuf.readBytes (ref cpy_Foods, pack_size_Foods);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Converts the 4-byte entries with the same call pack used, then copies them into
			// Foods.
			global::tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(cpy_Foods,4);
			Buffer.BlockCopy(cpy_Foods, 0, Foods, 0, pack_size_Foods);
			}
			ret = srcBuf.readInt32(ref this.iKillReflectCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iKillReflectCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iKillReflectCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// KillReflects is resized and filled by the same rules as Foods.
			if (KillReflects.Length < this.iKillReflectCount)
			{
				KillReflects = new int[iKillReflectCount];
			}
			if (this.iKillReflectCount > 0) {
			int pack_size_KillReflects = this.iKillReflectCount * 4;
			byte[] cpy_KillReflects = new byte[pack_size_KillReflects];
			ret = srcBuf.readBytes (ref cpy_KillReflects, pack_size_KillReflects);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			global::tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(cpy_KillReflects,4);
			Buffer.BlockCopy(cpy_KillReflects, 0, KillReflects, 0, pack_size_KillReflects);
			}
			ret = srcBuf.readInt32(ref this.iVoiceTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iBattleId);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iBattleStartTime);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwSpeedUpDuration);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwContinuousKillCnt);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwEnergyGain);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iDeadCnt);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}
		
		
		/// <summary>
		/// Reads a different layout from unpack: each array always takes 8 int32 entries (32 bytes)
		/// whatever its count, and the counts are stored without any range check.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Called before any read, including the nested round info's load.
			srcBuf.disableEndian();
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(cutVer == 0 || CURRVERSION < cutVer)
				cutVer = CURRVERSION;
			if(BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			ret = this.stTRoundInfo.load(ref srcBuf, cutVer);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iMvpFlag);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt8(ref this.bBattleMode);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt8(ref this.chIsMvp);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwSpeedUpTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwPauseTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwInvisibleTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// iFoodTypeCount is kept as read, even if negative or above 8; pack and visualize
			// later return error codes for such a value.
			ret = srcBuf.readInt32(ref this.iFoodTypeCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Makes sure all 8 slots exist, since the loop below always reads exactly 8 entries.
			if (Foods.Length < 8)
			{
				Foods = new int[8];
			}
			for (int cur_Foods = 0; cur_Foods < 8; cur_Foods++)
			{
				ret = srcBuf.readInt32(ref this.Foods[cur_Foods]);
				if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			ret = srcBuf.readInt32(ref this.iKillReflectCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Same fixed 8-entry read for KillReflects, with iKillReflectCount left unchecked.
			if (KillReflects.Length < 8)
			{
				KillReflects = new int[8];
			}
			for (int cur_KillReflects = 0; cur_KillReflects < 8; cur_KillReflects++)
			{
				ret = srcBuf.readInt32(ref this.KillReflects[cur_KillReflects]);
				if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			ret = srcBuf.readInt32(ref this.iVoiceTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iBattleId);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iBattleStartTime);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwSpeedUpDuration);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwContinuousKillCnt);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readUInt32(ref this.dwEnergyGain);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = srcBuf.readInt32(ref this.iDeadCnt);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		
		/// <summary>
		/// Renders into a new TdrVisualBuf and copies its text to buffer even when an error is
		/// returned, so buffer can hold partial output.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrVisualBuf destBuf = new global::tsf4g_tdr_csharp.TdrVisualBuf();
			
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf,indent, separator);
			buffer = destBuf.getVisualBuf();
			
			return ret;
		}
		
		
		/// <summary>
		/// Prints each field as a labelled entry in pack order; scalars print as decimal except
		/// bBattleMode and chIsMvp, which print as two hex digits, so chIsMvp of -1 shows as 0xff.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref global::tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType ret = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[stTRoundInfo]", true);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// A negative indent is passed to the round info unchanged; otherwise its fields are
			// printed one level deeper.
			if (0 > indent)
			{
				ret = this.stTRoundInfo.visualize(ref destBuf,indent, separator);
			}
			else
			{
				ret = this.stTRoundInfo.visualize(ref destBuf,indent + 1, separator);
			}
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[iMvpFlag]", "{0:d}",iMvpFlag);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[bBattleMode]", "0x{0:x2}",bBattleMode);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[chIsMvp]", "0x{0:x2}",chIsMvp);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[dwSpeedUpTimes]", "{0:d}",dwSpeedUpTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[dwPauseTimes]", "{0:d}",dwPauseTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[dwInvisibleTimes]", "{0:d}",dwInvisibleTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[iFoodTypeCount]", "{0:d}",iFoodTypeCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Same count limits as pack, checked after the count has been printed, so on failure
			// the output ends with the bad count.
			if (0 > this.iFoodTypeCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iFoodTypeCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// printArray writes the labelled header with the count; the entries follow through
			// sprintf, and one separator closes the array.
			ret= global::tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent,separator,"[Foods]", iFoodTypeCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// Only the first iFoodTypeCount entries are shown.
			for (int cur_Foods = 0; cur_Foods < iFoodTypeCount; cur_Foods++)
			{
				ret = destBuf.sprintf("{0:d}", Foods[cur_Foods]);
				if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			
			ret = destBuf.sprintf("{0}",separator);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[iKillReflectCount]", "{0:d}",iKillReflectCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iKillReflectCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.iKillReflectCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			ret= global::tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent,separator,"[KillReflects]", iKillReflectCount);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			for (int cur_KillReflects = 0; cur_KillReflects < iKillReflectCount; cur_KillReflects++)
			{
				ret = destBuf.sprintf("{0:d}", KillReflects[cur_KillReflects]);
				if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			
			ret = destBuf.sprintf("{0}",separator);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[iVoiceTimes]", "{0:d}",iVoiceTimes);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[iBattleId]", "{0:d}",iBattleId);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[iBattleStartTime]", "{0:d}",iBattleStartTime);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[dwSpeedUpDuration]", "{0:d}",dwSpeedUpDuration);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[dwContinuousKillCnt]", "{0:d}",dwContinuousKillCnt);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[dwEnergyGain]", "{0:d}",dwEnergyGain);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			ret = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent,separator,"[iDeadCnt]", "{0:d}",iDeadCnt);
			if (ret != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		
		/// <summary>
		/// Checks the length and size, wraps the bytes in a TdrReadBuf from TPool and hands off to
		/// the other overload.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint  sizeInfo )
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf=global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			global::tsf4g_tdr_csharp.TdrError.ErrorType ret= getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		
		
		/// <summary>
		/// Returns HAVE_NOT_SET_SIZEINFO on every call and never writes sizeInfo, so callers cannot
		/// get the message size from this type.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint  sizeInfo )
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		
		public override int getClassId()
		{
			return CLASS_ID;
		}
		
		/// <summary>
		/// Releases the nested round info and sets it to null, then zeroes every scalar; the Foods
		/// and KillReflects arrays and their contents are left as they are.
		/// </summary>
		protected override void onRelease()
		{
			if(null != this.stTRoundInfo){
			this.stTRoundInfo.release();
			this.stTRoundInfo=null;
			}
			iMvpFlag = 0;
			bBattleMode = 0;
			chIsMvp = 0;
			dwSpeedUpTimes = 0;
			dwPauseTimes = 0;
			dwInvisibleTimes = 0;
			iFoodTypeCount = 0;
			iKillReflectCount = 0;
			iVoiceTimes = 0;
			iBattleId = 0;
			iBattleStartTime = 0;
			dwSpeedUpDuration = 0;
			dwContinuousKillCnt = 0;
			dwEnergyGain = 0;
			iDeadCnt = 0;
		}
		/// <summary>
		/// Re-acquires the round info that onRelease dropped; any serialization call after a
		/// release needs this to have run first.
		/// </summary>
		protected  override void onUse()
		{
		 	if (stTRoundInfo == null)
		 	{
		 		stTRoundInfo = tsf4g_tdr_csharp.TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
		 	}
		}
	}
}
