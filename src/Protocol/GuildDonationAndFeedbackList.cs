/*
 * Defines three pooled wire records for guild donations and feedback. Each record can write itself
 * into a TDR write buffer, read itself back with unpack or load, and print itself as indented
 * text. GuildDonation nests an AttrItem taken from TPool. FeedbackList holds up to 10 FeedbackElem
 * entries counted by iCount. Both pass the same buffer object down to their nested records, so the
 * nested bytes sit inline between the parent's fields. Each byte[] entry point wraps the array in
 * a pooled buffer and delegates to the buffer overload of the same name, and pooled records give
 * nested objects back to TPool in onRelease.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol {
	public class GuildDonation : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		/// <summary>
		/// The field starts out null, so the constructor always fetches an AttrItem from the pool
		/// and stDonateItem is non-null once construction finishes.
		/// </summary>
		public GuildDonation () {
			if (stDonateItem == null) {
				stDonateItem = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
		}

		/// <summary>
		/// Zeroes the scalar fields and lets the nested item reset itself; if that nested construct
		/// fails, it returns early and bIsRead keeps its old value.
		/// </summary>
		public TdrError.ErrorType construct() {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			ullUin = 0;
			ullDonateTime = 0;
			ret = stDonateItem.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			bIsRead = 0;
			return ret;
		}

		/// <summary>
		/// Rejects a null or empty array, or a size larger than the array. The caller's buffer and
		/// usedSize are replaced only when packing succeeds, so on any error both ref arguments
		/// come back unchanged.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

			if (iRet == TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// Normalises the requested version: 0 or anything above CURRVERSION becomes 55, so 0
			// and 60 both pack as version 55, while 20 stays 20 and is passed down to
			// stDonateItem.
			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The write order is the wire layout: 8-byte ullUin, 8-byte ullDonateTime, the nested
			// AttrItem bytes, then 1-byte bIsRead. unpack and load read the same order, so a
			// change here must be made in all three.
			ret = destBuf.writeUInt64(ullUin);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = destBuf.writeUInt64(ullDonateTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = stDonateItem.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = destBuf.writeUInt8(bIsRead);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// Unlike pack, usedSize is set even when unpacking fails, so it then reports how far the
		/// read buffer got before the error.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt64(ref ullUin);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullDonateTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = stDonateItem.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readUInt8(ref bIsRead);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
			// This call is the only difference from unpack. Because the same srcBuf is handed to
			// stDonateItem.load, the nested read runs on that buffer after disableEndian has been
			// called on it.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt64(ref ullUin);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullDonateTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = stDonateItem.load(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readUInt8(ref bIsRead);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// Uses a fresh TdrVisualBuf on each call. The string is assigned even when an error is
		/// returned, so it then holds the text printed up to the failing field.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf ();
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullDonateTime]", "{0:d}", ullDonateTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			// Prints a header line for the nested item, then the item's own fields one level
			// deeper. For example, indent 2 gives the nested fields indent 3, while a negative
			// indent such as -1 is passed through unchanged.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stDonateItem]", true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			if (0 > indent) {
				ret = stDonateItem.visualize(ref destBuf, indent, separator);
			} else {
				ret = stDonateItem.visualize(ref destBuf, indent + 1, separator);
			}
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			// bIsRead is printed as two hex digits, so a value of 5 shows as 0x05.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bIsRead]", "0x{0:x2}", bIsRead);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		/// <summary>
		/// Always reports that no size info is defined and leaves sizeInfo untouched, so callers
		/// cannot learn a record length in advance this way.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return CLASS_ID;
		}

		/// <summary>
		/// Returns the nested AttrItem to the pool and nulls the slot, so a released GuildDonation
		/// cannot pack until onUse or the constructor supplies a new item.
		/// </summary>
		protected override void onRelease() {
			ullUin = 0;
			ullDonateTime = 0;
			if (stDonateItem != null) {
				stDonateItem.release ();
				stDonateItem = null;
			}
			bIsRead = 0;
		}

		/// <summary>
		/// Refills stDonateItem from the pool only when the slot is empty, matching the nulling
		/// done in onRelease.
		/// </summary>
		protected override void onUse() {
			if (stDonateItem == null) {
				stDonateItem = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
			}
		}

		public UInt64 ullUin;
		public UInt64 ullDonateTime;
		public AttrItem stDonateItem;
		public byte bIsRead;
		public static int usereflection;
		/// <summary>
		/// getClassId reports this number, and the classes here pass a CLASS_ID to TPool.Get to
		/// fetch a pooled instance of that type.
		/// </summary>
		public static readonly int CLASS_ID = 90;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 55;
	}


	/// <summary>
	/// A fixed 17-byte record: 8-byte ullUin, 1-byte signed chPlatId, then 8-byte ullReportTime.
	/// construct does not touch the fields, so a reused element keeps whatever values it held.
	/// </summary>
	public class FeedbackElem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		public TdrError.ErrorType construct() {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

			if (iRet == TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeUInt64(ullUin);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			// chPlatId is signed and goes through writeInt8/readInt8 on both sides; switching to
			// an unsigned call on only one side would change how values above 127 read back.
			ret = destBuf.writeInt8(chPlatId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = destBuf.writeUInt64(ullReportTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt64(ref ullUin);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readInt8(ref chPlatId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullReportTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		/// <summary>
		/// Reads the same three fields in the same order as unpack, after calling disableEndian on
		/// the buffer.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt64(ref ullUin);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readInt8(ref chPlatId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullReportTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf ();
			return iRet;
		}

		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			// The signed byte is printed in hex, so the same field printed here and read elsewhere
			// may look different for negative values.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chPlatId]", "0x{0:x2}", chPlatId);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullReportTime]", "{0:d}", ullReportTime);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return CLASS_ID;
		}

		/// <summary>
		/// Only scalars are reset to zero here because the element owns no pooled children, which
		/// is also why onUse has nothing to do.
		/// </summary>
		protected override void onRelease() {
			ullUin = 0;
			chPlatId = 0;
			ullReportTime = 0;
		}

		protected override void onUse() {
		}

		public UInt64 ullUin;
		public sbyte chPlatId;
		public UInt64 ullReportTime;
		public static int usereflection;
		public static readonly int CLASS_ID = 91;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
	}


	/// <summary>
	/// A counted array of feedback entries: iCount tells pack, unpack and visualize how many
	/// leading slots of astArray hold data, and 10 is the hard upper bound checked in each of them.
	/// </summary>
	public class FeedbackList : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		public FeedbackList () {
			// Allocates 10 empty slots; elements are taken from the pool only when a pack, unpack
			// or load first touches a slot.
			astArray = new FeedbackElem[10];
		}

		public TdrError.ErrorType construct() {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}

		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

			if (iRet == TdrError.ErrorType.TDR_NO_ERROR) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return iRet;
		}

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			uint _indexi;

			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The count is written before it is range-checked, so on a count error the four count
			// bytes are already in destBuf. With iCount 3 a successful pack emits 4 + 3 × 17 = 55
			// bytes.
			ret = destBuf.writeInt32(iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			// Three count checks run in order: negative, above the fixed limit of 10, then above
			// the array's current length.
			if (0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (10 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			if (astArray.Length < iCount) {
				return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
			}

			// Only the first iCount slots are written. An empty slot among them gets a pooled
			// element first, so its current field values are what gets packed.
			for (_indexi = 0; _indexi < iCount; _indexi++) {
				if (astArray[_indexi] == null) {
					astArray[_indexi] = TPool.Get<FeedbackElem>(FeedbackElem.CLASS_ID);
				}
				ret = astArray[_indexi].pack(ref destBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}

			return ret;
		}

		public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			uint _indexi;

			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// iCount is assigned from the buffer before it is validated, so a rejected count still
			// remains in the field after the error return.
			ret = srcBuf.readInt32(ref iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			if (0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (10 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// This branch replaces the array with one of exactly iCount slots, each pre-filled
			// from the pool. With the constructor's 10 slots and the check above limiting iCount
			// to 10, it only runs if astArray was replaced with a shorter array.
			if (astArray.Length < iCount) {
				astArray = new FeedbackElem[iCount];
				for (_indexi = 0; _indexi < iCount; _indexi++) {
					if (astArray[_indexi] == null) {
						astArray[_indexi] = TPool.Get<FeedbackElem>(FeedbackElem.CLASS_ID);
					}
				}
			}

			// Exactly iCount elements are read. Slots past iCount keep their previous contents,
			// and readers should not look beyond iCount.
			for (_indexi = 0; _indexi < iCount; _indexi++) {
				if (astArray[_indexi] == null) {
					astArray[_indexi] = TPool.Get<FeedbackElem>(FeedbackElem.CLASS_ID);
				}
				ret = astArray[_indexi].unpack(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}

			return ret;
		}

		public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer == null || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);

			usedSize = srcBuf.getUsedSize();

			return iRet;
		}

		public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			uint _indexi;

			if ((0 == cutVer) || (CURRVERSION < cutVer)) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Unlike unpack, the count read here is not range-checked, and the element loop below
			// does not depend on it.
			ret = srcBuf.readInt32(ref iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			// load reads a fixed block of 10 elements no matter what iCount says, so the array is
			// grown to 10 and every null slot is filled from the pool before it is dereferenced.
			if (astArray.Length < 10) {
				astArray = new FeedbackElem[10];
				for (_indexi = 0; _indexi < 10; _indexi++) {
					if (astArray[_indexi] == null) {
						astArray[_indexi] = TPool.Get<FeedbackElem>(FeedbackElem.CLASS_ID);
					}
				}
			}

			// Always loads 10 elements, so a successful load consumes 4 + 10 × 17 = 174 bytes even
			// when iCount is 3.
			for (_indexi = 0; _indexi < 10; _indexi++) {
				if (astArray[_indexi] == null) {
					astArray[_indexi] = TPool.Get<FeedbackElem>(FeedbackElem.CLASS_ID);
				}
				ret = astArray[_indexi].load(ref srcBuf, cutVer);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}

			return ret;
		}

		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf ();
			return iRet;
		}

		/// <summary>
		/// Prints iCount, then validates it after printing, so the text already holds the count
		/// when a range error is returned.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			uint _indexi;

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			if (0 > iCount) {
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (10 < iCount) {
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}

			// Empty slots within the count are skipped silently, so the output can show fewer
			// entries than iCount claims.
			for (_indexi = 0; _indexi < iCount; _indexi++) {
				if (astArray[_indexi] == null) {
					continue;
				}
				// Each element gets a header line tagged with its index, then its fields one
				// indent deeper unless indent is negative.
				ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", (int)_indexi, true);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
				if (0 > indent) {
					ret = astArray[_indexi].visualize(ref destBuf, indent, separator);
				} else {
					ret = astArray[_indexi].visualize(ref destBuf, indent + 1, separator);
				}
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return ret;
				}
			}

			return ret;
		}

		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}

		/// <summary>
		/// Like the other records here, it always returns the not-set code and leaves sizeInfo
		/// unchanged.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

		public override int getClassId() {
			return CLASS_ID;
		}

		/// <summary>
		/// Releases every non-null slot up to the array length, not only the first iCount, and
		/// nulls each one. The array itself is kept, so later calls refill the slots lazily from
		/// the pool.
		/// </summary>
		protected override void onRelease() {
			uint _indexi;
			iCount = 0;
			if (astArray != null) {
				for (_indexi = 0; _indexi < astArray.Length; _indexi++) {
					if (astArray[_indexi] != null) {
						astArray[_indexi].release ();
						astArray[_indexi] = null;
					}
				}
			}
		}

		protected override void onUse() {
		}

		/// <summary>
		/// Number of valid leading entries in astArray, kept in the range 0 to 10 by pack, unpack
		/// and visualize.
		/// </summary>
		public int iCount;
		public FeedbackElem[] astArray;
		public static int usereflection;
		public static readonly int CLASS_ID = 92;
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
	}


}
