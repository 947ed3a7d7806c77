/*
 * Holds one message with up to eight CSActiveSkin entries, three 64-bit times, an open flag, a
 * login-day count, a new-day flag and three text fields, and converts it to and from bytes. pack
 * and unpack share one layout: a 32-bit count, that many entries, then the other fields in
 * declaration order. Each string in that layout is a 32-bit length followed by its bytes and a
 * zero byte. load reads a different layout instead, after calling disableEndian on the buffer: all
 * eight entries, and strings read at a fixed length of 512 with no prefix. Entries come from TPool
 * by CSActiveSkin's class id and go back through release in onRelease.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol {
/// <summary>
/// getClassId reports 441 for instances, and onRelease puts every field back to its default while
/// keeping the entry array at its current length.
/// </summary>
public class AcitveSkinNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Allocates all eight entry slots but leaves each one null. pack, unpack and load fill a null
    /// slot from the pool when they reach it, and visualize skips it. The strings start empty
    /// rather than null.
    /// </summary>
    public AcitveSkinNtf ()
    {
        this.astCSActiveSkin = new CSActiveSkin[8];
        for (int i=0; i < 8;i++ )
        {
        }
        this.szOpenDesc = System.String.Empty;
        this.szCloseDesc = System.String.Empty;
        this.szTips = System.String.Empty;
    }

    public static readonly int CLASS_ID = 441;
    /// <summary>
    /// A cutVer of 0 or above CURRVERSION is treated as CURRVERSION, and with both versions set to
    /// 1 every call here works at version 1.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    public static readonly uint CURRVERSION = 1;
    public static int usereflection = 0;

    /// <summary>
    /// Upper bound on a string's length prefix in unpack. The prefix counts the trailing zero byte,
    /// so at most 511 characters of text plus the terminator pass the check.
    /// </summary>
    public static readonly uint LENGTH_szOpenDesc = 512;
    public static readonly uint LENGTH_szCloseDesc = 512;
    public static readonly uint LENGTH_szTips = 512;

    /// <summary>
    /// Number of leading astCSActiveSkin entries that pack, unpack and visualize handle, and each
    /// of them rejects a value below 0 or above 8. load stores it but always reads all eight
    /// entries.
    /// </summary>
    public int iCount;
    public CSActiveSkin[] astCSActiveSkin;
    public UInt64 ullStartTime;
    public UInt64 ullEndTime;
    public UInt64 ullCurrentSrvTime;
    public int iIsOpen;
    public string szOpenDesc;
    public string szCloseDesc;
    public int iLoginDays;
    public string szTips;
    public int iIsNewDay;
    public TdrError.ErrorType construct() {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Wraps the caller's array in a pooled write buffer limited to size bytes. Only on success are
    /// buffer and usedSize replaced, with the write buffer's start array and its byte count; on any
    /// error both keep the values the caller passed in.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType error = pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == error) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return error;
    }
    /// <summary>
    /// Writes fields strictly in declaration order, and unpack reads them back in that same order,
    /// so a field added or moved here has to move there too. It returns on the first error and
    /// leaves whatever was already written in destBuf.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
        TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || cutVer > CURRVERSION) {
            cutVer = CURRVERSION;
        }
        if (cutVer < BASEVERSION) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // The count is written before it is checked, so a count outside 0..8 or larger than the
        // array fails with four bytes already in destBuf.
        error = destBuf.writeInt32(this.iCount);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        if (this.iCount < 0) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        } else if (8 < this.iCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        } else if (this.astCSActiveSkin.Length < this.iCount) {
            return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        // A null slot inside the count is filled from the pool before packing, so pack can change
        // this object. An entry left null goes out as whatever the pool returned.
        for (int i=0; i < this.iCount; i++) {
            if (this.astCSActiveSkin[i] == null) {
                this.astCSActiveSkin[i] = TPool.Get<CSActiveSkin>(CSActiveSkin.CLASS_ID);
            }
            error = this.astCSActiveSkin[i].pack(ref destBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return (error);
            }
        }
        // The times and iIsOpen follow the entries as fixed-width values with no prefix or
        // separator.
        error = destBuf.writeUInt64(this.ullStartTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = destBuf.writeUInt64(this.ullEndTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = destBuf.writeUInt64(this.ullCurrentSrvTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = destBuf.writeInt32(this.iIsOpen);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        // All three strings use this length-prefix pattern. It saves the offset of the 32-bit
        // prefix and reserves its four bytes, then writes the text and a zero byte. The prefix is
        // then overwritten at the saved offset with the byte count measured from iBegin. For
        // example, if the text takes 3 bytes the prefix becomes 4, which is the value unpack
        // checks against the remaining buffer and the 512 limit.
        int iUsedByIndirect_5 = destBuf.getUsedSize();
        error = destBuf.reserve(4);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iBegin_5 = destBuf.getUsedSize();
        error = destBuf.writeCString(ref this.szOpenDesc, 512);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = destBuf.writeUInt8(0);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iSizeInfo_5 = destBuf.getUsedSize() - iBegin_5;
        error = destBuf.writeUInt32((uint)iSizeInfo_5, iUsedByIndirect_5);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iUsedByIndirect_6 = destBuf.getUsedSize();
        error = destBuf.reserve(4);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iBegin_6 = destBuf.getUsedSize();
        error = destBuf.writeCString(ref this.szCloseDesc, 512);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = destBuf.writeUInt8(0);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iSizeInfo_6 = destBuf.getUsedSize() - iBegin_6;
        error = destBuf.writeUInt32((uint)iSizeInfo_6, iUsedByIndirect_6);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        // iLoginDays sits between the second and third strings, so the reader must take it after
        // the szCloseDesc prefix and text.
        error = destBuf.writeInt32(this.iLoginDays);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iUsedByIndirect_8 = destBuf.getUsedSize();
        error = destBuf.reserve(4);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iBegin_8 = destBuf.getUsedSize();
        error = destBuf.writeCString(ref this.szTips, 512);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = destBuf.writeUInt8(0);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iSizeInfo_8 = destBuf.getUsedSize() - iBegin_8;
        error = destBuf.writeUInt32((uint)iSizeInfo_8, iUsedByIndirect_8);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = destBuf.writeInt32(this.iIsNewDay);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        return error;
    }
    /// <summary>
    /// Unlike pack, usedSize is set even when unpacking fails, and then it gives how far the read
    /// got before the error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType error = unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return error;
    }
    /// <summary>
    /// Each field is stored as soon as it is read, so a failure partway leaves the earlier fields
    /// updated and the later ones holding their old values.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
        TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || cutVer > CURRVERSION) {
            cutVer = CURRVERSION;
        }
        if (cutVer < BASEVERSION) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        error = srcBuf.readInt32(ref this.iCount);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        // Checked right after the count so that no entry is read for a bad count. The array length
        // is not compared here because the next step grows the array when needed.
        if (this.iCount < 0) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        } else if (8 < this.iCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        int i;
        // A too-short array is replaced with one of exactly iCount pooled entries. Slots at or
        // past iCount in an array that is long enough keep whatever they held before.
        if (this.astCSActiveSkin.Length < this.iCount) {
            this.astCSActiveSkin = new CSActiveSkin[this.iCount];
            for (i = 0; i< this.iCount; i++) {
                if (this.astCSActiveSkin[i] == null) {
                    this.astCSActiveSkin[i] = TPool.Get<CSActiveSkin>(CSActiveSkin.CLASS_ID);
                }
            }
        }
        // Each entry reads itself from the same srcBuf in turn, and a null slot is first filled
        // from the pool.
        for (i=0; i < this.iCount; i++) {
            if (this.astCSActiveSkin[i] == null) {
                this.astCSActiveSkin[i] = TPool.Get<CSActiveSkin>(CSActiveSkin.CLASS_ID);
            }
            error = this.astCSActiveSkin[i].unpack(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return (error);
            }
        }
        error = srcBuf.readUInt64(ref this.ullStartTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = srcBuf.readUInt64(ref this.ullEndTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = srcBuf.readUInt64(ref this.ullCurrentSrvTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = srcBuf.readInt32(ref this.iIsOpen);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        // All three strings are checked in the same order. The prefix may not exceed the unread
        // bytes, may not exceed 512, and must be at least 1 for the terminator. The string read
        // must then end in a zero character, which is removed. For example, a prefix of 4 over
        // "abc" and a zero byte yields "abc".
        uint iSizeInfo_5 = 0;
        error = srcBuf.readUInt32(ref iSizeInfo_5);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        // The remaining-size check comes first, so a prefix that is both longer than the buffer
        // and above 512 reports SHORT_BUF_FOR_READ.
        if (iSizeInfo_5 > srcBuf.getLeftSize()) {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        } else if (iSizeInfo_5 > LENGTH_szOpenDesc) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        } else if (1 > iSizeInfo_5) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        error = srcBuf.readCString(ref this.szOpenDesc, (int)iSizeInfo_5);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return(error);
        } else if (this.szOpenDesc[this.szOpenDesc.Length - 1] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Removes the terminator that the check above required, so the stored field holds only the
        // text.
        this.szOpenDesc = this.szOpenDesc.Remove(this.szOpenDesc.Length - 1, 1);
        uint iSizeInfo_6 = 0;
        error = srcBuf.readUInt32(ref iSizeInfo_6);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        if (iSizeInfo_6 > srcBuf.getLeftSize()) {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        } else if (iSizeInfo_6 > LENGTH_szCloseDesc) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        } else if (1 > iSizeInfo_6) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        error = srcBuf.readCString(ref this.szCloseDesc, (int)iSizeInfo_6);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return(error);
        } else if (this.szCloseDesc[this.szCloseDesc.Length - 1] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szCloseDesc = this.szCloseDesc.Remove(this.szCloseDesc.Length - 1, 1);
        error = srcBuf.readInt32(ref this.iLoginDays);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        uint iSizeInfo_8 = 0;
        error = srcBuf.readUInt32(ref iSizeInfo_8);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        if (iSizeInfo_8 > srcBuf.getLeftSize()) {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        } else if (iSizeInfo_8 > LENGTH_szTips) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        } else if (1 > iSizeInfo_8) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        error = srcBuf.readCString(ref this.szTips, (int)iSizeInfo_8);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return(error);
        } else if (this.szTips[this.szTips.Length - 1] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        this.szTips = this.szTips.Remove(this.szTips.Length - 1, 1);
        error = srcBuf.readInt32(ref this.iIsNewDay);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        return error;
    }
    /// <summary>
    /// Applies the same buffer checks as unpack, and likewise sets usedSize even when loading
    /// fails.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
        if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType error = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return error;
    }
    /// <summary>
    /// Reads a fixed layout rather than pack's. disableEndian is called on srcBuf before any read,
    /// all eight entries are loaded whatever iCount holds, and the strings carry no length prefix.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
        srcBuf.disableEndian();
        TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
        if (0 == cutVer || cutVer > CURRVERSION) {
            cutVer = CURRVERSION;
        }
        if (cutVer < BASEVERSION) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // Stored as read. Unlike in unpack, it neither limits how many entries follow nor is
        // range-checked.
        error = srcBuf.readInt32(ref this.iCount);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int i;
        // Unlike unpack, this requires all 8 slots. An array of length 8 or more is kept as it is,
        // and any null slot in it is filled from the pool before loading.
        if (this.astCSActiveSkin.Length < 8) {
            this.astCSActiveSkin = new CSActiveSkin[8];
            for (i = 0; i< 8; i++) {
                if (this.astCSActiveSkin[i] == null) {
                    this.astCSActiveSkin[i] = TPool.Get<CSActiveSkin>(CSActiveSkin.CLASS_ID);
                }
            }
        }
        for (i=0; i < 8; i++) {
            if (this.astCSActiveSkin[i] == null) {
                this.astCSActiveSkin[i] = TPool.Get<CSActiveSkin>(CSActiveSkin.CLASS_ID);
            }
            // Calls the entry's load rather than unpack, passing the same srcBuf, so the entries
            // are read in slot order right after the count.
            error = this.astCSActiveSkin[i].load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return (error);
            }
        }
        error = srcBuf.readUInt64(ref this.ullStartTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = srcBuf.readUInt64(ref this.ullEndTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = srcBuf.readUInt64(ref this.ullCurrentSrvTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = srcBuf.readInt32(ref this.iIsOpen);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        // Each string is read with a fixed length of 512 and kept as readCString returns it.
        // Unlike unpack, there is no prefix, no terminator check and no trailing character
        // removed.
        int iSizeInfo_5 = 512;
        error = srcBuf.readCString(ref this.szOpenDesc, iSizeInfo_5);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iSizeInfo_6 = 512;
        error = srcBuf.readCString(ref this.szCloseDesc, iSizeInfo_6);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = srcBuf.readInt32(ref this.iLoginDays);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        int iSizeInfo_8 = 512;
        error = srcBuf.readCString(ref this.szTips, iSizeInfo_8);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = srcBuf.readInt32(ref this.iIsNewDay);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        return error;
    }
    /// <summary>
    /// Builds the text in a fresh TdrVisualBuf and copies it to buffer even when an error stopped
    /// the printing partway.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType error = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return (error);
    }
    /// <summary>
    /// Prints each field under its bracketed name in the same order that pack writes them, and
    /// returns on the first error.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
        TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
        error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", this.iCount);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        // Same 0..8 check as in pack, made after the count has already been printed.
        if (this.iCount < 0) {
            return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        } else if (8 < this.iCount) {
            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // Null slots within the count are skipped without output, whereas pack fills them. Each
        // printed entry is introduced by its name and index i, then prints its own fields one
        // indent level deeper, or at the same level when indent is negative.
        for (int i=0; i < this.iCount;i++) {
            if (this.astCSActiveSkin[i] == null) {
                continue;
            }
            error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astCSActiveSkin]", i, true);
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return (error);
            }
            if (0 > indent) {
                error = this.astCSActiveSkin[i].visualize(ref destBuf, indent, separator);
            }else {
                error = this.astCSActiveSkin[i].visualize(ref destBuf, indent + 1, separator);
            }
            if (error != TdrError.ErrorType.TDR_NO_ERROR) {
                return (error);
            }
        }
        error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullStartTime]", "{0:d}", this.ullStartTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullEndTime]", "{0:d}", this.ullEndTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullCurrentSrvTime]", "{0:d}", this.ullCurrentSrvTime);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsOpen]", "{0:d}", this.iIsOpen);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenDesc]", ref this.szOpenDesc);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szCloseDesc]", ref this.szCloseDesc);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLoginDays]", "{0:d}", this.iLoginDays);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTips]", ref this.szTips);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsNewDay]", "{0:d}", this.iIsNewDay);
        if (error != TdrError.ErrorType.TDR_NO_ERROR) {
            return (error);
        }
        return error;
    }
    /// <summary>
    /// Checks the array length and size like the other wrappers, then wraps the array in a pooled
    /// read buffer and returns the result of the overload below.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType error = getSizeInfo(srcBuf, ref sizeInfo);
        return error;
    }
    /// <summary>
    /// Always returns HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, so a caller cannot learn a
    /// message length from this type.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    override public int getClassId() { return CLASS_ID; }

    /// <summary>
    /// Releases each non-null entry through release and nulls its slot, but keeps the array at its
    /// current length, so the next pack, unpack or load refills the slots from the pool. The
    /// strings go back to empty, as the constructor sets them.
    /// </summary>
    override protected void onRelease()
    {
        this.iCount = 0;
        if (this.astCSActiveSkin != null) {
            for (int i = 0; i < this.astCSActiveSkin.Length;i++) {
                if (this.astCSActiveSkin[i] != null) {
                    this.astCSActiveSkin[i].release();
                    this.astCSActiveSkin[i] = null;
                }
            }
        }
        this.ullStartTime = 0;
        this.ullEndTime = 0;
        this.ullCurrentSrvTime = 0;
        this.iIsOpen = 0;
        this.szOpenDesc = System.String.Empty;
        this.szCloseDesc = System.String.Empty;
        this.iLoginDays = 0;
        this.szTips = System.String.Empty;
        this.iIsNewDay = 0;
    }

    override protected void onUse()
    {
    }
}
}
