/*
 * Serializes one points-shop entry in three ways. pack and unpack form a binary pair: five
 * fixed-width fields, three length-prefixed strings, a byte, then a fourth prefixed string, in
 * exactly that order. load reads the same fields in the same order from config data, but with
 * fixed string widths and no prefixes. visualize prints the same instance fields as labelled text.
 * onRelease puts the object back to its constructor state, so a pooled instance starts clean
 * before the next unpack or load fills it.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol {
/// <summary>
/// Points shop config record. It uses the same version rules and string framing as
/// ActivityStatisticsConf, with four prefixed strings mixed in among fixed-width integer and byte
/// fields.
/// </summary>
[System.SerializableAttribute()]
public class PointsShopConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Class id 172; must stay unique across record types.
    /// </summary>
    public static readonly int CLASS_ID = 172;
    /// <summary>
    /// With both at 1, cutVer always resolves to 1. For example, 0 becomes 1 and 7 becomes 1, so
    /// callers can pass any value without changing the layout.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Each cap includes the terminating zero, so szTag holds at most 31 visible characters and
        /// the others at most 127.
        /// </summary>
        public static readonly uint LENGTH_szIcon = 128;
        public static readonly uint LENGTH_szText = 128;
        public static readonly uint LENGTH_szTag = 32;
        public static readonly uint LENGTH_szProductId = 128;
    /// <summary>
    /// Declaration order matches the wire order used by pack, unpack and load, which makes the
    /// layout easy to check against the field list.
    /// </summary>
    public int iId;
    public byte bIsOpen;
    public byte bPlatId;
    public int iPoints;
    public int iRMBAmt;
    /// <summary>
    /// The four strings are the only variable-length parts of the packed form; every other field
    /// has a fixed width.
    /// </summary>
    public string szIcon;
    public string szText;
    public string szTag;
    public byte bMonthCard;
    public string szProductId;
    public static int usereflection = 0;
    public PointsShopConf()
    {
        // Strings start empty rather than null, so pack and visualize have a real string to pass
        // by ref on a freshly built object; the integer and byte fields keep their default of 0.
        szIcon = string.Empty;
        szText = string.Empty;
        szTag = string.Empty;
        szProductId = string.Empty;
    }

    /// <summary>
    /// Does no setup beyond the constructor and always reports success.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Wraps a caller array for pack(TdrWriteBuf). For example, size 10 with an 8-element array is
    /// refused before any buffer is taken.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if ((buffer == null) || buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
        // On failure, buffer and usedSize keep their old values, so a partial write is never
        // reported as a size.
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }

    /// <summary>
    /// Field order is the wire format: id, two bytes, two ints, icon, text, tag, month-card byte,
    /// product id. unpack and load must read in exactly this order.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        // Same clamp as unpack and load, so all three resolve cutVer identically for any input.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Fourteen bytes of fixed fields (4, 1, 1, 4, 4) precede the first string's length slot.
        iRet = destBuf.writeInt32(iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(bIsOpen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(bPlatId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(iPoints);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeInt32(iRMBAmt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Each string gets a reserved 4-byte slot, which is filled with its byte count (including
        // the zero) after the string is written.
        int iUsedSizePos5 = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Measured after the reserve, so the prefix excludes its own 4 bytes and counts only the
        // string and its zero.
        int iUsedSize5 = destBuf.getUsedSize();
        // The limit 128 matches LENGTH_szIcon, which unpack uses as its cap for this prefix.
        iRet = destBuf.writeCString(ref szIcon, 128);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Terminator required by the last-character check in unpack.
        iRet = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int iUsedSize6 = destBuf.getUsedSize() - iUsedSize5;
        // Writes into the slot remembered in iUsedSizePos5, not at the current end. If
        // writeCString emitted n bytes, the value stored is n + 1.
        iRet = destBuf.writeUInt32((uint)iUsedSize6, iUsedSizePos5);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        // Each string has its own position and size variables, so later strings cannot overwrite
        // an earlier string's slot.
        int iUsedSizePos7 = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        int iUsedSize7 = destBuf.getUsedSize();
        iRet = destBuf.writeCString(ref szText, 128);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int iUsedSize8 = destBuf.getUsedSize() - iUsedSize7;
        iRet = destBuf.writeUInt32((uint)iUsedSize8, iUsedSizePos7);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        int iUsedSizePos9 = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        int iUsedSize9 = destBuf.getUsedSize();
        // Tag cap is 32. If 31 bytes are emitted here, the prefix is 32, which passes unpack. If
        // 32 bytes are emitted, the prefix is 33, which unpack rejects as TDR_ERR_STR_LEN_TOO_BIG.
        iRet = destBuf.writeCString(ref szTag, 32);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int iUsedSize10 = destBuf.getUsedSize() - iUsedSize9;
        iRet = destBuf.writeUInt32((uint)iUsedSize10, iUsedSizePos9);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // bMonthCard sits between szTag and szProductId, not with the other byte fields, and
        // readers depend on that position.
        iRet = destBuf.writeUInt8(bMonthCard);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        int iUsedSizePos11 = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }

        int iUsedSize11 = destBuf.getUsedSize();
        iRet = destBuf.writeCString(ref szProductId, 128);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int iUsedSize12 = destBuf.getUsedSize() - iUsedSize11;
        iRet = destBuf.writeUInt32((uint)iUsedSize12, iUsedSizePos11);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Reaching here means every write succeeded, so iRet is TDR_NO_ERROR.
        return iRet;
    }

    /// <summary>
    /// usedSize is set even when unpack fails partway.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
        // Read from srcBuf after the inner call, so it reflects the bytes consumed up to success
        // or up to the failing field.
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }

   public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Read order must mirror pack field for field, because nothing in the stream marks which
        // field comes next.
        iRet = srcBuf.readInt32(ref this.iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref this.bIsOpen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref this.bPlatId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref this.iPoints);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref this.iRMBAmt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The same checks are applied to every string: the prefix must fit in the remaining bytes,
        // must not exceed the field cap, and must be at least 1.
        uint unCStrLen = 0;
        iRet = srcBuf.readUInt32(ref unCStrLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Example: a prefix of 50 with 20 bytes left is refused before any string bytes are read.
        if (unCStrLen > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (unCStrLen > LENGTH_szIcon)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        // A prefix of 0 is refused before readCString runs, ahead of the indexing of the last
        // character below.
        if (unCStrLen < 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref this.szIcon, (int)unCStrLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Rejects a string whose last character is not zero, then strips the zero so the field
        // holds only the text.
        if (this.szIcon[this.szIcon.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Example: "ab" followed by a zero becomes "ab" once the trailing character is removed.
        this.szIcon = this.szIcon.Remove(this.szIcon.Length - 1, 1);

        // A fresh length variable per string keeps each prefix check independent of the previous
        // string.
        uint unCStrLen1 = 0;
        iRet = srcBuf.readUInt32(ref unCStrLen1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (unCStrLen1 > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (unCStrLen1 > LENGTH_szText)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (unCStrLen1 < 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref this.szText, (int)unCStrLen1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (this.szText[this.szText.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szText = this.szText.Remove(this.szText.Length - 1, 1);

        uint unCStrLen2 = 0;
        iRet = srcBuf.readUInt32(ref unCStrLen2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (unCStrLen2 > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (unCStrLen2 > LENGTH_szTag)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (unCStrLen2 < 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref this.szTag, (int)unCStrLen2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (this.szTag[this.szTag.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szTag = this.szTag.Remove(this.szTag.Length - 1, 1);

        // bMonthCard is read between szTag and szProductId, the same position pack writes it.
        iRet = srcBuf.readUInt8(ref this.bMonthCard);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        uint unCStrLen3 = 0;
        iRet = srcBuf.readUInt32(ref unCStrLen3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (unCStrLen3 > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if (unCStrLen3 > LENGTH_szProductId)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (unCStrLen3 < 1)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref this.szProductId, (int)unCStrLen3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (this.szProductId[this.szProductId.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szProductId = this.szProductId.Remove(this.szProductId.Length - 1, 1);

        // Reading stops after szProductId. Any bytes after it are left unread and are not counted
        // in usedSize by the wrapper.
        return iRet;
    }


    /// <summary>
    /// Validates the array like unpack, then hands off to the fixed-width load. usedSize is set
    /// whatever the result.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }

    /// <summary>
    /// Fixed-width config read with endian conversion off: string widths are 128, 128, 32 and 128,
    /// with no prefixes or terminator checks, matching the LENGTH_ constants.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
    {
		// Runs before the version check, so the buffer's endian setting changes even when the call
		// then returns an error.
		srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        iRet = srcBuf.readInt32(ref this.iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref this.bIsOpen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref this.bPlatId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref this.iPoints);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readInt32(ref this.iRMBAmt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Unlike unpack, no zero is checked for or stripped here, so szIcon keeps whatever
        // readCString returns for the 128-byte width.
        int unCStrLen = 128;
        iRet = srcBuf.readCString(ref this.szIcon, unCStrLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int unCStrLen1 = 128;
        iRet = srcBuf.readCString(ref this.szText, unCStrLen1);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int unCStrLen2 = 32;
        iRet = srcBuf.readCString(ref this.szTag, unCStrLen2);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Same slot as in pack and unpack: after szTag and before szProductId.
        iRet = srcBuf.readUInt8(ref this.bMonthCard);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int unCStrLen3 = 128;
        iRet = srcBuf.readCString(ref this.szProductId, unCStrLen3);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Reaching here means every read succeeded.
        return iRet;
    }

    /// <summary>
    /// Builds a new TdrVisualBuf on each call. buffer is assigned even when printing fails, so it
    /// can hold partial text.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return iRet;
    }
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

        // Fields print in wire order. The first print error stops output and is returned, so later
        // fields are missing from the text.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", this.iId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Byte flags print as two-digit hex, e.g. 1 becomes 0x01.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bIsOpen]", "0x{0:x2}", this.bIsOpen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bPlatId]", "0x{0:x2}", this.bPlatId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The int fields use "{0:d}" and print as plain decimal, unlike the hex byte fields above.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPoints]", "{0:d}", this.iPoints);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRMBAmt]", "{0:d}", this.iRMBAmt);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Strings print without the terminator, since unpack has already stripped it.
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", ref this.szIcon);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szText]", ref this.szText);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTag]", ref this.szTag);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bMonthCard]", "0x{0:x2}", this.bMonthCard);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szProductId]", ref this.szProductId);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
    /// <summary>
    /// No null check on buffer, unlike the other entry points.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        // Past validation, the result is always the inner call's TDR_ERR_HAVE_NOT_SET_SIZEINFO. An
        // empty array instead yields TDR_ERR_INVALID_BUFFER_PARAMETER, and sizeInfo is left
        // unchanged either way.
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;


    }
    /// <summary>
    /// No size field is defined for this record, so this always returns the not-set error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
    {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;

    }


	/// <summary>
	/// Returns 172 for every instance, since CLASS_ID is static.
	/// </summary>
	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Restores constructor defaults for pool reuse, with every string set to empty and never null.
	/// </summary>
	protected override void onRelease()
	{
		
		// Every field goes back to what the constructor leaves: 0 for numbers and empty for
		// strings. The assignment order does not matter.
		iId=0;
		bIsOpen=0;
		bPlatId=0;
		iPoints=0;
		iRMBAmt=0;
		szIcon=string.Empty;
		szText=string.Empty;
		szTag=string.Empty;
		bMonthCard=0;
		szProductId=string.Empty;
		
		return ;
	}

	/// <summary>
	/// No per-use setup is needed; the reset in onRelease already leaves the object in a usable
	/// state.
	/// </summary>
	protected override void onUse()
	{
		return ;
	}
}
}
#pragma warning restore 1591
