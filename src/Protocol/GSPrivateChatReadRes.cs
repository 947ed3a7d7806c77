/*
 * Holds a single 32-bit integer message body and converts it between a byte array and the object,
 * with a text dump for debugging. The byte[] overloads of pack, unpack, load and getSizeInfo check
 * the caller's array, wrap it in a TdrWriteBuf or TdrReadBuf from TPool, and pass it to the
 * overloads that take those wrappers, which do the real work. Every wrapper-level method first
 * clamps the cut version into the BASEVERSION to CURRVERSION range, then writes or reads iDummy,
 * the only field. onRelease puts the field back to 0.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;
    
    
    public class GSPrivateChatReadRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        
        /// <summary>
        /// The whole payload: written with writeInt32, read with readInt32 and printed in decimal
        /// by visualize.
        /// </summary>
        public int iDummy;
        
        public static int usereflection = 0;
        
        // 类构造函数
        public GSPrivateChatReadRes()
        {
        }
        
        /// <summary>
        /// Identifier handed out by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 469;
        
        /// <summary>
        /// Lowest and highest cut versions this type accepts; with both at 1, every cutVer passed
        /// in ends up treated as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// There is nothing to set up, so this reports success without touching iDummy.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        
        // 打包编码函数
        // @param cut_ver 裁剪版本号
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array and a size larger than the array; a size exactly equal
            // to buffer.Length passes.
            if (((buffer == null) 
                        || ((buffer.GetLength(0) == 0) 
                        || (size > buffer.GetLength(0))))) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Wraps the caller's array, limited to size bytes, in a write buffer taken from TPool.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            // buffer and usedSize change only on success, so after any error the caller's usedSize
            // keeps its previous value.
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
            // Clamps the cut version: 0 means the current one, and anything above CURRVERSION
            // falls back to it, so cutVer 0 or 5 becomes 1 and cutVer 1 stays 1.
            if (((cutVer == 0) 
                        || (CURRVERSION < cutVer))) {
                cutVer = CURRVERSION;
            }
            // With BASEVERSION and CURRVERSION both 1, the clamp above always leaves cutVer at 1,
            // so this returns only if the two constants are set apart.
            if ((BASEVERSION > cutVer)) {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The field is written at the buffer's current position, and any error from writeInt32
            // is returned unchanged.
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
            // Unlike pack, usedSize is set even when decoding fails, so it reports how far the
            // read got.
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
            // Reads the field back in the same position pack wrote it, so pack and unpack must
            // stay in step if fields are added.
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
            // This disableEndian call is the only difference from unpack(ref TdrReadBuf, uint);
            // the rest of the method matches it step for step.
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
            // A new TdrVisualBuf for each call, so the string that comes back holds only this
            // object's text and replaces whatever buffer held.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Prints the field under the label [iDummy] with format {0:d}, a decimal integer, at
            // the given indent and separator.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", this.iDummy);
            if ((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)) {
                return ret;
            }
            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Same buffer checks as pack and unpack, so a bad array yields
            // TDR_ERR_INVALID_BUFFER_PARAMETER instead of the size-info error below.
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
            // No size-info field is defined for this type, so this always fails and leaves
            // sizeInfo as it was.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        
        public override int getClassId()
        {
            return CLASS_ID;
        }
        
        /// <summary>
        /// Clears the field so a reused object starts from 0 and not from an earlier value.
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
