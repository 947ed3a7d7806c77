/*
 * Holds a session id, a 64-bit time value and up to 32 SessionCalcuPreview entries, and moves them
 * to and from TDR buffers. The byte-array overloads of pack, unpack and load check the buffer,
 * wrap it in a pooled buffer object and call the matching buffer overload. That overload writes or
 * reads iSessionId, ullCalcuTime and iCount, then the entries, in that order. Entries are taken
 * from TPool when a method first needs them and are returned to it in onRelease, so the instance
 * can be reused after release. visualize prints the same fields as text.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	public class CSSessionCalcuPreviewNtf : WTdrObject , IPackable , IUnpackable, tsf4g_csharp_interface
	{
		public static readonly int CLASS_ID = 737;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;

		public int iSessionId;
		public ulong ullCalcuTime;
		public int iCount; // range: [0, 32]
		/// <summary>
		/// The constructor gives this 32 slots. pack writes only the first iCount slots and unpack
		/// reads only those, while load reads all 32. A slot may be null until a method reaches it.
		/// </summary>
		public SessionCalcuPreview[] astEntry;
			
		public static int usereflection = 0;

		public CSSessionCalcuPreviewNtf()
		{
			astEntry = new SessionCalcuPreview[32];
			for (int i = 0; i < 32; ++i)
			{
				astEntry[i] = null;
			}
		}

		/// <summary>
		/// Resets the scalar fields and fills all 32 slots, taking missing entries from TPool and
		/// calling construct on each. The first entry that fails stops the loop and its error is
		/// returned, so later slots are left as they were.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			iSessionId = 0;
			ullCalcuTime = 0L;
			iCount = 0;
			for (int i = 0; i < 32; ++i)
			{
				if (astEntry[i] == null)
				{
					astEntry[i] = TPool.Get<SessionCalcuPreview>(SessionCalcuPreview.CLASS_ID);
				}
				ret = astEntry[i].construct();
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			return ret;
		}

		/// <summary>
		/// buffer and usedSize change only when packing succeeds: buffer is then set to the write
		/// buffer's begin pointer and usedSize to the bytes written.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
			}
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType ret = pack(ref destBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// A cutVer of 0 or above CURRVERSION becomes 55, so 0 and 70 both pack as 55. A value
			// such as 20 stays 20 and is passed to each entry.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeInt32(iSessionId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = destBuf.writeUInt64(ullCalcuTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// iCount sets how many entries follow on the wire: with iCount 3, only slots 0 to 2
			// are packed.
			ret = destBuf.writeInt32(iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (32 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (astEntry.Length < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			// A null slot within the count is filled from TPool before packing, so it is packed as
			// a pooled entry instead of failing.
			for(int i = 0;i < iCount; ++i)
			{
				if (astEntry[i] == null)
				{
					astEntry[i] = TPool.Get<SessionCalcuPreview>(SessionCalcuPreview.CLASS_ID);
				}
				ret = astEntry[i].pack(ref destBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			return ret;
		}

		/// <summary>
		/// usedSize is set whether or not unpack succeeds, from how far the read buffer advanced.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iSessionId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullCalcuTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			// The count is checked before any entry is read. Below 0 or above 32 it returns an
			// error, with iSessionId, ullCalcuTime and iCount already overwritten.
			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (32 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

				// The array grows only when it is shorter than the count, for example when the
				// public astEntry was replaced by a smaller array. With the constructor's 32 slots
				// this branch does not run.
				if (astEntry.Length < iCount)
				{
					astEntry = new SessionCalcuPreview[iCount];
					for (int i = 0; i < iCount; ++i)
					{
						if (astEntry[i] == null)
						{
							astEntry[i] = TPool.Get<SessionCalcuPreview>(SessionCalcuPreview.CLASS_ID);
						}
					}
				}

			// Entries past iCount are not touched, so they keep what they held before this call.
			for (int i = 0; i < iCount; ++i)
			{
				if (astEntry[i] == null)
				{
					astEntry[i] = TPool.Get<SessionCalcuPreview>(SessionCalcuPreview.CLASS_ID);
				}
				ret = astEntry[i].unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			return ret;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) 
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER; 
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
		{
			// Unlike unpack, load first calls disableEndian on the source buffer. It does no range
			// check on iCount and then reads all 32 entry slots whatever the count is.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iSessionId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullCalcuTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = srcBuf.readInt32(ref iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if (astEntry.Length < 32)
			{
				astEntry = new SessionCalcuPreview[32];
				for (int i = 0; i < 32; ++i)
				{
					if (astEntry[i] == null)
					{
						astEntry[i] = TPool.Get<SessionCalcuPreview>(SessionCalcuPreview.CLASS_ID);
					}
				}
			}

			for (int i = 0; i < 32; ++i)
			{
				if (astEntry[i] == null)
				{
					astEntry[i] = TPool.Get<SessionCalcuPreview>(SessionCalcuPreview.CLASS_ID);
				}
				ret = astEntry[i].load(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}

			return ret;
		}

		/// <summary>
		/// Builds a new TdrVisualBuf and returns its text in buffer even when the buffer overload
		/// stops on an error.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			TdrVisualBuf srcBuf = new TdrVisualBuf();
			TdrError.ErrorType ret = visualize(ref srcBuf, indent, separator);
			buffer = srcBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSessionId]", "{0:d}", iSessionId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullCalcuTime]", "{0:d}", ullCalcuTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			if (0 > iCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (32 < iCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for(int i = 0;i < iCount; ++i)
			{
				if (astEntry[i] == null)
				{
					continue;
				}
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astEntry]", i, true);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}

				// A negative indent is passed to entries unchanged; otherwise entries print one
				// level deeper. Indent 2 gives entries indent 3, and -1 stays -1.
				if (0 > indent)
				{
					ret = astEntry[i].visualize(ref destBuf, indent, separator);
				}
				else
				{
					ret = astEntry[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return ret;
				}
			}
			return ret;
		}

		/// <summary>
		/// Wraps the array in a pooled read buffer. The overload it calls always returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}		

		public override int getClassId()
		{
			return CLASS_ID;
		}

		/// <summary>
		/// Zeroes the scalars and returns every non-null entry to TPool, nulling its slot but
		/// keeping the array. Later calls then refill the slots from the pool on demand.
		/// </summary>
		protected override void onRelease()
		{
			iSessionId = 0;
			ullCalcuTime = 0L;
			iCount = 0;
			if (astEntry != null)
			{
				for (int i = 0; i < astEntry.Length; ++i)
				{
					if (astEntry[i] != null)
					{
						astEntry[i].release();
						astEntry[i] = null;
					}
				}
			}
		}

		/// <summary>
		/// Nothing is fetched here; the other methods take entries from TPool when they need them.
		/// </summary>
		protected override void onUse()
		{
		}
	}
}
