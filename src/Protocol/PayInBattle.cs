/*
 * Holds a count, an array of up to four AttrItem records and a trailing int32 reason, and converts
 * them to and from TDR byte buffers. pack and unpack lay them out as an int32 count, that many
 * records, then the reason, and hand each record to AttrItem's method of the same name. load
 * instead reads a count, exactly four records and the reason. The byte-array overloads check the
 * buffer and wrap it before delegating. construct fills all four slots and zeroes the numbers,
 * while onRelease releases the records and nulls the slots.
 */
namespace Protocol
{
	public class PayInBattle : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 305;
		
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// A cutVer of 0 or above 55 becomes 55; a value such as 30 is kept and passed to each
		/// AttrItem unchanged.
		/// </summary>
		public static readonly uint CURRVERSION = 55;
		
		/// <summary>
		/// Unlike the constructor, this creates and constructs all four records. It stops at the
		/// first AttrItem whose construct fails, and then iReason is left as it was.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			this.iCount = 0;
			{
				int i;
				for (i = 0;i < 4;i++)
				{
					if (this.astArray[i] == null)
					{
						this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.AttrItem>(Protocol.AttrItem.CLASS_ID);
					}
					ret = this.astArray[i].construct();
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			this.iReason = 0;
			return ret;
		}
		
		/// <summary>
		/// On success the caller's buffer reference becomes the write buffer's start and usedSize
		/// the bytes written; on error neither changes.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref srcBuf, cutVer);
			if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || PayInBattle.CURRVERSION < cutVer)
			{
				cutVer = PayInBattle.CURRVERSION;
			}
			if (PayInBattle.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count is written before its range check, so a count of -1 or 5 leaves four bytes
			// in destBuf when the error returns.
			ret = destBuf.writeInt32(this.iCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (4 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// After unpack has shrunk the array to an earlier count, a larger count here is
			// reported rather than indexed.
			if (this.astArray.Length < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			{
				int i;
				for (i = 0;i < this.iCount;i++)
				{
					if (this.astArray[i] == null)
					{
						this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.AttrItem>(Protocol.AttrItem.CLASS_ID);
					}
					ret = this.astArray[i].pack(ref destBuf, cutVer);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			// The reason follows the counted records, so its offset depends on iCount; with iCount
			// 2 it comes after the count and two records.
			ret = destBuf.writeInt32(this.iReason);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			// Reported even when unpacking failed, so it shows how far reading got.
			usedSize = srcBuf.getUsedSize();
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || PayInBattle.CURRVERSION < cutVer)
			{
				cutVer = PayInBattle.CURRVERSION;
			}
			if (PayInBattle.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count lands in the field before the checks, so after a -1 or 5 error iCount
			// holds the rejected value.
			ret = srcBuf.readInt32(ref this.iCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (4 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Example: an array of length 1 from an earlier unpack meets a count of 3 and is
			// replaced by a three-slot array filled from TPool. The constructor's four slots need
			// no resize for any valid count.
			if (this.astArray.Length < this.iCount)
			{
				this.astArray = new Protocol.AttrItem[this.iCount];
				{
					int i;
					for (i = 0;i < this.iCount;i++)
					{
						if (this.astArray[i] == null)
						{
							this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.AttrItem>(Protocol.AttrItem.CLASS_ID);
						}
					}
				}
			}
			{
				int i;
				for (i = 0;i < this.iCount;i++)
				{
					if (this.astArray[i] == null)
					{
						this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.AttrItem>(Protocol.AttrItem.CLASS_ID);
					}
					ret = this.astArray[i].unpack(ref srcBuf, cutVer);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			// Read only after all counted records, matching the order pack writes.
			ret = srcBuf.readInt32(ref this.iReason);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Besides this call on the read buffer, load differs from unpack by reading exactly
			// four AttrItem records whatever iCount says. It does not range-check iCount.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || PayInBattle.CURRVERSION < cutVer)
			{
				cutVer = PayInBattle.CURRVERSION;
			}
			if (PayInBattle.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref this.iCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			// The array is grown to four slots here, because load always reads four records.
			if (this.astArray.Length < 4)
			{
				this.astArray = new Protocol.AttrItem[4];
				{
					int i;
					for (i = 0;i < 4;i++)
					{
						if (this.astArray[i] == null)
						{
							this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.AttrItem>(Protocol.AttrItem.CLASS_ID);
						}
					}
				}
			}
			{
				int i;
				for (i = 0;i < 4;i++)
				{
					if (this.astArray[i] == null)
					{
						this.astArray[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.AttrItem>(Protocol.AttrItem.CLASS_ID);
					}
					ret = this.astArray[i].load(ref srcBuf, cutVer);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			ret = srcBuf.readInt32(ref this.iReason);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (4 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i;
				// Null slots are skipped with no output. A negative indent goes to children
				// unchanged; otherwise children print one level deeper.
				for (i = 0;i < this.iCount;i++)
				{
					if (this.astArray[i] == null)
					{
						continue;
					}
					ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", i, true);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
					if (0 > indent)
					{
						ret = this.astArray[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						ret = this.astArray[i].visualize(ref destBuf, indent + 1, separator);
					}
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			// Reached only if the count checks passed and every record printed, so the reason is
			// missing from output after any earlier error.
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReason]", "{0:d}", this.iReason);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			// Does not test buffer for null. The overload it calls returns
			// TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input and leaves sizeInfo unchanged.
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId()
		{
			return PayInBattle.CLASS_ID;
		}
		
		protected override void onRelease()
		{
			this.iCount = 0;
			if (this.astArray != null)
			{
				int i;
				// Covers the whole array, not just the first iCount entries. Nulling each released
				// slot keeps a later release from releasing the same AttrItem again.
				for (i = 0;i < this.astArray.GetLength(0);i++)
				{
					if (this.astArray[i] != null)
					{
						this.astArray[i].release();
						this.astArray[i] = null;
					}
				}
			}
			this.iReason = 0;
		}
		
		protected override void onUse()
		{
		}
		
		public PayInBattle()
		{
			// Four empty slots; records are created by construct, pack, unpack or load when they
			// reach a null slot.
			this.astArray = new Protocol.AttrItem[4];
			{
				int i;
				for (i = 0;i < 4;i++)
				{
				}
			}
		}
		
		/// <summary>
		/// Number of leading astArray entries used by pack, unpack and visualize; they accept 0 to
		/// 4.
		/// </summary>
		public int iCount;
		public AttrItem[] astArray;
		public int iReason;
		public static int usereflection;
	}
}
