using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Request to change the player's signature text. On the wire it is a 32-bit length followed by
    /// the string bytes and one terminating zero.
    /// </summary>
    public class GSReqChangeSigniture : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 544;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Upper bound on the wire length of the signature, counting the terminating zero, so at
        /// most 127 characters of text remain.
        /// </summary>
        public static readonly uint LENGTH_szSigniture = 128;
        public string szSigniture;
        public static int usereflection = 0;
        public GSReqChangeSigniture()
        {
            // Starts empty rather than null, so pack and visualize do not have to handle a null
            // string.
            szSigniture = string.Empty;
        }
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        /// <summary> this function build a char buffer from a GSReqChangeSigniture object. </summary>
        /// <param name="buffer"> the destination buf to receive data. </param> 
        /// <param name="cutVer"> the version of too be process data. the version will identify the size of data to be packed. </param> 
        ///<returns> 
        ///TdrError.ErrorType.TDR_NO_ERROR: for succeed.
        ///other for failed.
        ///</returns>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
        public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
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
            // Saves the position of the length prefix, which is filled in only after the string
            // has been written.
            int iPosSet = destBuf.getUsedSize();
            // Reserves four bytes for that prefix. Its value is unknown until the string's encoded
            // size is known.
            iRet = destBuf.reserve(sizeof(uint));

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int iPosUsed = destBuf.getUsedSize();
            // Writes the string bytes with 128 as the limit, and the terminating zero follows as a
            // separate byte.
            iRet = destBuf.writeCString(ref szSigniture, 128);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The length covers the string bytes plus the zero. For example "hi" gives 2 + 1 = 3.
            int iTailLen = destBuf.getUsedSize() - iPosUsed;

            // Writes back into the reserved slot at iPosSet without moving the write position.
            iRet = destBuf.writeUInt32((uint)iTailLen, iPosSet);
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
            uint iTailLen = 0;
            iRet = srcBuf.readUInt32(ref iTailLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Checks the length against the bytes actually remaining before any size limit, so a
            // truncated message is reported as a short buffer.
            if (iTailLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // A length over 128 is rejected before reading, which bounds how much the string can
            // take from a hostile or corrupt message.
            if (iTailLen > LENGTH_szSigniture)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // The length must be at least 1 so that the terminating zero is present for the checks
            // below.
            if (1 > iTailLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szSigniture, (int)iTailLen);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The last character read must be the terminator. Otherwise the length prefix
            // disagrees with the content.
            if (0 != szSigniture[szSigniture.Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Drops the terminator, so the field holds only the text. For example a length of 3
            // read as "hi\0" leaves "hi".
            szSigniture = szSigniture.Remove(szSigniture.Length - 1, 1);
            return iRet;
        }

        /// <summary> load a GSReqChangeSigniture object from the input stream in ASCII format. </summary>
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
            // Text load reads up to the full 128 bytes with no length prefix, unlike unpack.
            int iLength = (int)GSReqChangeSigniture.LENGTH_szSigniture;
            iRet = srcBuf.readCString(ref szSigniture, iLength);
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
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSigniture]", ref szSigniture);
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
            // The length prefix is not exposed as size info, so this always reports that none is
            // set.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        ///<summary>get the value of classtype for the object</summary>
        public override int getClassId()
        {
            return CLASS_ID;
        } ///<summary>reset the object to state just like initialized</summary>
        /// <summary>
        /// Clears the text before the object is pooled, so an old signature never leaks into the
        /// next request.
        /// </summary>
        protected override void onRelease()
        {
            szSigniture = string.Empty;
        }
        protected override void onUse()
        {
        }
    }
}
