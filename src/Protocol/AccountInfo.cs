#pragma warning disable 0162
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;
namespace Protocol {
/// <summary>
/// pack, unpack and load share one field order, and the version-gated fields always come last. A
/// field moved in one method but not in the others shifts every later read, so bytes written by
/// pack would no longer line up with unpack.
/// </summary>
public class AccountInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{    public AccountInfo ()
    {        szNickName = string.Empty;
        szPicURL = string.Empty;
        szOpenId = string.Empty;
        szInBattleName = string.Empty;
        szLocation = string.Empty;
        szForceGuide = string.Empty;
        if (stPriorityDBData == null)
        {
            // Fetched by its CLASS_ID so that construct, pack, unpack, load and visualize can call
            // into the nested record without checking it for null first.
            stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
        }
    }
    /// <summary>
    /// Returned by getClassId to identify this record type.
    /// </summary>
    public static readonly int CLASS_ID = 28;
    public static readonly uint BASEVERSION = 1u;
    /// <summary>
    /// The newest layout. For example, a cutVer of 55 includes chNotShowInPicWall (51 &lt;= 55) but
    /// leaves out stPriorityDBData (56) and chLocationEdited (62).
    /// </summary>
    public static readonly uint CURRVERSION = 62u;
    public static readonly uint VERSION_chNotShowInPicWall = 51u;
    public static readonly uint VERSION_stPriorityDBData = 56u;
    public static readonly uint VERSION_chLocationEdited = 62u;
    /// <summary>
    /// Byte capacity of each string field. unpack rejects a length prefix above it, a prefix that
    /// counts the terminating zero, and load reads a block of this width for the field.
    /// </summary>
    public static readonly uint LENGTH_szNickName = 64u;
    public static readonly uint LENGTH_szPicURL = 256u;
    public static readonly uint LENGTH_szOpenId = 64u;
    public static readonly uint LENGTH_szInBattleName = 64u;

    public static readonly uint LENGTH_szLocation = 128u;
    public static readonly uint LENGTH_szForceGuide = 32u;


    /// <summary>
    /// Sets the numeric fields to their defaults and rebuilds the nested record, but leaves the
    /// string fields as they are. chGender defaults to -1 here but is reset to 0 in onRelease.
    /// </summary>
    public TdrError.ErrorType construct()
    {        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        chGender = -1;
        iZoneType = 0;
        iChangeNameTimes = 0;
        chReseverd = 0;
        iPveHiScore = 0;
        ullGameCenterLoginTime = 0;
        iQQMember = 0;
        chRegisterFlag = 0;
        chNotShowInPicWall = 0;
        // A failure in the nested record returns at once, and chLocationEdited then keeps its
        // earlier value.
        ret = stPriorityDBData.construct();
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        chLocationEdited = 0;
        return ret;
    }


    /// <summary>
    /// Checks the caller's array before wrapping it. null is tested first so GetLength is never
    /// called on null. size may be smaller than the array but not larger. buffer and usedSize are
    /// updated only on success, so after a failure usedSize keeps whatever the caller passed in.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {        if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        // Wraps the array in a write buffer limited to size bytes. Every write below goes through
        // this wrapper.
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR == ret)
        {
            // The wrapper's start pointer is copied back into the caller's reference, so the
            // caller reads its result through buffer and not through any earlier copy of the
            // array.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return ret;
    }

    /// <summary>
    /// Writes each field in layout order and stops at the first error. Whatever was already written
    /// stays in destBuf.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        // Clamping example: cutVer 0 or 100 becomes 62, while 40 stays 40 and writes only the
        // unversioned fields.
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // Each string uses the same four steps. Note the current offset, reserve a 4-byte prefix,
        // write the text and a zero byte, then write the measured length into the reserved slot.
        int szNickNameUsedOff = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(int));
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szNickNameUsedSzOff = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szNickName, (int)LENGTH_szNickName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // The measured length starts after the prefix, so it counts the text bytes and the
        // terminator but not the prefix itself. If writeCString emits 3 bytes for "Tom", the zero
        // byte makes it 4, and 4 goes into the slot.
        int szNickNameUsedSz = (destBuf.getUsedSize() - szNickNameUsedSzOff);
        // The two-argument write targets the offset noted before the reserve, filling in the
        // prefix after its string has already been written.
        ret = destBuf.writeUInt32((uint)szNickNameUsedSz, szNickNameUsedOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Same prefix, text and terminator layout as the nickname, bounded by LENGTH_szPicURL.
        int szPicURLUsedOff = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(int));
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szPicURLUsedSzOff = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szPicURL, (int)LENGTH_szPicURL);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szPicURLUsedSz = (destBuf.getUsedSize() - szPicURLUsedSzOff);
        ret = destBuf.writeUInt32((uint)szPicURLUsedSz, szPicURLUsedOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Same prefixed layout, bounded by LENGTH_szOpenId.
        int szOpenIdUsedOff = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(int));
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szOpenIdUsedSzOff = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szOpenId, (int)LENGTH_szOpenId);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szOpenIdUsedSz = (destBuf.getUsedSize() - szOpenIdUsedSzOff);
        ret = destBuf.writeUInt32((uint)szOpenIdUsedSz, szOpenIdUsedOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Same prefixed layout, bounded by LENGTH_szInBattleName.
        int szInBattleNameUsedOff = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(int));
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szInBattleNameUsedSzOff = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szInBattleName, (int)LENGTH_szInBattleName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szInBattleNameUsedSz = (destBuf.getUsedSize() - szInBattleNameUsedSzOff);
        ret = destBuf.writeUInt32((uint)szInBattleNameUsedSz, szInBattleNameUsedOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Fixed-width fields follow with no prefixes: one byte for chGender, then four bytes each
        // for iZoneType and iChangeNameTimes.
        ret = destBuf.writeInt8(chGender);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeInt32(iZoneType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeInt32(iChangeNameTimes);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // The location string sits between the fixed integers and chReseverd, using the same
        // prefixed layout.
        int szLocationUsedOff = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(int));
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szLocationUsedSzOff = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szLocation, (int)LENGTH_szLocation);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szLocationUsedSz = (destBuf.getUsedSize() - szLocationUsedSzOff);
        ret = destBuf.writeUInt32((uint)szLocationUsedSz, szLocationUsedOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // This single byte keeps its place between the two strings. Removing it would shift
        // szForceGuide and everything after it.
        ret = destBuf.writeInt8(chReseverd);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Same prefixed layout, bounded by LENGTH_szForceGuide.
        int szForceGuideUsedOff = destBuf.getUsedSize();
        ret = destBuf.reserve(sizeof(int));
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szForceGuideUsedSzOff = destBuf.getUsedSize();
        ret = destBuf.writeCString(ref szForceGuide, (int)LENGTH_szForceGuide);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeUInt8(0);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szForceGuideUsedSz = (destBuf.getUsedSize() - szForceGuideUsedSzOff);
        ret = destBuf.writeUInt32((uint)szForceGuideUsedSz, szForceGuideUsedOff);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Last unversioned fields: a 4-byte score, the 8-byte login time, a 4-byte int and a
        // 1-byte flag.
        ret = destBuf.writeInt32(iPveHiScore);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeUInt64(ullGameCenterLoginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeInt32(iQQMember);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = destBuf.writeInt8(chRegisterFlag);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Written only when the cut version includes it. Readers that use the same cutVer expect
        // the byte only in that case.
        if (VERSION_chNotShowInPicWall <= cutVer)
        {
            ret = destBuf.writeInt8(chNotShowInPicWall);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        if (VERSION_stPriorityDBData <= cutVer)
        {
            // The nested record gets the same cutVer, so its own versioned fields are cut at the
            // same version.
            ret = stPriorityDBData.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        // Newest field, written only at cutVer 62, which is also CURRVERSION.
        if (VERSION_chLocationEdited <= cutVer)
        {
            ret = destBuf.writeInt8(chLocationEdited);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        return ret;
    }


    /// <summary>
    /// Same buffer checks as the pack wrapper. usedSize is set even when unpacking fails, so it
    /// then reports how far reading got before the error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {        if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return ret;
    }

    /// <summary>
    /// Reads fields in pack's order into this object. On error it returns at once, leaving the
    /// fields read so far already overwritten.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // Reads the 4-byte length that pack stored for the nickname, before any of its text.
        uint szOfszNickName = 0;
        ret = srcBuf.readUInt32(ref szOfszNickName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // The prefix must fit in the bytes left, must not exceed the field's capacity, and must be
        // at least 1 so there is room for the terminator. For a nickname, a prefix of 65 gives
        // STR_LEN_TOO_BIG and 0 gives STR_LEN_TOO_SMALL.
        if ((int)szOfszNickName > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)(szOfszNickName) > LENGTH_szNickName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > szOfszNickName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        // Reads exactly the prefixed number of characters, terminator included.
        ret = srcBuf.readCString(ref szNickName, (int)szOfszNickName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // The last character read must be the zero byte pack appended. Otherwise the prefix and
        // the content disagree.
        if (0 != szNickName[szNickName.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // The terminator is removed so the stored string holds only the text, which pack
        // terminates again on the next write. Example: prefix 4 over 'T','o','m',0 leaves "Tom".
        szNickName = szNickName.Remove(szNickName.Length - 1, 1);

        // Same prefix checks, read and terminator trim for the picture URL.
        uint szOfszPicURL = 0;
        ret = srcBuf.readUInt32(ref szOfszPicURL);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if ((int)szOfszPicURL > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)(szOfszPicURL) > LENGTH_szPicURL)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > szOfszPicURL)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szPicURL, (int)szOfszPicURL);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (0 != szPicURL[szPicURL.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szPicURL = szPicURL.Remove(szPicURL.Length - 1, 1);

        // Same checks and trim, bounded by LENGTH_szOpenId.
        uint szOfszOpenId = 0;
        ret = srcBuf.readUInt32(ref szOfszOpenId);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if ((int)szOfszOpenId > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)(szOfszOpenId) > LENGTH_szOpenId)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > szOfszOpenId)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szOpenId, (int)szOfszOpenId);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (0 != szOpenId[szOpenId.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szOpenId = szOpenId.Remove(szOpenId.Length - 1, 1);

        // Same checks and trim, bounded by LENGTH_szInBattleName.
        uint szOfszInBattleName = 0;
        ret = srcBuf.readUInt32(ref szOfszInBattleName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if ((int)szOfszInBattleName > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)(szOfszInBattleName) > LENGTH_szInBattleName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > szOfszInBattleName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szInBattleName, (int)szOfszInBattleName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (0 != szInBattleName[szInBattleName.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szInBattleName = szInBattleName.Remove(szInBattleName.Length - 1, 1);

        // Fixed-width fields are read back in the same order and widths that pack wrote them.
        ret = srcBuf.readInt8(ref chGender);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt32(ref iZoneType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt32(ref iChangeNameTimes);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Same checks and trim for the location, bounded by LENGTH_szLocation.
        uint szOfszLocation = 0;
        ret = srcBuf.readUInt32(ref szOfszLocation);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if ((int)szOfszLocation > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)(szOfszLocation) > LENGTH_szLocation)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > szOfszLocation)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szLocation, (int)szOfszLocation);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (0 != szLocation[szLocation.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szLocation = szLocation.Remove(szLocation.Length - 1, 1);

        ret = srcBuf.readInt8(ref chReseverd);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Same checks and trim, bounded by LENGTH_szForceGuide.
        uint szOfszForceGuide = 0;
        ret = srcBuf.readUInt32(ref szOfszForceGuide);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if ((int)szOfszForceGuide > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)(szOfszForceGuide) > LENGTH_szForceGuide)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > szOfszForceGuide)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szForceGuide, (int)szOfszForceGuide);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        if (0 != szForceGuide[szForceGuide.Length - 1])
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szForceGuide = szForceGuide.Remove(szForceGuide.Length - 1, 1);

        ret = srcBuf.readInt32(ref iPveHiScore);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt64(ref ullGameCenterLoginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt32(ref iQQMember);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt8(ref chRegisterFlag);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // Each versioned field is either read or reset to its default. An object reused for data
        // at an older cutVer therefore keeps no value from an earlier read.
        if (VERSION_chNotShowInPicWall <= cutVer)
        {
            ret = srcBuf.readInt8(ref chNotShowInPicWall);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        else
        {
            chNotShowInPicWall = 0;
        }
        if (VERSION_stPriorityDBData <= cutVer)
        {
            // The nested record reads its own part of the buffer with the same cut version.
            ret = stPriorityDBData.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        else
        {
            // When the data is older than version 56, the nested record is rebuilt with defaults
            // instead of being read.
            ret = stPriorityDBData.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        if (VERSION_chLocationEdited <= cutVer)
        {
            ret = srcBuf.readInt8(ref chLocationEdited);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        else
        {
            chLocationEdited = 0;
        }
        return ret;
    }


    /// <summary>
    /// Same checks and usedSize reporting as the unpack wrapper, but it reads the fixed-width
    /// layout.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {        if ((null == buffer) || (0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();
        return ret;
    }

    /// <summary>
    /// Reads a layout with no length prefixes. Each string takes a block of its LENGTH_ width, and
    /// there is no terminator check or trim. Endian handling is switched off on srcBuf before the
    /// first read.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {        srcBuf.disableEndian();
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        if ((0 == cutVer) || (CURRVERSION < cutVer))
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        // If each readCString consumes its full width, the unversioned part takes 635 bytes:
        // 64+256+64+64 for the first strings, 1+4+4 for the numbers, 128 for the location, 1, 32
        // for the guide string, then 4+8+4+1.
        int szOfszNickName = (int)(LENGTH_szNickName);
        ret = srcBuf.readCString(ref szNickName, szOfszNickName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szOfszPicURL = (int)(LENGTH_szPicURL);
        ret = srcBuf.readCString(ref szPicURL, szOfszPicURL);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szOfszOpenId = (int)(LENGTH_szOpenId);
        ret = srcBuf.readCString(ref szOpenId, szOfszOpenId);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szOfszInBattleName = (int)(LENGTH_szInBattleName);
        ret = srcBuf.readCString(ref szInBattleName, szOfszInBattleName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt8(ref chGender);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt32(ref iZoneType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt32(ref iChangeNameTimes);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szOfszLocation = (int)(LENGTH_szLocation);
        ret = srcBuf.readCString(ref szLocation, szOfszLocation);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt8(ref chReseverd);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        int szOfszForceGuide = (int)(LENGTH_szForceGuide);
        ret = srcBuf.readCString(ref szForceGuide, szOfszForceGuide);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt32(ref iPveHiScore);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readUInt64(ref ullGameCenterLoginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt32(ref iQQMember);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = srcBuf.readInt8(ref chRegisterFlag);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // The version gating and the resets to defaults match unpack.
        if (VERSION_chNotShowInPicWall <= cutVer)
        {
            ret = srcBuf.readInt8(ref chNotShowInPicWall);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        else
        {
            chNotShowInPicWall = 0;
        }
        if (VERSION_stPriorityDBData <= cutVer)
        {
            // The nested record is read with load as well, so it follows the same fixed-width
            // rules.
            ret = stPriorityDBData.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        else
        {
            ret = stPriorityDBData.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        if (VERSION_chLocationEdited <= cutVer)
        {
            ret = srcBuf.readInt8(ref chLocationEdited);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
        }
        else
        {
            chLocationEdited = 0;
        }
        return ret;
    }

    /// <summary>
    /// Builds the dump in a new buffer. The text is handed back even when an error stops it
    /// partway.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return ret;
    }

    /// <summary>
    /// Prints every field in layout order. Strings are printed as text, sbyte fields as two hex
    /// digits and the wider integers in decimal. The versioned fields are printed whatever version
    /// they came from.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickName]", ref szNickName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPicURL]", ref szPicURL);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenId]", ref szOpenId);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szInBattleName]", ref szInBattleName);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // The 0x{0:x2} format shows a one-byte field in hex, for example 5 prints as 0x05.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", chGender);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iZoneType]", "{0:d}", iZoneType);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iChangeNameTimes]", "{0:d}", iChangeNameTimes);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szLocation]", ref szLocation);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chReseverd]", "0x{0:x2}", chReseverd);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szForceGuide]", ref szForceGuide);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPveHiScore]", "{0:d}", iPveHiScore);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullGameCenterLoginTime]", "{0:d}", ullGameCenterLoginTime);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iQQMember]", "{0:d}", iQQMember);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chRegisterFlag]", "0x{0:x2}", chRegisterFlag);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chNotShowInPicWall]", "0x{0:x2}", chNotShowInPicWall);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        // Prints a header line for the nested record before its own fields.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPriorityDBData]", true);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }
        // A negative indent is passed on unchanged. Otherwise the nested fields go one level
        // deeper, so indent 2 becomes 3.
        if (0 > indent)
        {
            ret = stPriorityDBData.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stPriorityDBData.visualize(ref destBuf, indent + 1, separator);
        }
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chLocationEdited]", "0x{0:x2}", chLocationEdited);
        if (TdrError.ErrorType.TDR_NO_ERROR != ret)
        {
            return ret;
        }

        return ret;
    }

    /// <summary>
    /// Checks the array and wraps it, then defers to the overload below. That overload never sets
    /// sizeInfo, so whenever the checks pass the result is its error.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {        if ((0 == buffer.GetLength(0)) || (size > buffer.GetLength(0)))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
        return ret;
    }

    /// <summary>
    /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO every time and never writes to sizeInfo.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Returns CLASS_ID, 28.
    /// </summary>
    public override int getClassId()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// Resets every field when the object is released. Strings become empty and numbers zero,
    /// including chGender, which construct sets to -1 instead.
    /// </summary>
    protected override void onRelease()
    {        szNickName = string.Empty;
        szPicURL = string.Empty;
        szOpenId = string.Empty;
        szInBattleName = string.Empty;
        chGender = 0;
        iZoneType = 0;
        iChangeNameTimes = 0;
        szLocation = string.Empty;
        chReseverd = 0;
        szForceGuide = string.Empty;
        iPveHiScore = 0;
        ullGameCenterLoginTime = 0;
        iQQMember = 0;
        chRegisterFlag = 0;
        chNotShowInPicWall = 0;
        if (stPriorityDBData != null)
        {
            // The nested record is released and the reference cleared. onUse must run again before
            // any method here touches it.
            stPriorityDBData.release();
            stPriorityDBData = null;
        }
        chLocationEdited = 0;
    }

    /// <summary>
    /// Fetches a nested record again after onRelease has cleared it. If one is already held, it is
    /// kept.
    /// </summary>
    protected override void onUse()
    {        if (stPriorityDBData == null)
        {
            stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
        }
    }
    /// <summary>
    /// The fields are declared in the same order as the layout that pack, unpack and load share.
    /// </summary>
    public String szNickName;
    public String szPicURL;
    public String szOpenId;
    public String szInBattleName;
    public sbyte chGender;
    public int iZoneType;
    public int iChangeNameTimes;
    public String szLocation;
    public sbyte chReseverd;
    public String szForceGuide;
    public int iPveHiScore;
    public ulong ullGameCenterLoginTime;
    public int iQQMember;
    public sbyte chRegisterFlag;
    public sbyte chNotShowInPicWall;
    public PriorityDBData stPriorityDBData;
    public sbyte chLocationEdited;
    public static int usereflection;
}
}
