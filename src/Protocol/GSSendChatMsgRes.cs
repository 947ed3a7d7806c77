/*
 * Encodes and decodes the chat-send response: chat text, a 64-bit message index, a type, and up to
 * 0x400 signed extra-data bytes with their type and count. The layout and flow match the request
 * class: pack and unpack use a length-prefixed, NUL-terminated string and carry only iExtdataSize
 * extra bytes. load reads a fixed image with a 0x80-wide string and all 0x400 bytes. The byte[]
 * overloads check the buffer, take a pooled reader or writer and delegate. Every step returns the
 * first TdrError code that is not TDR_NO_ERROR.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class GSSendChatMsgRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; one above the request's 0x274.
        /// </summary>
        public static readonly int CLASS_ID = 0x275;
        /// <summary>
        /// Cap on unpack's string length prefix, terminating NUL included; pack and load use the
        /// literal 0x80.
        /// </summary>
        public static readonly uint LENGTH_szChatContent = 0x80;
        public string szChatContent;
        public ulong ullMsgIdx;
        public int iType;
        public int iExtdataType;
        public int iExtdataSize;
        /// <summary>
        /// Only the first iExtdataSize entries are packed, unpacked or printed; load fills all
        /// 0x400.
        /// </summary>
        public sbyte[] szExtdata;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection;

        /// <summary>
        /// The default 0x400-element array is the largest count iExtdataSize may hold, so pack's
        /// array-length check passes for any in-range size on a new object.
        /// </summary>
        public GSSendChatMsgRes()
        {
            this.szChatContent = string.Empty;
            this.szExtdata = new sbyte[0x400];
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a bad buffer, otherwise the reader
        /// overload's result; sizeInfo is not written.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            return this.getSizeInfo(srcBuf, ref sizeInfo);
        }

        /// <summary>
        /// No size-info field is defined, so this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and reads
        /// nothing.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            // usedSize reflects the bytes consumed even when load failed part way.
            return type;
        }

        /// <summary>
        /// The fixed image starts with the 0x80-wide string, unlike the request, whose room id
        /// comes first, then the index, three ints and 0x400 extra bytes regardless of
        /// iExtdataSize.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian is applied to the reader here and not in unpack.
            srcBuf.disableEndian();
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0 or anything above CURRVERSION becomes 1; since BASEVERSION is also 1, the
            // following check cannot fail, and cutVer is unused afterwards.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Fixed width 0x80, with no length prefix.
            int iLen = 0x80;
            tDR_NO_ERROR = srcBuf.readCString(ref this.szChatContent, iLen);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readUInt64(ref this.ullMsgIdx);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iType);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iExtdataType);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iExtdataSize);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Replaces an array shorter than 0x400, which the public field allows, so all 0x400
            // reads have a slot; a longer array keeps its entries beyond 0x400.
            if (this.szExtdata.Length < 0x400)
            {
                this.szExtdata = new sbyte[0x400];
            }
            // Stops at the first failed byte; slots already read stay overwritten.
            for (int i = 0; i < 0x400; i++)
            {
                tDR_NO_ERROR = srcBuf.readInt8(ref this.szExtdata[i]);
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
            }
            return tDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(ref destBuf, cutVer);
            // On failure the caller's buffer and usedSize are left untouched.
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        /// <summary>
        /// Writes the 4-byte length prefix, text plus NUL, ullMsgIdx, iType, iExtdataType,
        /// iExtdataSize, then iExtdataSize extra bytes, the order unpack expects.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Remembers where the prefix goes before reserving 4 bytes, so it can be filled once
            // the string size is known.
            int usedSize = destBuf.getUsedSize();
            tDR_NO_ERROR = destBuf.reserve(4);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Start of the string bytes, used as the base for the prefix value.
            int num2 = destBuf.getUsedSize();
            tDR_NO_ERROR = destBuf.writeCString(ref this.szChatContent, 0x80);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Appends the NUL explicitly, because unpack insists the final counted character is
            // '\0'.
            tDR_NO_ERROR = destBuf.writeUInt8(0);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Text bytes plus terminator: 7 text bytes give 8, and an empty string gives 1.
            int num3 = destBuf.getUsedSize() - num2;
            // Overwrites the reserved slot at the remembered offset; the write position stays
            // after the string.
            tDR_NO_ERROR = destBuf.writeUInt32((uint) num3, usedSize);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeUInt64(this.ullMsgIdx);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iType);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iExtdataType);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iExtdataSize);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // The size is range-checked after it is already written, so an error here leaves the
            // preceding fields in the writer.
            if (0 > this.iExtdataSize)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x400 < this.iExtdataSize)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // For example, iExtdataSize 20 with a 16-element array returns
            // TDR_ERR_VAR_ARRAY_CONFLICT before any copy.
            if (this.szExtdata.Length < this.iExtdataSize)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // The sbyte data goes through a byte[] via Buffer.BlockCopy so writeBytes can take it;
            // a size of 0 writes nothing more.
            if (this.iExtdataSize > 0)
            {
                int dstOffset = this.iExtdataSize * 1;
                byte[] dst = new byte[dstOffset];
                Buffer.BlockCopy(this.szExtdata, 0, dst, 0, dstOffset);
                TdrBufUtil.covertBytesOrder(dst, 1);
                tDR_NO_ERROR = destBuf.writeBytes(ref dst, dstOffset);
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// Clears text, index and the three ints; szExtdata keeps its array and contents.
        /// </summary>
        protected override void onRelease()
        {
            this.szChatContent = string.Empty;
            this.ullMsgIdx = 0;
            this.iType = 0;
            this.iExtdataType = 0;
            this.iExtdataSize = 0;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            // usedSize is set whether or not unpack succeeded.
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Reads pack's layout, validating the string prefix and the extra-data count before
        /// consuming their bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            uint iData = 0;
            tDR_NO_ERROR = srcBuf.readUInt32(ref iData);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            if (((int) iData) > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (((int) iData) > LENGTH_szChatContent)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A prefix of 0 cannot come from pack, since the NUL alone contributes 1.
            if (1 > iData)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readCString(ref this.szChatContent, (int) iData);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // The counted bytes must end with the '\0' pack appends, or TDR_ERR_STR_LEN_CONFLICT
            // is returned.
            if (this.szChatContent[this.szChatContent.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Removes the terminator so the field holds only the text.
            this.szChatContent = this.szChatContent.Remove(this.szChatContent.Length - 1, 1);
            tDR_NO_ERROR = srcBuf.readUInt64(ref this.ullMsgIdx);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iType);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iExtdataType);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iExtdataSize);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Accepts 0 through 0x400 inclusive, the same range pack enforces.
            if (0 > this.iExtdataSize)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x400 < this.iExtdataSize)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Reallocates to exactly iExtdataSize only when the array is too short; otherwise it
            // is reused and entries beyond the count keep earlier values.
            if (this.szExtdata.Length < this.iExtdataSize)
            {
                this.szExtdata = new sbyte[this.iExtdataSize];
            }
            // Bytes land in a temporary buffer first, so a short read returns without altering
            // szExtdata.
            if (this.iExtdataSize > 0)
            {
                int length = this.iExtdataSize * 1;
                byte[] dst = new byte[length];
                tDR_NO_ERROR = srcBuf.readBytes(ref dst, length);
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
                TdrBufUtil.covertBytesOrder(dst, 1);
                Buffer.BlockCopy(dst, 0, this.szExtdata, 0, length);
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// The text is assigned from the visual buffer even when rendering returned an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Prints the scalar fields first, then validates the count before the array, so an
        /// out-of-range count yields an error after partial output.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            tDR_NO_ERROR = TdrBufUtil.printString(ref destBuf, indent, separator, "[szChatContent]", ref this.szChatContent);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullMsgIdx]", "{0:d}", new object[] { this.ullMsgIdx });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", new object[] { this.iType });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExtdataType]", "{0:d}", new object[] { this.iExtdataType });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExtdataSize]", "{0:d}", new object[] { this.iExtdataSize });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            if (0 > this.iExtdataSize)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x400 < this.iExtdataSize)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            tDR_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szExtdata]", this.iExtdataSize);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            for (int i = 0; i < this.iExtdataSize; i++)
            {
                // Two hex digits of each sbyte's two's-complement form: -128 prints as 0x80, 5 as
                // 0x05.
                tDR_NO_ERROR = destBuf.sprintf("0x{0:x2}", new object[] { this.szExtdata[i] });
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
            }
            // Ends the byte list with one separator.
            tDR_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }
    }
}
