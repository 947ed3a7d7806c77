/*
 * Defines a notification message holding a count and an array of up to 30 entries of another
 * pooled type. pack writes a 4-byte count and then that many entries, and unpack reads them back
 * after checking the count is 0 to 30. load instead reads a fixed 30 entries, visualize prints the
 * count and each entry present, and onRelease returns every entry to the pool. Missing entries are
 * taken from TPool by the entry type's CLASS_ID, and each entry handles its own bytes through its
 * pack, unpack, load and visualize.
 */
namespace Protocol {
	/// <summary>
	/// Same layout and call pattern as the result report, but with a limit of 30 and entries of
	/// type CSUncheckImageInfo.
	/// </summary>
	public class GSUnckeckImageInfoNotiry : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
		public static readonly int CLASS_ID = 581;

		/// <summary>
		/// Number of leading array entries that pack, unpack and visualize use; must be 0 to 30.
		/// </summary>
		public int iCount;
		public CSUncheckImageInfo[] astImageInfo;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public static int usereflection = 0;

		/// <summary>
		/// The 30 slots stay null until a method fills them from the pool.
		/// </summary>
		public GSUnckeckImageInfoNotiry() {
			astImageInfo = new CSUncheckImageInfo[30];
			for (int i = 0; i < 30; i++) {
			}
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrWriteBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref srcBuf, cutVer);
			if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}
			return iRet;
		}

		/// <summary>
		/// Clamps cutVer to 1 as in the other types, writes the count and then the first iCount
		/// entries, stopping at the first error.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeInt32(iCount);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			// The limit of 30 has to stay equal in pack, unpack, load and visualize, or one side
			// accepts counts the other rejects.
			if (0 > iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (30 < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// A count within 30 but longer than a replaced, shorter array is refused instead of
			// being grown.
			if (astImageInfo.Length < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			for (int i = 0; i < iCount; ++i) {
				// A null slot inside the count is filled from the pool before being packed, so it
				// writes a default entry.
				if (null == astImageInfo[i]) {
					astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<CSUncheckImageInfo>(CSUncheckImageInfo.CLASS_ID);
				}
				iRet = astImageInfo[i].pack(ref destBuf, cutVer);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		/// <summary>
		/// Reads the count, rejects it if below 0 or above 30, and reads that many entries; on
		/// failure the entries already read keep their new values.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iCount);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			if (0 > iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (30 < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Only grows a replaced, shorter array, to exactly iCount pooled slots, without
			// releasing the entries of the old one.
			if (astImageInfo.Length < iCount) {
				astImageInfo = new CSUncheckImageInfo[iCount];
				for (int i = 0; i < iCount; i++) {
					if (null == astImageInfo[i]) {
						astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<CSUncheckImageInfo>(CSUncheckImageInfo.CLASS_ID);
					}
				}
			}

			for (int i = 0; i < iCount; ++i) {
				if (null == astImageInfo[i]) {
					astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<CSUncheckImageInfo>(CSUncheckImageInfo.CLASS_ID);
				}
				iRet = astImageInfo[i].unpack(ref srcBuf, cutVer);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		/// <summary>
		/// Ignores the count it reads and loads all 30 entries, so its input must always contain 30
		/// entries.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readInt32(ref iCount);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			// Ensures 30 slots exist before the fixed loop below indexes them.
			if (astImageInfo.Length < 30) {
				astImageInfo = new CSUncheckImageInfo[30];
				for (int i = 0; i < 30; i++) {
					if (null == astImageInfo[i]) {
						astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<CSUncheckImageInfo>(CSUncheckImageInfo.CLASS_ID);
					}
				}
			}

			for (int i = 0; i < 30; i++) {
				if (null == astImageInfo[i]) {
					astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<CSUncheckImageInfo>(CSUncheckImageInfo.CLASS_ID);
				}
				iRet = astImageInfo[i].load(ref srcBuf, cutVer);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		/// <summary>
		/// Prints the count, then the index and contents of each non-null entry among the first
		/// iCount, skipping nulls.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			if (0 > iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (30 < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for (int i = 0; i < iCount; i++) {
				if (null == astImageInfo[i]) {
					continue;
				}

				iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astImageInfo]", i, true);
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}

				// A negative indent is kept for nested entries; otherwise they print one level
				// deeper.
				if (0 > indent) {
					iRet = astImageInfo[i].visualize(ref destBuf, indent, separator);
				}
				else {
					iRet = astImageInfo[i].visualize(ref destBuf, indent + 1, separator);
				}
				if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
					return iRet;
				}
			}

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

			return iRet;
		}

		/// <summary>
		/// No size field is defined, so the size is never read from the buffer.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return GSUnckeckImageInfoNotiry.CLASS_ID;
		}

		/// <summary>
		/// Releases every non-null slot across the whole array, not just the first iCount, and
		/// nulls it so the next use fills it from the pool.
		/// </summary>
		protected override void onRelease() {
			iCount = 0;
			if (null != astImageInfo) {
				for (int i = 0; i < astImageInfo.Length; ++i) {
					if (null != astImageInfo[i]) {
						astImageInfo[i].release();
						astImageInfo[i] = null;
					}
				}
			}
		}

		protected override void onUse() { }
	}
} // end of namespace Protocol
