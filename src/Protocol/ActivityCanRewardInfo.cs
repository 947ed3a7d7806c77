/*
 * Turns a record of one 32-bit integer and one bounded string into the TDR binary stream and back,
 * and prints it as text. Each byte[] overload of pack, unpack and load checks the array, wraps it
 * in a buffer from TPool and hands off to the buffer overload, which does the field-by-field work.
 * pack and unpack share one layout: iSubId, a 4-byte length, then the string bytes ending in a
 * zero byte. load reads iSubId and then the string with LENGTH_szTip as its length, with no length
 * prefix, after turning off endian conversion on the buffer. onRelease puts both fields back to
 * their constructor values.
 */
#pragma warning disable 1591

namespace Protocol {
    
    
    /// <summary>
    ///ActivityCanRewardInfo 的TDR元数据类，对应结构定义文件中的结构体
    /// </summary>
    public class ActivityCanRewardInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface {
        /// <summary>
        /// Returned by getClassId, and passed to TPool.Get when GSActivityCanRewardNtf takes
        /// instances of this type from the pool.
        /// </summary>
        public static readonly int CLASS_ID = 666;
        /// <summary>
        ///iSubId的元数据，类型为int
        /// </summary>
        public int iSubId;
        /// <summary>
        ///szTip的元数据，类型为string
        /// </summary>
        public string szTip;
        public static int usereflection;
        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, every cutVer ends up as 1: 0 becomes 1, 5
        /// becomes 1, and 1 stays 1, so the CUTVER_TOO_SMALL branch cannot be taken.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Upper bound checked against the length prefix in unpack, which counts the terminating
        /// zero byte. It is also the limit passed to writeCString in pack and the length passed to
        /// readCString in load.
        /// </summary>
        public static readonly uint LENGTH_szTip = 256;
        
        /// <summary>
        /// szTip starts out empty rather than null, and onRelease restores this state.
        /// </summary>
        public ActivityCanRewardInfo() {
            szTip = string.Empty;
        }
        
        public tsf4g_tdr_csharp.TdrError.ErrorType construct() {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        /// <summary>
        ///打包成二进制码流<para />
        ///buffer: 打包后的二进制码流<para />
        ///size: buffer的大小<para />
        ///usedSize: 打包后的二进制码流大小<para />
        ///cut_ver: 版本裁剪的参数,如果为空使用最新版本号打包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            // Rejects a null array, an empty array, or a size larger than the array, before any
            // pooled buffer is taken. In these cases buffer and usedSize keep the caller's values.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // buffer and usedSize are set only on success. After a failed pack, usedSize still
            // holds whatever the caller passed in.
            if ((ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        
        /// <summary>
        ///打包成二进制码流<para />
        ///destBuf: 打包后的二进制码流<para />
        ///cut_ver: 版本裁剪的参数,如果为空使用最新版本号打包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0 means "latest". Any value above CURRVERSION is also clamped down to it.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = destBuf.writeInt32(this.iSubId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The position is saved before 4 placeholder bytes are reserved. The real string
            // length is only known after the string and its terminator have been written, and it
            // is written into this slot afterwards.
            int sizeInfoPos = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            int iBeginPos = destBuf.getUsedSize();
            ret = destBuf.writeCString(ref this.szTip, ((int)(LENGTH_szTip)));
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // An explicit zero terminator is added after the string bytes, and it is counted in
            // the length. If writeCString emits 3 bytes for szTip, iUsedSize is 3 + 1 = 4.
            ret = destBuf.writeUInt8(0);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            int iUsedSize = (destBuf.getUsedSize() - iBeginPos);
            // This write goes to the saved position sizeInfoPos, overwriting the placeholder,
            // rather than appending at the end.
            ret = destBuf.writeUInt32(((uint)(iUsedSize)), sizeInfoPos);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }
        
        /// <summary>
        ///对二进制码流进行解包<para />
        ///buffer: 需要解包的二进制码流<para />
        ///size: buffer的大小<para />
        ///usedSize: 解包后的二进制码流大小<para />
        ///cut_ver: 版本裁剪的参数,如果为空使用最新版本号解包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            // Unlike pack, usedSize is set even when unpack fails, and then reports how far
            // reading got.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        ///对二进制码流进行解包<para />
        ///srcBuf: 需要解包的二进制码流<para />
        ///cut_ver: 版本裁剪的参数,如果为空使用最新版本号解包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref this.iSubId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            uint iUsedSize = 0;
            // The 4-byte length written by pack comes right after iSubId.
            ret = srcBuf.readUInt32(ref iUsedSize);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // The checks run in this order. A length past the remaining bytes gives
            // SHORT_BUF_FOR_READ. A length over 256 gives STR_LEN_TOO_BIG. A length of 0 gives
            // STR_LEN_TOO_SMALL, because at least the terminator byte must be present.
            if ((iUsedSize > srcBuf.getLeftSize())) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((iUsedSize > LENGTH_szTip)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ((1 > iUsedSize)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads exactly iUsedSize bytes, so the terminator ends up as the last character of
            // szTip.
            ret = srcBuf.readCString(ref this.szTip, ((int)(iUsedSize)));
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // If the last character is not zero, the prefix and the string disagree and the record
            // is rejected. Otherwise that zero is stripped, so szTip holds only the text.
            if ((this.szTip[(this.szTip.Length - 1)] != 0)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szTip = this.szTip.Remove((this.szTip.Length - 1), 1);
            return ret;
        }
        
        /// <summary>
        ///对二进制码流进行最大版本解包<para />
        ///buffer: 需要解包的二进制码流<para />
        ///size: buffer的大小<para />
        ///usedSize: 解包后的二进制码流大小
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        /// <summary>
        ///对二进制码流进行最大版本解包<para />
        ///srcBuf: 需要解包的二进制码流
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
            // Endian conversion is turned off on the read buffer before any field is read. This
            // setting stays on srcBuf for the caller.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref this.iSubId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            // No length prefix is read here. LENGTH_szTip is passed as the string length instead,
            // so this layout differs from the one pack produces.
            int iUsedSize = ((int)(LENGTH_szTip));
            ret = srcBuf.readCString(ref this.szTip, iUsedSize);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }
        
        /// <summary>
        ///可视化打印输出
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
            // A new TdrVisualBuf is used for each call, and its text is returned through buffer
            // even if printing failed partway.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        
        /// <summary>
        ///可视化打印输出
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator) {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // iSubId is printed in decimal. szTip is printed through printString.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSubId]", "{0:d}", this.iSubId);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szTip]", ref this.szTip);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }
        
        /// <summary>
        ///获取整个对象的sizeinfo信息
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
            // Validates and wraps the array, but the buffer overload it calls returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading anything, so sizeInfo is never
            // written.
            if (((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        
        /// <summary>
        ///获取整个对象的sizeinfo信息
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo) {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        /// <summary>
        ///获取类的ID
        /// </summary>
        public override int getClassId() {
            return CLASS_ID;
        }

		/// <summary>
		/// Resets iSubId to 0 and szTip to empty, the same values a new instance has.
		/// </summary>
		protected override void onRelease()
		{
			iSubId = 0;
			szTip = string.Empty;
		}

		protected override void onUse()
		{
		}
	}
}
#pragma warning restore 1591
