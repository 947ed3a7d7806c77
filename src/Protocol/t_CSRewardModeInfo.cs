/*
 * Serializes a record of ten scalar fields and up to 4 CS_RewardModeRewardInfo children to and
 * from TDR buffers. pack and unpack write or read the scalars in declaration order, and
 * iPlayerCount decides how many child records sit between iPlayerCount and chShowCountDown. load
 * instead always reads 4 children, each of which loads its own fixed 10 items, with endian
 * handling off. The byte[] overloads take a TPool buffer and hand off to the buffer overloads, and
 * every stage stops at the first non-success code. Child slots are filled from TPool under
 * CS_RewardModeRewardInfo.CLASS_ID and released in onRelease.
 */
namespace Protocol
{
	public class t_CSRewardModeInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{

		public int iCurrentMatchTimes;

		public int iMaxMatchTimes;

		public int iMoney;

		public int iBattleFinishWaitingTime;

		/// <summary>
		/// Also serves as the count of leading astRewardInfo entries that pack, unpack and
		/// visualize handle, and those methods reject values outside 0..4. load reads it but still
		/// processes all 4 children.
		/// </summary>
		public int iPlayerCount;

		/// <summary>
		/// Created with 4 null slots, which are filled from TPool only when construct, pack, unpack
		/// or load reaches them.
		/// </summary>
		public CS_RewardModeRewardInfo[] astRewardInfo;

		/// <summary>
		/// The only single-byte field: it is written and read with the int8 calls and printed in
		/// hex by visualize.
		/// </summary>
		public sbyte chShowCountDown;

		public int iTicketCount;

		public int iUnlockLevel;

		public int iMsgTimeInterval;

		public int iCostMoneyType;

		public static int usereflection;

		public t_CSRewardModeInfo()
		{
			this.astRewardInfo = new CS_RewardModeRewardInfo[4];
			for (int i = 0; i < 4; i++)
			{
			}
		}

        /// <summary>
        /// Returned by getClassId. The TPool.Get calls in this class use the child type's CLASS_ID,
        /// not this one.
        /// </summary>
        public static readonly int CLASS_ID = 520;
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 55u;

		/// <summary>
		/// Fills any null astRewardInfo slot from TPool, since construct is called on all 4.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Scalars before the child loop are always reset. Those after it are reset only if all
			// 4 children construct without error, because a child error returns early.
			this.iCurrentMatchTimes = 0;
			this.iMaxMatchTimes = 0;
			this.iMoney = 0;
			this.iBattleFinishWaitingTime = 0;
			this.iPlayerCount = 0;
			for (int i = 0; i < 4; i++)
			{
				if (this.astRewardInfo[i] == null)
				{
					this.astRewardInfo[i] = tsf4g_tdr_csharp.TPool.Get<CS_RewardModeRewardInfo>(CS_RewardModeRewardInfo.CLASS_ID);
				}
				result = this.astRewardInfo[i].construct();
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			this.chShowCountDown = 0;
			this.iTicketCount = 0;
			this.iUnlockLevel = 0;
			this.iMsgTimeInterval = 0;
			this.iCostMoneyType = 0;
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf tdrWriteBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.pack(ref tdrWriteBuf, cutVer);
			if (result == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				// The caller's buffer and usedSize are updated only when packing succeeds; after
				// an error both keep their previous values.
				buffer = tdrWriteBuf.getBeginPtr();
				usedSize = tdrWriteBuf.getUsedSize();
			}
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Same clamp as in the child type: 0 or any value above 55 becomes 55. The resulting
			// cutVer is then passed to every child pack.
			if (cutVer == 0u || t_CSRewardModeInfo.CURRVERSION < cutVer)
			{
				cutVer = t_CSRewardModeInfo.CURRVERSION;
			}
			if (t_CSRewardModeInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			// Wire order is five int32 fields, then iPlayerCount child records, then the int8 flag
			// and four more int32 fields. With iPlayerCount 2 and each child at nCount 0, this is
			// 20 + 2 + 2 + 1 + 16 = 41 bytes, assuming 4-byte int32, 2-byte int16 and 1-byte int8
			// writes.
			result = destBuf.writeInt32(this.iCurrentMatchTimes);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeInt32(this.iMaxMatchTimes);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeInt32(this.iMoney);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeInt32(this.iBattleFinishWaitingTime);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeInt32(this.iPlayerCount);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// The number of children written depends on this count. A value below 0, above 4 or
			// beyond the array's length stops packing with a TDR error before any child or
			// trailing field is written.
			if (0 > this.iPlayerCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				return result;
			}
			if (4 < this.iPlayerCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				return result;
			}
			if (this.astRewardInfo.Length < this.iPlayerCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
				return result;
			}
			// Children beyond iPlayerCount are not written at all, so a reader needs the same
			// count to find where chShowCountDown begins.
			for (int i = 0; i < this.iPlayerCount; i++)
			{
				if (this.astRewardInfo[i] == null)
				{
					this.astRewardInfo[i] = tsf4g_tdr_csharp.TPool.Get<CS_RewardModeRewardInfo>(CS_RewardModeRewardInfo.CLASS_ID);
				}
				result = this.astRewardInfo[i].pack(ref destBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			result = destBuf.writeInt8(this.chShowCountDown);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeInt32(this.iTicketCount);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeInt32(this.iUnlockLevel);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeInt32(this.iMsgTimeInterval);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = destBuf.writeInt32(this.iCostMoneyType);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf tdrReadBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.unpack(ref tdrReadBuf, cutVer);
			// usedSize is copied from the read buffer whether or not unpack succeeded.
			usedSize = tdrReadBuf.getUsedSize();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || t_CSRewardModeInfo.CURRVERSION < cutVer)
			{
				cutVer = t_CSRewardModeInfo.CURRVERSION;
			}
			if (t_CSRewardModeInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			result = srcBuf.readInt32(ref this.iCurrentMatchTimes);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iMaxMatchTimes);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iMoney);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iBattleFinishWaitingTime);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// iPlayerCount is read before the children because it sets how many child records come
			// next. A negative or above-4 value ends unpacking with the earlier scalars already
			// overwritten and no child or trailing field read.
			result = srcBuf.readInt32(ref this.iPlayerCount);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > this.iPlayerCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				return result;
			}
			if (4 < this.iPlayerCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				return result;
			}
			if (this.astRewardInfo.Length < this.iPlayerCount)
			{
				// Reached only when the array is shorter than the count, and the new array is
				// sized exactly to iPlayerCount, e.g. 3 slots for a count of 3. The constructor's
				// 4-slot array is never shorter than an accepted count.
				this.astRewardInfo = new CS_RewardModeRewardInfo[this.iPlayerCount];
				for (int i = 0; i < this.iPlayerCount; i++)
				{
					if (this.astRewardInfo[i] == null)
					{
						this.astRewardInfo[i] = tsf4g_tdr_csharp.TPool.Get<CS_RewardModeRewardInfo>(CS_RewardModeRewardInfo.CLASS_ID);
					}
				}
			}
			for (int i = 0; i < this.iPlayerCount; i++)
			{
				if (this.astRewardInfo[i] == null)
				{
					this.astRewardInfo[i] = tsf4g_tdr_csharp.TPool.Get<CS_RewardModeRewardInfo>(CS_RewardModeRewardInfo.CLASS_ID);
				}
				// Children decode in slot order from the shared srcBuf, which matches the order
				// pack wrote them.
				result = this.astRewardInfo[i].unpack(ref srcBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			// These trailing fields follow the last child record, so a count that does not match
			// the encoded children shifts every value read from here on.
			result = srcBuf.readInt8(ref this.chShowCountDown);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iTicketCount);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iUnlockLevel);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iMsgTimeInterval);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iCostMoneyType);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf tdrReadBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.load(ref tdrReadBuf, cutVer);
			usedSize = tdrReadBuf.getUsedSize();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// load reads a fixed layout with endian handling off: the scalars, then 4 children
			// that each read 10 items. iPlayerCount is read here but neither range-checked nor
			// used to limit the child loop.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || t_CSRewardModeInfo.CURRVERSION < cutVer)
			{
				cutVer = t_CSRewardModeInfo.CURRVERSION;
			}
			if (t_CSRewardModeInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			result = srcBuf.readInt32(ref this.iCurrentMatchTimes);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iMaxMatchTimes);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iMoney);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iBattleFinishWaitingTime);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iPlayerCount);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// A short array is replaced with 4 pooled records. A long enough array is reused, and
			// the load loop below fills its null slots from the pool.
			if (this.astRewardInfo.Length < 4)
			{
				this.astRewardInfo = new CS_RewardModeRewardInfo[4];
				for (int i = 0; i < 4; i++)
				{
					if (this.astRewardInfo[i] == null)
					{
						this.astRewardInfo[i] = tsf4g_tdr_csharp.TPool.Get<CS_RewardModeRewardInfo>(CS_RewardModeRewardInfo.CLASS_ID);
					}
				}
			}
			// All 4 slots are loaded even when iPlayerCount is smaller, so the layout always holds
			// exactly four child blocks before chShowCountDown.
			for (int i = 0; i < 4; i++)
			{
				if (this.astRewardInfo[i] == null)
				{
					this.astRewardInfo[i] = tsf4g_tdr_csharp.TPool.Get<CS_RewardModeRewardInfo>(CS_RewardModeRewardInfo.CLASS_ID);
				}
				result = this.astRewardInfo[i].load(ref srcBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			result = srcBuf.readInt8(ref this.chShowCountDown);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iTicketCount);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iUnlockLevel);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iMsgTimeInterval);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = srcBuf.readInt32(ref this.iCostMoneyType);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf tdrVisualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.visualize(ref tdrVisualBuf, indent, separator);
			// The text is copied into buffer even when printing ends with an error, so buffer can
			// hold a partial dump.
			buffer = tdrVisualBuf.getVisualBuf();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurrentMatchTimes]", "{0:d}", new object[]
			{
				this.iCurrentMatchTimes
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxMatchTimes]", "{0:d}", new object[]
			{
				this.iMaxMatchTimes
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMoney]", "{0:d}", new object[]
			{
				this.iMoney
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleFinishWaitingTime]", "{0:d}", new object[]
			{
				this.iBattleFinishWaitingTime
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPlayerCount]", "{0:d}", new object[]
			{
				this.iPlayerCount
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// The range check runs after iPlayerCount is printed, so an out-of-range count still
			// appears in the output, and then nothing further is printed.
			if (0 > this.iPlayerCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				return result;
			}
			if (4 < this.iPlayerCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				return result;
			}
			// Null slots within the count are skipped with no output. Each printed child is
			// preceded by a header line that carries its index i.
			for (int i = 0; i < this.iPlayerCount; i++)
			{
				if (this.astRewardInfo[i] != null)
				{
					result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRewardInfo]", i, true);
					if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return result;
					}
					// A negative indent is passed to the child unchanged; otherwise the child's
					// fields are printed one level deeper.
					if (0 > indent)
					{
						result = this.astRewardInfo[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						result = this.astRewardInfo[i].visualize(ref destBuf, indent + 1, separator);
					}
					if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return result;
					}
				}
			}
			// Printed in two-digit hex instead of decimal, so 5 shows as 0x05 and -1 as 0xff.
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chShowCountDown]", "0x{0:x2}", new object[]
			{
				this.chShowCountDown
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTicketCount]", "{0:d}", new object[]
			{
				this.iTicketCount
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUnlockLevel]", "{0:d}", new object[]
			{
				this.iUnlockLevel
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMsgTimeInterval]", "{0:d}", new object[]
			{
				this.iMsgTimeInterval
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCostMoneyType]", "{0:d}", new object[]
			{
				this.iCostMoneyType
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType sizeInfo2 = this.getSizeInfo(srcBuf, ref sizeInfo);
			return sizeInfo2;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			// No size information is defined for this record, so this overload reports
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return t_CSRewardModeInfo.CLASS_ID;
		}

		protected override void onRelease()
		{
			// Every scalar goes back to 0, and each non-null child is released and its slot
			// nulled. The array is kept, so the next construct, pack, unpack or load refills the
			// slots from TPool.
			this.iCurrentMatchTimes = 0;
			this.iMaxMatchTimes = 0;
			this.iMoney = 0;
			this.iBattleFinishWaitingTime = 0;
			this.iPlayerCount = 0;
			if (this.astRewardInfo != null)
			{
				for (int i = 0; i < this.astRewardInfo.Length; i++)
				{
					if (this.astRewardInfo[i] != null)
					{
						this.astRewardInfo[i].release();
						this.astRewardInfo[i] = null;
					}
				}
			}
			this.chShowCountDown = 0;
			this.iTicketCount = 0;
			this.iUnlockLevel = 0;
			this.iMsgTimeInterval = 0;
			this.iCostMoneyType = 0;
		}

		protected override void onUse()
		{
		}
	}
}
