using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Reply to the offline voice report request. Its only payload is one 32-bit integer, so a
    /// packed message is exactly four bytes.
    /// </summary>
    public class GSRspReportOfflineVoiceId : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Class id that getClassId returns so a pooled or generic message object can be matched to
        /// this type. It must stay unique among the protocol classes.
        /// </summary>
        public static readonly int CLASS_ID = 543;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public int iReserve;
        public static int usereflection = 0;
        /// <summary>
        /// Nothing is initialised here because iReserve already starts at zero, which is also what
        /// onRelease restores.
        /// </summary>
        public GSRspReportOfflineVoiceId()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary> this function build a char buffer from a GSRspReportOfflineVoiceId object. </summary>
        /// <param name="buffer"> the destination buf to receive data. </param> 
        /// <param name="cutVer"> the version of too be process data. the version will identify the size of data to be packed. </param> 
        ///<returns> 
        ///TdrError.ErrorType.TDR_NO_ERROR: for succeed.
        ///other for failed.
        ///</returns>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, and a size larger than the array, before a pooled
            // write buffer is created over it.
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // The write buffer comes from the shared pool and wraps the caller's array up to size
            // bytes.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // The buffer and used size are copied back only on success, so after a failed pack
                // the caller's used size is left as it was.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of zero or above CURRVERSION means the current version. With both versions
            // at 1, every accepted call packs version 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            // This check can fire only if BASEVERSION is raised above a requested version. It
            // stays in so the version rules match those of the other messages.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The field is written in the buffer's byte order. The load path turns endian handling
            // off instead.
            iRet = destBuf.writeInt32(iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            // The used size is reported even when unpack fails, so the caller can see how far
            // reading got.
            usedSize = srcBuf.getUsedSize();
            return iRet;
        } ///<summary>unserialize the data to the object</summary>
        public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary> load a GSRspReportOfflineVoiceId object from the input stream in ASCII format. </summary>
        /// <param name="buffer"> the source buf for data input. </param> 
        /// <param name="cutVer"> the version of too be process char number. the version will identify the format of char. </param> 
        ///<returns> 
        ///TdrError.ErrorType.TDR_NO_ERROR: for succeed.
        ///other for failed.
        ///</returns>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }
        public TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // load reads the same fields as unpack but with byte swapping off, so a text or dump
            // source is taken in host order.
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        ///<summary>visualize the object to a char printable buffer</summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf TargetBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref TargetBuf, indent, separator);
            buffer = TargetBuf.getVisualBuf();
            return iRet;
        } ///<summary>visualize the object to a TdrVisualBuf object</summary>
        /// <param name="destBuf"> the destination buf for data output. </param>
        /// <param name="indent"> the indent mode for visualize, when indent >= 0, the mode is
        /// tab indent, when indent < 0, the mode is space indent. </param>
        /// <param name="separator"> the separator char for the output </param>
        public TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary> get the sizeinfo when need to unpack at first. </summary>
        /// <param name="buffer"> the input buffer </param>
        /// <param name="size"> the input buffer size </param>
        /// <param name="sizeInfo"> the output sizeinfo to be get. </param>
        ///<returns> 
        ///TdrError.ErrorType.TDR_NO_ERROR: for succeed.
        ///other for failed.
        ///</returns>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Unlike pack and unpack there is no null check here, so a null array throws instead
            // of returning an error code.
            if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // This message has no size field, so size info can never be read ahead of unpacking.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        ///<summary>get the value of classtype for the object</summary>
        public override int getClassId()
        {
            return CLASS_ID;
        } ///<summary>reset the object to state just like initialized</summary>
        /// <summary>
        /// Resets the field before the object goes back to the pool, so a reused instance does not
        /// carry an old value.
        /// </summary>
        protected override void onRelease()
        {
            iReserve = 0;
        }
        protected override void onUse()
        {
        }
    }
}
