/*
 * Converts a fixed five-field request to and from TDR buffers and renders it as text. The byte[]
 * overloads of pack, unpack and load check the array, wrap it through TPool, and hand off to the
 * buffer overloads that do the field-by-field work. Both directions walk the fields in declaration
 * order and stop at the first error. load differs from unpack only in calling disableEndian on the
 * read buffer before reading. onRelease zeroes every field so a pooled instance is reused from an
 * empty state.
 */
namespace Protocol{
	using System;
	using System.Runtime.CompilerServices;
	using tsf4g_tdr_csharp;


	public unsafe class EggClickReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
		// members
		public		int	iId;
		public		int	iSubId;
		public		UInt64	ullUin;
		public		byte	bPlatform;	// 平台
		public		byte	bHelpType;	// 助力类型
		public static	int	usereflection;

		/// <summary>
		/// Returned by getClassId.
		/// </summary>
		public static readonly	int	CLASS_ID = 784;
		/// <summary>
		/// BASEVERSION and CURRVERSION bound the accepted cutVer. Both are 1, so every call
		/// serializes version 1.
		/// </summary>
		public static readonly	uint	BASEVERSION = 1;
		public static readonly	uint	CURRVERSION = 1;


#region tsf4g_csharp_interface
		public TdrError.ErrorType	construct() {
			var	ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Rejects a null or empty array, and a size larger than the array. Because buffer is
		/// passed by ref, a successful pack replaces it with the write buffer's begin pointer and
		/// sets usedSize. On failure, buffer and usedSize are left untouched.
		/// </summary>
		public TdrError.ErrorType	pack(ref byte[] buffer, int size, ref int usedSize,
			uint cutVer) {
			if(null == buffer || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			var	destBuf = TPool.TdrWriteBufGet(ref buffer, size);
			var	ret = 
			pack(ref destBuf, cutVer);
			if(TdrError.ErrorType.TDR_NO_ERROR == ret) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return ret;
		}

		public TdrError.ErrorType	pack(ref TdrWriteBuf destBuf,
			uint cutVer) {
			TdrError.ErrorType		ret = TdrError.ErrorType.TDR_NO_ERROR;
			// cutVer is normalized before the version check: 0 becomes 1 and 5 becomes 1. With
			// both version constants at 1, the check below cannot fail.
			if((cutVer == 0) || (cutVer > CURRVERSION)) {
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The wire layout is iId, iSubId, ullUin, bPlatform, bHelpType. That is 4+4+8+1+1 = 18
			// bytes.
			ret = destBuf.writeInt32(iId);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = destBuf.writeInt32(iSubId);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = destBuf.writeUInt64(ullUin);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = destBuf.writeUInt8(bPlatform);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = destBuf.writeUInt8(bHelpType);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType	unpack(ref byte[] buffer, int size, ref int usedSize,
			uint cutVer) {
			if(null == buffer || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			// usedSize is set even when unpacking fails, so it shows how far the read got.
			var	srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			var	ret = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;

		}

		public TdrError.ErrorType	unpack(ref TdrReadBuf srcBuf,
			uint cutVer) {
			var	ret = TdrError.ErrorType.TDR_NO_ERROR;
			if((cutVer == 0) || (cutVer > CURRVERSION)) {
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Fields must be read in exactly the order pack writes them, or every later field
			// shifts.
			ret = srcBuf.readInt32(ref iId);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = srcBuf.readInt32(ref iSubId);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullUin);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = srcBuf.readUInt8(ref bPlatform);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = srcBuf.readUInt8(ref bHelpType);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			return ret;
		}

		public TdrError.ErrorType	load(ref byte[] buffer, int size, ref int usedSize,
			uint cutVer) {
			if(null == buffer || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			var	srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			var	ret = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return ret;
		}

		public TdrError.ErrorType	load(ref TdrReadBuf srcBuf,
			uint cutVer) {
			// Endian handling is switched off on the shared read buffer before the same field
			// sequence as unpack is read.
			srcBuf.disableEndian();
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if((cutVer == 0) || (cutVer > CURRVERSION)) {
				cutVer = CURRVERSION;
			}

			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readInt32(ref iId);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = srcBuf.readInt32(ref iSubId);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = srcBuf.readUInt64(ref ullUin);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = srcBuf.readUInt8(ref bPlatform);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = srcBuf.readUInt8(ref bHelpType);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// A fresh TdrVisualBuf is used. The text is assigned to buffer even when a field fails, so
		/// the output may be partial.
		/// </summary>
		public TdrError.ErrorType	visualize(ref string	buffer, int indent, char separator) {
			var	destBuf = new TdrVisualBuf();
			var	ret =
				visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return ret;
		}

		public TdrError.ErrorType	visualize(ref TdrVisualBuf	destBuf, int indent, char separator) {
			var	ret = TdrError.ErrorType.TDR_NO_ERROR;
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSubId]", "{0:d}", iSubId);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			// Byte fields print as two-digit hex, so a value of 5 shows as 0x05. The integer
			// fields above print in decimal.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bPlatform]", "0x{0:x2}", bPlatform);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}

			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bHelpType]", "0x{0:x2}", bHelpType);
			if(TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// The array is validated and wrapped, but the result always comes from the overload below.
		/// </summary>
		public TdrError.ErrorType	getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			var	srcBuf = TPool.TdrReadBufGet(ref buffer, size);
			var	ret = getSizeInfo(srcBuf, ref sizeInfo);
			return ret;
		}

		/// <summary>
		/// This type provides no size information, so the call always reports
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType	getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
#endregion //tsf4g_csharp_interface

#region WTdrObject
		public override int	getClassId() {
			return CLASS_ID;
		}

		/// <summary>
		/// Resets all five fields to 0 when the object is released.
		/// </summary>
		protected override void	onRelease() {
			iId = 0;
			iSubId = 0;
			ullUin = 0;
			bPlatform = 0;
			bHelpType = 0;
		}
		protected override void onUse() {
		}
#endregion //WTdrObject
	} // end of public unsafe class EggClickReq
} // end of namespace Protocol
