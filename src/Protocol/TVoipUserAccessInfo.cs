/*
 * Holds a user's VoIP access fields (two strings and four numbers) and turns them into bytes and
 * back in a fixed order: szAccessUrl, dwBusinessId, szOpenId, dwMemberID, ullRoomId, ullRoomKey.
 * pack and unpack use a layout where each string is preceded by a 32-bit count of its bytes,
 * including a trailing zero byte. load reads the same field order without those counts and passes
 * 128 to readCString for each string. The byte-array overloads check the array and work through
 * pooled TPool buffers. onRelease resets every field, so an instance reused from the pool starts
 * with empty values. VoipAccessInfoNtf embeds an instance and delegates all its serialisation to
 * it.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class TVoipUserAccessInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// unpack rejects a length prefix above LENGTH_szAccessUrl (128), and that count includes
        /// the trailing zero.
        /// </summary>
        public string szAccessUrl;
        public uint dwBusinessId;
        public string szOpenId;
        public uint dwMemberID;
        public ulong ullRoomId;
        public ulong ullRoomKey;
        /// <summary>
        /// Both strings start as empty strings, the same values onRelease restores.
        /// </summary>
        public TVoipUserAccessInfo()
        {
            this.szAccessUrl = string.Empty;
            this.szOpenId = string.Empty;
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0, or any value above CURRVERSION, becomes 1. Because BASEVERSION is also 1,
            // no input reaches the error branch.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Remembers where the 4-byte length slot starts. reserve moves past the slot so the
            // string can be written first and its size filled in afterwards.
            int oriUsedSize = destBuf.getUsedSize();
            errno = destBuf.reserve(4);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // baseUsedSize marks where the string bytes begin, so the difference taken below
            // counts only the string and its terminator, not the slot.
            int baseUsedSize = destBuf.getUsedSize();
            errno = destBuf.writeCString(ref this.szAccessUrl, 128);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // Appends the zero byte that unpack requires as the string's last character.
            errno = destBuf.writeUInt8(0);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // Worked example: if writeCString emits the 3 bytes of "abc", the extra zero makes
            // variantSize0 equal 4, and 4 is stored in the slot.
            int variantSize0 = destBuf.getUsedSize() - baseUsedSize;
            // This two-argument writeUInt32 writes at the remembered offset oriUsedSize, filling
            // the slot reserved earlier instead of appending.
            errno = destBuf.writeUInt32((uint)variantSize0, oriUsedSize);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            errno = destBuf.writeUInt32(this.dwBusinessId);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // Repeats the reserve, write and backfill sequence for szOpenId.
            oriUsedSize = destBuf.getUsedSize();
            errno = destBuf.reserve(4);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            baseUsedSize = destBuf.getUsedSize();
            errno = destBuf.writeCString(ref this.szOpenId, 128);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            errno = destBuf.writeUInt8(0);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            int variantSize1 = destBuf.getUsedSize() - baseUsedSize;
            errno = destBuf.writeUInt32((uint)variantSize1, oriUsedSize);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // The remaining fixed-width numbers follow in declaration order with no length prefix.
            errno = destBuf.writeUInt32(this.dwMemberID);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            errno = destBuf.writeUInt64(this.ullRoomId);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            errno = destBuf.writeUInt64(this.ullRoomKey);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            return errno;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // bufLen is reused for both string prefixes.
            uint bufLen = 0;
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            //read attribute: bufLen
            errno = srcBuf.readUInt32(ref bufLen);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // Rejects a prefix that claims more bytes than remain in the buffer, before any string
            // bytes are read.
            if (bufLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            // The prefix must lie between 1 and 128. A prefix of 0 cannot hold the terminator, and
            // 129 exceeds LENGTH_szAccessUrl.
            if (bufLen > LENGTH_szAccessUrl)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1u > bufLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            //read attribute: szAccessUrl
            errno = srcBuf.readCString(ref this.szAccessUrl, (int)bufLen);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // The last character read must be the zero byte that pack appends; it is then removed
            // so the field holds only the text. For example, a prefix of 4 reads "abc" plus the
            // zero and leaves "abc".
            if (this.szAccessUrl[this.szAccessUrl.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                this.szAccessUrl = this.szAccessUrl.Remove(this.szAccessUrl.Length - 1, 1);
            }


            //read attribute: dwBusinessId
            errno = srcBuf.readUInt32(ref this.dwBusinessId);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            //read attribute: bufLen
            errno = srcBuf.readUInt32(ref bufLen);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // Applies the same three prefix checks to szOpenId, against LENGTH_szOpenId.
            if (bufLen > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (bufLen > LENGTH_szOpenId)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1u > bufLen)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            //read attribute: szOpenId
            errno = srcBuf.readCString(ref this.szOpenId, (int)bufLen);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            // Applies the same terminator check and removal to szOpenId.
            if (this.szOpenId[this.szOpenId.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                this.szOpenId = this.szOpenId.Remove(this.szOpenId.Length - 1, 1);
            }


            //read attribute: dwMemberID
            errno = srcBuf.readUInt32(ref this.dwMemberID);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            //read attribute: ullRoomId
            errno = srcBuf.readUInt64(ref this.ullRoomId);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            //read attribute: ullRoomKey
            errno = srcBuf.readUInt64(ref this.ullRoomKey);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            // Any failure returns at once, so fields read before it are already overwritten while
            // later fields keep their old values.
            return errno;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // load reads the layout that has no length prefixes; disableEndian is called on the
            // buffer before the first read.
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
            // Instead of a prefix, 128 is given to readCString as the length. Unlike unpack, no
            // terminator check or removal is done afterwards.
            int maxi0 = 128;
            errno = srcBuf.readCString(ref this.szAccessUrl, maxi0);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            //read attribute: dwBusinessId
            errno = srcBuf.readUInt32(ref this.dwBusinessId);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            // Reads szOpenId the same way, with the same 128 passed to readCString.
            int maxi1 = 128;
            errno = srcBuf.readCString(ref this.szOpenId, maxi1);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            //read attribute: dwMemberID
            errno = srcBuf.readUInt32(ref this.dwMemberID);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            //read attribute: ullRoomId
            errno = srcBuf.readUInt64(ref this.ullRoomId);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            //read attribute: ullRoomKey
            errno = srcBuf.readUInt64(ref this.ullRoomKey);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }

            return errno;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errno = TdrError.ErrorType.TDR_NO_ERROR;
            // Prints the fields in wire order, each under its bracketed name; the numbers use the
            // {0:d} decimal format.
            errno = TdrBufUtil.printString(ref destBuf, indent, separator, "[szAccessUrl]", ref this.szAccessUrl);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            errno = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBusinessId]", "{0:d}", new object[1] { this.dwBusinessId });
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            errno = TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenId]", ref this.szOpenId);
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            errno = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMemberID]", "{0:d}", new object[1] { this.dwMemberID });
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            errno = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoomId]", "{0:d}", new object[1] { this.ullRoomId });
            if (errno != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errno;
            }
            errno = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoomKey]", "{0:d}", new object[1] { this.ullRoomKey });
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
            // array.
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
            // No size field is defined for this type, so this always returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Restores the constructor's state, so an instance taken again from the pool does not
        /// carry the previous values.
        /// </summary>
        protected override void onRelease()
        {
            this.szAccessUrl = string.Empty;
            this.dwBusinessId = 0;

            this.szOpenId = string.Empty;
            this.dwMemberID = 0;

            this.ullRoomId = 0;

            this.ullRoomKey = 0;

        }

        /// <summary>
        /// Nothing needs to be fetched here because this type holds no pooled sub-objects.
        /// </summary>
        protected override void onUse()
        {
        }


        /// <summary>
        /// buffer and usedSize are changed only when pack succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errno = this.pack(ref destBuf, cutVer);
            if (errno == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return errno;
        }

        /// <summary>
        /// usedSize is set even after a failed unpack, reporting how far the read buffer had
        /// advanced.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errno = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errno;
        }

        /// <summary>
        /// The load counterpart, with the same array checks and the same usedSize behaviour.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errno = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errno;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A new visual buffer is made for each call, and its text is assigned to buffer
            // regardless of errno.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errno = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errno;
        }

		/// <summary>
		/// 285 is the key VoipAccessInfoNtf passes to TPool.Get when fetching this type.
		/// </summary>
		public static readonly int CLASS_ID = 285;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// unpack checks each string's length prefix against these upper bounds, and the count
        /// includes the terminator.
        /// </summary>
        public static readonly uint LENGTH_szAccessUrl = 128;
        public static readonly uint LENGTH_szOpenId = 128;
        public static int usereflection = 0;
        #region serializer message
        #endregion

    }//TVoipUserAccessInfo
}//Protocol
