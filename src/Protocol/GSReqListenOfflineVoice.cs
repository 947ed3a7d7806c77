using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Request to listen to another player's offline voice message. Its only payload is a 64-bit
    /// id, so it packs to eight bytes.
    /// </summary>
    public class GSReqListenOfflineVoice : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Id returned by getClassId. It must stay unique among the protocol classes.
        /// </summary>
        public static readonly int CLASS_ID = 546;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Unsigned 64-bit id written as eight bytes. visualize prints it in decimal.
        /// </summary>
        public ulong ullTarGetUid;
        public static int usereflection = 0;
        /// <summary>
        /// The id starts at zero, which is also the state onRelease restores.
        /// </summary>
        public GSReqListenOfflineVoice()
        {
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary> this function build a char buffer from a GSReqListenOfflineVoice object. </summary>
        /// <param name="buffer"> the destination buf to receive data. </param> 
        /// <param name="cutVer"> the version of too be process data. the version will identify the size of data to be packed. </param> 
        ///<returns> 
        ///TdrError.ErrorType.TDR_NO_ERROR: for succeed.
        ///other for failed.
        ///</returns>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array, and a size larger than the array, before a pooled
            // write buffer is taken.
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                // The buffer and used size are copied out only when packing succeeds.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of zero or above CURRVERSION falls back to CURRVERSION, which is 1 here.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            // This can only trigger if BASEVERSION is raised above a requested version.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = destBuf.writeUInt64(ullTarGetUid);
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
            // The used size is reported even on failure. A buffer shorter than eight bytes fails
            // the read.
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
            iRet = srcBuf.readUInt64(ref ullTarGetUid);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary> load a GSReqListenOfflineVoice object from the input stream in ASCII format. </summary>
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
            // Byte swapping is off in load, so the id is read in host order, unlike unpack.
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
            iRet = srcBuf.readUInt64(ref ullTarGetUid);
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
            // The id is printed in decimal with the "{0:d}" format.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTarGetUid]", "{0:d}", ullTarGetUid);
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
            // There is no null check here, so a null array throws instead of returning an error
            // code.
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
            // This fixed-size message has no size field, so size info is never available.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        ///<summary>get the value of classtype for the object</summary>
        public override int getClassId()
        {
            return CLASS_ID;
        } ///<summary>reset the object to state just like initialized</summary>
        /// <summary>
        /// Clears the id before pooling, so a reused request never targets the previous player.
        /// </summary>
        protected override void onRelease()
        {
            ullTarGetUid = 0;
        }
        protected override void onUse()
        {
        }
    }
}
