/*
 * Declares two message records and how they are written to and read from binary buffers through
 * the tsf4g TDR runtime. PicWallRawItem holds a 64-bit value and a 32-bit value. CSGetPicWallRsp
 * holds a type, a count and up to 64 PicWallRawItem entries. Each class has byte-array entry
 * points that check the buffer, wrap it in a TdrWriteBuf or TdrReadBuf from TPool, and pass it to
 * an overload that works on the wrapped buffer. The response handles its two ints first, then
 * hands each counted item to that item's own pack, unpack, load or visualize with the same cutVer.
 */
namespace Protocol
{
	/// <summary>
	/// Fixed-layout record written and read as ullUin then iPlatId in pack, unpack and load, so a
	/// field change must be made in all three together. CLASS_ID 820 is what getClassId returns and
	/// the key the response passes to TPool.Get when it needs a fresh item.
	/// </summary>
	public class PicWallRawItem: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public PicWallRawItem()
		{
		}
		public static readonly int CLASS_ID = 820;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public ulong ullUin;
		public int iPlatId;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Rejects a null or empty buffer, or a size larger than the array; a 16-byte array with
		/// size 20 fails here before anything is written. On success buffer becomes the write
		/// buffer's begin pointer and usedSize gets the byte count written; on any error both keep
		/// their old values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
			if (errorType == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means current, and any request above CURRVERSION is clamped down to
			// it, so both 0 and 7 become 1 here.
			if (cutVer == 0u || PicWallRawItem.CURRVERSION < cutVer)
			{
				cutVer = PicWallRawItem.CURRVERSION;
			}
			if (PicWallRawItem.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Each write's error is returned at once, so a failure on iPlatId leaves ullUin
			// already in destBuf.
			errorType = destBuf.writeUInt64(this.ullUin);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeInt32(this.iPlatId);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		/// <summary>
		/// Same buffer checks as pack, but usedSize is set from the read buffer even when the inner
		/// unpack fails, so it tells how far reading got.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || PicWallRawItem.CURRVERSION < cutVer)
			{
				cutVer = PicWallRawItem.CURRVERSION;
			}
			if (PicWallRawItem.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// If reading iPlatId fails, ullUin has already been overwritten, so a failed unpack
			// can leave the item half updated.
			errorType = srcBuf.readUInt64(ref this.ullUin);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iPlatId);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		/// <summary>
		/// Calls disableEndian on the read buffer first; apart from that, version handling and
		/// field order match unpack.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || PicWallRawItem.CURRVERSION < cutVer)
			{
				cutVer = PicWallRawItem.CURRVERSION;
			}
			if (PicWallRawItem.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt64(ref this.ullUin);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iPlatId);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return result;
		}

		/// <summary>
		/// Writes each field as a labelled decimal entry through printVariable with the caller's
		/// indent and separator, stopping at the first error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", new object[]
			{
				this.ullUin
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPlatId]", "{0:d}", new object[]
			{
				this.iPlatId
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}

		/// <summary>
		/// Checks the buffer length and size, then defers to the overload below, which returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.getSizeInfo(srcBuf, ref sizeInfo);
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return PicWallRawItem.CLASS_ID;
		}

		/// <summary>
		/// Zeroes both fields when the object is released.
		/// </summary>
		protected override void onRelease()
		{
			this.ullUin = 0uL;
			this.iPlatId = 0;
		}

		protected override void onUse()
		{
		}

		public static int usereflection;
	}
	/// <summary>
	/// Variable-length response encoded as iType, iCount, then the first iCount entries of
	/// astItems. iCount must lie in 0..64; the bound 64 appears in the constructor, pack, unpack,
	/// load and visualize, so a change to it must be made in all of them.
	/// </summary>
	public class CSGetPicWallRsp: tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		/// <summary>
		/// Allocates all 64 slots as null; pack and unpack take an item from TPool for a slot only
		/// when they reach it.
		/// </summary>
		public CSGetPicWallRsp()
		{
			this.astItems = new PicWallRawItem[64];
			for (int i = 0; i < 64; i++)
			{
			}
		}
		public static readonly int CLASS_ID = 821;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		public int iType;
		/// <summary>
		/// Number of live entries in astItems; pack, unpack and visualize use it as their loop
		/// bound, so slots past it are ignored there.
		/// </summary>
		public int iCount;
		public PicWallRawItem[] astItems;

		public tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
			if (errorType == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSGetPicWallRsp.CURRVERSION < cutVer)
			{
				cutVer = CSGetPicWallRsp.CURRVERSION;
			}
			if (CSGetPicWallRsp.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeInt32(this.iType);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeInt32(this.iCount);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The range check runs after iCount is written, so a count of -1 or 65 returns an
			// error with both ints already in destBuf; the outer pack then leaves buffer and
			// usedSize unchanged.
			if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (64 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Guards against a caller replacing astItems with a shorter array: with iCount 10 and
			// a 5-slot array this returns TDR_ERR_VAR_ARRAY_CONFLICT instead of indexing past the
			// end.
			if (this.astItems.Length < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			for (int i = 0; i < this.iCount; i++)
			{
				// An empty slot below iCount is filled from TPool, so every counted position
				// writes an item.
				if (this.astItems[i] == null)
				{
					this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<PicWallRawItem>(PicWallRawItem.CLASS_ID);
				}
				// Items are packed with the response's normalized cutVer, and the first failing
				// item stops the loop.
				errorType = this.astItems[i].pack(ref destBuf, cutVer);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSGetPicWallRsp.CURRVERSION < cutVer)
			{
				cutVer = CSGetPicWallRsp.CURRVERSION;
			}
			if (CSGetPicWallRsp.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readInt32(ref this.iType);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// A count read from the wire is range-checked before any item is read, so -3 or 100
			// fails without touching astItems.
			errorType = srcBuf.readInt32(ref this.iCount);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			else if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (64 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// An array shorter than iCount is replaced by one of exactly iCount slots, each taken
			// from TPool; for example, a 5-slot array with iCount 8 becomes a new 8-slot array.
			if (this.astItems.Length < this.iCount)
			{
				this.astItems = new PicWallRawItem[this.iCount];
				for (int i = 0; i < this.iCount; i++)
				{
					if (this.astItems[i] == null)
					{
						this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<PicWallRawItem>(PicWallRawItem.CLASS_ID);
					}
				}
			}
			for (int i = 0; i < this.iCount; i++)
			{
				// Slots left null in a reused array still get a pooled item before data is read
				// into them.
				if (this.astItems[i] == null)
				{
					this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<PicWallRawItem>(PicWallRawItem.CLASS_ID);
				}
				// Items are read in order into the same slots, overwriting their earlier fields;
				// slots at or past iCount keep whatever they held.
				errorType = this.astItems[i].unpack(ref srcBuf, cutVer);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Load calls disableEndian first, and after the two ints it reads a fixed block of 64
			// items whatever iCount holds.
			srcBuf.disableEndian();
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || CSGetPicWallRsp.CURRVERSION < cutVer)
			{
				cutVer = CSGetPicWallRsp.CURRVERSION;
			}
			if (CSGetPicWallRsp.BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readInt32(ref this.iType);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iCount);
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Only a shorter array is rebuilt, as 64 pooled items; an array of 64 or more slots is
			// reused as it is.
			if (this.astItems.Length < 64)
			{
				this.astItems = new PicWallRawItem[64];
				for (int i = 0; i < 64; i++)
				{
					if (this.astItems[i] == null)
					{
						this.astItems[i] = tsf4g_tdr_csharp.TPool.Get<PicWallRawItem>(PicWallRawItem.CLASS_ID);
					}
				}
			}
			// Reading covers all 64 slots, so with iCount 3 the source must still hold 64 items;
			// entries past iCount are loaded but not counted.
			for (int i = 0; i < 64; i++)
			{
				errorType = this.astItems[i].load(ref srcBuf, cutVer);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", new object[]
			{
				this.iType
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[]
			{
				this.iCount
			});
			if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The count is checked before any item is printed, so with iCount 70 the output holds
			// iType and iCount and the call returns TDR_ERR_REFER_SURPASS_COUNT.
			if (0 > this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			else if (64 < this.iCount)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < this.iCount; i++)
			{
				// Null slots within the count are skipped rather than printed.
				if (this.astItems[i] == null)
				{
					continue;
				}
				// Prints an index header for entry i before that item's own fields.
				errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItems]", i, true);
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
				// A negative indent is passed through unchanged, while a non-negative one is
				// deepened by one so item fields sit under their header; for example, indent 2
				// prints them at 3.
				if (indent < 0)
				{
					errorType = this.astItems[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					errorType = this.astItems[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}

		/// <summary>
		/// Checks the buffer length and size, then defers to the overload below, which returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType result = this.getSizeInfo(srcBuf, ref sizeInfo);
			return result;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return CSGetPicWallRsp.CLASS_ID;
		}

		/// <summary>
		/// Zeroes both ints, calls release on each non-null item and nulls its slot, so no released
		/// item stays reachable from this response. The array itself is kept, so its length carries
		/// over to later use.
		/// </summary>
		protected override void onRelease()
		{
			this.iType = 0;
			this.iCount = 0;
			if (astItems != null)
			{
				for (int i = 0;i < astItems.Length; i++)
				{
					if (astItems[i] != null)
					{
						astItems[i].release();
						astItems[i] = null;
					}
				}
			}
		}

		protected override void onUse()
		{
		}

		public static int usereflection;
	}
}
