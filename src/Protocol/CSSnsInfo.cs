/*
 * Holds two Int32 fields (iFollow, iFans), three SByte fields and a nested PlayerGradeInfo, and
 * converts them to and from TDR byte buffers. Each byte-array overload of pack, unpack and load
 * checks the array, wraps it in a pooled TdrWriteBuf or TdrReadBuf, and hands off to the buffer
 * overload. The buffer overload clamps cutVer and then handles the fields in declaration order,
 * stopping at the first error. The nested PlayerGradeInfo is taken from TPool in the constructor
 * and in onUse, and is released and set to null in onRelease. visualize prints the same fields as
 * text and indents the nested struct one level deeper.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class CSSnsInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	
		/// <summary>
		/// Takes the nested PlayerGradeInfo from TPool under its CLASS_ID, so a new object can be
		/// packed or unpacked straight away; onUse does the same again after a release has set it
		/// to null.
		/// </summary>
		public CSSnsInfo()
		{
			if (stPlayerGradeInfo == null) {
				stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
			}
			
		}
		
		/// <summary>
		/// Returned by getClassId; TPool.Get is given the CLASS_ID of the type it returns, as in
		/// the PlayerGradeInfo calls in this class.
		/// </summary>
		public static readonly int CLASS_ID = 383 ;
		
		
	public Int32 iFollow;
	public Int32 iFans;
	public SByte chIsFollowed;	//被关注了 
	public SByte chIsWatched;
	public SByte chFromPlatform;
	public PlayerGradeInfo stPlayerGradeInfo;
	
	public override int getClassId() {
		return CLASS_ID;
	}
	
	public TdrError.ErrorType construct() {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		return ret;
	}
	//Macro CURRVERSION
	public static readonly uint BASEVERSION = 1 ;
	
	/// <summary>
	/// Highest version this type serializes. A cutVer of 0 or greater than this is clamped to it:
	/// cutVer 60 becomes 51, and cutVer 0 also becomes 51.
	/// </summary>
	public static readonly uint CURRVERSION = 51 ;
	


	/**
	 * 打包

	 * @param buffer 目标缓冲区
	 * @param size 缓冲区大小
	 * @param usedSize 已使用缓冲区大小
	 * @param cutVer 版本号裁剪
	 * @return 成功时返回TdrError::TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer) {
		// Rejects a null or empty array, and a size larger than the array. A size smaller than the
		// array is accepted.
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
			 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		
		// buffer and usedSize are updated only on success; on failure they keep the values the
		// caller passed in.
		if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		
		return ret;
	}


	/**
	 * 打包

	 * @param destBuf 目标缓冲区
	 * @param cutVer 版本号裁剪
	 * @return 成功时返回TdrError::TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		
	    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Clamps cutVer before any field is written. The same clamped value is then passed on to
		// the nested struct.
		if ((0 == cutVer) || (CURRVERSION < cutVer)) {
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Wire order is iFollow and iFans at 4 bytes each, then the three SByte fields at 1 byte
		// each. The nested struct therefore starts 11 bytes after this struct's first byte, and
		// unpack and load must read in exactly this order.
		ret = destBuf.writeInt32(iFollow);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = destBuf.writeInt32(iFans);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = destBuf.writeInt8(chIsFollowed);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = destBuf.writeInt8(chIsWatched);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = destBuf.writeInt8(chFromPlatform);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		
		ret = stPlayerGradeInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		return ret;
	}


	/**
	 * 解包
	 * @param buffer 源缓冲区
	 * @param size 缓冲区大小
	 * @param usedSize 已使用缓冲区大小
	 * @param cutVer 版本号裁剪
	 * @return 成功时返回TdrError::TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		// usedSize is set even when unpack failed, so it shows how far reading got before the
		// error.
		usedSize = srcBuf.getUsedSize();
		
		return ret;
	}


	/**
	 * 解包
	 * @param srcBuf 源缓冲区
	 * @param cutVer 版本号裁剪
	 * @return 成功时返回TdrError::TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		
	    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		if ((0 == cutVer) || (CURRVERSION < cutVer)) {
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Fields are overwritten in place as they are read. An error partway through leaves the
		// earlier fields with new values and the later ones with their old values.
		ret = srcBuf.readInt32(ref iFollow);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt32(ref iFans);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt8(ref chIsFollowed);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt8(ref chIsWatched);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt8(ref chFromPlatform);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		
		ret = stPlayerGradeInfo.unpack(ref srcBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		return ret;
	}

	/**
	 * 从缓冲区读取metalib并使用metalib反序列化成
	 * @param buffer 输入的数据缓冲区指针
	 * @param size 缓冲区大小
	 * @param usedSize 输出已使用的缓冲区大小
	 * @param cutVer 版本裁剪
	 * @return 成功时返回TdrError::TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		
		return ret;
	}


	/**
	 * 从缓冲区读取metalib并使用metalib反序列化成 
	 * @param buffer 输入的数据缓冲区指针
	 * @param cutVer 版本裁剪
	 * @return 成功时返回TdrError::TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)  {
		// Differs from unpack only in calling disableEndian on the read buffer first and in
		// calling load rather than unpack on the nested struct.
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((0 == cutVer) || (CURRVERSION < cutVer)) {
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readInt32(ref iFollow);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt32(ref iFans);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt8(ref chIsFollowed);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt8(ref chIsWatched);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt8(ref chFromPlatform);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
    	
		
		
		ret = stPlayerGradeInfo.load(ref srcBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		return ret;
	}

	/**
	 * 将数据按照一定的格式输出到字符串缓冲区
	 * @param buffer 输出的字符串缓冲区
	 * @param indent 单元数据的行位移量 
	 * @param separator 单元数据之间的分隔符 
	 * @return 成功时返回TdrError.ErrorType.TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return ret;
	}

	/**
	 * 将数据按照一定的格式输出到格式化缓冲区
	 * @param destBuf 输出的格式化缓冲区
	 * @param indent 目标缓冲区当前的位移量
	 * @param separator 单元数据之间的分隔符
	 * @return 成功时返回TdrError::TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		
		// Int32 fields print in decimal and SByte fields as two hex digits; for example,
		// chIsFollowed = 1 prints as 0x01.
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFollow]", "{0:d}", new object[] {iFollow});
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFans]", "{0:d}", new object[] {iFans});
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chIsFollowed]", "0x{0:x2}", new object[] {chIsFollowed});
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chIsWatched]", "0x{0:x2}", new object[] {chIsWatched});
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFromPlatform]", "0x{0:x2}", new object[] {chFromPlatform});
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerGradeInfo]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		// A negative indent is passed on unchanged; otherwise the nested struct is printed one
		// indent level deeper.
		if (0 > indent) {
			ret = stPlayerGradeInfo.visualize(ref destBuf, indent, separator);
		} else {
			ret = stPlayerGradeInfo.visualize(ref destBuf, indent + 1, separator);
		}
		
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		
		return ret;
	}

	/**
	 * 从字节缓冲区中计算输出当前数据占用的字节数
	 * @param buffer 字节流缓冲区
	 * @param size 缓冲区大小
	 * @param sizeInfo 存储Size信息的临时缓冲区
	 * @return 成功时返回TdrError::TDR_NO_ERROR, 失败返回其它错误码 
	 */
	public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo) {
		// Checks only for an empty array and an oversized size, then hands off to the overload
		// below.
		if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
		return ret;
	}

	/**
	 * 从字节缓冲区中计算输出当前数据占用的字节数
	 * @param buffer 源缓冲区
	 * @param sizeInfo 存储信息的临时缓存区
	 * @return 成功时返回TdrError.ErrorType.TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
		// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or changing
		// sizeInfo.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}


	/// <summary>
	/// Zeroes the scalar fields and releases the nested struct. The nested field stays null until
	/// onUse takes a new one from TPool.
	/// </summary>
	protected override void onRelease() {
		iFollow = 0;
		iFans = 0;
		chIsFollowed = 0;
		chIsWatched = 0;
		chFromPlatform = 0;
		if (null != stPlayerGradeInfo) {
			stPlayerGradeInfo.release();
			stPlayerGradeInfo = null;
		}
		
	}
	
	
	protected override void onUse() {
		if (stPlayerGradeInfo == null) {
			stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
		}
		
	}
	
	
	public static int usereflection = 0;
	}

}
