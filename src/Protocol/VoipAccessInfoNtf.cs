/*
 * Carries one pooled TVoipUserAccessInfo as the message body with nothing around it. After
 * clamping cutVer, pack, unpack and load forward the buffer to that record, so the bytes are
 * exactly the record's prefixed or unprefixed layout. The byte-array overloads check the array,
 * take a pooled read or write buffer and call the buffer-based methods. The constructor and onUse
 * take the record from TPool by its CLASS_ID (285), and onRelease returns it and clears the field.
 * onUse must therefore run before the message is used again after a release.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class VoipAccessInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// This field is null only between onRelease and the next onUse.
        /// </summary>
        public TVoipUserAccessInfo stVoipUserAccessInfo;
        /// <summary>
        /// On a newly built object the field is still null, so a record is always fetched here.
        /// </summary>
        public VoipAccessInfoNtf()
        {
            if (this.stVoipUserAccessInfo == null)
            {
                this.stVoipUserAccessInfo = TPool.Get<TVoipUserAccessInfo>(TVoipUserAccessInfo.CLASS_ID);
            }
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0, or anything above CURRVERSION, becomes 1, the single version this message
            // defines.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The record writes its own string length prefixes; this message writes nothing of its
            // own.
            errno = this.stVoipUserAccessInfo.pack(ref destBuf, cutVer);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            return errno;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Errors from the record's prefix and terminator checks are returned to the caller
            // unchanged.
            errno = this.stVoipUserAccessInfo.unpack(ref srcBuf, cutVer);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            return errno;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian is called before the nested load reads from the same buffer.
            srcBuf.disableEndian();
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errno = this.stVoipUserAccessInfo.load(ref srcBuf, cutVer);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            return errno;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            // Prints a header entry for the nested record.
            errno = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stVoipUserAccessInfo]", true);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // A negative indent passes through unchanged; otherwise the fields nest one level
            // deeper. With indent 2, the header prints at 2 and the record's fields at 3.
            if (0 > indent)
            {
                errno = this.stVoipUserAccessInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                errno = this.stVoipUserAccessInfo.visualize(ref destBuf, indent + 1, separator);
            }
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            return errno;
        }
        
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            // An empty array, or a size beyond the array's length, returns the invalid-parameter
            // error.
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            errno = this.getSizeInfo(srcBuf, ref sizeInfo);
            return errno;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, because this message defines no size
            // field.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
        protected override void onRelease()
        {
            // release() hands the record back to the pool, and nulling the field keeps this
            // message from reaching the released record afterwards.
            if (this.stVoipUserAccessInfo != null)
            {
                this.stVoipUserAccessInfo.release();
                this.stVoipUserAccessInfo = null;
            }

        }

        protected override void onUse()
        {
            // Fetches a record again after a release, and leaves one that is already present in
            // place.
            if (this.stVoipUserAccessInfo == null)
            {
                this.stVoipUserAccessInfo = TPool.Get<TVoipUserAccessInfo>(TVoipUserAccessInfo.CLASS_ID);
            }
        }


        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errno = this.pack(ref destBuf, cutVer);
            // The caller's buffer and usedSize change only when pack succeeds.
            if (errno == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return errno;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errno = this.unpack(ref srcBuf, cutVer);
            // usedSize is set even when unpack fails.
            usedSize = srcBuf.getUsedSize();
            return errno;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            // As with unpack, usedSize is set whether or not load succeeds.
            TdrError.ErrorType errno = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errno;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A new visual buffer is made for each call, and its text is assigned to buffer
            // whatever errno is.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errno = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errno;
        }

		/// <summary>
		/// CLASS_ID 286 is what getClassId returns. With BASEVERSION and CURRVERSION both 1, every
		/// cutVer settles at version 1.
		/// </summary>
		public static readonly int CLASS_ID = 286;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;
        #region serializer message

        #endregion
    }//VoipAccessInfoNtf
}//Protocol
