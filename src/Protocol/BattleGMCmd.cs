/*
 * Holds an argument count and an array of up to ten CmdArg records, and converts them to and from
 * TDR byte buffers. Each byte-array entry point (pack, unpack, load, getSizeInfo) checks the
 * buffer, wraps it in a TDR read or write buffer and calls the buffer overload. That overload
 * clamps the version and walks the fields in order: an int32 count, then the records, each handled
 * by CmdArg's method of the same name. Array slots start null and are filled from TPool when first
 * needed. onRelease hands them back and clears the count so the object can be reused.
 */
namespace Protocol
{
	public class BattleGMCmd : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// Returned by getClassId; CmdArg's own class id is what this type passes to TPool.Get for
		/// its array entries.
		/// </summary>
		public static readonly int CLASS_ID = 306;
		
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// Every serializer replaces a cutVer of 0, or one above this value, with it; with both
		/// versions at 1, any requested version is used as 1.
		/// </summary>
		public static readonly uint CURRVERSION = 1;
		
		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}
		
		/// <summary>
		/// On success the caller's buffer reference is replaced by the write buffer's start and
		/// usedSize gets the bytes written; on any error both are left as they were.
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
			if (cutVer == 0 || BattleGMCmd.CURRVERSION < cutVer)
			{
				cutVer = BattleGMCmd.CURRVERSION;
			}
			if (BattleGMCmd.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count is written before it is range-checked, so a count of -1 or 11 leaves those
			// four bytes in destBuf when the error comes back.
			ret = destBuf.writeInt32(this.iArgCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iArgCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (10 < this.iArgCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// The array can be shorter than ten after unpack has resized it, so a count beyond its
			// current length is reported instead of indexed.
			if (this.astCmdArg.Length < this.iArgCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			{
				int i;
				for (i = 0;i < this.iArgCount;i++)
				{
					// A null slot gets a new CmdArg from TPool, so every counted entry writes a
					// record.
					if (this.astCmdArg[i] == null)
					{
						this.astCmdArg[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.CmdArg>(Protocol.CmdArg.CLASS_ID);
					}
					ret = this.astCmdArg[i].pack(ref destBuf, cutVer);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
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
			// usedSize is set even when unpacking fails, so it shows how far reading got.
			usedSize = srcBuf.getUsedSize();
			
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || BattleGMCmd.CURRVERSION < cutVer)
			{
				cutVer = BattleGMCmd.CURRVERSION;
			}
			if (BattleGMCmd.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count is stored in the field before it is checked, so after a -1 or 11 error
			// iArgCount still holds the rejected value.
			ret = srcBuf.readInt32(ref this.iArgCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iArgCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (10 < this.iArgCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Example: after an earlier unpack with count 2 the array has length 2; a new count of
			// 5 replaces it with a five-slot array filled from TPool. With the constructor's ten
			// slots, no valid count causes a resize.
			if (this.astCmdArg.Length < this.iArgCount)
			{
				this.astCmdArg = new Protocol.CmdArg[this.iArgCount];
				{
					int i;
					for (i = 0;i < this.iArgCount;i++)
					{
						if (this.astCmdArg[i] == null)
						{
							this.astCmdArg[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.CmdArg>(Protocol.CmdArg.CLASS_ID);
						}
					}
				}
			}
			{
				int i;
				// Records are read back to back in slot order, and the first failing record stops
				// the loop with its error.
				for (i = 0;i < this.iArgCount;i++)
				{
					if (this.astCmdArg[i] == null)
					{
						this.astCmdArg[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.CmdArg>(Protocol.CmdArg.CLASS_ID);
					}
					ret = this.astCmdArg[i].unpack(ref srcBuf, cutVer);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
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
		
		/// <summary>
		/// Differs from unpack in calling disableEndian on the read buffer first and, after the
		/// count, reading exactly ten CmdArg records with load whatever the count says. The count
		/// itself is not range-checked here.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || BattleGMCmd.CURRVERSION < cutVer)
			{
				cutVer = BattleGMCmd.CURRVERSION;
			}
			if (BattleGMCmd.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			ret = srcBuf.readInt32(ref this.iArgCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (this.astCmdArg.Length < 10)
			{
				this.astCmdArg = new Protocol.CmdArg[10];
				{
					int i;
					for (i = 0;i < 10;i++)
					{
						if (this.astCmdArg[i] == null)
						{
							this.astCmdArg[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.CmdArg>(Protocol.CmdArg.CLASS_ID);
						}
					}
				}
			}
			{
				int i;
				for (i = 0;i < 10;i++)
				{
					if (this.astCmdArg[i] == null)
					{
						this.astCmdArg[i] = tsf4g_tdr_csharp.TPool.Get<Protocol.CmdArg>(Protocol.CmdArg.CLASS_ID);
					}
					ret = this.astCmdArg[i].load(ref srcBuf, cutVer);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			// The string overload returns whatever text was produced, even if visualize stopped
			// part-way with an error.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}
		
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iArgCount]", "{0:d}", this.iArgCount);
			if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			if (0 > this.iArgCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (10 < this.iArgCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			{
				int i;
				// Null slots are skipped with no output. A negative indent is passed to children
				// unchanged; otherwise children print one level deeper.
				for (i = 0;i < this.iArgCount;i++)
				{
					if (this.astCmdArg[i] == null)
					{
						continue;
					}
					ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astCmdArg]", i, true);
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
					if (0 > indent)
					{
						ret = this.astCmdArg[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						ret = this.astCmdArg[i].visualize(ref destBuf, indent + 1, separator);
					}
					if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return ret;
					}
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Validates the buffer and delegates; the overload below returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input and leaves sizeInfo unchanged.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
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
			return BattleGMCmd.CLASS_ID;
		}
		
		protected override void onRelease()
		{
			// Runs over the full array length, not only the first iArgCount entries, and nulls
			// each released slot so a later release cannot release the same CmdArg again.
			this.iArgCount = 0;
			if (this.astCmdArg != null)
			{
				int i;
				for (i = 0;i < this.astCmdArg.GetLength(0);i++)
				{
					if (this.astCmdArg[i] != null)
					{
						this.astCmdArg[i].release();
						this.astCmdArg[i] = null;
					}
				}
			}
		}
		
		protected override void onUse()
		{
		}
		
		/// <summary>
		/// Allocates ten empty slots; the records themselves are created by pack, unpack or load
		/// when they reach a null slot.
		/// </summary>
		public BattleGMCmd()
		{
			this.astCmdArg = new Protocol.CmdArg[10];
			{
				int i;
				for (i = 0;i < 10;i++)
				{
				}
			}
		}
		
		/// <summary>
		/// Number of leading astCmdArg entries that pack, unpack and visualize use; they accept 0
		/// to 10.
		/// </summary>
		public int iArgCount;
		public CmdArg[] astCmdArg;
		public static int usereflection;
	}
}
