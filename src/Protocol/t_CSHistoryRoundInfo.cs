/*
 * Holds a Byte bMode, an Int32 iCount and an array of stRoundInfo entries, and converts them to
 * and from TDR byte buffers. The byte-array overloads check the array, wrap it in a pooled buffer
 * and hand off to the buffer overloads, which clamp cutVer and then process bMode, iCount and the
 * entries. pack, unpack and visualize use only the first iCount entries and reject a count outside
 * 0 to 10. load reads all ten entries and applies no range check to iCount. Null slots are filled
 * from TPool when reached, and onRelease releases the entries and sets them to null but keeps the
 * array.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class t_CSHistoryRoundInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	
		/// <summary>
		/// Starts with ten empty slots; pack, unpack and load fill a null slot from TPool when they
		/// reach it.
		/// </summary>
		public t_CSHistoryRoundInfo()
		{
			
			astRoundInfo = new stRoundInfo[10];
		}
		
		public static readonly int CLASS_ID = 384 ;
		
		
	public Byte bMode;	//房间模式 
	public Int32 iCount;	//房间数量 
	public stRoundInfo[] astRoundInfo;
	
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
	/// Because CURRVERSION equals BASEVERSION, every cutVer ends up as 1: 0 becomes 1, 7 becomes 1,
	/// and 1 stays 1.
	/// </summary>
	public static readonly uint CURRVERSION = 1 ;
	


	/**
	 * 打包

	 * @param buffer 目标缓冲区
	 * @param size 缓冲区大小
	 * @param usedSize 已使用缓冲区大小
	 * @param cutVer 版本号裁剪
	 * @return 成功时返回TdrError::TDR_NO_ERROR, 失败返回其它错误码
	 */
	public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0))) {
			 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		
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
		
		if ((0 == cutVer) || (CURRVERSION < cutVer)) {
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = destBuf.writeUInt8(bMode);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		// iCount is written before it is range-checked, so when a check below fails, bMode and
		// iCount are already in destBuf.
		ret = destBuf.writeInt32(iCount);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		// Valid counts are 0 to 10. For example, iCount 11 returns TDR_ERR_REFER_SURPASS_COUNT and
		// -1 returns TDR_ERR_MINUS_REFER_VALUE.
		if (0 > iCount) {
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (10 < iCount) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		// The constructor creates ten slots, so this fails only if astRoundInfo has been replaced
		// by an array shorter than iCount.
		if (astRoundInfo.Length < iCount) {
			return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
		}
		
		
		// Null slots, such as those left by onRelease, are filled from TPool before packing, so
		// every slot up to iCount has an object to pack.
		for (int i = 0; i < iCount; i++) {
			if (astRoundInfo[i] == null) {
				astRoundInfo[i] = TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
			}
			
			ret = astRoundInfo[i].pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			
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
		ret = srcBuf.readUInt8(ref bMode);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt32(ref iCount);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		// Unlike pack, the bad count has already been stored in iCount when these checks fail.
		if (0 > iCount) {
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}
		
		if (10 < iCount) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		// Replaces a too-short array with one of exactly iCount slots, each taken from TPool; for
		// example, a 3-slot array and iCount 5 give a 5-slot array.
		if (astRoundInfo.Length < iCount) {
			astRoundInfo = new stRoundInfo[iCount];
			for (int i = 0; i < iCount; i++) {
				if (astRoundInfo[i] == null) {
					astRoundInfo[i] = TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
				}
			}
		}
		
		
		// Only the first iCount slots are read; any slots after them keep whatever they held
		// before.
		for (int i = 0; i < iCount; i++) {
			if (astRoundInfo[i] == null) {
				astRoundInfo[i] = TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
			}
			
			ret = astRoundInfo[i].unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			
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
		// Calls disableEndian before reading. Unlike unpack, it always reads ten entries whatever
		// iCount holds and applies no range check to the count.
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((0 == cutVer) || (CURRVERSION < cutVer)) {
			cutVer = CURRVERSION;
		}
		
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		ret = srcBuf.readUInt8(ref bMode);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		
		ret = srcBuf.readInt32(ref iCount);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		// Makes sure there are at least ten slots, because the loop below always indexes 0 to 9;
		// for example, a 5-slot array left by unpack is replaced by ten entries from TPool.
		if (astRoundInfo.Length < (10)) {
			astRoundInfo = new stRoundInfo[10];
			for (int i = 0; i < 10; i++) {
				if (astRoundInfo[i] == null) {
					astRoundInfo[i] = TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
				}
			}
		}
		
		
		for (int i = 0; i < (10); i++) {
			if (astRoundInfo[i] == null) {
				astRoundInfo[i] = TPool.Get<stRoundInfo>(stRoundInfo.CLASS_ID);
			}
			
			ret = astRoundInfo[i].load(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			
			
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
		
		// bMode prints as two hex digits and iCount in decimal.
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMode]", "0x{0:x2}", new object[] {bMode});
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] {iCount});
		if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
			return ret;
		}
		
		// Applies the same 0 to 10 check as pack, but only after bMode and iCount have already
		// been printed.
		if (0 > iCount) {
			return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
		}

		if (10 < iCount) {
			return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
		}
		
		// Null slots are skipped and print nothing; each printed entry is given its index i, and
		// its fields go one indent level deeper unless indent is negative.
		for (int i = 0; i < iCount; i++) {
			if (astRoundInfo[i] == null) {
				continue;
			}
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astRoundInfo]", i, true);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			if (0 > indent) {
				ret = astRoundInfo[i].visualize(ref destBuf, indent, separator);
			} else {
				ret = astRoundInfo[i].visualize(ref destBuf, indent + 1, separator);
			}
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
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
		// Checks only for an empty array and an oversized size; the overload below always reports
		// that size info was not set.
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
	/// Zeroes bMode and iCount, then releases each non-null entry across the whole array, not just
	/// the first iCount, leaving null slots in an array of the same length.
	/// </summary>
	protected override void onRelease() {
		bMode = 0;
		iCount = 0;
		if (null != astRoundInfo) {
			for (int i = 0; i < astRoundInfo.Length; i++) {
				if (null != astRoundInfo[i]) {
					astRoundInfo[i].release();
					astRoundInfo[i] = null;
				}
				
			}
		}
		
	}
	
	
	/// <summary>
	/// Takes nothing from TPool here, because pack, unpack and load fill null slots when they reach
	/// them.
	/// </summary>
	protected override void onUse() {
	}
	
	
	public static int usereflection = 0;
	}

}
