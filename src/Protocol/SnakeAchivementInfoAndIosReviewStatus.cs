/*
 * Defines two records that the tsf4g TDR library writes to and reads from byte buffers.
 * SnakeAchivementInfo holds two counted arrays of child records plus three integers, and
 * IosReviewStatus holds three integers. Each byte-array overload takes a pooled buffer from TPool,
 * hands it to the buffer overload of the same name, and reports how many bytes were used. pack and
 * unpack use one positional order: a count, that many children, the next count and its children,
 * then the scalars. load reads fixed-size arrays instead, and onRelease clears each object so it
 * can be reused from the pool.
 */
namespace Protocol
{
	/// <summary>
	/// Child records are pooled objects taken from TPool, and onRelease hands every non-null child
	/// back through release.
	/// </summary>
	public class SnakeAchivementInfo : global::tsf4g_tdr_csharp.WTdrObject, global::tsf4g_tdr_csharp.IPackable, global::tsf4g_tdr_csharp.IUnpackable, global::tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// Number of leading astSnakeAchivementInfoItem entries that pack, unpack and visualize
		/// process; those methods reject any value outside 0..16.
		/// </summary>
		public int iCount;
		/// <summary>
		/// The constructor gives this array 16 null slots. unpack replaces it with a larger array
		/// only when the current length is below iCount, so entries past iCount can keep data from
		/// earlier use.
		/// </summary>
		public global::Protocol.SnakeAchivementInfoItem[] astSnakeAchivementInfoItem;
		/// <summary>
		/// Count for astNewAchiveInfoItem, handled like iCount but with an upper limit of 64
		/// instead of 16.
		/// </summary>
		public int iAchieCnt;
		public global::Protocol.NewAchiveInfoItem[] astNewAchiveInfoItem;
		public int iAchieLevelScore;
		public int iCurAchieLevel;
		public int iGotAwardsAchieLevel;
		/// <summary>
		/// getClassId returns this number, and child slots are fetched from TPool by passing the
		/// child type's own CLASS_ID.
		/// </summary>
		public static readonly int CLASS_ID = 59;
		/// <summary>
		/// Every method clamps cutVer against BASEVERSION and CURRVERSION. Both are 1 here, so
		/// cutVer 0 becomes 1, cutVer 7 becomes 1, and cutVer 1 stays 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public static int usereflection = 0;
		/// <summary>
		/// Allocates full capacity (16 and 64) but creates no children; every slot starts null, and
		/// pack, unpack and load fill the slots they reach from TPool on demand.
		/// </summary>
		public SnakeAchivementInfo()
		{
			{
				int i = 0;
				this.astSnakeAchivementInfoItem = new global::Protocol.SnakeAchivementInfoItem[16];
				for (; i < 16; i++)
				{
				}
			}
			{
				int i = 0;
				this.astNewAchiveInfoItem = new global::Protocol.NewAchiveInfoItem[64];
				for (; i < 64; i++)
				{
				}
			}
		}
		/// <summary>
		/// Returns success without touching any field; the arrays were already allocated by the
		/// constructor.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// Rejects a null or empty buffer, or a size larger than the array. On success it replaces
		/// buffer with the write buffer's start and sets usedSize. On failure both are left as the
		/// caller passed them.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrWriteBuf destBuf = global::tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.pack(ref destBuf, cutVer);
			if (eRet == global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return eRet;
		}
		/// <summary>
		/// Writes in this order: iCount, iCount children, iAchieCnt, iAchieCnt children,
		/// iAchieLevelScore, iCurAchieLevel, iGotAwardsAchieLevel. unpack reads in the same order,
		/// so a change here must be mirrored there.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means "use current", and any cutVer above CURRVERSION is lowered to
			// it. The resolved value is passed down to every child pack.
			if (cutVer == 0u || global::Protocol.SnakeAchivementInfo.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.SnakeAchivementInfo.CURRVERSION;
			}
			if (global::Protocol.SnakeAchivementInfo.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eRet = destBuf.writeInt32(this.iCount);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			// The count has already been written when these range checks run, so on an error
			// destBuf holds the count's bytes with nothing after them.
			if (0 > this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (16 < this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// pack never grows the array. An iCount within 0..16 but longer than an array shrunk
			// elsewhere fails here instead of indexing past the end.
			if (this.astSnakeAchivementInfoItem.Length < this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i = 0; i < this.iCount; i++)
			{
				// A null slot inside the counted range is filled with a pooled default child, so
				// packing can add objects to this record.
				if (this.astSnakeAchivementInfoItem[i] == null)
				{
					this.astSnakeAchivementInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SnakeAchivementInfoItem>(global::Protocol.SnakeAchivementInfoItem.CLASS_ID);
				}
				eRet = this.astSnakeAchivementInfoItem[i].pack(ref destBuf, cutVer);
				if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return eRet;
				}
			}
			// The second list follows the same pattern as the first: write the count, check it
			// against 0..64 and the array length, then pack each child.
			eRet = destBuf.writeInt32(this.iAchieCnt);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			if (0 > this.iAchieCnt)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (64 < this.iAchieCnt)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (this.astNewAchiveInfoItem.Length < this.iAchieCnt)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i = 0; i < this.iAchieCnt; i++)
			{
				if (this.astNewAchiveInfoItem[i] == null)
				{
					this.astNewAchiveInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.NewAchiveInfoItem>(global::Protocol.NewAchiveInfoItem.CLASS_ID);
				}
				eRet = this.astNewAchiveInfoItem[i].pack(ref destBuf, cutVer);
				if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return eRet;
				}
			}
			// The three trailing scalars are written unchecked, so any int value, including
			// negatives, goes through as is.
			eRet = destBuf.writeInt32(this.iAchieLevelScore);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = destBuf.writeInt32(this.iCurAchieLevel);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = destBuf.writeInt32(this.iGotAwardsAchieLevel);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			return eRet;
		}
		/// <summary>
		/// Unlike pack, usedSize is set even when unpack fails, so it then shows how far reading
		/// got before the error.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}
		/// <summary>
		/// Mirror of pack: reads each value into this object's fields as it goes. An early error
		/// leaves fields read so far updated and the rest holding their old values.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || global::Protocol.SnakeAchivementInfo.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.SnakeAchivementInfo.CURRVERSION;
			}
			if (global::Protocol.SnakeAchivementInfo.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eRet = srcBuf.readInt32(ref this.iCount);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			// A count read from the buffer must be within 0..16. A larger value, e.g. 20, returns
			// TDR_ERR_REFER_SURPASS_COUNT before any child is read.
			if (0 > this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (16 < this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Grows the array only when it is too short. For example, with a length-8 array and
			// iCount 12, it becomes a new length-12 array of pooled children; the old array's
			// children are not released here.
			if (this.astSnakeAchivementInfoItem.Length < this.iCount)
			{
				this.astSnakeAchivementInfoItem = new global::Protocol.SnakeAchivementInfoItem[this.iCount];
				for (int i = 0; i < this.iCount; i++)
				{
					if (this.astSnakeAchivementInfoItem[i] == null)
					{
						this.astSnakeAchivementInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SnakeAchivementInfoItem>(global::Protocol.SnakeAchivementInfoItem.CLASS_ID);
					}
				}
			}
			// Slots that survived from an existing array may still be null, so they are filled
			// before each child unpack.
			for (int i = 0; i < this.iCount; i++)
			{
				if (this.astSnakeAchivementInfoItem[i] == null)
				{
					this.astSnakeAchivementInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SnakeAchivementInfoItem>(global::Protocol.SnakeAchivementInfoItem.CLASS_ID);
				}
				eRet = this.astSnakeAchivementInfoItem[i].unpack(ref srcBuf, cutVer);
				if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return eRet;
				}
			}
			// The second list repeats the same checks and growth with a limit of 64.
			eRet = srcBuf.readInt32(ref this.iAchieCnt);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			if (0 > this.iAchieCnt)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (64 < this.iAchieCnt)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (this.astNewAchiveInfoItem.Length < this.iAchieCnt)
			{
				this.astNewAchiveInfoItem = new global::Protocol.NewAchiveInfoItem[this.iAchieCnt];
				for (int i = 0; i < this.iAchieCnt; i++)
				{
					if (this.astNewAchiveInfoItem[i] == null)
					{
						this.astNewAchiveInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.NewAchiveInfoItem>(global::Protocol.NewAchiveInfoItem.CLASS_ID);
					}
				}
			}
			for (int i = 0; i < this.iAchieCnt; i++)
			{
				if (this.astNewAchiveInfoItem[i] == null)
				{
					this.astNewAchiveInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.NewAchiveInfoItem>(global::Protocol.NewAchiveInfoItem.CLASS_ID);
				}
				eRet = this.astNewAchiveInfoItem[i].unpack(ref srcBuf, cutVer);
				if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return eRet;
				}
			}
			eRet = srcBuf.readInt32(ref this.iAchieLevelScore);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = srcBuf.readInt32(ref this.iCurAchieLevel);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = srcBuf.readInt32(ref this.iGotAwardsAchieLevel);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			return eRet;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}
		/// <summary>
		/// Reads a fixed-size layout: after iCount come all 16 child records, and after iAchieCnt
		/// all 64, whatever the counts say. The counts are stored but never range checked.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Unlike unpack, this turns off the read buffer's endian handling before any read, and
			// nothing here turns it back on afterwards.
			srcBuf.disableEndian();
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || global::Protocol.SnakeAchivementInfo.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.SnakeAchivementInfo.CURRVERSION;
			}
			if (global::Protocol.SnakeAchivementInfo.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eRet = srcBuf.readInt32(ref this.iCount);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			// All 16 slots are read, so the array is brought up to at least 16 entries. An array
			// of 16 or more is kept, and only its first 16 slots are used.
			if (this.astSnakeAchivementInfoItem.Length < 16)
			{
				this.astSnakeAchivementInfoItem = new global::Protocol.SnakeAchivementInfoItem[16];
				for (int i = 0; i < 16; i++)
				{
					if (this.astSnakeAchivementInfoItem[i] == null)
					{
						this.astSnakeAchivementInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SnakeAchivementInfoItem>(global::Protocol.SnakeAchivementInfoItem.CLASS_ID);
					}
				}
			}
			for (int i = 0; i < 16; i++)
			{
				if (this.astSnakeAchivementInfoItem[i] == null)
				{
					this.astSnakeAchivementInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SnakeAchivementInfoItem>(global::Protocol.SnakeAchivementInfoItem.CLASS_ID);
				}
				// Children are read with their own load, so the fixed, endian-disabled layout
				// applies to nested records too.
				eRet = this.astSnakeAchivementInfoItem[i].load(ref srcBuf, cutVer);
				if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return eRet;
				}
			}
			eRet = srcBuf.readInt32(ref this.iAchieCnt);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			// Same fixed-capacity step for the second list, sized to 64 slots.
			if (this.astNewAchiveInfoItem.Length < 64)
			{
				this.astNewAchiveInfoItem = new global::Protocol.NewAchiveInfoItem[64];
				for (int i = 0; i < 64; i++)
				{
					if (this.astNewAchiveInfoItem[i] == null)
					{
						this.astNewAchiveInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.NewAchiveInfoItem>(global::Protocol.NewAchiveInfoItem.CLASS_ID);
					}
				}
			}
			for (int i = 0; i < 64; i++)
			{
				if (this.astNewAchiveInfoItem[i] == null)
				{
					this.astNewAchiveInfoItem[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.NewAchiveInfoItem>(global::Protocol.NewAchiveInfoItem.CLASS_ID);
				}
				eRet = this.astNewAchiveInfoItem[i].load(ref srcBuf, cutVer);
				if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return eRet;
				}
			}
			eRet = srcBuf.readInt32(ref this.iAchieLevelScore);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = srcBuf.readInt32(ref this.iCurAchieLevel);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = srcBuf.readInt32(ref this.iGotAwardsAchieLevel);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			return eRet;
		}
		/// <summary>
		/// Each call starts a fresh TdrVisualBuf, and buffer receives its text even when an error
		/// stops the dump part way.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrVisualBuf destBuf = new global::tsf4g_tdr_csharp.TdrVisualBuf();
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return eRet;
		}
		/// <summary>
		/// Prints each field with printVariable. Each count is printed before it is range checked,
		/// so an out-of-range count shows in the text and then the error is returned.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref global::tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[]
			{
				this.iCount
			});
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			if (0 > this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (16 < this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < this.iCount; i++)
			{
				// Null slots inside the counted range are skipped without output, so the printed
				// index sequence can have gaps.
				if (this.astSnakeAchivementInfoItem[i] != null)
				{
					eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSnakeAchivementInfoItem]", i, true);
					if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return eRet;
					}
					// A negative indent is passed to children unchanged. Otherwise children go one
					// level deeper; for example, indent 2 prints each child at indent 3.
					if (0 > indent)
					{
						eRet = this.astSnakeAchivementInfoItem[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						eRet = this.astSnakeAchivementInfoItem[i].visualize(ref destBuf, indent + 1, separator);
					}
					if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return eRet;
					}
				}
			}
			eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAchieCnt]", "{0:d}", new object[]
			{
				this.iAchieCnt
			});
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			if (0 > this.iAchieCnt)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (64 < this.iAchieCnt)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < this.iAchieCnt; i++)
			{
				if (this.astNewAchiveInfoItem[i] != null)
				{
					eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astNewAchiveInfoItem]", i, true);
					if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return eRet;
					}
					if (0 > indent)
					{
						eRet = this.astNewAchiveInfoItem[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						eRet = this.astNewAchiveInfoItem[i].visualize(ref destBuf, indent + 1, separator);
					}
					if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return eRet;
					}
				}
			}
			eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAchieLevelScore]", "{0:d}", new object[]
			{
				this.iAchieLevelScore
			});
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCurAchieLevel]", "{0:d}", new object[]
			{
				this.iCurAchieLevel
			});
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGotAwardsAchieLevel]", "{0:d}", new object[]
			{
				this.iGotAwardsAchieLevel
			});
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			return eRet;
		}
		/// <summary>
		/// Only checks that the buffer is non-empty and large enough. After that, the result is
		/// always whatever the buffer overload returns.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.getSizeInfo(srcBuf, ref sizeInfo);
			return eRet;
		}
		/// <summary>
		/// No size field is defined for this record, so this always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public override int getClassId()
		{
			return global::Protocol.SnakeAchivementInfo.CLASS_ID;
		}
		/// <summary>
		/// Resets counts and scalars to 0, and releases each non-null child before nulling its
		/// slot. Both arrays keep their current length, including any growth done by unpack or
		/// load.
		/// </summary>
		protected override void onRelease()
		{
			this.iCount = 0;
			if (this.astSnakeAchivementInfoItem != null)
			{
				for (int i = 0; i < this.astSnakeAchivementInfoItem.Length; i++)
				{
					if (this.astSnakeAchivementInfoItem[i] != null)
					{
						this.astSnakeAchivementInfoItem[i].release();
						this.astSnakeAchivementInfoItem[i] = null;
					}
				}
			}
			this.iAchieCnt = 0;
			if (this.astNewAchiveInfoItem != null)
			{
				for (int i = 0; i < this.astNewAchiveInfoItem.Length; i++)
				{
					if (this.astNewAchiveInfoItem[i] != null)
					{
						this.astNewAchiveInfoItem[i].release();
						this.astNewAchiveInfoItem[i] = null;
					}
				}
			}
			this.iAchieLevelScore = 0;
			this.iCurAchieLevel = 0;
			this.iGotAwardsAchieLevel = 0;
		}
		/// <summary>
		/// Nothing is prepared on reuse; the state left by onRelease is what a reused object starts
		/// with.
		/// </summary>
		protected override void onUse()
		{
		}
	}
	/// <summary>
	/// Flat record of three int32 fields in the order iIcon, iRed_point, iPopup. Every read and
	/// write path uses this order.
	/// </summary>
	public class IosReviewStatus : global::tsf4g_tdr_csharp.WTdrObject, global::tsf4g_tdr_csharp.IPackable, global::tsf4g_tdr_csharp.IUnpackable, global::tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public int iIcon;
		public int iRed_point;
		public int iPopup;
		/// <summary>
		/// Class id reported by getClassId for this type.
		/// </summary>
		public static readonly int CLASS_ID = 60;
		/// <summary>
		/// Same clamp as above: both versions are 1, so every accepted cutVer resolves to 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 1u;
		public static int usereflection = 0;
		/// <summary>
		/// No arrays or children, so the three ints start at their default of 0.
		/// </summary>
		public IosReviewStatus()
		{
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
		/// <summary>
		/// Same buffer checks as the other record. buffer and usedSize are updated only when
		/// packing succeeds.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrWriteBuf destBuf = global::tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.pack(ref destBuf, cutVer);
			if (eRet == global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return eRet;
		}
		/// <summary>
		/// Writes the three fields with no range checks. The first failed write returns its error,
		/// leaving earlier fields already in destBuf.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || global::Protocol.IosReviewStatus.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.IosReviewStatus.CURRVERSION;
			}
			if (global::Protocol.IosReviewStatus.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eRet = destBuf.writeInt32(this.iIcon);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = destBuf.writeInt32(this.iRed_point);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = destBuf.writeInt32(this.iPopup);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			return eRet;
		}
		/// <summary>
		/// usedSize is reported whether or not unpacking succeeds.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}
		/// <summary>
		/// Reads the three fields in pack order. A failure partway leaves the fields read so far
		/// updated.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || global::Protocol.IosReviewStatus.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.IosReviewStatus.CURRVERSION;
			}
			if (global::Protocol.IosReviewStatus.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eRet = srcBuf.readInt32(ref this.iIcon);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = srcBuf.readInt32(ref this.iRed_point);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = srcBuf.readInt32(ref this.iPopup);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			return eRet;
		}
		/// <summary>
		/// Same wrapper as unpack, but it goes through the endian-disabled load path.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return eRet;
		}
		/// <summary>
		/// Same three reads as unpack, preceded by disabling endian handling on srcBuf, which stays
		/// disabled when this method returns.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || global::Protocol.IosReviewStatus.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.IosReviewStatus.CURRVERSION;
			}
			if (global::Protocol.IosReviewStatus.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			eRet = srcBuf.readInt32(ref this.iIcon);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = srcBuf.readInt32(ref this.iRed_point);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = srcBuf.readInt32(ref this.iPopup);
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			return eRet;
		}
		/// <summary>
		/// Builds the text in a new TdrVisualBuf and hands it back even if an error cut the dump
		/// short.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrVisualBuf destBuf = new global::tsf4g_tdr_csharp.TdrVisualBuf();
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return eRet;
		}
		/// <summary>
		/// Prints each field as a decimal integer at the given indent. There are no nested records,
		/// so indent is never changed.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref global::tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIcon]", "{0:d}", new object[]
			{
				this.iIcon
			});
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRed_point]", "{0:d}", new object[]
			{
				this.iRed_point
			});
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			eRet = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPopup]", "{0:d}", new object[]
			{
				this.iPopup
			});
			if (eRet != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return eRet;
			}
			return eRet;
		}
		/// <summary>
		/// Validates the buffer, then forwards it to the buffer overload, which always reports that
		/// no size information is set.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType eRet = this.getSizeInfo(srcBuf, ref sizeInfo);
			return eRet;
		}
		/// <summary>
		/// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO because this record defines no size field.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public override int getClassId()
		{
			return global::Protocol.IosReviewStatus.CLASS_ID;
		}
		/// <summary>
		/// Zeroes all three fields so a pooled instance does not carry values into its next use.
		/// </summary>
		protected override void onRelease()
		{
			this.iIcon = 0;
			this.iRed_point = 0;
			this.iPopup = 0;
		}
		/// <summary>
		/// No setup is done when the pool hands this object out again.
		/// </summary>
		protected override void onUse()
		{
		}
	}
}
