/*
 * Converts a record of ullUid, iTeam, iRole, iSkin, szName, a nested FloatPoint stPosition,
 * iAccEffect and iSkinLevel to and from bytes through tsf4g_tdr_csharp read and write buffers, and
 * renders it as indented text. Each byte-array entry point checks the array and size, wraps it in
 * a pooled buffer and hands off to the buffer overload. That overload handles the fields in one
 * fixed order and stops at the first non-success code. In the layout pack writes and unpack reads,
 * szName carries a 4-byte length prefix and a trailing zero byte, while load reads the name
 * without that prefix. iSkinLevel is present only when the clamped cut version reaches 67.
 * Instances are pooled: onRelease clears fields and returns stPosition to the pool, and onUse
 * fetches a new one, which every serializer needs before it dereferences stPosition.
 */
namespace Protocol
{
    using System.Collections.Generic;

    public class CSSnakeRoleChangeNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Identifier that getClassId returns for this record type.
        /// </summary>
        public static readonly int CLASS_ID = 319;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Highest version handled here; load, pack and unpack replace a cutVer of 0, or one above
        /// this, with 67.
        /// </summary>
        public static readonly uint CURRVERSION = 67;
        /// <summary>
        /// Version from which iSkinLevel is present. Because cutVer is clamped to at most 67, the
        /// field is read or written only when the clamped value is exactly 67: cutVer 66 leaves it
        /// out, while 0 or 100 become 67 and include it.
        /// </summary>
        public static readonly uint VERSION_iSkinLevel = 67;
        /// <summary>
        /// Upper bound that unpack enforces on the szName length prefix, a count that includes the
        /// trailing zero byte.
        /// </summary>
        public static readonly uint LENGTH_szName = 0x40;
        public int iAccEffect;
        public int iRole;
        public int iSkin;
        public int iSkinLevel;
        public int iTeam;
        public static int usereflection = 0;
        public ulong ullUid;
        /// <summary>
        /// Nested position owned by this object. It is taken from TPool in the constructor or onUse
        /// and handed back by onRelease, which leaves the field null.
        /// </summary>
        public FloatPoint stPosition;
        /// <summary>
        /// Held without the trailing zero; pack appends the zero on write and unpack strips it
        /// after reading.
        /// </summary>
        public string szName;

        public CSSnakeRoleChangeNtf()
        {
            this.szName = string.Empty;
            // Fetches the nested position from the pool so a freshly built object can be
            // serialized without calling onUse first.
            if (this.stPosition == null)
            {
                this.stPosition = tsf4g_tdr_csharp.TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
            }
        }

        /// <summary>
        /// Performs no setup of its own and reports success.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Rejects an empty array, or a size larger than the array, before wrapping the array
            // in a pooled read buffer.
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            return this.getSizeInfo(srcBuf, ref sizeInfo);
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input and leaves sizeInfo unchanged, so
        /// the byte-array overload can only end in an error.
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
        /// Reads through a pooled buffer and sets usedSize to the bytes consumed even when the read
        /// stops with an error, so a caller can see how far it got.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Turns off endian conversion on the read buffer before reading, which only load does;
            // unpack reads with the buffer as given.
            srcBuf.disableEndian();
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means the current version, and a newer one is capped at 67, so the
            // later iSkinLevel check compares against the clamped value.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errorType = srcBuf.readUInt64(ref this.ullUid);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iTeam);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iRole);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iSkin);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Reads the name with readCString and a fixed limit of 0x40, with no 4-byte length
            // word before it, so this layout differs from the one pack writes.
            int num = 0x40;
            errorType = srcBuf.readCString(ref this.szName, num);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Passes the clamped cutVer, not the caller's value, to the nested position.
            errorType = this.stPosition.load(ref srcBuf, cutVer);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iAccEffect);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Older cut versions carry no iSkinLevel, so the field is reset to 0 rather than
            // keeping a value left from earlier use of this pooled object.
            if (VERSION_iSkinLevel <= cutVer)
            {
                errorType = srcBuf.readInt32(ref this.iSkinLevel);
                if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return errorType;
                }
                return errorType;
            }
            this.iSkinLevel = 0;
            return errorType;
        }

        /// <summary>
        /// Returns the object to a blank state for pooling. stPosition is released and set to null,
        /// so onUse must run before the next pack, load, unpack or visualize.
        /// </summary>
        protected override void onRelease()
        {
            this.ullUid = 0L;
            this.iTeam = 0;
            this.iRole = 0;
            this.iSkin = 0;
            this.szName = string.Empty;
            if (this.stPosition != null)
            {
                this.stPosition.release();
                this.stPosition = null;
            }
            this.iAccEffect = 0;
            this.iSkinLevel = 0;
        }

        /// <summary>
        /// Gets a nested position again when the object is reused after onRelease.
        /// </summary>
        protected override void onUse()
        {
            if (this.stPosition == null)
            {
                this.stPosition = tsf4g_tdr_csharp.TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
            }
        }

        /// <summary>
        /// On success, replaces buffer with the write buffer's begin pointer and sets usedSize; on
        /// failure, both keep their incoming values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
            if (errorType == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return errorType;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errorType = destBuf.writeUInt64(this.ullUid);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeInt32(this.iTeam);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeInt32(this.iRole);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeInt32(this.iSkin);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Remembers the offset for the 4-byte length word, reserves those bytes and notes
            // where the string starts, so the length can be filled in after the string is written.
            int usedSize = destBuf.getUsedSize();
            errorType = destBuf.reserve(4);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            int num2 = destBuf.getUsedSize();
            errorType = destBuf.writeCString(ref this.szName, 0x40);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Appends a zero byte after the text; unpack requires this zero as the last byte
            // counted by the prefix.
            errorType = destBuf.writeUInt8(0);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // The length covers the string bytes plus the zero and is written back at the reserved
            // offset; for example, if writeCString emits 3 bytes, the prefix becomes 4.
            int num3 = destBuf.getUsedSize() - num2;
            errorType = destBuf.writeUInt32((uint) num3, usedSize);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = this.stPosition.pack(ref destBuf, cutVer);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeInt32(this.iAccEffect);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Writes iSkinLevel only at clamped cut version 67, which matches the check in unpack.
            if (VERSION_iSkinLevel <= cutVer)
            {
                errorType = destBuf.writeInt32(this.iSkinLevel);
                if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return errorType;
                }
            }
            return errorType;
        }

        /// <summary>
        /// As in load's wrapper, usedSize is set to the bytes consumed whether or not unpack
        /// succeeded.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            errorType = srcBuf.readUInt64(ref this.ullUid);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iTeam);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iRole);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iSkin);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Reads the 4-byte length prefix that pack wrote for szName.
            uint num = 0;
            errorType = srcBuf.readUInt32(ref num);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Checks the prefix in order: no more than the remaining bytes, at most 0x40, and at
            // least 1 so there is room for the zero. For example, a prefix of 65 fails as too big
            // when 65 bytes remain, and a prefix of 0 fails as too small.
            if (num > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num > LENGTH_szName)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > num)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            errorType = srcBuf.readCString(ref this.szName, (int)num);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // The last character read must be the zero that pack appended, and it is then removed;
            // for example, prefix 4 with bytes 'abc' plus a zero yields 'abc'.
            if (this.szName[this.szName.Length - 1] != '\0')
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szName = this.szName.Remove(this.szName.Length - 1, 1);
            errorType = this.stPosition.unpack(ref srcBuf, cutVer);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref this.iAccEffect);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // As in load, iSkinLevel is read only at clamped version 67 and is otherwise reset to
            // 0.
            if (VERSION_iSkinLevel <= cutVer)
            {
                errorType = srcBuf.readInt32(ref this.iSkinLevel);
                if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return errorType;
                }
                return errorType;
            }
            this.iSkinLevel = 0;
            return errorType;
        }

        /// <summary>
        /// Builds a fresh text buffer and returns its text even when formatting stops with an
        /// error, so the output may be partial.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Prints each field in the order they are serialized, printing iSkinLevel whatever the cut
        /// version, and stops at the first failure code.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType errorType = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", new object[] { this.ullUid });
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTeam]", "{0:d}", new object[] { this.iTeam });
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRole]", "{0:d}", new object[] { this.iRole });
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkin]", "{0:d}", new object[] { this.iSkin });
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Prints a header line for stPosition and then passes indent + 1 to its visualize. A
            // negative indent is passed through unchanged: indent 2 nests at 3, while -1 stays -1.
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPosition]", true);
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            if (0 > indent)
            {
                errorType = this.stPosition.visualize(ref destBuf, indent, separator);
            }
            else
            {
                errorType = this.stPosition.visualize(ref destBuf, indent + 1, separator);
            }
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAccEffect]", "{0:d}", new object[] { this.iAccEffect });
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinLevel]", "{0:d}", new object[] { this.iSkinLevel });
            if (errorType != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }
    }
}
