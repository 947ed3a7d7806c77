/*
 * Serializes a login record made of two nested parts, account data followed by online data, into
 * and out of byte buffers, and prints it as text. The byte-array overloads of pack, unpack and
 * load check the array, wrap it in a pooled buffer object and delegate to the buffer overloads.
 * Those overloads walk the two parts in a fixed order and return the first error. Both child
 * objects are taken from the pool in the constructor and in onUse, and handed back in onRelease,
 * so every method that touches a child needs the object to be in use.
 */
namespace Protocol
{
    public class LoginInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Takes both children from the pool so that a freshly built instance can be packed or
        /// unpacked at once; the null checks leave a child untouched if one is already set.
        /// </summary>
        public LoginInfo()
        {
			if(stAccountInfo == null)
			{
				stAccountInfo = tsf4g_tdr_csharp.TPool.Get<AccountInfo>(AccountInfo.CLASS_ID);
			}
			if(stOnlineInfo == null)
			{
				stOnlineInfo = tsf4g_tdr_csharp.TPool.Get<OnlineInfo>(OnlineInfo.CLASS_ID);
			}
        }

        /// <summary>
        /// Returned by getClassId; the child types are fetched from the pool by their own CLASS_ID
        /// in the same way.
        /// </summary>
        public static readonly int CLASS_ID = 37;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Highest version this type knows; a requested cutVer of 0 or above this value is replaced
        /// by it before the children see it.
        /// </summary>
        public static readonly uint CURRVERSION = 62;
        public AccountInfo stAccountInfo;     /*<账号信息*/
        public OnlineInfo stOnlineInfo;     /*<账号在线信息*/
        public static int usereflection = 0;

        /// <summary>
        /// Runs each child's construct in order, account first, and stops at the first child that
        /// reports an error, returning that code.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            ret = stAccountInfo.construct();
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = stOnlineInfo.construct();
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Fails with TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array or when size
        /// exceeds its length, leaving buffer and usedSize untouched. On success buffer is replaced
        /// by the write buffer's begin pointer and usedSize receives the bytes written; on a
        /// packing error neither is updated.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
           
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Clamps the version: a cutVer of 0 or 100 becomes 62, while 30 stays 30; the same
            // value goes to both children, so they cut their own fields at one version.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The account part must be written before the online part; unpack and load read them
            // back in this same order, so reordering here alone would misalign everything after
            // it.
            ret = stAccountInfo.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = stOnlineInfo.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// usedSize is set from the read buffer even when unpacking fails, so a caller can see how
        /// far reading got before the error.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stAccountInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = stOnlineInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// Same walk as unpack, except that disableEndian is called on the read buffer first and
        /// the children are read with their own load rather than unpack.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stAccountInfo.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            ret = stOnlineInfo.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return ret;
        }

        /// <summary>
        /// Each child is preceded by a header line with its bracketed name at the current indent. A
        /// negative indent is passed down unchanged, while a non-negative one grows by one, so
        /// indent 0 prints the children's fields at 1.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stAccountInfo]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (0 > indent)
            {
                ret = stAccountInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = stAccountInfo.visualize(ref destBuf, indent + 1, separator);
            }
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stOnlineInfo]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (0 > indent)
            {
                ret = stOnlineInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = stOnlineInfo.visualize(ref destBuf, indent + 1, separator);
            }
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Only rejects an empty array or a size beyond its length; otherwise the result comes from
        /// the overload below.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

            return ret;
        }

        /// <summary>
        /// Always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading, and leaves sizeInfo as it
        /// was passed in.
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
        /// Returns both children to the pool and clears the references, so until onUse runs again
        /// any call that touches a child would hit a null.
        /// </summary>
        protected override void onRelease()
        {
			if(stAccountInfo != null)
			{
				stAccountInfo.release();
				stAccountInfo = null;
			}
			
			if(stOnlineInfo != null)
			{
				stOnlineInfo.release();
				stOnlineInfo = null;
			}
			
        }

        /// <summary>
        /// Refetches the children that onRelease cleared; any child still present is kept.
        /// </summary>
        protected override void onUse()
        {
			if(stAccountInfo == null)
			{
				stAccountInfo = tsf4g_tdr_csharp.TPool.Get<AccountInfo>(AccountInfo.CLASS_ID);
			}
			
			if(stOnlineInfo == null)
			{
				stOnlineInfo = tsf4g_tdr_csharp.TPool.Get<OnlineInfo>(OnlineInfo.CLASS_ID);
			}
			
        }
    }

}
