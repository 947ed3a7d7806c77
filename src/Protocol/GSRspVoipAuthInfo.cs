/*
 * Serializes a message holding one 32-bit integer, iReserve. pack, unpack and load first normalize
 * cutVer and then move the field as four bytes, and load turns endian conversion off on the read
 * buffer first. Each byte-array overload validates its array and delegates to a TdrWriteBuf or
 * TdrReadBuf overload taken from TPool. visualize prints the field, and onRelease sets it back to
 * 0.
 */
namespace Protocol
{
    public class GSRspVoipAuthInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
            
        /// <summary>
        /// The message's only field; its four bytes are the entire wire form.
        /// </summary>
        public int iReserve;
        public GSRspVoipAuthInfo()
        {
        }
        /// <summary>
        /// Value returned by getClassId; the matching request type uses 539.
        /// </summary>
        public static readonly int CLASS_ID = 540;
        /// <summary>
        /// With both versions at 1, each serializer ends up working at version 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Fails with TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array, or for a size
        /// beyond the array's length; buffer and usedSize change only when packing succeeds.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
            if(ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Example: a cutVer of 0 or 3 is replaced by CURRVERSION, 1; then any value under
            // BASEVERSION is rejected.
            if(((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Writes iReserve as a four-byte Int32; a write error is returned as is.
            ret = destBuf.writeInt32(this.iReserve);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Same checks as pack; usedSize reflects the bytes the reader consumed, even after a
        /// failure.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if(((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fails with readInt32's error when fewer than four bytes remain.
            ret = srcBuf.readInt32(ref this.iReserve);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        /// <summary>
        /// Reads exactly as unpack does, but with endian conversion disabled first; srcBuf keeps
        /// that setting after this returns.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if(((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readInt32(ref this.iReserve);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Renders into a new TdrVisualBuf and hands back its text regardless of the result code.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Prints [iReserve] in decimal.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", this.iReserve);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Checks only for an empty array and an oversized size before delegating; the delegate
        /// always gives TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if(((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

		public static int usereflection = 0;
        /// <summary>
        /// This message has no size field, so sizeInfo is never written.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Release hook from WTdrObject; zeroes the field so the object keeps no earlier value.
        /// </summary>
        protected override void onRelease()
        {
            this.iReserve = 0;
        }
        /// <summary>
        /// Has nothing to prepare, because the only field is a value type.
        /// </summary>
        protected override void onUse()
        {
        }
    }
}
