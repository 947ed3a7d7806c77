/*
 * Holds one image record and converts it to and from the TDR byte format used by the protocol
 * layer. pack writes the fields in a fixed order: uid, image id, then the URL and the tips
 * strings, each behind a 4-byte length that is filled in after the string is written, then three
 * 64-bit counts and three signed bytes. unpack reads that same order back and checks each string
 * length before using it. load reads the same fields but takes each string at a fixed 256 length
 * with no length prefix. The byte-array overloads of pack, unpack and load validate the array and
 * then hand a pooled buffer wrapper to the buffer overloads, and visualize renders the fields as
 * text.
 */
namespace Protocol {
	using System;
	
	
	
	
	
	using tsf4g_tdr_csharp;
	
	
	/// <summary>
	/// The fields are public and mutable: pack reads them, unpack and load overwrite them in place,
	/// and onRelease returns them to their empty state.
	/// </summary>
	public  class CSImageInfo : WTdrObject , IPackable, IUnpackable, tsf4g_csharp_interface{
		
		public ulong ullUid;
		
		
		public int iImageId;
		
		
		public  string szImageUrl;
		
		
		
		public  string szImageTips;
		
		
		
		public ulong ullThumbsupTimes;
		
		
		public ulong ullWatchTimes;
		
		
		public ulong ullUploadTime;
		
		
		public sbyte chStatus;
		
		
		public sbyte chThumbsupFlag;
		
		
		public sbyte chWatchFlag;
		
		/// <summary>
		/// Returned by getClassId as this type's numeric identity.
		/// </summary>
		public static readonly int CLASS_ID = 563;
		
		
		public static int usereflection = 0;
		
		/// <summary>
		/// Both versions are 1, so the cutVer clamp in pack, unpack and load always settles on 1.
		/// Every call therefore handles the full field set.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		
		
		public static readonly uint CURRVERSION = 1;
		
		
		/// <summary>
		/// Upper bound on the length prefix that unpack accepts for the URL, counted in bytes and
		/// including the trailing zero. pack passes the same 256 limit to writeCString.
		/// </summary>
		public static readonly uint LENGTH_szImageUrl = 256;
		
		public static readonly uint LENGTH_szImageTips = 256;
		
		
		/// <summary>
		/// Strings start empty rather than null, and onRelease restores these same values.
		/// </summary>
		public  CSImageInfo () {
			
			szImageUrl= String.Empty;
			szImageTips= String.Empty;
		}
		
		/// <summary>
		/// There is nothing to set up beyond the constructor, so this only reports success.
		/// </summary>
		public TdrError.ErrorType construct() {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		
		/// <summary>
		/// Rejects a null or empty array and a size larger than the array, then packs through a
		/// pooled write buffer. buffer and usedSize change only on success, so after a failure
		/// usedSize keeps the caller's value. On success, buffer is replaced by the array the write
		/// buffer reports.
		/// </summary>
		public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) 
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
			TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
			if( TdrError.ErrorType.TDR_NO_ERROR == iRet) {
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return iRet;
		}
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// cutVer 0, or any value above CURRVERSION, becomes CURRVERSION: for example, 0
			// becomes 1 and 7 becomes 1. After this check the value is not consulted when choosing
			// which fields to write.
			if(0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt64(ullUid);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeInt32(iImageId);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			
			// Remember where the 4-byte length prefix goes and reserve it. The bytes that follow
			// are then measured so the prefix can be filled in once the string's size is known.
			int szImageUrlSizeValue  = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			int szImageUrlUsedSize = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szImageUrl,256);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			
			// An explicit zero byte follows the string and is counted in the prefix. unpack later
			// requires this terminator and strips it.
			iRet = destBuf.writeUInt8(0);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			// The prefix is the number of bytes written since the reservation. For example, if
			// writeCString added 3 bytes, the zero byte makes the count 4, and writeUInt32 stores
			// 4 at the saved offset.
			szImageUrlUsedSize = destBuf.getUsedSize() - szImageUrlUsedSize;
			iRet = destBuf.writeUInt32((uint)szImageUrlUsedSize,szImageUrlSizeValue);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			
			// The tips string uses the same reserve, write, then fill-in pattern and sits directly
			// after the URL block.
			int szImageTipsSizeValue  = destBuf.getUsedSize();
			iRet = destBuf.reserve(4);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			int szImageTipsUsedSize = destBuf.getUsedSize();
			iRet = destBuf.writeCString(ref szImageTips,256);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			
			iRet = destBuf.writeUInt8(0);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			szImageTipsUsedSize = destBuf.getUsedSize() - szImageTipsUsedSize;
			iRet = destBuf.writeUInt32((uint)szImageTipsUsedSize,szImageTipsSizeValue);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			// Fixed-width tail: three 64-bit counts, then three single signed bytes, in the order
			// unpack reads them.
			iRet = destBuf.writeUInt64(ullThumbsupTimes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeUInt64(ullWatchTimes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeUInt64(ullUploadTime);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeInt8(chStatus);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeInt8(chThumbsupFlag);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = destBuf.writeInt8(chWatchFlag);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			return iRet;
		}
		
		/// <summary>
		/// Unlike pack, this sets usedSize even when unpacking fails, reporting how far the read
		/// got before the error.
		/// </summary>
		public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) 
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if(0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt64(ref ullUid);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iImageId);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			
			// The declared size must fit in the unread bytes, be at most 256 and be at least 1
			// before readCString is given it. A prefix of 0 would leave no room for the terminator
			// checked below.
			uint szImageUrlSizeInfo = 0;
			iRet = srcBuf.readUInt32(ref szImageUrlSizeInfo);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			if(szImageUrlSizeInfo > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if(szImageUrlSizeInfo > LENGTH_szImageUrl) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(1 > szImageUrlSizeInfo) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szImageUrl, (int)(szImageUrlSizeInfo));
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			// The last character read must be the zero terminator that pack appends; it is then
			// removed. For example, a prefix of 4 over "abc" plus a zero byte yields "abc". If the
			// last character is not zero, the prefix and the string content disagree.
			if(0 != szImageUrl[szImageUrl.Length -1]) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szImageUrl = szImageUrl.Remove(szImageUrl.Length -1,1);
			
			// The tips block is checked exactly like the URL block, but against
			// LENGTH_szImageTips.
			uint szImageTipsSizeInfo = 0;
			iRet = srcBuf.readUInt32(ref szImageTipsSizeInfo);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			if(szImageTipsSizeInfo > srcBuf.getLeftSize()) {
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if(szImageTipsSizeInfo > LENGTH_szImageTips) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if(1 > szImageTipsSizeInfo) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			iRet = srcBuf.readCString(ref szImageTips, (int)(szImageTipsSizeInfo));
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			if(0 != szImageTips[szImageTips.Length -1]) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szImageTips = szImageTips.Remove(szImageTips.Length -1,1);
			iRet = srcBuf.readUInt64(ref ullThumbsupTimes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref ullWatchTimes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref ullUploadTime);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8(ref chStatus);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8(ref chThumbsupFlag);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8(ref chWatchFlag);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			return iRet;
		}
		/// <summary>
		/// Same wrapper shape as unpack: it validates the array and reports usedSize whether or not
		/// load succeeds.
		/// </summary>
		public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) 
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Reads the same field order as unpack, but first calls disableEndian on the buffer. Each
		/// string is read with readCString at a fixed length of 256: there is no length prefix to
		/// read, and no terminator check or strip.
		/// </summary>
		public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer) {
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if(0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt64(ref ullUid);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt32(ref iImageId);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			int szImageUrllen = 256;
			iRet = srcBuf.readCString(ref szImageUrl, szImageUrllen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			int szImageTipslen = 256;
			iRet = srcBuf.readCString(ref szImageTips, szImageTipslen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref ullThumbsupTimes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref ullWatchTimes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readUInt64(ref ullUploadTime);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8(ref chStatus);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8(ref chThumbsupFlag);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = srcBuf.readInt8(ref chWatchFlag);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			return iRet;
		}
		/// <summary>
		/// Renders into a fresh visual buffer and returns its text even when a field fails to
		/// print, so the string may be partial.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		
		/// <summary>
		/// Prints each field in declaration order and stops at the first failure. Integers print in
		/// decimal and the three signed-byte fields in two-digit hex, so chStatus 5 prints as 0x05
		/// and -1 as 0xff.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iImageId]", "{0:d}", iImageId);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szImageUrl]", ref szImageUrl);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szImageTips]", ref szImageTips);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullThumbsupTimes]", "{0:d}", ullThumbsupTimes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullWatchTimes]", "{0:d}", ullWatchTimes);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUploadTime]", "{0:d}", ullUploadTime);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chStatus]", "0x{0:x2}", chStatus);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chThumbsupFlag]", "0x{0:x2}", chThumbsupFlag);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chWatchFlag]", "0x{0:x2}", chWatchFlag);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			return iRet;
		}
		
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
			if((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) 
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
			return iRet;
		}
		
		
		/// <summary>
		/// This record defines no size-info field, so both getSizeInfo overloads end in
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO once the array checks pass.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId() {
			return CLASS_ID;
		}
		
		/// <summary>
		/// Resets all ten fields to their constructor defaults, so a released instance holds no
		/// data from its last message.
		/// </summary>
		protected override void onRelease() {
			ullUid = 0;
			iImageId = 0;
			szImageUrl = String.Empty;
			szImageTips = String.Empty;
			ullThumbsupTimes = 0;
			ullWatchTimes = 0;
			ullUploadTime = 0;
			chStatus = 0;
			chThumbsupFlag = 0;
			chWatchFlag = 0;
		}
		
		/// <summary>
		/// No setup is needed when the instance is taken into use, because onRelease has already
		/// cleared it.
		/// </summary>
		protected override void onUse() {
		}
    }
}
