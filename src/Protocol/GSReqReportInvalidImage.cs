/*
 * Holds a report that names an image by uid, image id, reason code and URL, and converts it to and
 * from the TDR byte format. pack writes the uid as 8 bytes, then the image id and the reason as 4
 * bytes each. The URL follows behind a 4-byte length prefix that is filled in after the string and
 * its zero byte are written. unpack reverses this and validates the prefix before reading. load
 * reads the same fields after calling disableEndian, with a fixed 256-length URL and no prefix.
 * The byte-array overloads validate the array and delegate to the buffer overloads through pooled
 * wrappers.
 */
namespace Protocol {
	using System;
	
	
	
	
	
	using tsf4g_tdr_csharp;
	
	
	public  class GSReqReportInvalidImage : WTdrObject , IPackable, IUnpackable, tsf4g_csharp_interface{
		
		public ulong ullUid;
		
		
		public int iImageId;
		
		
		public int iReason;
		
		
		public  string szImageUrl;
		
		/// <summary>
		/// Returned by getClassId; it differs from CSImageInfo's 563.
		/// </summary>
		public static readonly int CLASS_ID = 564;
		
		
		public static int usereflection = 0;
		
		/// <summary>
		/// Both versions are 1, so the cutVer clamp in every pack, unpack and load call settles on
		/// 1, and all four fields are always handled.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		
		
		public static readonly uint CURRVERSION = 1;
		
		
		public static readonly uint LENGTH_szImageUrl = 256;
		
		
		public  GSReqReportInvalidImage () {
			szImageUrl= String.Empty;
		}
		
		public TdrError.ErrorType construct() {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		
		/// <summary>
		/// buffer and usedSize change only when packing succeeds. A null or empty array, or a size
		/// beyond the array's length, fails before any pooled buffer is taken.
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
			// iReason sits between the image id and the URL, so the URL block starts 16 bytes into
			// the record.
			iRet = destBuf.writeInt32(iReason);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			
			// Reserve the 4-byte prefix at a remembered offset, write the string and an explicit
			// zero byte, then store the byte count since the reservation at that offset. For
			// example, if writeCString adds 5 bytes, the prefix is 6.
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
			
			iRet = destBuf.writeUInt8(0);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			szImageUrlUsedSize = destBuf.getUsedSize() - szImageUrlUsedSize;
			iRet = destBuf.writeUInt32((uint)szImageUrlUsedSize,szImageUrlSizeValue);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			return iRet;
		}
		
		/// <summary>
		/// usedSize is reported even on failure, showing how far reading got.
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
			iRet = srcBuf.readInt32(ref iReason);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			
			uint szImageUrlSizeInfo = 0;
			iRet = srcBuf.readUInt32(ref szImageUrlSizeInfo);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			// The prefix must fit in the unread bytes, must not exceed 256 and must be at least 1,
			// leaving room for the terminator that pack writes.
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
			// The final character must be the zero that pack appended. It is stripped so the field
			// holds only the URL text; any other final character means the prefix and the content
			// disagree.
			if(0 != szImageUrl[szImageUrl.Length -1]) {
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			szImageUrl = szImageUrl.Remove(szImageUrl.Length -1,1);
			return iRet;
		}
		public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) 
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
			TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Unlike unpack, this reads after calling disableEndian and takes the URL as a C string of
		/// fixed length 256. It neither reads a prefix nor checks or strips a terminator.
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
			iRet = srcBuf.readInt32(ref iReason);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			int szImageUrllen = 256;
			iRet = srcBuf.readCString(ref szImageUrl, szImageUrllen);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			return iRet;
		}
		public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		
		/// <summary>
		/// Prints the four fields in wire order, with integers in decimal, and stops at the first
		/// failure.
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
			iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReason]", "{0:d}", iReason);
			if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
				return iRet;
			}
			iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szImageUrl]", ref szImageUrl);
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
		/// No size-info field is defined, so this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
		
		public override int getClassId() {
			return CLASS_ID;
		}
		
		/// <summary>
		/// Clears all four fields back to their constructor defaults, so a released instance keeps
		/// no report data.
		/// </summary>
		protected override void onRelease() {
			ullUid = 0;
			iImageId = 0;
			iReason = 0;
			szImageUrl = String.Empty;
		}
		
		protected override void onUse() {
		}
    }
}
