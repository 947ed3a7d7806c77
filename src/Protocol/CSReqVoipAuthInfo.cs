/*
 * Serializes a message holding one 32-bit integer, iReserve, in three ways. pack writes it, unpack
 * reads it back, and load reads it with endian conversion turned off. Each byte-array overload
 * validates the array, takes a wrapper from TPool and delegates to the overload that works on that
 * wrapper. That overload normalizes cutVer before touching any data. visualize renders the field
 * as text, and onRelease resets it to 0.
 */
namespace Protocol
{
    public class CSReqVoipAuthInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
            
        /// <summary>
        /// The only data field; pack, unpack and load each move it as a four-byte Int32, so the
        /// whole wire form of this message is four bytes.
        /// </summary>
        public int iReserve;
        public CSReqVoipAuthInfo()
        {
        }
        /// <summary>
        /// Returned by getClassId to tell this message apart from its siblings, such as the
        /// response type using 540.
        /// </summary>
        public static readonly int CLASS_ID = 539;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer the serializers accept; both are 1 here.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, then packs through the
        /// TdrWriteBuf overload.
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
                // buffer and usedSize are written only on success, so after a failure the caller's
                // values stay as they were; on success usedSize is 4.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION means the current version: 0 becomes 1, and 7
            // also becomes 1.
            if(((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            // A cutVer still below BASEVERSION is refused before any byte is written.
            if((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = destBuf.writeInt32(this.iReserve);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Same argument checks as pack, but usedSize is set from the read wrapper whatever the
        /// inner unpack returned, so after an error it shows how far reading got.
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
            // A buffer with fewer than four bytes left shows up as the error returned by
            // readInt32.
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
        /// Same as unpack except for disableEndian first; nothing here turns it back on, so the
        /// setting stays on srcBuf for later reads through that wrapper.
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
        /// Fills a fresh TdrVisualBuf through the other overload and copies its text to buffer even
        /// when that overload returned an error.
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
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", this.iReserve);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for an empty array or a size larger than the
        /// array. Otherwise it returns whatever the wrapper overload gives, which for this message
        /// is always TDR_ERR_HAVE_NOT_SET_SIZEINFO.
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
        /// No size field is defined for this message, so the result is a fixed error and sizeInfo
        /// keeps the value it was passed.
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
        /// Release hook from WTdrObject; zeroes iReserve so the object keeps no earlier value.
        /// </summary>
        protected override void onRelease()
        {
            this.iReserve = 0;
        }
        /// <summary>
        /// No setup is needed on use, because the only field is a plain int.
        /// </summary>
        protected override void onUse()
        {
        }
    }
}
