/*
 * Serializes a battle target notice to and from TDR buffers and renders it as readable text. The
 * notice holds a team length, a target description, a nested TeamRank and a winning-team value.
 * The byte[] overloads of pack, unpack and load check the array, wrap it in a pooled buffer and
 * delegate to the buffer overloads, which handle the four fields in that fixed order. unpack
 * expects the layout pack produces, with a length prefix ahead of the string; load instead reads
 * the string as a fixed 128-character field. The nested TeamRank comes from TPool when the object
 * is built or reused, and is handed back on release.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class BattleTargetNotify : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public int iTeamLength;
        /// <summary>
        /// In memory this has no trailing zero. On the wire pack appends one and unpack strips it,
        /// and unpack accepts at most LENGTH_szTargetDesc bytes including that terminator.
        /// </summary>
        public string szTargetDesc;
        /// <summary>
        /// Owned by this object: it is taken from TPool in the constructor and in onUse, and
        /// released and set to null in onRelease. After a release, onUse must run before pack,
        /// unpack or load can reach it.
        /// </summary>
        public TeamRank stTeamRank;
        public int iWinTeam;
        /// <summary>
        /// Returned by getClassId; TPool.Get is called with a class's CLASS_ID to obtain an
        /// instance of it, as done for TeamRank here.
        /// </summary>
        public static readonly int CLASS_ID = 0xf6;
        /// <summary>
        /// BASEVERSION and CURRVERSION are both 1, so the cutVer normalisation in pack, unpack and
        /// load settles every requested version on 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly uint LENGTH_szTargetDesc = 0x80;
        public static int usereflection = 0;

        public BattleTargetNotify()
        {
            this.szTargetDesc = string.Empty;
            if (this.stTeamRank == null)
            {
                this.stTeamRank = TPool.Get<TeamRank>(TeamRank.CLASS_ID);
            }
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Resets each field to its default and returns stTeamRank to its pool. onUse must run
        /// before the object is packed or read again.
        /// </summary>
        protected override void onRelease()
        {
            this.iTeamLength = 0;
            this.szTargetDesc = string.Empty;
            if (this.stTeamRank != null)
            {
                this.stTeamRank.release();
                this.stTeamRank = null;
            }
            this.iWinTeam = 0;
        }

        /// <summary>
        /// Restores the nested TeamRank that onRelease dropped, and leaves an existing one in
        /// place.
        /// </summary>
        protected override void onUse()
        {
            if (this.stTeamRank == null)
            {
                this.stTeamRank = TPool.Get<TeamRank>(TeamRank.CLASS_ID);
            }
        }

        /// <summary>
        /// Rejects a null or empty array and a size beyond the array's length before wrapping it.
        /// buffer and usedSize are updated only on success, with buffer replaced by the wrapper's
        /// start array.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writebuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.pack(ref writebuf, cutVer);
            if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = writebuf.getBeginPtr();
                usedSize = writebuf.getUsedSize();
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Writes iTeamLength, a four-byte length, the description, the TeamRank and then iWinTeam.
        /// It stops at the first write that fails and returns that error, so a partial record may
        /// remain in destBuf.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or one above CURRVERSION, means the current version. With both
            // versions at 1, every call proceeds with cutVer 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = destBuf.writeInt32(this.iTeamLength);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // usedSize marks where the length slot goes. reserve skips its four bytes so the
            // string can be written first and its length patched in afterwards.
            int usedSize = destBuf.getUsedSize();
            tdr_NO_ERROR = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            int num2 = destBuf.getUsedSize();
            tdr_NO_ERROR = destBuf.writeCString(ref this.szTargetDesc, 0x80);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The terminator is written separately and counted in the length, which unpack relies
            // on when it checks the last character read.
            tdr_NO_ERROR = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // This counts the bytes written since the reserved slot. For example, if writeCString
            // emits the three characters of "abc", the terminator makes this 4, and writeUInt32
            // stores it at offset usedSize.
            int num3 = destBuf.getUsedSize() - num2;
            tdr_NO_ERROR = destBuf.writeUInt32((uint) num3, usedSize);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = this.stTeamRank.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = destBuf.writeInt32(this.iWinTeam);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Uses the same argument checks as pack, but usedSize is set even when unpacking fails,
        /// reporting how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reads the fields in the order pack writes them and returns the first read or validation
        /// error, with the fields read before it already overwritten.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iTeamLength);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // num is the length prefix pack wrote, covering the characters and the terminator.
            uint num = 0;
            tdr_NO_ERROR = srcBuf.readUInt32(ref num);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Three checks bound the prefix before any string byte is read. It must fit in the
            // unread bytes, be at most LENGTH_szTargetDesc (128), and be at least 1 so a
            // terminator can be present; a prefix of 0 or 200 fails.
            if (num > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num > LENGTH_szTargetDesc)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > num)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readCString(ref this.szTargetDesc, (int) num);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The last character read must be the terminator. For a prefix of 4 over "abc\0" it
            // is, and the Remove that follows leaves "abc".
            if (this.szTargetDesc[this.szTargetDesc.Length - 1] != 0)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szTargetDesc = this.szTargetDesc.Remove(this.szTargetDesc.Length - 1, 1);
            // stTeamRank is read in place, so this needs the object to be in use rather than
            // released.
            tdr_NO_ERROR = this.stTeamRank.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iWinTeam);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readbuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.load(ref readbuf, cutVer);
            usedSize = readbuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reads the same fields as unpack in the same order, but only after disableEndian. The
        /// description is read as a fixed 128-character field with no length prefix, so the input
        /// layout differs from what pack writes.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iTeamLength);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The length is the fixed field width, not a value read from the buffer, and no
            // terminator check or trimming follows.
            int len = 0x80;
            tdr_NO_ERROR = srcBuf.readCString(ref this.szTargetDesc, len);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = this.stTeamRank.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iWinTeam);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Builds the text in a fresh TdrVisualBuf and hands back its contents, even when
        /// visualization stops early with an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Prints each field as a labelled entry in wire order and nests the TeamRank one indent
        /// level deeper. A negative indent is passed to the TeamRank unchanged.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTeamLength]", "{0:d}", new object[] { this.iTeamLength });
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTargetDesc]", ref this.szTargetDesc);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stTeamRank]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > indent)
            {
                tdr_NO_ERROR = this.stTeamRank.visualize(ref destBuf, indent, separator);
            }
            else
            {
                tdr_NO_ERROR = this.stTeamRank.visualize(ref destBuf, indent + 1, separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWinTeam]", "{0:d}", new object[] { this.iWinTeam });
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        #region get the information size of the size-related variable (include the VarType array)
        /// <summary>
        /// Checks the array and size, wraps the array and defers to the buffer overload. Any input
        /// that passes the checks therefore ends with TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            //param check
            if (buffer.GetLength(0) == 0)
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// This type has no size-info field, so the method reports that without reading srcBuf.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        #endregion

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }
}
