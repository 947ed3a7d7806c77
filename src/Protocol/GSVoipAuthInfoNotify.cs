/*
 * Wraps one nested VoipAuthInfo and passes every serialization step through to it. pack, unpack
 * and load each normalize cutVer, then call the same-named method on stVoipAuthInfo with the same
 * buffer and version, so the wire form is exactly the nested object's. The nested object is taken
 * from TPool in the constructor, and again in onUse if it is missing. onRelease returns it and
 * clears the reference, so stVoipAuthInfo is null from release until onUse runs.
 */
namespace Protocol
{
    public class GSVoipAuthInfoNotify : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
            
        /// <summary>
        /// Owned by this message: taken from TPool and released in onRelease. pack, unpack, load
        /// and visualize all need it to be non-null.
        /// </summary>
        public VoipAuthInfo stVoipAuthInfo;
        public GSVoipAuthInfoNotify()
        {
                
            // Fetches the nested object only while the field is null, the same guard onUse uses,
            // so running both never replaces an existing instance.
            if((this.stVoipAuthInfo == null))
            {
                this.stVoipAuthInfo = tsf4g_tdr_csharp.TPool.Get<VoipAuthInfo>(VoipAuthInfo.CLASS_ID);
            }
        }
        public static readonly int CLASS_ID = 541;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Validates the array and size; buffer and usedSize are updated only when the nested pack
        /// succeeds.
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
            // A cutVer of 0 or above 1 becomes 1, and a cutVer below BASEVERSION returns
            // TDR_ERR_CUTVER_TOO_SMALL before the nested object is touched.
            if(((cutVer == 0) || (CURRVERSION < cutVer)))
            {
                cutVer = CURRVERSION;
            }
            if((BASEVERSION > cutVer))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Receives the already-normalized cutVer, so the nested pack gets 1 even when the
            // caller passed 0.
            ret = this.stVoipAuthInfo.pack(ref destBuf, cutVer);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// usedSize is taken from the read wrapper whether or not the nested unpack succeeded.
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
            // Reads straight into the existing nested instance, overwriting its fields.
            ret = this.stVoipAuthInfo.unpack(ref srcBuf, cutVer);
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
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Endian conversion is turned off on srcBuf before the nested load, which reads
            // through that same wrapper.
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
            ret = this.stVoipAuthInfo.load(ref srcBuf, cutVer);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Renders into a fresh TdrVisualBuf and returns its text even after an error.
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
            // Writes the [stVoipAuthInfo] label before the nested object's own fields.
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stVoipAuthInfo]", true);
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            // A negative indent is passed through unchanged; otherwise the nested fields go one
            // level deeper, so an indent of 2 becomes 3.
            if((0 > indent))
            {
                ret = this.stVoipAuthInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = this.stVoipAuthInfo.visualize(ref destBuf, (indent + 1), separator);
            }
            if((ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR))
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Fails for an empty array or an oversized size; otherwise it returns the fixed
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO from the wrapper overload.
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
        /// This message declares no size field, so sizeInfo stays as it was passed.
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
        /// Calls release on the nested object and then nulls the field, so the released instance is
        /// no longer reachable through this message.
        /// </summary>
        protected override void onRelease()
        {
                
            if((this.stVoipAuthInfo != null))
            {
                this.stVoipAuthInfo.release();
                this.stVoipAuthInfo = null;
            }
        }
        /// <summary>
        /// Gets a fresh nested object when onRelease has left the field null; an existing one is
        /// kept.
        /// </summary>
        protected override void onUse()
        {
                
            if((this.stVoipAuthInfo == null))
            {
                this.stVoipAuthInfo = tsf4g_tdr_csharp.TPool.Get<VoipAuthInfo>(VoipAuthInfo.CLASS_ID);
            }
        }
    }
}
