/*
 * Serializes a record made of a 64-bit ullUid, two length-limited strings, three signed bytes and
 * two nested TDR objects, PlayerGradeInfo and AvatarFrameData, and renders it as text. pack writes
 * each string behind a 32-bit length prefix that it patches in afterwards. unpack checks that
 * prefix against the capacity and the bytes left, then strips the trailing zero byte. load reads
 * the strings at their fixed capacities with no prefix, so bytes from pack must be read back with
 * unpack. The nested objects are fetched from TPool in the constructor and in onUse, released and
 * nulled in onRelease, and every pass hands them the same clamped cutVer.
 */
using System;
using tsf4g_tdr_csharp;

    namespace Protocol
    {
    public class WatchElement : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 393;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// cutVer is clamped into 1..51 and then passed unchanged to both nested objects, so a
        /// cutVer of 20 reaches PlayerGradeInfo and AvatarFrameData as 20, while 0 or 60 reaches
        /// them as 51.
        /// </summary>
        public static readonly uint CURRVERSION = 51;

        public ulong ullUid;
        /// <summary>
        /// Upper bound that unpack enforces on the nickname's length prefix, which counts the
        /// terminating zero byte; load uses it as the fixed read count.
        /// </summary>
        public static readonly uint LENGTH_szNickname = 64;
        public string szNickname;
        /// <summary>
        /// Plays the same role as LENGTH_szNickname, for szFace, with 256 as the bound.
        /// </summary>
        public static readonly uint LENGTH_szFace = 256;
        public string szFace;
        public sbyte chGender;
        public sbyte chOnline;
        public sbyte chFromPlatform;
        /// <summary>
        /// Both nested objects must be non-null whenever pack, unpack, load or visualize runs,
        /// because each of them dereferences the objects without a check; onRelease sets them to
        /// null and onUse fetches them again.
        /// </summary>
        public PlayerGradeInfo stPlayerGradeInfo;
        public AvatarFrameData stFaceFrame;

        /// <summary>
        /// Sets up the same state that onRelease followed by onUse would leave: empty strings and
        /// nested objects taken from TPool by their CLASS_ID.
        /// </summary>
        public WatchElement()
        {
            szNickname = String.Empty;
            szFace = String.Empty;
            if (null == stPlayerGradeInfo)
            {
                stPlayerGradeInfo=TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
            }
            if (null == stFaceFrame)
            {
                stFaceFrame=TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
            }
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// As with every byte-array entry point here, a null or empty array or a size larger than
        /// the array yields TDR_ERR_INVALID_BUFFER_PARAMETER; buffer and usedSize change only when
        /// packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType __tdr_error = this.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == __tdr_error)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return __tdr_error;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType __tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            __tdr_error = destBuf.writeUInt64(this.ullUid);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            // Records where the 4-byte length prefix goes and reserves it. After the string and
            // its zero byte are written, the byte count, measured from just after the prefix, is
            // patched into that slot.
            int __pos__szNickname = destBuf.getUsedSize();
            __tdr_error = destBuf.reserve(sizeof(uint));
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            int __siz__szNickname = destBuf.getUsedSize();
            __tdr_error = destBuf.writeCString(ref this.szNickname, 64);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            // Writes an explicit zero terminator that is counted in the prefix; unpack rejects a
            // string whose last character is not zero.
            __tdr_error = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            // For example, a nickname that writes as 5 bytes gives 5 + 1 = 6, which is stored in
            // the reserved slot at __pos__szNickname rather than at the current end.
            __siz__szNickname = destBuf.getUsedSize() - __siz__szNickname;
            __tdr_error = destBuf.writeUInt32((uint)(__siz__szNickname),__pos__szNickname);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            // Uses the same prefix-and-patch scheme as szNickname, with 256 passed as the write
            // limit.
            int __pos__szFace = destBuf.getUsedSize();
            __tdr_error = destBuf.reserve(sizeof(uint));
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            int __siz__szFace = destBuf.getUsedSize();
            __tdr_error = destBuf.writeCString(ref this.szFace, 256);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __siz__szFace = destBuf.getUsedSize() - __siz__szFace;
            __tdr_error = destBuf.writeUInt32((uint)(__siz__szFace),__pos__szFace);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            __tdr_error = destBuf.writeInt8(this.chGender);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = destBuf.writeInt8(this.chOnline);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = destBuf.writeInt8(this.chFromPlatform);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            // The nested objects pack after the scalar bytes, using the already clamped cutVer; an
            // error from either of them ends pack here.
            __tdr_error = this.stPlayerGradeInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            __tdr_error = this.stFaceFrame.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            return __tdr_error;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType __tdr_error = this.unpack(ref srcBuf, cutVer);
            // usedSize is written even on failure, and then counts the bytes consumed up to the
            // failing step.
            usedSize = srcBuf.getUsedSize();
            return __tdr_error;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType __tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            __tdr_error = srcBuf.readUInt64(ref this.ullUid);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            // The prefix checks run in order: more bytes than remain gives
            // TDR_ERR_SHORT_BUF_FOR_READ, more than 64 gives TDR_ERR_STR_LEN_TOO_BIG, and 0 gives
            // TDR_ERR_STR_LEN_TOO_SMALL. A prefix of 65 with 100 bytes left therefore fails as too
            // big, and the minimum of 1 leaves a last character for the terminator check to index.
            uint __size__szNickname=0;
            __tdr_error = srcBuf.readUInt32(ref __size__szNickname);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            if(__size__szNickname > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (__size__szNickname > WatchElement.LENGTH_szNickname)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            else if (1 > __size__szNickname)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            __tdr_error = srcBuf.readCString(ref szNickname,(int)(__size__szNickname));
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            // The last character must be the zero terminator that pack wrote; removing it gives
            // the stored string, so with one character per byte a prefix of 6 leaves 5 characters.
            if (szNickname[szNickname.Length-1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szNickname = szNickname.Remove(szNickname.Length-1,1);

            // Applies the same checks as szNickname, with 256 as the upper bound.
            uint __size__szFace=0;
            __tdr_error = srcBuf.readUInt32(ref __size__szFace);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            if(__size__szFace > srcBuf.getLeftSize())
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (__size__szFace > WatchElement.LENGTH_szFace)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            else if (1 > __size__szFace)
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            __tdr_error = srcBuf.readCString(ref szFace,(int)(__size__szFace));
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            if (szFace[szFace.Length-1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szFace = szFace.Remove(szFace.Length-1,1);

            __tdr_error = srcBuf.readInt8(ref this.chGender);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            __tdr_error = srcBuf.readInt8(ref this.chOnline);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            __tdr_error = srcBuf.readInt8(ref this.chFromPlatform);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            // The nested objects are read after the three signed bytes, matching the order pack
            // wrote them in, and they receive the same cutVer.
            __tdr_error = this.stPlayerGradeInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            __tdr_error = this.stFaceFrame.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            return __tdr_error;
        }

        /// <summary>
        /// Applies the same buffer checks and usedSize behaviour as unpack, but routes to load,
        /// whose layout has no length prefixes.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType __tdr_error = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return __tdr_error;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Called before the version check, so it applies to srcBuf even when
            // TDR_ERR_CUTVER_TOO_SMALL is returned.
            srcBuf.disableEndian();
            TdrError.ErrorType __tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            __tdr_error = srcBuf.readUInt64(ref this.ullUid);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            // Passes the full capacity as the read count instead of a prefix taken from the
            // stream: 64 for the nickname and 256 for szFace. No terminator check or stripping
            // happens here.
            int szNicknameCount= (int)WatchElement.LENGTH_szNickname;
            __tdr_error = srcBuf.readCString(ref szNickname, szNicknameCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            int szFaceCount= (int)WatchElement.LENGTH_szFace;
            __tdr_error = srcBuf.readCString(ref szFace, szFaceCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = srcBuf.readInt8(ref this.chGender);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = srcBuf.readInt8(ref this.chOnline);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = srcBuf.readInt8(ref this.chFromPlatform);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            // The nested objects also go through load rather than unpack, which keeps the whole
            // record in the prefix-free layout.
            __tdr_error = this.stPlayerGradeInfo.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = this.stFaceFrame.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            return __tdr_error;
        }

        public TdrError.ErrorType visualize(ref String buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType __tdr_error = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return __tdr_error;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType __tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            __tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", this.ullUid);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            // Strings print through printString, while the scalars use decimal for ullUid and two
            // hex digits for the signed bytes, so a chGender of -2 shows as 0xfe.
            __tdr_error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickname]", ref this.szNickname);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
            return __tdr_error;
            __tdr_error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szFace]", ref this.szFace);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
            return __tdr_error;
            __tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", this.chGender);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chOnline]", "0x{0:x2}", this.chOnline);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            __tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFromPlatform]", "0x{0:x2}", this.chFromPlatform);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            // Each nested object gets a header line first, and its own fields follow.
            __tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPlayerGradeInfo]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            // A negative indent is passed through unchanged, while 0 or more goes one level
            // deeper: indent 2 gives the nested fields indent 3, and indent -1 keeps -1.
            if (0 > indent) {
                __tdr_error = this.stPlayerGradeInfo.visualize(ref destBuf, indent, separator);
            } else {
                __tdr_error = this.stPlayerGradeInfo.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            __tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;
            if (0 > indent) {
                __tdr_error = this.stFaceFrame.visualize(ref destBuf, indent, separator);
            } else {
                __tdr_error = this.stFaceFrame.visualize(ref destBuf, indent+1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != __tdr_error)
                return __tdr_error;

            return __tdr_error;
        }

        /// <summary>
        /// The length checks run, but the overload below always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo keeps its incoming value.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ( 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType __tdr_error = this.getSizeInfo(srcBuf, ref sizeInfo);
            return __tdr_error;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public static int usereflection=0;

        override public int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets every scalar and string, then releases each nested object and nulls its field;
        /// the null checks skip objects that were already released by an earlier onRelease.
        /// </summary>
        protected override void onRelease()
        {
            this.ullUid = 0;
            this.szNickname = String.Empty;
            this.szFace = String.Empty;
            this.chGender = 0;
            this.chOnline = 0;
            this.chFromPlatform = 0;
            if (null != stPlayerGradeInfo)
            {
                this.stPlayerGradeInfo.release();
                this.stPlayerGradeInfo = null;
            }
            if (null != stFaceFrame)
            {
                this.stFaceFrame.release();
                this.stFaceFrame = null;
            }
        }

        /// <summary>
        /// Fetches a nested object only where the field is null. After onRelease both objects come
        /// back fresh from TPool, while an instance that still holds them keeps the same ones.
        /// </summary>
        protected override void onUse()
        {
            if (null == stPlayerGradeInfo)
            {
                stPlayerGradeInfo=TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
            }
            if (null == stFaceFrame)
            {
                stFaceFrame=TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
            }
        }
    }
}
