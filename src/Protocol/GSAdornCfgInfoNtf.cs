/*
 * GSAdornCfgInfoNtf carries two one-byte flags, a count and up to 32 nested CSAdornInfo records,
 * and converts them to and from TDR buffers. pack and unpack handle only the first iCount records,
 * after checking that the count lies between 0 and 32. load always reads all 32 slots, which gives
 * a fixed-size layout. Empty array slots are filled from TPool before use, and onRelease later
 * releases them. Each nested call receives the same buffer and cutVer, so the elements follow this
 * record's version choice.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
	public class GSAdornCfgInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		public static readonly int CLASS_ID = 509;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;

		public byte bBeginFlag;
		public byte bEndFlag;
		public int iCount;
		/// <summary>
		/// Capacity matches the bound of 32 enforced on iCount; pack and unpack ignore slots beyond
		/// iCount.
		/// </summary>
		public CSAdornInfo[] astInfo = new CSAdornInfo[32];	// [iCount]

		public static int usereflection;

		public TdrError.ErrorType construct() {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		/// <summary>
		/// Same contract as the other pack wrapper: buffer and usedSize change only on success.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			TdrError.ErrorType terr = pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == terr) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return terr;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			terr = destBuf.writeUInt8(bBeginFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			terr = destBuf.writeUInt8(bEndFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			terr = destBuf.writeInt32(iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			// The count is range-checked only after it has been written. Below 0 gives
			// TDR_ERR_MINUS_REFER_VALUE, above 32 gives TDR_ERR_REFER_SURPASS_COUNT, and an array
			// shorter than the count gives TDR_ERR_VAR_ARRAY_CONFLICT.
			if (0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (32 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			if (astInfo.Length < iCount) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			for (int i0=0; i0< iCount; ++i0) { 
				// A null slot within the count is taken from the pool before packing, so packing
				// can add objects to astInfo.
				if (null == astInfo[i0]) {
					astInfo[i0] = TPool.Get<CSAdornInfo>(CSAdornInfo.CLASS_ID);
				}
				terr = astInfo[i0].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
					return terr;
				}
			}

			return terr;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {

			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return terr;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			terr = srcBuf.readUInt8(ref bBeginFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			terr = srcBuf.readUInt8(ref bEndFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			terr = srcBuf.readInt32(ref iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			// Same 0-to-32 bounds as pack, checked before any element is read.
			if (0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (32 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// A too-short array is replaced by one with exactly iCount pool-filled slots; for
			// example, a 10-slot array with iCount 12 becomes a 12-slot array.
			if (astInfo.Length < iCount) {
				astInfo = new CSAdornInfo[iCount];
				for (int i0=0; i0< iCount; ++i0) {
					if (null == astInfo[i0]) {
						astInfo[i0] = TPool.Get<CSAdornInfo>(CSAdornInfo.CLASS_ID);
					}
				}
			}

			// Elements past iCount are left untouched and may still hold data from earlier use.
			for (int i0=0; i0< iCount; ++i0) {
				if (null == astInfo[i0]) {
					astInfo[i0] = TPool.Get<CSAdornInfo>(CSAdornInfo.CLASS_ID);
				}
				terr = astInfo[i0].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
					return terr;
				}
			}

			return terr;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return terr;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
			// load reads the count but does not range-check it, and ignores it when reading
			// elements.
			srcBuf.disableEndian();
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			terr = srcBuf.readUInt8(ref bBeginFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			terr = srcBuf.readUInt8(ref bEndFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			terr = srcBuf.readInt32(ref iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			// Ensures all 32 slots exist, because the loop below loads every slot regardless of
			// iCount.
			if (astInfo.Length < 32) {
				astInfo = new CSAdornInfo[32];
				for (int i0=0; i0< 32; ++i0) {
					if (null == astInfo[i0]) {
						astInfo[i0] = TPool.Get<CSAdornInfo>(CSAdornInfo.CLASS_ID);
					}
				}
			}

			for (int i0=0; i0< 32; ++i0) { 
				if (null == astInfo[i0]) {
					astInfo[i0] = TPool.Get<CSAdornInfo>(CSAdornInfo.CLASS_ID);
				}
				terr = astInfo[i0].load(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
					return terr;
				}
			}

			return terr;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType terr = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return terr;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;

			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bBeginFlag]", "{0:d}", bBeginFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEndFlag]", "{0:d}", bEndFlag);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
				return terr;
			}

			// Same bounds as pack, so visualize never indexes past 32.
			if (0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}

			if (32 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			for (int i0=0; i0< iCount; ++i0) { 
				// Null slots are skipped, not filled, so visualize leaves astInfo unchanged.
				if (null == astInfo[i0])
					continue;
				terr = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astInfo]", i0, true);
				if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
					return terr;
				}

				// A negative indent is passed through as is; otherwise each element is indented
				// one level deeper than this record.
				if (0 > indent) {
					terr = astInfo[i0].visualize(ref destBuf, indent, separator);
				} else {
					terr = astInfo[i0].visualize(ref destBuf, indent+1, separator);
				}
				if (TdrError.ErrorType.TDR_NO_ERROR != terr) {
					return terr;
				}
			}

			return terr;
		}


		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType terr = getSizeInfo(srcBuf, ref sizeInfo);

			return terr;
		}

		/// <summary>
		/// No size information is defined, so this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {

			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return CLASS_ID;
		}

		/// <summary>
		/// Releases each nested record and clears its slot, keeping the array and its length for
		/// the next use.
		/// </summary>
		protected override void onRelease() {
			this.bBeginFlag = 0;
			this.bEndFlag = 0;
			this.iCount = 0;
			if (null != this.astInfo) { 
				for (int i = 0; i < this.astInfo.Length; ++i) {
					if (null != this.astInfo[i]) {
						this.astInfo[i].release();
						this.astInfo[i] = null;
					}
				}
			}
		}

		protected override void onUse() {
		}

	}
} 
