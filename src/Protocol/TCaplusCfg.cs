/*
 * Holds module, app and zone IDs, a signature string, a timeout and two bounded lists: up to 4
 * TCaplusDir and up to 64 TCaplusTable entries. It converts all of these to and from TDR buffers.
 * pack and unpack use a compact form, where the signature has a length prefix and only iDirCnt
 * directories and iTableCnt tables are written or read. load instead reads fixed-size slots: 64
 * signature bytes, 4 directories and 64 tables, whatever the counts say. Child objects come from
 * TPool as slots are reached and are released in onRelease, so the arrays own their entries
 * between use and release.
 */
using Protocol;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class TCaplusCfg : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
	{
		/// <summary>
		/// Returned by getClassId; the child types' CLASS_ID values are what this class passes to
		/// TPool.Get when filling slots.
		/// </summary>
		public static readonly int CLASS_ID = 0x62;

		public static int usereflection = 0;

		public static readonly uint BASEVERSION = 0x1;

		public static readonly uint CURRVERSION = 0x1;

		/// <summary>
		/// Upper bound in bytes for the signature, terminator included. unpack rejects a longer
		/// length prefix, while pack and load pass 64 directly.
		/// </summary>
		public static readonly uint LENGTH_szSig = 0x40;

		public int iModuleId;

		public int iAppID;

		public int iZoneID;

		public string szSig;

		public uint dwTimeout;

		/// <summary>
		/// Number of valid leading entries in astDirs, 0 to 4. pack, unpack and visualize reject
		/// values outside that range.
		/// </summary>
		public int iDirCnt;

		public TCaplusDir[] astDirs;

		public int iTableCnt;

		public TCaplusTable[] astTables;

		public TCaplusCfg()
		{
			this.szSig = string.Empty;
			// Slots are allocated empty. pack, unpack and load take a pooled object for any slot
			// they reach that is still null.
			this.astDirs = new TCaplusDir[4];
			for (int i = 0; i < 4; i++)
			{
			}
			this.astTables = new TCaplusTable[64];
			for (int j = 0; j < 64; j++)
			{
			}
		}

		public TdrError.ErrorType construct()
		{
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Same contract as the other byte-array wrappers: buffer and usedSize change only when
		/// packing succeeds.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
			if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return errorType;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || TCaplusCfg.CURRVERSION < cutVer)
			{
				cutVer = TCaplusCfg.CURRVERSION;
			}
			if (TCaplusCfg.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeInt32(this.iModuleId);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeInt32(this.iAppID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeInt32(this.iZoneID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Offset of the 4-byte length prefix, kept so the prefix can be filled in once the
			// string's length is known.
			int usedSize = destBuf.getUsedSize();
			errorType = destBuf.reserve(4);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Start of the string bytes; the prefix counts from here, not from before the prefix
			// itself.
			int usedSize2 = destBuf.getUsedSize();
			errorType = destBuf.writeCString(ref this.szSig, 64);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Appends the terminator that unpack checks for and strips.
			errorType = destBuf.writeUInt8(0);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Counts the bytes written after the prefix, string plus terminator. If writeCString
			// writes one byte per character, a three-character signature gives 3 + 1 = 4, which
			// goes into the reserved slot at usedSize.
			int num = destBuf.getUsedSize() - usedSize2;
			errorType = destBuf.writeUInt32((uint)num, usedSize);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwTimeout);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The count is written before its range is checked, so an out-of-range value fails
			// after it is already in destBuf.
			errorType = destBuf.writeInt32(this.iDirCnt);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (this.iDirCnt < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (this.iDirCnt > 4)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (this.astDirs.Length < this.iDirCnt)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// Only the first iDirCnt slots are packed. A null slot among them is first filled with
			// a pooled TCaplusDir, whose bytes come from its own pack.
			for (int i = 0; i < this.iDirCnt; i++)
			{
				if (this.astDirs[i] == null)
				{
					this.astDirs[i] = TPool.Get<TCaplusDir>(TCaplusDir.CLASS_ID);
				}
				errorType = this.astDirs[i].pack(ref destBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = destBuf.writeInt32(this.iTableCnt);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (this.iTableCnt < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (this.iTableCnt > 64)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (this.astTables.Length < this.iTableCnt)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// Same rule as the directory loop with a limit of 64: only the first iTableCnt tables
			// are written, and null slots are filled from TPool first.
			for (int j = 0; j < this.iTableCnt; j++)
			{
				if (this.astTables[j] == null)
				{
					this.astTables[j] = TPool.Get<TCaplusTable>(TCaplusTable.CLASS_ID);
				}
				errorType = this.astTables[j].pack(ref destBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		/// <summary>
		/// The settled cutVer is passed on to every child's unpack.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || TCaplusCfg.CURRVERSION < cutVer)
			{
				cutVer = TCaplusCfg.CURRVERSION;
			}
			if (TCaplusCfg.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readInt32(ref this.iModuleId);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iAppID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iZoneID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			uint num = 0u;
			errorType = srcBuf.readUInt32(ref num);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The prefix must fit in the unread bytes, be at most 64, and be at least 1 for the
			// terminator. A prefix of 65 with 100 bytes left fails as too big, but with 10 bytes
			// left it fails first as a short buffer.
			if (num > (ulong)((long)srcBuf.getLeftSize()))
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (num > TCaplusCfg.LENGTH_szSig)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (num < 1u)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			errorType = srcBuf.readCString(ref this.szSig, (int)num);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The last character read must be the terminator that pack appends; it is then removed
			// so szSig holds only the text.
			if (this.szSig[this.szSig.Length - 1] != '\0')
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			this.szSig = this.szSig.Remove(this.szSig.Length - 1, 1);
			errorType = srcBuf.readUInt32(ref this.dwTimeout);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iDirCnt);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (this.iDirCnt < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (this.iDirCnt > 4)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// An array shorter than the count is replaced by a new one of exactly iDirCnt pooled
			// entries, so the loop below has a slot for each index.
			if (this.astDirs.Length < this.iDirCnt)
			{
				this.astDirs = new TCaplusDir[this.iDirCnt];
				for (int i = 0; i < this.iDirCnt; i++)
				{
					if (this.astDirs[i] == null)
					{
						this.astDirs[i] = TPool.Get<TCaplusDir>(TCaplusDir.CLASS_ID);
					}
				}
			}
			// Entries beyond iDirCnt are left untouched and keep whatever they held.
			for (int j = 0; j < this.iDirCnt; j++)
			{
				if (this.astDirs[j] == null)
				{
					this.astDirs[j] = TPool.Get<TCaplusDir>(TCaplusDir.CLASS_ID);
				}
				errorType = this.astDirs[j].unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			errorType = srcBuf.readInt32(ref this.iTableCnt);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (this.iTableCnt < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (this.iTableCnt > 64)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Same growth rule as astDirs, with iTableCnt limited to 64.
			if (this.astTables.Length < this.iTableCnt)
			{
				this.astTables = new TCaplusTable[this.iTableCnt];
				for (int k = 0; k < this.iTableCnt; k++)
				{
					if (this.astTables[k] == null)
					{
						this.astTables[k] = TPool.Get<TCaplusTable>(TCaplusTable.CLASS_ID);
					}
				}
			}
			for (int l = 0; l < this.iTableCnt; l++)
			{
				if (this.astTables[l] == null)
				{
					this.astTables[l] = TPool.Get<TCaplusTable>(TCaplusTable.CLASS_ID);
				}
				errorType = this.astTables[l].unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}

		/// <summary>
		/// disableEndian is applied to the read buffer before any field is read, and the same
		/// buffer is then passed to each child's load.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			srcBuf.disableEndian();
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || TCaplusCfg.CURRVERSION < cutVer)
			{
				cutVer = TCaplusCfg.CURRVERSION;
			}
			if (TCaplusCfg.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readInt32(ref this.iModuleId);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iAppID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iZoneID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// load has no length prefix here: the signature fills a fixed 64-byte field, and this
			// method does no terminator check or stripping.
			int size = 64;
			errorType = srcBuf.readCString(ref this.szSig, size);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwTimeout);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// iDirCnt is read but does not bound the loop below; all 4 directory slots are loaded.
			errorType = srcBuf.readInt32(ref this.iDirCnt);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The directory array is rebuilt from the pool only when it is shorter than 4;
			// otherwise the loop below fills any null entry from the pool before calling load.
			if (this.astDirs.Length < 4)
			{
				this.astDirs = new TCaplusDir[4];
				for (int i = 0; i < 4; i++)
				{
					if (this.astDirs[i] == null)
					{
						this.astDirs[i] = TPool.Get<TCaplusDir>(TCaplusDir.CLASS_ID);
					}
				}
			}
			for (int j = 0; j < 4; j++)
			{
				if (this.astDirs[j] == null)
				{
					this.astDirs[j] = TPool.Get<TCaplusDir>(TCaplusDir.CLASS_ID);
				}
				errorType = this.astDirs[j].load(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			// All 64 table slots are loaded whatever iTableCnt says, so this layout always holds
			// 64 table records after the count.
			errorType = srcBuf.readInt32(ref this.iTableCnt);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The array is rebuilt only when it is shorter than 64; otherwise null entries are
			// filled in the loop before load.
			if (this.astTables.Length < 64)
			{
				this.astTables = new TCaplusTable[64];
				for (int k = 0; k < 64; k++)
				{
					if (this.astTables[k] == null)
					{
						this.astTables[k] = TPool.Get<TCaplusTable>(TCaplusTable.CLASS_ID);
					}
				}
			}
			for (int l = 0; l < 64; l++)
			{
				if (this.astTables[l] == null)
				{
					this.astTables[l] = TPool.Get<TCaplusTable>(TCaplusTable.CLASS_ID);
				}
				errorType = this.astTables[l].load(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf tdrVisualBuf = new TdrVisualBuf();
			TdrError.ErrorType errorType = this.visualize(ref tdrVisualBuf, indent, separator);
			buffer = tdrVisualBuf.getVisualBuf();
			return errorType;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iModuleId]", "{0:d}", new object[]
			{
				this.iModuleId
			});
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAppID]", "{0:d}", new object[]
			{
				this.iAppID
			});
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iZoneID]", "{0:d}", new object[]
			{
				this.iZoneID
			});
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSig]", ref this.szSig);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwTimeout]", "{0:d}", new object[]
			{
				this.dwTimeout
			});
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDirCnt]", "{0:d}", new object[]
			{
				this.iDirCnt
			});
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// These range checks come after the count is printed, so an invalid count still
			// appears in the output before the error is returned.
			if (this.iDirCnt < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (this.iDirCnt > 4)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Null entries are skipped. Each present entry gets an indexed header line and is
			// printed one indent level deeper, except that a negative indent is passed through
			// unchanged.
			for (int i = 0; i < this.iDirCnt; i++)
			{
				if (this.astDirs[i] != null)
				{
					errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astDirs]", i, true);
					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return errorType;
					}
					if (indent < 0)
					{
						errorType = this.astDirs[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						errorType = this.astDirs[i].visualize(ref destBuf, indent + 1, separator);
					}
					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return errorType;
					}
				}
			}
			errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTableCnt]", "{0:d}", new object[]
			{
				this.iTableCnt
			});
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (this.iTableCnt < 0)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (this.iTableCnt > 64)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Tables are printed under the same null-skipping and indent rules as directories.
			for (int j = 0; j < this.iTableCnt; j++)
			{
				if (this.astTables[j] != null)
				{
					errorType = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astTables]", j, true);
					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return errorType;
					}
					if (indent < 0)
					{
						errorType = this.astTables[j].visualize(ref destBuf, indent, separator);
					}
					else
					{
						errorType = this.astTables[j].visualize(ref destBuf, indent + 1, separator);
					}
					if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
					{
						return errorType;
					}
				}
			}
			return errorType;
		}

		/// <summary>
		/// After these checks the work goes to the overload below, which returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO on every call, so sizeInfo is left unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType sizeInfo2 = this.getSizeInfo(srcBuf, ref sizeInfo);
			return sizeInfo2;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return TCaplusCfg.CLASS_ID;
		}

		protected override void onRelease()
		{
			this.iModuleId = 0;
			this.iAppID = 0;
			this.iZoneID = 0;
			this.szSig = string.Empty;
			this.dwTimeout = 0u;
			this.iDirCnt = 0;
			// Each child is released and its slot cleared, while both arrays keep their length.
			// Later pack, unpack or load calls then take fresh objects from TPool.
			if (this.astDirs != null)
			{
				for (int i = 0; i < this.astDirs.Length; i++)
				{
					if (this.astDirs[i] != null)
					{
						this.astDirs[i].release();
						this.astDirs[i] = null;
					}
				}
			}
			this.iTableCnt = 0;
			if (this.astTables != null)
			{
				for (int j = 0; j < this.astTables.Length; j++)
				{
					if (this.astTables[j] != null)
					{
						this.astTables[j].release();
						this.astTables[j] = null;
					}
				}
			}
		}

		protected override void onUse()
		{
		}
	}
}
