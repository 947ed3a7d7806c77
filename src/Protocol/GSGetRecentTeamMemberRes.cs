/*
 * Serialises a response holding a count and a fixed pool of up to 500 SearchResult entries,
 * through the same pack, unpack, load and visualize entry points that each nested SearchResult
 * also exposes. The byte[] overloads validate the buffer, take a read or write buffer from TPool
 * and delegate to the buffer overloads. Those overloads clamp cutVer, then walk the entries in
 * order and pass the same cutVer down. iCount decides how many entries pack, unpack and visualize
 * touch, while construct and load cover all 500 slots. Entries come from TPool and onRelease hands
 * them back, so slots may be null and are refilled on demand.
 */
namespace Protocol
{
	public class GSGetRecentTeamMemberRes : global::tsf4g_tdr_csharp.WTdrObject, global::tsf4g_tdr_csharp.IPackable, global::tsf4g_tdr_csharp.IUnpackable, global::tsf4g_tdr_csharp.tsf4g_csharp_interface
	{
		public GSGetRecentTeamMemberRes()
		{
			// The array is sized to the maximum of 500. Its slots start null and are filled lazily
			// from TPool by the methods below.
			this.astMember = new global::Protocol.SearchResult[500];
		}
		public static readonly int CLASS_ID = 475;
		public static readonly uint BASEVERSION = 1u;
		public static readonly uint CURRVERSION = 55u;
		/// <summary>
		/// Number of leading astMember entries that are meaningful. pack, unpack and visualize
		/// reject it below 0 or above 500.
		/// </summary>
		public int iCount;
		public global::Protocol.SearchResult[] astMember;
		/// <summary>
		/// Resets iCount to 0 and makes sure each of the 500 slots holds a constructed
		/// SearchResult. It stops at the first entry whose construct fails and returns that error.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType construct()
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType result = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			this.iCount = 0;
			for (int i = 0; i < 500; i++)
			{
				if (this.astMember[i] == null)
				{
					this.astMember[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SearchResult>(global::Protocol.SearchResult.CLASS_ID);
				}
				result = this.astMember[i].construct();
				if (result != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return result;
				}
			}
			return result;
		}
		/// <summary>
		/// buffer and usedSize are updated only on success, so a failed pack leaves the caller's
		/// usedSize untouched.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrWriteBuf destBuf = global::tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType result = this.pack(ref destBuf, cutVer);
			if (result == global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return result;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType pack(ref global::tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType errorType = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0, or one newer than CURRVERSION, is treated as CURRVERSION. For
			// example, 0 or 100 both become 55, while 10 stays 10 and is handed to each entry.
			if (cutVer == 0u || global::Protocol.GSGetRecentTeamMemberRes.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.GSGetRecentTeamMemberRes.CURRVERSION;
			}
			if (global::Protocol.GSGetRecentTeamMemberRes.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// Wire layout is a 32-bit count followed by exactly iCount packed entries, with
			// nothing written for the slots beyond the count.
			errorType = destBuf.writeInt32(this.iCount);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (0 > this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (500 < this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (this.astMember.Length < this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}
			// A null slot gets a pooled SearchResult before packing, so each counted position
			// writes an entry. The first failing entry ends the loop with its error.
			for (int i = 0; i < this.iCount; i++)
			{
				if (this.astMember[i] == null)
				{
					this.astMember[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SearchResult>(global::Protocol.SearchResult.CLASS_ID);
				}
				errorType = this.astMember[i].pack(ref destBuf, cutVer);
				if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType result = this.unpack(ref srcBuf, cutVer);
			// usedSize is set even when unpacking fails, reporting how far the read got.
			usedSize = srcBuf.getUsedSize();
			return result;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType errorType = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || global::Protocol.GSGetRecentTeamMemberRes.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.GSGetRecentTeamMemberRes.CURRVERSION;
			}
			if (global::Protocol.GSGetRecentTeamMemberRes.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// The count read from the wire is stored before it is checked, so after a range error
			// iCount holds the rejected value.
			errorType = srcBuf.readInt32(ref this.iCount);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (0 > this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (500 < this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// If the array is shorter than the count, it is replaced by one of exactly iCount
			// slots, all filled from TPool. Otherwise the existing array and any slots beyond
			// iCount are kept as they are.
			if (this.astMember.Length < this.iCount)
			{
				this.astMember = new global::Protocol.SearchResult[this.iCount];
				for (int i = 0; i < this.iCount; i++)
				{
					if (this.astMember[i] == null)
					{
						this.astMember[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SearchResult>(global::Protocol.SearchResult.CLASS_ID);
					}
				}
			}
			for (int j = 0; j < this.iCount; j++)
			{
				if (this.astMember[j] == null)
				{
					this.astMember[j] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SearchResult>(global::Protocol.SearchResult.CLASS_ID);
				}
				errorType = this.astMember[j].unpack(ref srcBuf, cutVer);
				if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			global::tsf4g_tdr_csharp.TdrError.ErrorType result = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType load(ref global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// load reads a fixed layout rather than the variable one unpack uses, and switches off
			// the read buffer's endian handling first.
			srcBuf.disableEndian();
			global::tsf4g_tdr_csharp.TdrError.ErrorType errorType = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || global::Protocol.GSGetRecentTeamMemberRes.CURRVERSION < cutVer)
			{
				cutVer = global::Protocol.GSGetRecentTeamMemberRes.CURRVERSION;
			}
			if (global::Protocol.GSGetRecentTeamMemberRes.BASEVERSION > cutVer)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readInt32(ref this.iCount);
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Any array shorter than 500 is replaced with a full 500-slot array, because the loop
			// below reads every slot regardless of iCount.
			if (this.astMember.Length < 500)
			{
				this.astMember = new global::Protocol.SearchResult[500];
				for (int i = 0; i < 500; i++)
				{
					if (this.astMember[i] == null)
					{
						this.astMember[i] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SearchResult>(global::Protocol.SearchResult.CLASS_ID);
					}
				}
			}
			// All 500 entries are loaded whatever the count is. For example, an iCount of 3 still
			// consumes 500 entry records from srcBuf.
			for (int j = 0; j < 500; j++)
			{
				if (this.astMember[j] == null)
				{
					this.astMember[j] = global::tsf4g_tdr_csharp.TPool.Get<global::Protocol.SearchResult>(global::Protocol.SearchResult.CLASS_ID);
				}
				errorType = this.astMember[j].load(ref srcBuf, cutVer);
				if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrVisualBuf destBuf = new global::tsf4g_tdr_csharp.TdrVisualBuf();
			global::tsf4g_tdr_csharp.TdrError.ErrorType result = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return result;
		}
		/// <summary>
		/// Prints iCount first, then each non-null entry among the first iCount under an
		/// [astMember] index header. A negative indent is passed to the entries unchanged;
		/// otherwise it grows by one for the nested level.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref global::tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
		{
			global::tsf4g_tdr_csharp.TdrError.ErrorType errorType = global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			errorType = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[]
			{
				this.iCount
			});
			if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (0 > this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (500 < this.iCount)
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < this.iCount; i++)
			{
				if (this.astMember[i] != null)
				{
					errorType = global::tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astMember]", i, true);
					if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return errorType;
					}
					if (0 > indent)
					{
						errorType = this.astMember[i].visualize(ref destBuf, indent, separator);
					}
					else
					{
						errorType = this.astMember[i].visualize(ref destBuf, indent + 1, separator);
					}
					if (errorType != global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
					{
						return errorType;
					}
				}
			}
			return errorType;
		}
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			global::tsf4g_tdr_csharp.TdrReadBuf srcBuf = global::tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
			return this.getSizeInfo(srcBuf, ref sizeInfo);
		}
		/// <summary>
		/// Size information is not available for this type, so this overload always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO. The byte[] overload returns the same whenever its buffer
		/// check passes.
		/// </summary>
		public global::tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(global::tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return global::tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		public static int usereflection = 0;
		public override int getClassId()
		{
			return global::Protocol.GSGetRecentTeamMemberRes.CLASS_ID;
		}
		/// <summary>
		/// Gives each pooled entry back through release and nulls its slot, but keeps the array
		/// itself. A reused object therefore refills slots from TPool on its next construct, pack,
		/// unpack or load.
		/// </summary>
		protected override void onRelease()
		{
			this.iCount = 0;
			if (this.astMember != null)
			{
				for (int i = 0; i < this.astMember.Length; i++)
				{
					if (this.astMember[i] != null)
					{
						this.astMember[i].release();
						this.astMember[i] = null;
					}
				}
			}
		}
		protected override void onUse()
		{
		}
	}
}
