/*
 * Defines two binary message types: a single image check result of a 64-bit id, an image id and a
 * status byte, and a report holding a count plus an array of up to 100 such results. Each type
 * turns its fields into bytes with pack, reads them back with unpack or load, prints them with
 * visualize, and clears them with onRelease when returned to the pool. The report's methods loop
 * over the array and call the same method on each entry. Entries that are missing are taken from
 * TPool by CLASS_ID, so both sides must write and read the fields in the same order.
 */
namespace Protocol {
	/// <summary>
	/// One result entry whose fields are written in the fixed order ullUid, iImageId, bStatus: 8, 4
	/// and 1 bytes, so 13 bytes per entry.
	/// </summary>
	public class ImageCheckResultInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
		/// <summary>
		/// Key this type is fetched by from TPool and the value getClassId returns.
		/// </summary>
		public static readonly int CLASS_ID = 582;

		public ulong ullUid;
		public int iImageId;
		public byte bStatus;

		/// <summary>
		/// Both versions are 1, so after the clamp in pack, unpack and load every cutVer becomes 1.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public static int usereflection = 0;

		public ImageCheckResultInfo() { }

		public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Wraps a raw byte array of length at least size in a pooled write buffer and serialises
		/// into it.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrWriteBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

			// buffer and usedSize are only overwritten when packing succeeds; on an error the
			// caller's values stay as they were.
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack(ref srcBuf, cutVer);
			if (iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = srcBuf.getBeginPtr();
				usedSize = srcBuf.getUsedSize();
			}
			return iRet;
		}

		/// <summary>
		/// A cutVer of 0 or above CURRVERSION falls back to CURRVERSION, so for example 0 or 5 both
		/// become 1.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Each write stops at the first error and returns it, so a full buffer leaves only the
			// earlier fields written.
			iRet = destBuf.writeUInt64(ullUid);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet = destBuf.writeInt32(iImageId);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			iRet = destBuf.writeUInt8(bStatus);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Unlike pack, usedSize is set even when unpack fails, giving how far reading got.
		/// </summary>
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
		/// Reads back exactly what pack wrote, in the same order; changing the order in one method
		/// without the other corrupts every entry after it.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt64(ref ullUid);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iImageId);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bStatus);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Same as unpack except that it goes through load, which calls disableEndian on the read
		/// buffer first.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
			// Called before any read, so the endian setting applies to all three fields; the
			// report's load repeats this on the same buffer for each entry.
			srcBuf.disableEndian();

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt64(ref ullUid);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iImageId);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bStatus);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Builds a fresh visual buffer and returns its text in buffer, even when a field failed to
		/// print.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
		{
			tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}

		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Each field is printed as a bracketed name and a decimal value, stopping at the first
			// error.
			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iImageId]", "{0:d}", iImageId);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bStatus]", "{0:d}", bStatus);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			return iRet;
		}

		/// <summary>
		/// Checks only the array length against size and then defers to the overload below, whose
		/// result is fixed.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

			tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

			return iRet;
		}

		/// <summary>
		/// No size field is defined for this type, so the size cannot be read from the buffer.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId()
		{
			return ImageCheckResultInfo.CLASS_ID;
		}

		/// <summary>
		/// Zeroes all three fields so an instance reused from the pool carries no data from its
		/// last use.
		/// </summary>
		protected override void onRelease()
		{
			ullUid = 0;
			iImageId = 0;
			bStatus = 0;
		}

		protected override void onUse() { }
	}

	/// <summary>
	/// A report of iCount result entries, written as a 4-byte count and then iCount entries, e.g. 3
	/// entries take 4 + 3 × 13 = 43 bytes.
	/// </summary>
	public class GSReqReportUncheckImageResult : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
		public static readonly int CLASS_ID = 583;

		/// <summary>
		/// Number of leading entries of astImageInfo that pack, unpack and visualize handle; must
		/// be 0 to 100.
		/// </summary>
		public int iCount;
		public ImageCheckResultInfo[] astImageInfo;

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public static int usereflection = 0;

		/// <summary>
		/// Slots start null and are filled from TPool only when a method reaches them.
		/// </summary>
		public GSReqReportUncheckImageResult() {
			astImageInfo = new ImageCheckResultInfo[100];
			for (int i = 0; i < 100; i++) {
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
		/// Writes the count and then the first iCount entries.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			if ((cutVer == 0) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count is written before it is range checked, so a rejected count already
			// occupies 4 bytes of destBuf.
			iRet = destBuf.writeInt32(iCount);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			// A negative count or one above 100 is rejected; a count that fits 100 but exceeds the
			// array's length gives TDR_ERR_VAR_ARRAY_CONFLICT.
			if (0 > iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (100 < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (astImageInfo.Length < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			for (int i = 0; i < iCount; ++i) {
				// A null slot within the count is filled with a pooled entry, which then packs
				// whatever fields it holds.
				if (null == astImageInfo[i]) {
					astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<ImageCheckResultInfo>(ImageCheckResultInfo.CLASS_ID);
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
		/// Reads the count, checks it is 0 to 100, then reads that many entries into the array,
		/// reusing the objects already present.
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
			if (100 < iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Only if the array has been replaced by one shorter than the count is it swapped for
			// a new array of exactly iCount filled slots; the old entries are not released here.
			if (astImageInfo.Length < iCount) {
				astImageInfo = new ImageCheckResultInfo[iCount];
				for (int i = 0; i < iCount; i++) {
					if (null == astImageInfo[i]) {
						astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<ImageCheckResultInfo>(ImageCheckResultInfo.CLASS_ID);
					}
				}
			}

			// Entries beyond iCount are left untouched and keep whatever they held before.
			for (int i = 0; i < iCount; ++i) {
				if (null == astImageInfo[i]) {
					astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<ImageCheckResultInfo>(ImageCheckResultInfo.CLASS_ID);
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
		/// Reads the count but then loads all 100 entries whatever its value, so the input must
		/// always hold 100 entries; the count is not range checked.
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

			// Makes sure the array has at least 100 slots before the fixed loop below indexes into
			// it.
			if (astImageInfo.Length < 100) {
				astImageInfo = new ImageCheckResultInfo[100];
				for (int i = 0; i < 100; i++) {
					if (null == astImageInfo[i]) {
						astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<ImageCheckResultInfo>(ImageCheckResultInfo.CLASS_ID);
					}
				}
			}

			for (int i = 0; i < 100; i++) {
				if (null == astImageInfo[i]) {
					astImageInfo[i] = tsf4g_tdr_csharp.TPool.Get<ImageCheckResultInfo>(ImageCheckResultInfo.CLASS_ID);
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
		/// Prints the count, then each non-null entry among the first iCount with its index.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
				return iRet;
			}

			// Printing stops with an error for a count outside 0 to 100, after the count itself
			// has already been printed.
			if (0 > iCount) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (100 < iCount) {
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

				// A negative indent is passed down unchanged; otherwise nested entries are
				// indented one level deeper, e.g. 0 becomes 1.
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
		/// Like the entry type, the report has no size field, so this overload always reports that
		/// none is set.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return GSReqReportUncheckImageResult.CLASS_ID;
		}

		/// <summary>
		/// Each entry goes back to the pool via release and its slot is set to null, so a later
		/// call takes fresh entries from TPool.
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
