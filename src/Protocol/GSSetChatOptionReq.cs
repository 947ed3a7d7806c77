/*
 * Carries one 32-bit integer, iPermission, as a request body and converts it between bytes and the
 * object, plus a readable text form. The byte[] entry points validate the array, wrap it in a
 * pooled TdrWriteBuf or TdrReadBuf and delegate to the buffer-based overloads. Those overloads
 * clamp the cut version to between BASEVERSION and CURRVERSION before writing or reading
 * iPermission. onRelease clears the field, and getSizeInfo is not supported.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;
    
    
    public class GSSetChatOptionReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        
        /// <summary>
        /// The only field on the wire, written and read as a 32-bit integer and shown in decimal by
        /// visualize.
        /// </summary>
        public int iPermission;
        
        public static int usereflection = 0;
        
        // 类构造函数
        public GSSetChatOptionReq()
        {
        }
        
        /// <summary>
        /// Value returned by getClassId for this type.
        /// </summary>
        public static readonly int CLASS_ID = 470;
        
        /// <summary>
        /// Accepted cut-version range; both ends are 1, so any cutVer a caller gives is used as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Succeeds without doing anything; iPermission keeps its current value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        // 打包编码函数
        // @param cut_ver 裁剪版本号
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Refuses a null or zero-length array, and a size bigger than the array; size equal to
            // the array length is accepted.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Takes a write buffer from TPool over the caller's array, covering the first size
            // bytes.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // Only a successful pack updates buffer and usedSize; on error both keep what the
            // caller passed in.
            if ((ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        
        // 不带控制方式的打包编码函数
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // 0 means the current version and anything newer than CURRVERSION is cut back to it;
            // e.g. cutVer 3 becomes 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            // After the clamp above cutVer is always 1 while both constants are 1, so this error
            // appears only if BASEVERSION is raised above CURRVERSION.
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Writes iPermission at the buffer's current position and returns writeInt32's result
            // as is.
            ret = destBuf.writeInt32(this.iPermission);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }
        
        // 解码函数，给定数据包含头文件信息
        // @param cut_ver 裁剪版本号
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            // usedSize is filled in whether or not decoding succeeded, unlike the pack wrapper.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        
        // 解码函数，不带控制
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads iPermission from the same position pack wrote it, keeping the two methods'
            // field order matched.
            ret = srcBuf.readInt32(ref this.iPermission);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }
        
        // 从二进制读入函数
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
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
        
        // 不带头信息的从二进制读入函数
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Calling disableEndian first is what sets load apart from unpack; otherwise the two
            // read the field identically.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref this.iPermission);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh TdrVisualBuf each call, so buffer is overwritten with just this object's
            // text.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Prints the field labelled [iPermission] using format {0:d}, so it appears as a
            // decimal number at the given indent and separator.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPermission]", "{0:d}", this.iPermission);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Repeats the buffer checks so an invalid array reports
            // TDR_ERR_INVALID_BUFFER_PARAMETER before the size-info error.
            if (((buffer == null) 
                        || (buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0)))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // This type sets no size-info field, so the call always fails and sizeInfo is left
            // untouched.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId()
        {
            return CLASS_ID;
        }
        
        /// <summary>
        /// Resets iPermission to 0 so a reused object carries no previous value.
        /// </summary>
        protected override void onRelease()
        {
            this.iPermission = 0;
        }
        
        protected override void onUse()
        {
        }
    }
}
