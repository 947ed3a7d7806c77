/*
 * Models a one-field response, an integer iDummy, and turns it into bytes and back, or into text
 * for inspection. Callers with a raw array use the byte[] overloads, which check the array, obtain
 * a TdrWriteBuf or TdrReadBuf from TPool and forward to the overloads that work on those buffers.
 * Those overloads fix the cut version into the BASEVERSION to CURRVERSION range first, then handle
 * iDummy. onRelease returns the field to 0.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;
    
    
    public class GSSetChatOptionRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        
        /// <summary>
        /// Sole payload field: a 32-bit integer written by writeInt32, read by readInt32 and
        /// printed in decimal.
        /// </summary>
        public int iDummy;
        
        public static int usereflection = 0;
        
        // 类构造函数
        public GSSetChatOptionRes()
        {
        }
        
        /// <summary>
        /// Returned by getClassId as this type's identifier.
        /// </summary>
        public static readonly int CLASS_ID = 471;
        
        /// <summary>
        /// Version bounds for cutVer; both being 1 means every requested cutVer is handled as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Reports success without changing iDummy, as there is nothing to prepare.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        // 打包编码函数
        // @param cut_ver 裁剪版本号
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Null, empty, or a size past the end of the array is rejected; size matching the
            // array length is fine.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Uses a pooled write buffer spanning the first size bytes of the caller's array.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // On failure buffer and usedSize are left alone, so usedSize stays as the caller set
            // it.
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
            // Cut version 0 stands for the current one and too-high values are lowered to
            // CURRVERSION; e.g. cutVer 0 and 2 both become 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            // Since the clamp leaves cutVer at 1 while both constants equal 1, this branch returns
            // only if BASEVERSION exceeds CURRVERSION.
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Writes iDummy at the current buffer position; writeInt32's error code is returned
            // directly.
            ret = destBuf.writeInt32(this.iDummy);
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
            // Set even on failure, so usedSize shows how much of the input was consumed before the
            // error.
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
            // Reads iDummy from the same position pack wrote it, so both must change together.
            ret = srcBuf.readInt32(ref this.iDummy);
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
            // The disableEndian call is the one step unpack lacks; the field is read the same way
            // afterwards.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref this.iDummy);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // Creates a new TdrVisualBuf per call, so buffer receives only this object's text,
            // replacing its old content.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Prints the label [iDummy] and the value as a decimal via {0:d}, honouring indent and
            // separator.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", this.iDummy);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Checks the array first so a bad buffer returns TDR_ERR_INVALID_BUFFER_PARAMETER
            // rather than the size-info error.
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
            // No size-info field exists here, so the result is always this error and sizeInfo is
            // not written.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId()
        {
            return CLASS_ID;
        }
        
        /// <summary>
        /// Zeroes iDummy so the object does not keep an old value when used again.
        /// </summary>
        protected override void onRelease()
        {
            this.iDummy = 0;
        }
        
        protected override void onUse()
        {
        }
    }
}
