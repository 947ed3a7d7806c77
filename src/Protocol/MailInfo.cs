/*
 * Defines a pooled mail body record holding a title, a content byte array with a count, sender
 * nickname and image strings, and a nested MailExtInfoUnit taken from TPool. pack writes each
 * string with a 4-byte length prefix and a trailing zero byte. It writes only iContentLen content
 * bytes, then packs the nested unit. unpack checks each length prefix against the remaining input
 * and the field's limit, then removes the trailing zero. load reads a different, fixed-size
 * layout. onRelease gives the nested unit back to the pool, and onUse fetches a new one.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class MailInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 0x37;
        /// <summary>
        /// CURRVERSION is 0x37 while BASEVERSION is 1, so any cutVer from 1 to 0x37 passes
        /// unchanged, and 0 or anything higher is clamped to 0x37; that value is also passed down
        /// to stMailExtInfo.
        /// </summary>
        public static readonly uint CURRVERSION = 0x37;
        public string szMailFromNickName;
        /// <summary>
        /// Raw content storage; only the first iContentLen entries are packed or printed, though
        /// load fills all 0x800.
        /// </summary>
        public sbyte[] szContent;
        public string szTitle;
        public string szMailFromImage;
        /// <summary>
        /// Number of meaningful bytes in szContent; pack, unpack and visualize all require it to be
        /// in 0..0x800.
        /// </summary>
        public int iContentLen;
        public MailExtInfoUnit stMailExtInfo;

        public static int usereflection = 0;

        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Upper bounds that unpack applies to a string's length prefix, which counts the
        /// terminating zero; load uses them as the read width.
        /// </summary>
        public static readonly uint LENGTH_szTitle = 0x80;
        public static readonly uint LENGTH_szMailFromNickName = 0x20;
        public static readonly uint LENGTH_szMailFromImage = 0x100;

        /// <summary>
        /// Preallocates the full 0x800-byte content array and fetches the nested unit from the
        /// pool, so every field is usable right after construction.
        /// </summary>
        public MailInfo()
        {
            this.szTitle = string.Empty;
            this.szContent = new sbyte[0x800];
            this.szMailFromNickName = string.Empty;
            this.szMailFromImage = string.Empty;
            if (this.stMailExtInfo == null)
            {
                this.stMailExtInfo = TPool.Get<MailExtInfoUnit>(MailExtInfoUnit.CLASS_ID);
            }
        }

        /// <summary>
        /// Resets only the content count and the nested unit; the strings and content bytes are
        /// left as they are.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            this.iContentLen = 0;
            tdr_error = this.stMailExtInfo.construct();
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            return tdr_error;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// Returns the invalid-parameter error for an empty buffer or an oversized size; any other
        /// input ends in the not-set error, because the overload above always returns it.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.getSizeInfo(srcBuf, ref sizeInfo);
            return type;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Reads a fixed layout: a title of exactly LENGTH_szTitle bytes, the count, then all 0x800
        /// content bytes whatever the count says, then fixed-width nickname and image strings, then
        /// the nested unit. There are no length prefixes here, unlike in unpack.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            uint num2 = LENGTH_szTitle;
            tdr_error = srcBuf.readCString(ref this.szTitle, (int) num2);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = srcBuf.readInt32(ref this.iContentLen);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // Makes sure the array can take all 0x800 reads below; an array already at least that
            // long is reused.
            if (this.szContent.Length < 0x800)
            {
                this.szContent = new sbyte[0x800];
            }
            for (int i = 0; i < 0x800; i++)
            {
                tdr_error = srcBuf.readInt8(ref this.szContent[i]);
                if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_error;
                }
            }
            uint num3 = LENGTH_szMailFromNickName;
            tdr_error = srcBuf.readCString(ref this.szMailFromNickName, (int) num3);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            uint num4 = LENGTH_szMailFromImage;
            tdr_error = srcBuf.readCString(ref this.szMailFromImage, (int) num4);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // The nested unit is read through its own load with the same clamped cutVer, so it
            // follows the same fixed-layout reading.
            tdr_error = this.stMailExtInfo.load(ref srcBuf, cutVer);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            return tdr_error;
        }

        /// <summary>
        /// usedSize reports how many bytes were taken from the buffer, even when load stops on an
        /// error.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Returns the nested unit to the pool and drops the reference, so onUse must fetch a new
        /// one before the object is used again. szContent keeps its array and bytes.
        /// </summary>
        protected override void onRelease()
        {
            this.szTitle = string.Empty;
            this.iContentLen = 0;
            this.szMailFromNickName = string.Empty;
            this.szMailFromImage = string.Empty;
            if (this.stMailExtInfo != null)
            {
                this.stMailExtInfo.release();
                this.stMailExtInfo = null;
            }
        }

        /// <summary>
        /// Counterpart of onRelease: gets a fresh MailExtInfoUnit from the pool when the reference
        /// was cleared.
        /// </summary>
        protected override void onUse()
        {
            if (this.stMailExtInfo == null)
            {
                this.stMailExtInfo = TPool.Get<MailExtInfoUnit>(MailExtInfoUnit.CLASS_ID);
            }
        }

        /// <summary>
        /// Each string is written as a 4-byte length, then its characters, then a zero byte. The
        /// length is known only after writing, so space is reserved first and the value is written
        /// back into that spot.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Records where the length prefix goes, then reserves 4 bytes for it; back marks where
            // the string's bytes begin.
            int usedSize = destBuf.getUsedSize();
            tdr_error = destBuf.reserve(4);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            int back = destBuf.getUsedSize();
            uint len = LENGTH_szTitle;
            tdr_error = destBuf.writeCString(ref this.szTitle, (int) len);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // Adds the terminating zero, which the length counts; unpack later checks that this
            // zero is the last character read and removes it.
            tdr_error = destBuf.writeUInt8(0);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // Length = bytes written since back (characters plus the zero); writeUInt32 with an
            // offset writes it into the reserved slot at usedSize without moving the write
            // position.
            int num4 = destBuf.getUsedSize() - back;
            tdr_error = destBuf.writeUInt32((uint) num4, usedSize);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // The count is written before it is checked, so a negative or too-large count returns
            // an error with the count already in destBuf.
            tdr_error = destBuf.writeInt32(this.iContentLen);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            if (0 > this.iContentLen)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x800 < this.iContentLen)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array must hold at least iContentLen entries; for example, a count of 100 needs
            // szContent.Length of at least 100.
            if (this.szContent.Length < this.iContentLen)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // With an element size of 1 the byte count equals iContentLen; the sbyte values are
            // copied to a byte array by BlockCopy, passed through covertBytesOrder with width 1,
            // and written. A count of 0 writes no content bytes.
            if (this.iContentLen > 0)
            {
                int count = this.iContentLen * 1;
                byte[] buffer = new byte[count];
                Buffer.BlockCopy(this.szContent, 0, buffer, 0, count);
                TdrBufUtil.covertBytesOrder(buffer, 1);
                tdr_error = destBuf.writeBytes(ref buffer, count);
                if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_error;
                }
            }
            // Nickname uses the same reserve, write, zero byte and write-back sequence as the
            // title, with num5 as the slot and num6 as the start of its bytes.
            int num5 = destBuf.getUsedSize();
            tdr_error = destBuf.reserve(4);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            int num6 = destBuf.getUsedSize();
            uint num7 = LENGTH_szMailFromNickName;
            tdr_error = destBuf.writeCString(ref this.szMailFromNickName, (int) num7);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = destBuf.writeUInt8(0);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            int num8 = destBuf.getUsedSize() - num6;
            tdr_error = destBuf.writeUInt32((uint) num8, num5);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // Image string follows the same length-prefix sequence, using num9 and num10.
            int num9 = destBuf.getUsedSize();
            tdr_error = destBuf.reserve(4);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            int num10 = destBuf.getUsedSize();
            uint num11 = LENGTH_szMailFromImage;
            tdr_error = destBuf.writeCString(ref this.szMailFromImage, (int) num11);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = destBuf.writeUInt8(0);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            int num12 = destBuf.getUsedSize() - num10;
            tdr_error = destBuf.writeUInt32((uint) num12, num9);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // The nested unit is packed last with the clamped cutVer, so its bytes follow the
            // image string directly.
            tdr_error = this.stMailExtInfo.pack(ref destBuf, cutVer);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            return tdr_error;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // On success the caller's buffer is replaced with the write buffer's start and
            // usedSize gets the bytes written; on failure neither is changed.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(ref destBuf, cutVer);
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        /// <summary>
        /// Reads what pack writes. Each string's prefix must be no more than the bytes left, no
        /// more than the field limit, and at least 1, so the terminator fits.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            uint num = 0;
            tdr_error = srcBuf.readUInt32(ref num);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // Example: a title prefix of 3 needs at least 3 bytes left, and passes the 0x80 limit
            // and the minimum of 1.
            if (num > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num > LENGTH_szTitle)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > num)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_error = srcBuf.readCString(ref this.szTitle, (int) num);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // The last character read must be the zero written by pack; it is then removed, so
            // "Hi" plus a zero becomes "Hi".
            if (this.szTitle[this.szTitle.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szTitle = this.szTitle.Remove(this.szTitle.Length - 1, 1);
            tdr_error = srcBuf.readInt32(ref this.iContentLen);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // The count goes through the same 0..0x800 range check as in pack before any content
            // is read.
            if (0 > this.iContentLen)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x800 < this.iContentLen)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Grows the array to exactly iContentLen only when it is too short; a longer array is
            // kept, and its entries past the count keep their old values.
            if (this.szContent.Length < this.iContentLen)
            {
                this.szContent = new sbyte[this.iContentLen];
            }
            // Reads count bytes, applies covertBytesOrder with width 1, and copies them into
            // szContent; a count of 0 reads nothing.
            if (this.iContentLen > 0)
            {
                int count = this.iContentLen * 1;
                byte[] buffer = new byte[count];
                tdr_error = srcBuf.readBytes(ref buffer, count);
                if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_error;
                }
                TdrBufUtil.covertBytesOrder(buffer, 1);
                Buffer.BlockCopy(buffer, 0, this.szContent, 0, count);
            }
            // Nickname prefix, read with the same checks against the remaining bytes and
            // LENGTH_szMailFromNickName as the title.
            uint num4 = 0;
            tdr_error = srcBuf.readUInt32(ref num4);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            if (num4 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num4 > LENGTH_szMailFromNickName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > num4)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_error = srcBuf.readCString(ref this.szMailFromNickName, (int) num4);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            if (this.szMailFromNickName[this.szMailFromNickName.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szMailFromNickName = this.szMailFromNickName.Remove(this.szMailFromNickName.Length - 1, 1);
            // Image prefix, checked against the remaining bytes and LENGTH_szMailFromImage, then
            // the same terminator check and removal.
            uint num5 = 0;
            tdr_error = srcBuf.readUInt32(ref num5);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            if (num5 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (num5 > LENGTH_szMailFromImage)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > num5)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            tdr_error = srcBuf.readCString(ref this.szMailFromImage, (int) num5);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            if (this.szMailFromImage[this.szMailFromImage.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szMailFromImage = this.szMailFromImage.Remove(this.szMailFromImage.Length - 1, 1);
            // The nested unit is unpacked with the same clamped cutVer.
            tdr_error = this.stMailExtInfo.unpack(ref srcBuf, cutVer);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            return tdr_error;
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
        /// Prints the fields in wire order; the count is range-checked before the content bytes are
        /// printed, so an invalid count stops the output there.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_error = TdrError.ErrorType.TDR_NO_ERROR;
            tdr_error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref this.szTitle);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iContentLen]", "{0:d}", new object[] { this.iContentLen });
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            if (0 > this.iContentLen)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (0x800 < this.iContentLen)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // printArray writes the content header for iContentLen items, then the loop adds each
            // byte as two-digit hex, and a single separator ends the list.
            tdr_error = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szContent]", this.iContentLen);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            for (int i = 0; i < this.iContentLen; i++)
            {
                tdr_error = destBuf.sprintf("0x{0:x2}", new object[] { this.szContent[i] });
                if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_error;
                }
            }
            tdr_error = destBuf.sprintf("{0}", new object[] { separator });
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailFromNickName]", ref this.szMailFromNickName);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            tdr_error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailFromImage]", ref this.szMailFromImage);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // Prints the header for the nested unit, whose fields follow at one deeper indent
            // level.
            tdr_error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stMailExtInfo]", true);
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            // A negative indent is passed through unchanged instead of being increased, so nesting
            // adds no indentation in that mode.
            if (0 > indent)
            {
                tdr_error = this.stMailExtInfo.visualize(ref destBuf, indent, separator);
            }
            else
            {
                tdr_error = this.stMailExtInfo.visualize(ref destBuf, indent + 1, separator);
            }
            if (tdr_error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_error;
            }
            return tdr_error;
        }

        /// <summary>
        /// Wraps the buffer-level visualize with a new TdrVisualBuf and returns its text even when
        /// an error cut the output short.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }
    }
}
