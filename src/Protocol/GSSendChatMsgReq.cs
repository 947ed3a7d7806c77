/*
 * Encodes and decodes a chat-send request: a 64-bit room id, chat text, and up to 0x400 signed
 * extra-data bytes, read and written with the tsf4g TDR reader and writer. There are two wire
 * layouts. pack and unpack use a length-prefixed, NUL-terminated string and carry only
 * iExtdata_size extra bytes. load reads a fixed image with a 0x80-wide string field and all 0x400
 * extra bytes. Each byte[] overload checks the buffer, takes a reader or writer from TPool and
 * delegates to its buffer overload, which handles fields in declaration order and returns at the
 * first error code.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class GSSendChatMsgReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; the response class in this namespace uses the next value, 0x275.
        /// </summary>
        public static readonly int CLASS_ID = 0x274;
        /// <summary>
        /// Upper bound on unpack's length prefix for szChatContent, terminating NUL included; pack
        /// and load pass the same 0x80 as a literal.
        /// </summary>
        public static readonly uint LENGTH_szChatContent = 0x80;
        public ulong ullRoom_id;
        public string szChatContent;
        public int iExtdata_type;
        public int iExtdata_size;
        /// <summary>
        /// Only the first iExtdata_size entries are packed, unpacked or shown, while load fills all
        /// 0x400.
        /// </summary>
        public sbyte[] szExtdata;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection;

        /// <summary>
        /// The 0x400-element array matches the largest count iExtdata_size may take, so pack's
        /// array-length check passes for any in-range size on a new object.
        /// </summary>
        public GSSendChatMsgReq()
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
        /// Forwards after the buffer checks, so the result is TDR_ERR_INVALID_BUFFER_PARAMETER or
        /// the other overload's TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo is never written.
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
        /// No size-info field exists for this message, so this returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading anything.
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
            // usedSize is set even when load failed, giving the bytes consumed before the error.
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Reads the fixed image: room id, a 0x80-wide string field, two 32-bit ints, then exactly
        /// 0x400 extra bytes whatever iExtdata_size says.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Calls disableEndian on the reader before any field is read, which unpack does not
            // do.
            srcBuf.disableEndian();
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION is clamped to it, so 0 and 5 both become 1; with
            // both constants at 1 the check below cannot fail, and cutVer is not used again.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readUInt64(ref this.ullRoom_id);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Reads with the fixed field width 0x80 rather than a length prefix.
            int iLen = 0x80;
            tDR_NO_ERROR = srcBuf.readCString(ref this.szChatContent, iLen);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iExtdata_type);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iExtdata_size);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // An array shorter than 0x400 (the field is public) is replaced so the loop can fill
            // every slot; a longer one is kept and only its first 0x400 entries change.
            if (this.szExtdata.Length < 0x400)
            {
                this.szExtdata = new sbyte[0x400];
            }
            // Returns at the first failed byte, leaving the slots already read overwritten.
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
            // buffer and usedSize change only on success; on failure the caller's values stay as
            // they were.
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        /// <summary>
        /// Writes room id, a 4-byte length prefix, text plus NUL, iExtdata_type, iExtdata_size,
        /// then iExtdata_size extra bytes, which is the order unpack reads.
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
            tDR_NO_ERROR = destBuf.writeUInt64(this.ullRoom_id);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Records the prefix offset before reserving it, so the prefix can be written back
            // once the string's size is known.
            int usedSize = destBuf.getUsedSize();
            tDR_NO_ERROR = destBuf.reserve(4);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            int num2 = destBuf.getUsedSize();
            tDR_NO_ERROR = destBuf.writeCString(ref this.szChatContent, 0x80);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // unpack requires the last character covered by the prefix to be '\0' and strips it,
            // so the terminator must be written here.
            tDR_NO_ERROR = destBuf.writeUInt8(0);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Counts string bytes plus the NUL: if writeCString emits 5 bytes, num3 is 6; an empty
            // string gives 1, the minimum unpack accepts.
            int num3 = destBuf.getUsedSize() - num2;
            // Writes into the 4 reserved bytes at usedSize instead of appending.
            tDR_NO_ERROR = destBuf.writeUInt32((uint) num3, usedSize);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iExtdata_type);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iExtdata_size);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // The size is validated only after being written, so an out-of-range value returns an
            // error with earlier fields already in the writer.
            if (0 > this.iExtdata_size)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x400 < this.iExtdata_size)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // For example, size 10 with a 4-element array returns TDR_ERR_VAR_ARRAY_CONFLICT
            // instead of copying.
            if (this.szExtdata.Length < this.iExtdata_size)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Buffer.BlockCopy moves the sbyte data into a byte[] that writeBytes accepts; a size
            // of 0 writes nothing after the size field.
            if (this.iExtdata_size > 0)
            {
                int dstOffset = this.iExtdata_size * 1;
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
        /// Resets the id, the text and both ints; szExtdata keeps its array and contents.
        /// </summary>
        protected override void onRelease()
        {
            this.ullRoom_id = 0;
            this.szChatContent = string.Empty;
            this.iExtdata_type = 0;
            this.iExtdata_size = 0;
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
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Parses pack's layout, checking the string prefix and the extra-data count against the
        /// remaining input and the fixed caps before reading them.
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
            tDR_NO_ERROR = srcBuf.readUInt64(ref this.ullRoom_id);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            uint iData = 0;
            tDR_NO_ERROR = srcBuf.readUInt32(ref iData);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Both checks compare the unsigned prefix, so a prefix of 0x80000000 or more is
            // rejected rather than read as a negative length.
            if (iData > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (iData > LENGTH_szChatContent)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // A prefix of 0 is rejected because a packed string always carries at least its NUL.
            if (1 > iData)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readCString(ref this.szChatContent, (int) iData);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // The last character counted by the prefix must be the terminator pack appends;
            // otherwise the string and its length disagree.
            if (this.szChatContent[this.szChatContent.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szChatContent = this.szChatContent.Remove(this.szChatContent.Length - 1, 1);
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iExtdata_type);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iExtdata_size);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Same range as pack, 0 to 0x400 inclusive.
            if (0 > this.iExtdata_size)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x400 < this.iExtdata_size)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // An array at least iExtdata_size long is reused, so entries past the new count keep
            // earlier values; a shorter one is replaced by an exact-size array.
            if (this.szExtdata.Length < this.iExtdata_size)
            {
                this.szExtdata = new sbyte[this.iExtdata_size];
            }
            // Reads into a temporary byte[] first, so a failed read leaves szExtdata unchanged.
            if (this.iExtdata_size > 0)
            {
                int length = this.iExtdata_size * 1;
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
        /// Renders into a new TdrVisualBuf and returns its text even when rendering stopped with an
        /// error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Prints the fields in wire order. The count is range-checked only before the array, so a
        /// bad count returns an error after the scalar fields are already printed.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoom_id]", "{0:d}", new object[] { this.ullRoom_id });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printString(ref destBuf, indent, separator, "[szChatContent]", ref this.szChatContent);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExtdata_type]", "{0:d}", new object[] { this.iExtdata_type });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iExtdata_size]", "{0:d}", new object[] { this.iExtdata_size });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            if (0 > this.iExtdata_size)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x400 < this.iExtdata_size)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            tDR_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szExtdata]", this.iExtdata_size);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            for (int i = 0; i < this.iExtdata_size; i++)
            {
                // Formats each sbyte as two hex digits of its two's-complement value, so -1 prints
                // as 0xff and 16 as 0x10.
                tDR_NO_ERROR = destBuf.sprintf("0x{0:x2}", new object[] { this.szExtdata[i] });
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
            }
            tDR_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator });
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }
    }
}
