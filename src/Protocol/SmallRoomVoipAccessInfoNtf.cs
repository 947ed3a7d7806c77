/*
 * Wraps one pooled TVoipSmallRoomUserAccessInfo record as a message and adds no bytes of its own.
 * pack, unpack and load first clamp the requested version, then pass the buffer straight to the
 * inner record, so the message's wire form is exactly the record's. The byte-array overloads check
 * the array, take a read or write buffer from TPool and call the buffer-based methods. The inner
 * record is taken from the pool on construction or in onUse and handed back in onRelease. Between
 * onRelease and the next onUse the field is null, so the message must not be used in that window.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class SmallRoomVoipAccessInfoNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Always obtained through TPool.Get with the record's CLASS_ID rather than with new, and
        /// set to null by onRelease.
        /// </summary>
        public TVoipSmallRoomUserAccessInfo stVoipSmallRoomUserAccessInfo;
        /// <summary>
        /// On a newly built object the field has not been assigned yet, so the null test passes and
        /// a record is fetched from the pool.
        /// </summary>
        public SmallRoomVoipAccessInfoNtf()
        {
            if (this.stVoipSmallRoomUserAccessInfo == null)
            {
                this.stVoipSmallRoomUserAccessInfo = TPool.Get<TVoipSmallRoomUserAccessInfo>(TVoipSmallRoomUserAccessInfo.CLASS_ID);
            }
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            // Version normalisation treats 0 as "current" and lowers anything newer than
            // CURRVERSION to it: cutVer 0 and cutVer 5 both become 1. With BASEVERSION also 1,
            // every input ends as 1 and passes the next check.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The normalised cutVer is handed down, so the nested record packs at the same version
            // this message settled on.
            errno = this.stVoipSmallRoomUserAccessInfo.pack(ref destBuf, cutVer);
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

            errno = this.stVoipSmallRoomUserAccessInfo.unpack(ref srcBuf, cutVer);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            return errno;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian is called on the buffer first, and the nested load then reads from
            // that same buffer.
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
            errno = this.stVoipSmallRoomUserAccessInfo.load(ref srcBuf, cutVer);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            return errno;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            // Prints a header entry for the nested record before its fields.
            errno = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stVoipSmallRoomUserAccessInfo]", true);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // A negative indent is passed through unchanged; otherwise the nested fields go one
            // level deeper. With indent 0, the header prints at 0 and the fields at 1.
            if (0 > indent)
            {
                errno = this.stVoipSmallRoomUserAccessInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                errno = this.stVoipSmallRoomUserAccessInfo.visualize(ref destBuf, indent + 1, separator);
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
            // Returns the invalid-parameter error for an empty array or a size larger than the
            // array, for example size 10 with an 8-byte array.
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            errno = this.getSizeInfo(srcBuf, ref sizeInfo);
            return errno;
        }

        /// <summary>
        /// No size field is defined for this message, so this always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it was.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Gives the nested record back through release() and drops the reference, so the next
        /// onUse has to fetch one again.
        /// </summary>
        protected override void onRelease()
        {
            if (this.stVoipSmallRoomUserAccessInfo != null)
            {
                this.stVoipSmallRoomUserAccessInfo.release();
                this.stVoipSmallRoomUserAccessInfo = null;
            }

        }

        /// <summary>
        /// Refetches the nested record after a release; the null test keeps a record that is
        /// already present.
        /// </summary>
        protected override void onUse()
        {
            if (this.stVoipSmallRoomUserAccessInfo == null)
            {
                this.stVoipSmallRoomUserAccessInfo = TPool.Get<TVoipSmallRoomUserAccessInfo>(TVoipSmallRoomUserAccessInfo.CLASS_ID);
            }
        }


        /// <summary>
        /// Byte-array entry point for packing: checks the array, wraps the array and size in a
        /// pooled write buffer, and packs into it.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errno = this.pack(ref destBuf, cutVer);
            // buffer and usedSize are updated only when packing succeeds; on error the caller's
            // values stay as they were.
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
            // usedSize is set even when unpack fails, so it reports the read buffer's position at
            // the point of failure.
            usedSize = srcBuf.getUsedSize();
            return errno;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // Works like the unpack overload but goes through load; usedSize is likewise set on
            // failure too.
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errno = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errno;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A new visual buffer is made for each call, and its text is assigned to buffer
            // whatever errno turns out to be.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errno = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errno;
        }

		/// <summary>
		/// CLASS_ID is the key this type is pooled under and the value getClassId returns. Both
		/// versions are 1, so the only version this message accepts is 1.
		/// </summary>
		public static readonly int CLASS_ID = 287;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;
        #region serializer message

        #endregion
    }//SmallRoomVoipAccessInfoNtf
}//Protocol
