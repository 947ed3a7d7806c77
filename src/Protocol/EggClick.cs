/*
 * Defines three wire messages that serialize themselves through the TDR buffer types: a response
 * with a counted list of up to 32 AttrItem records, a check message pairing a 64-bit id with a
 * platform byte, and a profile record with an id, two strings, a signed byte and a nested
 * AvatarFrameData. Each class has the same shape. The byte-array overloads of pack, unpack and
 * load validate the array, take a buffer wrapper from TPool and delegate to a TdrWriteBuf or
 * TdrReadBuf overload, which handles fields in declaration order. Those overloads clamp cutVer
 * into the class's version range before any field is touched. EggHelperInfo returns its nested
 * frame to the pool in onRelease and gets it back in onUse. EggClickRsp releases its items and
 * lets later pack, unpack and load calls refill empty slots.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary>
/// Response with a count and a fixed 32-slot item array; only the first iCount slots are serialized
/// by pack and unpack, while load always handles all 32.
/// </summary>
public class EggClickRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Returned by getClassId; the same kind of id, AttrItem.CLASS_ID, is what gets handed to
	/// TPool.Get when empty item slots are filled below.
	/// </summary>
	public static new readonly int CLASS_ID = 785;
	/// <summary>
	/// cutVer passed to pack, unpack or load is clamped into this range: 0 or any value above 55
	/// becomes 55 before any field is handled. The clamped value is then handed unchanged to every
	/// AttrItem.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 55;
	/// <summary>
	/// Number of leading astItems entries that pack, unpack and visualize process; each of them
	/// rejects values below 0 or above 32.
	/// </summary>
	public Int32 iCount;
	/// <summary>
	/// Capacity of 32 slots that start out null; serializing methods fill a null slot from TPool
	/// just before using it.
	/// </summary>
	public AttrItem[] astItems = new AttrItem[32];
	public static int usereflection =	0;
    /// <summary>
    /// Resets iCount to 0 and calls construct on all 32 slots in order, returning the first error
    /// code at once and leaving later slots untouched.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        iCount = 0;
        for (int i = 0; i < 32; i++)
        {
            iRet = astItems[i].construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        return iRet;
    }
	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array. On success buffer and
	/// usedSize are replaced from the write buffer; on failure both are left as the caller passed
	/// them.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf ,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }
	/// <summary>
	/// Writes a 4-byte count, then exactly iCount items, each packed with the same clamped cutVer.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The count is written before it is range-checked, so the error returns below come after
        // these four bytes are already in destBuf.
        iRet = destBuf.writeInt32(iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 > iCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (32 < iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        if (astItems.Length < iCount)
        {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        // For example, iCount 3 writes the count and then items 0, 1 and 2; slots 3 to 31 are not
        // written. A null slot is first taken from the pool, so no index in range is skipped.
        for (int i = 0; i < iCount; i++)
        {
            if (null == astItems[i])
            {
                astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
            iRet = astItems[i].pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        return iRet;
    }
	/// <summary>
	/// Same buffer checks as pack. Unlike pack, usedSize is set whether or not the read succeeds,
	/// so it shows how far parsing got.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf ,cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
	/// <summary>
	/// Mirror of the stream pack: reads the count, validates it against 0..32, then reads that many
	/// items.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readInt32(ref iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 > iCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (32 < iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Reached only if astItems has been replaced by a shorter array. The array is then
        // reallocated to exactly iCount slots, each filled from the pool.
        if (astItems.Length < iCount)
        {
            astItems = new AttrItem[iCount];
            for (int i = 0; i < iCount; i++)
            {
                if (null == astItems[i])
                {
                    astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
            }
        }
        // Items are read into the leading slots only. Slots past iCount keep whatever a previous
        // use left in them.
        for (int i = 0; i < iCount; i++)
        {
            if (null == astItems[i])
            {
                astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
            iRet = astItems[i].unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        return iRet;
    }
	/// <summary>
	/// Same wrapper as unpack: usedSize is reported even when load fails.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
	/// <summary>
	/// A second decoding path. Endian handling on srcBuf is disabled before the first read, and the
	/// nested item loads use the same srcBuf. The count read here does not bound the item loop.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
    {
        srcBuf.disableEndian();
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readInt32(ref iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // An array shorter than 32 is replaced and fully filled from the pool. A 32-slot array is
        // kept, and the loop below fills any null entry from the pool before calling load on it.
        if (astItems.Length < 32)
        {
            astItems = new AttrItem[32];
            for (int i = 0; i < 32; i++)
            {
                if (null == astItems[i])
                {
                    astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
                }
            }
		}
        // All 32 slots are loaded in sequence whatever iCount holds, so this layout always
        // contains 32 item records after the count.
        for (int i = 0; i < 32; i++)
        {
            if (null == astItems[i])
            {
                astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
            iRet = astItems[i].load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
        }
        return iRet;
    }
	/// <summary>
	/// The text built so far is copied out even when visualization stops on an error.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return iRet;
    }
    /// <summary>
    /// Prints iCount first, then a header line and the nested dump for each non-null item among the
    /// first iCount. A count outside 0..32 is printed before the error is returned.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 > iCount)
        {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (32 < iCount)
        {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int i = 0; i < iCount; i++)
        {
            if (null != astItems[i])
            {
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItems]", i, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // A negative indent is passed through unchanged; otherwise nested items are
                // printed one level deeper, e.g. indent 2 gives items indent 3.
                if (0 > indent)
                {
                    iRet = astItems[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    iRet = astItems[i].visualize(ref destBuf, indent + 1, separator);
                }
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
        }
        return iRet;
    }
    /// <summary>
    /// Checks only the length and size of the array, then delegates to the overload below. That
    /// overload always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
    {
        if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;
    }
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId ()
    {
        return CLASS_ID;
    }
    /// <summary>
    /// Clears the count and returns each non-null item to its pool by calling release, nulling the
    /// slot. The array keeps its length, so later pack, unpack and load calls refill the slots from
    /// the pool.
    /// </summary>
    protected override void onRelease ()
    {
        iCount = default(Int32);
        if (null != astItems)
        {
            for (int i = 0; i < astItems.Length; i++)
            {
                if (null != astItems[i])
                {
                    astItems[i].release();
                    astItems[i] = null;
                }
            }
        }
	}
    /// <summary>
    /// Takes no items back here; null slots are filled lazily by the serializing methods.
    /// </summary>
    protected override void onUse ()
    {
    }
}

/// <summary>
/// Fixed layout of a UInt64 followed by one byte. pack, unpack and load all handle the two fields
/// in that order, and load differs from unpack only by disabling endian handling first.
/// </summary>
public class EggCheck : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static new readonly int CLASS_ID = 786;
	public static readonly uint BASEVERSION = 1;
    /// <summary>
    /// With both bounds at 1, every cutVer passed in ends up as 1.
    /// </summary>
    public static readonly uint CURRVERSION = 1;
	public UInt64 ullUin;
	public Byte bPlatform;
	public static int usereflection =	0;
    /// <summary>
    /// Has no fields to prepare and always returns success.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
	/// <summary>
	/// Same buffer checks as the other pack wrappers: output is copied back only on success.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf ,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }
	/// <summary>
	/// Writes ullUin, then bPlatform; an error from the first write stops before the byte is
	/// written.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = destBuf.writeUInt64(ullUin);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeUInt8(bPlatform);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
	/// <summary>
	/// usedSize is set even when the read fails.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf ,cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
	/// <summary>
	/// Reads the two fields in the same order pack writes them.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt64(ref ullUin);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bPlatform);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
	/// <summary>
	/// Identical to unpack except that endian handling is disabled on srcBuf before reading.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
    {
        srcBuf.disableEndian();
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt64(ref ullUin);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readUInt8(ref bPlatform);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
	/// <summary>
	/// As in the other classes, the partial text is returned even on error.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return iRet;
    }
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The platform byte is printed as two hex digits, e.g. 5 prints as 0x05, while ullUin
        // prints in decimal.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bPlatform]", "0x{0:x2}", bPlatform);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
    /// <summary>
    /// Only validates the array; the overload below always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
    {
        if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;
    }
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId ()
    {
        return CLASS_ID;
    }
    /// <summary>
    /// Both fields are plain values, so there is nothing to return to a pool.
    /// </summary>
    protected override void onRelease ()
    {
        ullUin = default(UInt64);
        bPlatform = default(Byte);
	}
    protected override void onUse ()
    {
    }
}

/// <summary>
/// Profile record with an id, nick and face strings, a signed byte and a pooled AvatarFrameData.
/// unpack expects length-prefixed strings, while load reads fixed-width string fields.
/// </summary>
public class EggHelperInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	public static new readonly int CLASS_ID = 787;
	public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
	/// <summary>
	/// Byte capacities of the two strings, terminator included. pack passes them to writeCString,
	/// unpack rejects length prefixes above them, and load reads exactly this many bytes per
	/// string.
	/// </summary>
	public static readonly uint LENGTH_szNick = 64;
	public static readonly uint LENGTH_szFace = 256;
	public UInt64 ullUid;
	public String szNick;
	public String szFace;
	public SByte chGender;
	/// <summary>
	/// Pooled child object. It is obtained in the constructor and in onUse and handed back in
	/// onRelease; pack, unpack, load and visualize use it without a null check.
	/// </summary>
	public AvatarFrameData stFaceFrame;
	public static int usereflection =	0;
    /// <summary>
    /// Starts both strings as empty rather than null so pack and visualize can use them directly.
    /// The frame is taken from the pool here because fields start null.
    /// </summary>
    public EggHelperInfo()
    {
        szNick = string.Empty;
        szFace = string.Empty;
        if (null == stFaceFrame)
        {
           stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
        }
    }
    /// <summary>
    /// Nothing to prepare; always returns success.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        return iRet;
    }
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType iRet = pack(ref destBuf ,cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
        {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return iRet;
    }
	/// <summary>
	/// Each string goes out as a 4-byte length placeholder, the string bytes and a trailing zero
	/// byte, and the placeholder is then overwritten with the real length. For example, if
	/// writeCString emits three bytes for the nick, the patched length is 4.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = destBuf.writeUInt64(ullUid);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Remembers where the length placeholder sits so it can be back-patched once the string
        // size is known.
        int szNickMarkUsedSize = destBuf.getUsedSize();
        iRet = destBuf.reserve(sizeof(UInt32)); // szNick字段(64)长度.
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Position right after the placeholder; the stored length is measured from here, so it
        // excludes the 4-byte prefix.
        int szNickUsedSize = destBuf.getUsedSize();
        iRet = destBuf.writeCString(ref szNick, (int)LENGTH_szNick);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        //结尾0
        iRet = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        UInt32 szNickdNameOff = ((UInt32)destBuf.getUsedSize() - (UInt32)szNickUsedSize);
        // The two-argument writeUInt32 writes at the remembered position instead of appending.
        // This replaces the placeholder while the write position stays after the string.
        iRet = destBuf.writeUInt32(szNickdNameOff, szNickMarkUsedSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Same placeholder, write and back-patch sequence as the nick, using the 256-byte limit.
        int szFaceUrlMarkUsedSize = destBuf.getUsedSize();
        iRet = destBuf.reserve(sizeof(UInt32)); // szFace字段(256)长度.
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        int szFaceUrlUsedSize = destBuf.getUsedSize();
        iRet = destBuf.writeCString(ref szFace, (int)LENGTH_szFace);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        //结尾0
        iRet = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        UInt32 szFaceUrlOff = ((UInt32)destBuf.getUsedSize() - (UInt32)szFaceUrlUsedSize);
        iRet = destBuf.writeUInt32(szFaceUrlOff, szFaceUrlMarkUsedSize);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = destBuf.writeInt8(chGender);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The nested frame is packed last with the same clamped cutVer.
        iRet = stFaceFrame.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
	/// <summary>
	/// usedSize is reported whether or not the read succeeds.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = unpack(ref srcBuf ,cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
	/// <summary>
	/// Reads what pack writes: id, then for each string a 4-byte length covering bytes plus
	/// terminator. The string must end in a zero character, which is stripped. For example, length
	/// 4 over bytes for "abc" and a zero yields "abc".
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt64(ref ullUid);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        UInt32 szNickNameOff = 0;
        iRet = srcBuf.readUInt32(ref szNickNameOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The remaining-bytes test runs first, so a length that points past the buffer is reported
        // as a short buffer even if it is also above the limit.
        if ((int)szNickNameOff > srcBuf.getLeftSize())
        {  // 字符串越界(即字符串长度标记超过整个缓冲长度).
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)szNickNameOff > LENGTH_szNick)
        {  // 字符串长度标记比定义长度还大.
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        // A length of 0 cannot hold the terminator, so 1 is the smallest valid prefix and means an
        // empty string.
        if (1 > szNickNameOff)
        {  // 字符串长度标记比定义长度还小(因为字符串有结尾0,大小一定不能小于1).
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szNick, (int)szNickNameOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The character read at the stored length must be the zero terminator; anything else means
        // the prefix and the content disagree.
        if (0 != szNick[szNick.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Drops the terminator so the field holds only the text.
        szNick = szNick.Remove(szNick.Length - 1, 1);
        UInt32 szFaceUrlOff = 0;
        iRet = srcBuf.readUInt32(ref szFaceUrlOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // Same three bounds checks as for the nick, with 256 as the upper limit.
        if ((int)szFaceUrlOff > srcBuf.getLeftSize())
        {  // 字符串越界(即字符串长度标记超过整个缓冲长度).
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)szFaceUrlOff > LENGTH_szFace)
        {  // 字符串长度标记比定义长度还大.
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > szFaceUrlOff)
        {  // 字符串长度标记比定义长度还小(因为字符串有结尾0,大小一定不能小于1).
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        iRet = srcBuf.readCString(ref szFace, (int)szFaceUrlOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        if (0 != szFace[szFace.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szFace = szFace.Remove(szFace.Length - 1, 1);
        iRet = srcBuf.readInt8(ref chGender);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = stFaceFrame.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
	/// <summary>
	/// Same wrapper as unpack; usedSize is set even on failure.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return iRet;
    }
	/// <summary>
	/// Fixed-width decoding: no length prefixes and no terminator check. The nick takes exactly 64
	/// bytes and the face exactly 256, followed by the signed byte and the frame.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
    {
        srcBuf.disableEndian();
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        iRet = srcBuf.readUInt64(ref ullUid);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The full field width is read here, unlike unpack, where the width comes from the stream.
        Int32 szNickLen = (int)LENGTH_szNick;
        iRet = srcBuf.readCString(ref szNick, szNickLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        Int32 szFaceLen = (int)LENGTH_szFace;
        iRet = srcBuf.readCString(ref szFace, szFaceLen);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = srcBuf.readInt8(ref chGender);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // The frame is loaded from the same srcBuf, which already has endian handling disabled.
        iRet = stFaceFrame.load(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return iRet;
    }
    /// <summary>
    /// Prints the scalars and strings at the given indent, then a header line for the frame
    /// followed by its own fields.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUid]", "{0:d}", ullUid);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNick]", ref szNick);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szFace]", ref szFace);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", chGender);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        // A negative indent is passed to the frame as is; otherwise the frame is printed one level
        // deeper.
        if (0 > indent)
        {
            iRet = stFaceFrame.visualize(ref destBuf, indent, separator);
        }
        else
        {
            iRet = stFaceFrame.visualize(ref destBuf, indent + 1, separator);
        }
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
            return iRet;
        }
        return iRet;
    }
    /// <summary>
    /// Only validates the array; the overload below always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO
    /// and leaves sizeInfo alone.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
    {
        if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
        return iRet;
    }
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    public override int getClassId ()
    {
        return CLASS_ID;
    }
    /// <summary>
    /// Resets the scalars and strings to their constructor values and hands the frame back to its
    /// pool. After this, onUse must run before the object is serialized or visualized again,
    /// because those paths dereference stFaceFrame.
    /// </summary>
    protected override void onRelease ()
    {
        ullUid = default(UInt64);
        szNick = string.Empty;
        szFace = string.Empty;
        chGender = default(SByte);
        if (null != stFaceFrame)
        {
            stFaceFrame.release();
            stFaceFrame = null;
        }
	}
    /// <summary>
    /// Takes a frame from the pool again if onRelease cleared it, restoring the state the
    /// constructor sets up.
    /// </summary>
    protected override void onUse ()
    {
        if (null == stFaceFrame)
        {
           stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
        }
    }
}
}
