/*
 * Serializes a counted list of up to 10 AttrItem records to and from TDR buffers. pack and unpack
 * write or read an int16 count, check it against 0..10, then handle that many AttrItem encodings.
 * load also reads the count, but then always reads 10 AttrItem records, with endian handling
 * switched off on the buffer. Each byte[] overload takes a buffer from TPool and hands off to the
 * buffer overload, and each stage returns the first non-success TdrError code. Null array slots
 * are filled from TPool when a method reaches them, and onRelease releases each child and empties
 * its slot.
 */
namespace Protocol
{
	public class CS_RewardModeRewardInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{

		/// <summary>
		/// Number of leading astInfo entries that pack, unpack and visualize handle. Those methods
		/// reject values below 0 or above 10, while load reads the value without a range check.
		/// </summary>
		public short nCount;

		/// <summary>
		/// Has 10 slots after construction, and they stay null until construct, pack, unpack or
		/// load fills them from TPool.
		/// </summary>
		public AttrItem[] astInfo;

		public static int usereflection;

		public CS_RewardModeRewardInfo()
		{
			this.astInfo = new AttrItem[10];
			for (int i = 0; i < 10; i++)
			{
			}
		}

        /// <summary>
        /// Returned by getClassId, and passed to TPool.Get when t_CSRewardModeInfo fills its
        /// astRewardInfo slots.
        /// </summary>
        public static readonly int CLASS_ID = 519;
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 55u;

		/// <summary>
		/// construct calls into every one of the 10 slots, filling any null slot from the pool
		/// first.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Only the count is reset here, because each child resets itself through its own
			// construct. The first child error ends the loop and leaves the later slots as they
			// were.
			this.nCount = 0;
			for (int i = 0; i < 10; i++)
			{
				if (this.astInfo[i] == null)
				{
					this.astInfo[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				result = this.astInfo[i].construct();
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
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
				// buffer and usedSize change only on success, when buffer is replaced by the write
				// buffer's begin pointer; on failure the caller keeps its own array and usedSize
				// value.
				buffer = tdrWriteBuf.getBeginPtr();
				usedSize = tdrWriteBuf.getUsedSize();
			}
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one above CURRVERSION, is clamped to CURRVERSION: 0 or 60 becomes
			// 55, while 30 is passed on unchanged to each AttrItem.
			if (cutVer == 0u || CS_RewardModeRewardInfo.CURRVERSION < cutVer)
			{
				cutVer = CS_RewardModeRewardInfo.CURRVERSION;
			}
			if (CS_RewardModeRewardInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			// Layout is the int16 count followed by nCount AttrItem encodings in slot order. For
			// example, nCount 3 gives two count bytes and three child records, and the later slots
			// are not written.
			result = destBuf.writeInt16(this.nCount);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > this.nCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				return result;
			}
			if (10 < this.nCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				return result;
			}
			// The array can be replaced from outside by a shorter one, so a count larger than its
			// length is refused rather than indexed past the end.
			if (this.astInfo.Length < this.nCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
				return result;
			}
			for (int i = 0; i < this.nCount; i++)
			{
				if (this.astInfo[i] == null)
				{
					this.astInfo[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				result = this.astInfo[i].pack(ref destBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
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
			// usedSize is taken from the read buffer whether or not the unpack succeeded.
			usedSize = tdrReadBuf.getUsedSize();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CS_RewardModeRewardInfo.CURRVERSION < cutVer)
			{
				cutVer = CS_RewardModeRewardInfo.CURRVERSION;
			}
			if (CS_RewardModeRewardInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			result = srcBuf.readInt16(ref this.nCount);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > this.nCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				return result;
			}
			if (10 < this.nCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				return result;
			}
			// Only an array shorter than the decoded count is replaced, by one of exactly nCount
			// pooled items. For example, a 2-slot array with count 5 becomes a new 5-slot array,
			// while the usual 10-slot array is reused.
			if (this.astInfo.Length < this.nCount)
			{
				this.astInfo = new AttrItem[this.nCount];
				for (int i = 0; i < this.nCount; i++)
				{
					if (this.astInfo[i] == null)
					{
						this.astInfo[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
					}
				}
			}
			// Each AttrItem reads its own encoding from the shared srcBuf in slot order, so
			// records must appear in the order pack wrote them.
			for (int i = 0; i < this.nCount; i++)
			{
				if (this.astInfo[i] == null)
				{
					this.astInfo[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				result = this.astInfo[i].unpack(ref srcBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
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
			// Unlike unpack, load reads a fixed block of 10 AttrItem records whatever nCount
			// holds, so the layout it expects does not depend on the count.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CS_RewardModeRewardInfo.CURRVERSION < cutVer)
			{
				cutVer = CS_RewardModeRewardInfo.CURRVERSION;
			}
			if (CS_RewardModeRewardInfo.BASEVERSION > cutVer)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
				return result;
			}
			result = srcBuf.readInt16(ref this.nCount);
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			// An array shorter than 10 is replaced by a fully pooled one. A long enough array is
			// used as is, and the loop below fills any null slot from the pool before loading it.
			if (this.astInfo.Length < 10)
			{
				this.astInfo = new AttrItem[10];
				for (int i = 0; i < 10; i++)
				{
					if (this.astInfo[i] == null)
					{
						this.astInfo[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
					}
				}
			}
			for (int i = 0; i < 10; i++)
			{
				if (this.astInfo[i] == null)
				{
					this.astInfo[i] = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
				}
				result = this.astInfo[i].load(ref srcBuf, cutVer);
				if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf tdrVisualBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.visualize(ref tdrVisualBuf, indent, separator);
			buffer = tdrVisualBuf.getVisualBuf();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[nCount]", "{0:d}", new object[]
			{
				this.nCount
			});
			if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return result;
			}
			if (0 > this.nCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
				return result;
			}
			if (10 < this.nCount)
			{
				result = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				return result;
			}
			// Only the first nCount slots are printed, and null slots among them are skipped with
			// no output.
			for (int i = 0; i < this.nCount; i++)
			{
				if (this.astInfo[i] != null)
				{
					result = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astInfo]", i, true);
					if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return result;
					}
					// A negative indent is passed to the child unchanged; otherwise each nested
					// record is printed one level deeper.
					if (0 > indent)
					{
						result = this.astInfo[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						result = this.astInfo[i].visualize(ref destBuf, indent + 1, separator);
					}
					if (result != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return result;
					}
				}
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
			// No size information is defined for this type, so this overload reports
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO. The byte[] overload returns a different code only
			// when it rejects its buffer arguments first.
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CS_RewardModeRewardInfo.CLASS_ID;
		}

		protected override void onRelease()
		{
			// Each non-null child is released and its slot nulled so this object no longer refers
			// to it. The array and its length are kept for the next construct or unpack to refill.
			this.nCount = 0;
			if (this.astInfo != null)
			{
				for (int i = 0; i < this.astInfo.Length; i++)
				{
					if (this.astInfo[i] != null)
					{
						this.astInfo[i].release();
						this.astInfo[i] = null;
					}
				}
			}
		}

		protected override void onUse()
		{
		}
	}
}
