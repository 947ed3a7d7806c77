/*
 * Holds one platform configuration record and converts it to and from bytes and text. The record
 * has an integer id, ten strings, a zone type, a 64-bit end time, three nested PlatformRewardInfo
 * records and up to eight PriorityDesc entries. There are three byte formats, and each must read
 * the fields in exactly the order they were written. pack and unpack put a 4-byte length before
 * each string and send only the first iPriorityCount entries. load reads strings at fixed widths
 * and always reads all eight entries. visualize builds a text dump. Instances come from TPool:
 * onRelease hands the nested objects back and nulls them, and onUse fetches the reward records
 * again.
 */
using System;
using System.Collections.Generic;

namespace Protocol{
/// <summary>
/// Derives from WTdrObject and overrides its getClassId, onRelease and onUse hooks. The four
/// interfaces are what let callers pack, unpack, load and visualize the record through the library
/// without knowing this type.
/// </summary>
public class PlatformConf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface{
    /// <summary>
    /// Sets up a fresh instance. All ten strings start empty rather than null, because pack passes
    /// them by ref to writeCString and visualize passes them to printString. The three reward
    /// records are taken from the pool rather than built with new.
    /// </summary>
    public PlatformConf()
    {
        szOpenTag = string.Empty;
        szRenewalTag = string.Empty;
        szContent = string.Empty;
        szOpenReward = string.Empty;
        szRegisterReward = string.Empty;
        szMailTitle = string.Empty;
        szMailContent = string.Empty;
        szRenewalReward = string.Empty;
        szOpenMemberMailTitle = string.Empty;
        szOpenMemberMailContent = string.Empty;
        // In a freshly built object these fields are still null, so all three branches run and
        // fetch pooled records. onUse repeats the same checks when a released instance is reused.
        if (stOpenRewardInfo == null)
        {
            stOpenRewardInfo = tsf4g_tdr_csharp.TPool.Get<PlatformRewardInfo>(PlatformRewardInfo.CLASS_ID);
        }
        if (stRegisterRewardInfo == null)
        {
            stRegisterRewardInfo = tsf4g_tdr_csharp.TPool.Get<PlatformRewardInfo>(PlatformRewardInfo.CLASS_ID);
        }
        if (stRenewalRewardInfo == null)
        {
            stRenewalRewardInfo = tsf4g_tdr_csharp.TPool.Get<PlatformRewardInfo>(PlatformRewardInfo.CLASS_ID);
        }
        // Creates eight slots, matching the limit of 8 that pack, unpack and visualize enforce on
        // iPriorityCount. Every slot starts null until construct or one of the pack, unpack or
        // load loops puts a pooled PriorityDesc in it.
        astPriorityDesc = new PriorityDesc[8];
        for (int ai = 0; ai < 8; ai++)
        {
        }
    }

    /// <summary>
    /// getClassId returns this value. Other types in this file fetch their pooled instances by
    /// passing their own CLASS_ID to TPool.Get.
    /// </summary>
    public readonly static int CLASS_ID = 170;

    /// <summary>
    /// pack, unpack and load all clamp the caller's cutVer between these two values. The result is
    /// handed down to the nested records; no field of this class depends on it.
    /// </summary>
    public readonly static uint BASEVERSION = 1;
    public readonly static uint CURRVERSION = 55;
    /// <summary>
    /// unpack uses these constants as the largest allowed length prefix, and the prefix counts the
    /// trailing zero. pack and load do not read these constants. They use the literal widths 512
    /// and 1024 instead, so a change to one of these constants must be made in those literals as
    /// well.
    /// </summary>
    public readonly static uint LENGTH_szOpenTag = 512;
    public readonly static uint LENGTH_szRenewalTag = 512;
    public readonly static uint LENGTH_szContent = 1024;
    public readonly static uint LENGTH_szOpenReward = 512;
    public readonly static uint LENGTH_szRegisterReward = 512;
    public readonly static uint LENGTH_szMailTitle = 1024;
    public readonly static uint LENGTH_szMailContent = 1024;
    public readonly static uint LENGTH_szRenewalReward = 512;
    public readonly static uint LENGTH_szOpenMemberMailTitle = 1024;
    public readonly static uint LENGTH_szOpenMemberMailContent = 1024;
    /// <summary>
    /// iID comes first in every format. pack and unpack use writeInt32 and readInt32 for it, and
    /// load reads it before any string.
    /// </summary>
    public int iID;
    /// <summary>
    /// The ten strings are handled in this declaration order by pack, unpack, load, visualize and
    /// onRelease. The byte formats are positional, so reordering them here and in one method but
    /// not the others would shift every later field.
    /// </summary>
    public string szOpenTag;
    public string szRenewalTag;
    public string szContent;
    public string szOpenReward;
    public string szRegisterReward;
    public string szMailTitle;
    public string szMailContent;
    public string szRenewalReward;
    public string szOpenMemberMailTitle;
    public string szOpenMemberMailContent;
    /// <summary>
    /// After the strings, every format has iOpenZoneType (4 bytes) and llEndTime (8 bytes),
    /// followed by the three reward records in the order open, register, renewal.
    /// </summary>
    public int iOpenZoneType;
    public long llEndTime;
    /// <summary>
    /// This object owns these records. onRelease releases each one and sets it to null, so between
    /// a release and the next onUse they are null and must not be packed or read.
    /// </summary>
    public PlatformRewardInfo stOpenRewardInfo;
    public PlatformRewardInfo stRegisterRewardInfo;
    public PlatformRewardInfo stRenewalRewardInfo;
    /// <summary>
    /// Tells how many leading entries of astPriorityDesc are in use. pack, unpack and visualize
    /// reject values below 0 or above 8. load reads the value but always processes all eight slots
    /// whatever it holds.
    /// </summary>
    public int iPriorityCount;
    /// <summary>
    /// The array may be longer than iPriorityCount. unpack replaces it with an array exactly
    /// iPriorityCount long when the current one is too short, and load grows it back to 8 slots.
    /// onRelease empties the slots but keeps the array.
    /// </summary>
    public PriorityDesc[] astPriorityDesc;
    public static int usereflection = 0;

    /// <summary>
    /// Resets the numbers, the three reward records and the count to defaults, but leaves the
    /// strings as they are. All eight priority slots are constructed, not just the first
    /// iPriorityCount, and an empty slot gets a pooled instance first. The first nested error is
    /// returned and stops the rest.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType construct()
    {
        iID = 0;
        iOpenZoneType = 0;
        llEndTime = 0L;
        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = stOpenRewardInfo.construct();
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = stRegisterRewardInfo.construct();
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = stRenewalRewardInfo.construct();
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // The count is reset only after all three reward records have been constructed. If one of
        // them fails, the method returns early and iPriorityCount and the slots keep their old
        // values.
        iPriorityCount = 0;
        for (int ai = 0; ai < 8; ai++)
        {
            if (astPriorityDesc[ai] == null)
            {
                astPriorityDesc[ai] = tsf4g_tdr_csharp.TPool.Get<PriorityDesc>(PriorityDesc.CLASS_ID);
            }
            ai_ret = astPriorityDesc[ai].construct();
            if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ai_ret;
            }
        }
        // When all eight slot constructs succeed, ai_ret still holds TDR_NO_ERROR from the last of
        // them, so that is what is returned.
        return ai_ret;
    }

    /// <summary>
    /// Packs into a caller-owned byte array. size is how many bytes of it may be used, and usedSize
    /// receives the byte count written. buffer and usedSize change only when packing succeeds.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize,UInt32 cutVer)
    {
        // This rejects a null or empty array and a size larger than the array, before any pooled
        // buffer is taken. For example, a 100-byte array with size 200 returns
        // TDR_ERR_INVALID_BUFFER_PARAMETER.
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        // Wraps the caller's array in a pooled write buffer limited to size bytes. The core pack
        // below does all the writing through this wrapper.
        tsf4g_tdr_csharp.TdrWriteBuf gi_destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer,size);
        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = pack (ref gi_destBuf,cutVer);
        if (ai_ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            // Takes the array back from the write buffer, because the caller's buffer variable is
            // passed by ref and is replaced with whatever getBeginPtr returns.
            buffer = gi_destBuf.getBeginPtr();
            usedSize = gi_destBuf.getUsedSize();
        }
        return ai_ret;
    }

    /// <summary>
    /// Core encoder. It writes in order: iID, ten length-prefixed strings, the zone type and end
    /// time, three nested records, the count, and then the first iPriorityCount entries. The first
    /// failing write stops packing and its error is returned, with destBuf holding whatever was
    /// written up to that point.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType pack (ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // A cutVer of 0 means the latest version, and any value above CURRVERSION is lowered to
        // it. For example, 0 becomes 55 and 60 becomes 55, while 10 stays 10 and is passed to the
        // nested records unchanged.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        // After the clamp above, cutVer is at least 1 whenever BASEVERSION is 1. This branch
        // therefore matters only if BASEVERSION is raised.
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        ai_ret = destBuf.writeInt32(iID);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // Each string uses the same pattern. The position of a 4-byte slot is noted and the slot
        // is reserved. The string and a zero byte are written, and the byte count since the slot
        // is then written back into it. The length is known only after writing, which is why space
        // is reserved first.
        int ait_pos3 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos1 = destBuf.getUsedSize();
        // The number passed to writeCString is the field's width and matches LENGTH_szOpenTag. The
        // later strings use 512 or 1024 in the same way.
        ai_ret = destBuf.writeCString(ref szOpenTag,512);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // Writes an explicit zero terminator after the string bytes. unpack checks that this zero
        // is present and strips it, so dropping this write would make every string fail with
        // TDR_ERR_STR_LEN_CONFLICT.
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // ait_pos1 is the position right after the reserved slot, so the difference covers the
        // string bytes plus the terminator. If writeCString emits 3 bytes, the value is 4.
        int ait_value1 = destBuf.getUsedSize() - ait_pos1;
        // This is a positional write into the slot reserved earlier, which leaves the current
        // write position after the terminator. The next string's slot is then reserved immediately
        // after this one.
        ai_ret = destBuf.writeUInt32((UInt32)ait_value1, ait_pos3);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos8 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos6 = destBuf.getUsedSize();
        ai_ret = destBuf.writeCString(ref szRenewalTag,512);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_value6 = destBuf.getUsedSize() - ait_pos6;
        ai_ret = destBuf.writeUInt32((UInt32)ait_value6, ait_pos8);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos13 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos11 = destBuf.getUsedSize();
        // szContent, szMailTitle, szMailContent and both member-mail strings use the width 1024.
        // The tag and reward strings use 512, the same split as the LENGTH_ constants.
        ai_ret = destBuf.writeCString(ref szContent,1024);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_value11 = destBuf.getUsedSize() - ait_pos11;
        ai_ret = destBuf.writeUInt32((UInt32)ait_value11, ait_pos13);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos18 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos16 = destBuf.getUsedSize();
        ai_ret = destBuf.writeCString(ref szOpenReward,512);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_value16 = destBuf.getUsedSize() - ait_pos16;
        ai_ret = destBuf.writeUInt32((UInt32)ait_value16, ait_pos18);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos23 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos21 = destBuf.getUsedSize();
        ai_ret = destBuf.writeCString(ref szRegisterReward,512);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_value21 = destBuf.getUsedSize() - ait_pos21;
        ai_ret = destBuf.writeUInt32((UInt32)ait_value21, ait_pos23);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos28 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos26 = destBuf.getUsedSize();
        ai_ret = destBuf.writeCString(ref szMailTitle,1024);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_value26 = destBuf.getUsedSize() - ait_pos26;
        ai_ret = destBuf.writeUInt32((UInt32)ait_value26, ait_pos28);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos33 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos31 = destBuf.getUsedSize();
        ai_ret = destBuf.writeCString(ref szMailContent,1024);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_value31 = destBuf.getUsedSize() - ait_pos31;
        ai_ret = destBuf.writeUInt32((UInt32)ait_value31, ait_pos33);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos38 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos36 = destBuf.getUsedSize();
        ai_ret = destBuf.writeCString(ref szRenewalReward,512);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_value36 = destBuf.getUsedSize() - ait_pos36;
        ai_ret = destBuf.writeUInt32((UInt32)ait_value36, ait_pos38);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos43 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos41 = destBuf.getUsedSize();
        ai_ret = destBuf.writeCString(ref szOpenMemberMailTitle,1024);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_value41 = destBuf.getUsedSize() - ait_pos41;
        ai_ret = destBuf.writeUInt32((UInt32)ait_value41, ait_pos43);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos48 = destBuf.getUsedSize();
        ai_ret = destBuf.reserve(4);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_pos46 = destBuf.getUsedSize();
        ai_ret = destBuf.writeCString(ref szOpenMemberMailContent,1024);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeUInt8(0);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_value46 = destBuf.getUsedSize() - ait_pos46;
        ai_ret = destBuf.writeUInt32((UInt32)ait_value46, ait_pos48);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // These are written at fixed size with no prefix: 4 bytes for the zone type and 8 for the
        // end time. unpack and load read them back with readInt32 and readInt64 in the same
        // position.
        ai_ret = destBuf.writeInt32(iOpenZoneType);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = destBuf.writeInt64(llEndTime);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // Each nested record appends to the same destBuf and receives the clamped cutVer. This
        // means its layout is whatever its own pack writes, and unpack must read the three records
        // back in the same order.
        ai_ret = stOpenRewardInfo.pack(ref destBuf,cutVer);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = stRegisterRewardInfo.pack(ref destBuf,cutVer);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = stRenewalRewardInfo.pack(ref destBuf,cutVer);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // The count goes into the buffer before it is range-checked. When one of the checks below
        // fails, destBuf already contains these 4 bytes, but the caller gets an error.
        ai_ret = destBuf.writeInt32(iPriorityCount);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // The count must be between 0 and 8 and must fit the current array. For example, 9 gives
        // TDR_ERR_REFER_SURPASS_COUNT, and 5 with a 3-slot array gives TDR_ERR_VAR_ARRAY_CONFLICT.
        if (0 > iPriorityCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (8 < iPriorityCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        if (astPriorityDesc.Length < iPriorityCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
        }
        // Only the used prefix is sent. An empty slot inside it is filled with a pooled
        // PriorityDesc first, so the number of records written always equals the count already in
        // the buffer.
        for (int ai = 0; ai < iPriorityCount; ai++)
        {
            if (astPriorityDesc[ai] == null)
            {
                astPriorityDesc[ai] = tsf4g_tdr_csharp.TPool.Get<PriorityDesc>(PriorityDesc.CLASS_ID);
            }
            ai_ret = astPriorityDesc[ai].pack(ref destBuf,cutVer);
            if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ai_ret;
            }
        }
        return ai_ret;
    }
    /// <summary>
    /// Decodes from a caller-owned array with the same parameter checks as pack.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
    {
        if (null == buffer|| buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf gi_srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);


        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = unpack (ref gi_srcBuf,cutVer);
        // usedSize is set whether or not decoding succeeded. On failure it shows how many bytes
        // were consumed before the error.
        usedSize = gi_srcBuf.getUsedSize();

        return ai_ret;
    }

    /// <summary>
    /// Core decoder and the mirror of pack. Fields are read in the same order and validated as they
    /// arrive, and the first error stops decoding. Fields read before that error keep their new
    /// values, and the rest keep their old ones.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        ai_ret = srcBuf.readInt32(ref iID);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // Each string is preceded by its 4-byte byte count, which includes the terminator. For
        // example, a prefix of 4 followed by the bytes of "abc" and a zero decodes to "abc".
        UInt32 ait_size1 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size1);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // The prefix is checked against the bytes still left in the buffer and then against the
        // field's LENGTH_ constant. This happens before anything is read, so a truncated or
        // oversized string is rejected without consuming its bytes.
        if ((int)ait_size1 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size1 > LENGTH_szOpenTag)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        // The minimum is 1 because even an empty string carries its terminator, which pack always
        // writes.
        if (1 > ait_size1)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        // readCString is given the exact prefix length, so the returned string still ends with the
        // terminator character, and the next check relies on that.
        ai_ret = srcBuf.readCString(ref szOpenTag,(int)ait_size1);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // A last character other than zero means the prefix and the content disagree. This is
        // reported as TDR_ERR_STR_LEN_CONFLICT and not accepted as a string without a terminator.
        if (szOpenTag[szOpenTag.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        // Removes the terminator so that the field holds only the text. The nine strings that
        // follow use the same check-read-check-strip sequence with their own LENGTH_ limits.
        szOpenTag = szOpenTag.Remove(szOpenTag.Length - 1 , 1);
        UInt32 ait_size6 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size6);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if ((int)ait_size6 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size6 > LENGTH_szRenewalTag)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > ait_size6)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ai_ret = srcBuf.readCString(ref szRenewalTag,(int)ait_size6);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (szRenewalTag[szRenewalTag.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szRenewalTag = szRenewalTag.Remove(szRenewalTag.Length - 1 , 1);
        UInt32 ait_size11 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size11);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if ((int)ait_size11 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size11 > LENGTH_szContent)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > ait_size11)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ai_ret = srcBuf.readCString(ref szContent,(int)ait_size11);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (szContent[szContent.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szContent = szContent.Remove(szContent.Length - 1 , 1);
        UInt32 ait_size16 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size16);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if ((int)ait_size16 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size16 > LENGTH_szOpenReward)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > ait_size16)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ai_ret = srcBuf.readCString(ref szOpenReward,(int)ait_size16);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (szOpenReward[szOpenReward.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szOpenReward = szOpenReward.Remove(szOpenReward.Length - 1 , 1);
        UInt32 ait_size21 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size21);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if ((int)ait_size21 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size21 > LENGTH_szRegisterReward)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > ait_size21)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ai_ret = srcBuf.readCString(ref szRegisterReward,(int)ait_size21);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (szRegisterReward[szRegisterReward.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szRegisterReward = szRegisterReward.Remove(szRegisterReward.Length - 1 , 1);
        UInt32 ait_size26 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size26);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if ((int)ait_size26 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size26 > LENGTH_szMailTitle)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > ait_size26)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ai_ret = srcBuf.readCString(ref szMailTitle,(int)ait_size26);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (szMailTitle[szMailTitle.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szMailTitle = szMailTitle.Remove(szMailTitle.Length - 1 , 1);
        UInt32 ait_size31 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size31);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if ((int)ait_size31 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size31 > LENGTH_szMailContent)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > ait_size31)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ai_ret = srcBuf.readCString(ref szMailContent,(int)ait_size31);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (szMailContent[szMailContent.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szMailContent = szMailContent.Remove(szMailContent.Length - 1 , 1);
        UInt32 ait_size36 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size36);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if ((int)ait_size36 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size36 > LENGTH_szRenewalReward)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > ait_size36)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ai_ret = srcBuf.readCString(ref szRenewalReward,(int)ait_size36);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (szRenewalReward[szRenewalReward.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szRenewalReward = szRenewalReward.Remove(szRenewalReward.Length - 1 , 1);
        UInt32 ait_size41 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size41);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if ((int)ait_size41 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size41 > LENGTH_szOpenMemberMailTitle)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > ait_size41)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ai_ret = srcBuf.readCString(ref szOpenMemberMailTitle,(int)ait_size41);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (szOpenMemberMailTitle[szOpenMemberMailTitle.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szOpenMemberMailTitle = szOpenMemberMailTitle.Remove(szOpenMemberMailTitle.Length - 1 , 1);
        UInt32 ait_size46 = 0;
        ai_ret = srcBuf.readUInt32(ref ait_size46);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if ((int)ait_size46 > srcBuf.getLeftSize())
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((int)ait_size46 > LENGTH_szOpenMemberMailContent)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if (1 > ait_size46)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ai_ret = srcBuf.readCString(ref szOpenMemberMailContent,(int)ait_size46);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (szOpenMemberMailContent[szOpenMemberMailContent.Length-1] != 0)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szOpenMemberMailContent = szOpenMemberMailContent.Remove(szOpenMemberMailContent.Length - 1 , 1);
        ai_ret = srcBuf.readInt32(ref iOpenZoneType);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = srcBuf.readInt64(ref llEndTime);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // The reward records decode in the order pack wrote them, and each one consumes its own
        // bytes from the shared srcBuf.
        ai_ret = stOpenRewardInfo.unpack(ref srcBuf,cutVer);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = stRegisterRewardInfo.unpack(ref srcBuf,cutVer);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = stRenewalRewardInfo.unpack(ref srcBuf,cutVer);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // The count is stored in the field as soon as it is read, so a value that fails the checks
        // below is still left in iPriorityCount after the error returns.
        ai_ret = srcBuf.readInt32(ref iPriorityCount);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (0 > iPriorityCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (8 < iPriorityCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        // A new array is created only when the current one is too short, and then it is exactly
        // iPriorityCount long. For example, a 3-slot array and a count of 5 produce a new 5-slot
        // array with pooled entries. The 3 old entries are not carried over.
        if (astPriorityDesc.Length < iPriorityCount)
        {
            astPriorityDesc = new PriorityDesc[iPriorityCount];
            for (int ai = 0; ai < iPriorityCount; ai++)
            {
                if (astPriorityDesc[ai] == null)
                {
                    astPriorityDesc[ai] = tsf4g_tdr_csharp.TPool.Get<PriorityDesc>(PriorityDesc.CLASS_ID);
                }
            }
        }
        // This decodes only the used prefix. Slots beyond the count keep their old contents, and
        // an empty slot is filled from the pool before its unpack.
        for (int ai = 0; ai < iPriorityCount; ai++)
        {
            if (astPriorityDesc[ai] == null)
            {
                astPriorityDesc[ai] = tsf4g_tdr_csharp.TPool.Get<PriorityDesc>(PriorityDesc.CLASS_ID);
            }
            ai_ret = astPriorityDesc[ai].unpack(ref srcBuf,cutVer);
            if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ai_ret;
            }
        }
        return ai_ret;
    }
    
    /// <summary>
    /// Reads the fixed-width format from a caller-owned array. The checks are the same as in
    /// unpack, and usedSize is again reported even on failure.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize,UInt32 cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        tsf4g_tdr_csharp.TdrReadBuf gi_srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);

        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = load(ref gi_srcBuf,cutVer);
        usedSize = gi_srcBuf.getUsedSize();
        return ai_ret;
    }

    /// <summary>
    /// Reads the same fields as unpack but in a different layout. Strings have fixed widths and no
    /// length prefix, the count is not validated, and all eight priority slots are read.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,UInt32 cutVer)
    {
        // Switches off byte-order handling on the read buffer before any field is read. Every read
        // that follows, including the nested loads, uses that setting.
        srcBuf.disableEndian();

        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        if (BASEVERSION > cutVer)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        ai_ret = srcBuf.readInt32(ref iID);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // Each string is read with a fixed size taken from these locals (512 or 1024) rather than
        // from a prefix in the data. No terminator check or trimming is done here, unlike unpack.
        int ait_szOpenTag = 512;
        ai_ret = srcBuf.readCString(ref szOpenTag, ait_szOpenTag);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_szRenewalTag = 512;
        ai_ret = srcBuf.readCString(ref szRenewalTag, ait_szRenewalTag);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_szContent = 1024;
        ai_ret = srcBuf.readCString(ref szContent, ait_szContent);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_szOpenReward = 512;
        ai_ret = srcBuf.readCString(ref szOpenReward, ait_szOpenReward);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_szRegisterReward = 512;
        ai_ret = srcBuf.readCString(ref szRegisterReward, ait_szRegisterReward);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_szMailTitle = 1024;
        ai_ret = srcBuf.readCString(ref szMailTitle, ait_szMailTitle);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_szMailContent = 1024;
        ai_ret = srcBuf.readCString(ref szMailContent, ait_szMailContent);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_szRenewalReward = 512;
        ai_ret = srcBuf.readCString(ref szRenewalReward, ait_szRenewalReward);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_szOpenMemberMailTitle = 1024;
        ai_ret = srcBuf.readCString(ref szOpenMemberMailTitle, ait_szOpenMemberMailTitle);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        int ait_szOpenMemberMailContent = 1024;
        ai_ret = srcBuf.readCString(ref szOpenMemberMailContent, ait_szOpenMemberMailContent);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = srcBuf.readInt32(ref iOpenZoneType);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = srcBuf.readInt64(ref llEndTime);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // Nested records are read with their own load methods, not unpack, so they use the
        // fixed-width format too.
        ai_ret = stOpenRewardInfo.load(ref srcBuf,cutVer);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = stRegisterRewardInfo.load(ref srcBuf,cutVer);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = stRenewalRewardInfo.load(ref srcBuf,cutVer);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // Unlike in unpack, the count is stored without any range check. It has no effect on how
        // many entries are read below.
        ai_ret = srcBuf.readInt32(ref iPriorityCount);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // The public array may have been replaced with a shorter one, for example by unpack sizing
        // it to a smaller count. Because of that, it is grown back to 8 slots before the fixed
        // read of eight entries.
        if (astPriorityDesc.Length < 8)
        {
            astPriorityDesc = new PriorityDesc[8];
            for (int ai = 0; ai < 8; ai++)
            {
                if (astPriorityDesc[ai] == null)
                {
                    astPriorityDesc[ai] = tsf4g_tdr_csharp.TPool.Get<PriorityDesc>(PriorityDesc.CLASS_ID);
                }
            }
        }
        // Exactly eight entries are read whatever iPriorityCount holds, so the fixed layout always
        // contains all eight slots.
        for (int ai = 0; ai < 8; ai++)
        {
            if (astPriorityDesc[ai] == null)
            {
                astPriorityDesc[ai] = tsf4g_tdr_csharp.TPool.Get<PriorityDesc>(PriorityDesc.CLASS_ID);
            }
            ai_ret = astPriorityDesc[ai].load(ref srcBuf,cutVer);
            if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ai_ret;
            }
        }
        
        return ai_ret;
    }

    /// <summary>
    /// Builds a fresh text buffer and returns its text. The text is assigned even on error, so the
    /// caller gets the partial dump up to the failing field.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = visualize (ref destBuf,indent,separator);
        buffer = destBuf.getVisualBuf();
        return ai_ret;
    }

    /// <summary>
    /// Writes one entry per field in declaration order. Scalars and strings are printed at the
    /// given indent. A nested record gets a header line and then its own fields one level deeper.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType visualize (ref tsf4g_tdr_csharp.TdrVisualBuf destBuf,int indent,char separator)
    {
        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable (ref destBuf, indent,separator,"[iID]", "{0:d}", iID);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenTag]", ref szOpenTag);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szRenewalTag]", ref szRenewalTag);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szContent]", ref szContent);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenReward]", ref szOpenReward);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szRegisterReward]", ref szRegisterReward);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailTitle]", ref szMailTitle);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailContent]", ref szMailContent);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szRenewalReward]", ref szRenewalReward);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenMemberMailTitle]", ref szOpenMemberMailTitle);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szOpenMemberMailContent]", ref szOpenMemberMailContent);
        if(ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable (ref destBuf, indent,separator,"[iOpenZoneType]", "{0:d}", iOpenZoneType);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable (ref destBuf, indent,separator,"[llEndTime]", "{0:d}", llEndTime);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // The trailing true on this printVariable call is used only for the header lines of nested
        // records and priority entries. Plain values are printed with a format string instead.
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stOpenRewardInfo" + "]", true);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // A negative indent is passed to the nested record unchanged. Otherwise it is increased by
        // one, so each nesting level is printed one step deeper than its parent.
        if (0 > indent)
        {
            ai_ret = stOpenRewardInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ai_ret = stOpenRewardInfo.visualize(ref destBuf, indent + 1, separator);
        }
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stRegisterRewardInfo" + "]", true);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (0 > indent)
        {
            ai_ret = stRegisterRewardInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ai_ret = stRegisterRewardInfo.visualize(ref destBuf, indent + 1, separator);
        }
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "stRenewalRewardInfo" + "]", true);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        if (0 > indent)
        {
            ai_ret = stRenewalRewardInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ai_ret = stRenewalRewardInfo.visualize(ref destBuf, indent + 1, separator);
        }
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable (ref destBuf, indent,separator,"[iPriorityCount]", "{0:d}", iPriorityCount);
        if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ai_ret;
        }
        // The same count limits as pack apply here, so an out-of-range count returns an error
        // after the count line has already been printed.
        if (0 > iPriorityCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
        }
        if (8 < iPriorityCount)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
        }
        for (int ai = 0; ai < iPriorityCount; ai++)
        {
            // Unlike pack, an empty slot is skipped rather than filled, so the dump prints only
            // the slots that exist. The index printed with each header still shows its position in
            // the array.
            if (astPriorityDesc[ai] == null)
            {
                continue;
            }
            ai_ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[" + "astPriorityDesc" + "]", ai, true);
            if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ai_ret;
            }
            if (0 > indent)
            {
                ai_ret = astPriorityDesc[ai].visualize(ref destBuf, indent, separator);
            }
            else
            {
                ai_ret = astPriorityDesc[ai].visualize(ref destBuf, indent + 1, separator);
            }
            if (ai_ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ai_ret;
            }
        }
        return ai_ret;
    }

    /// <summary>
    /// Locates the size information in a raw buffer. After the bounds check it delegates to the
    /// overload below, which returns a fixed error.
    /// </summary>
    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref UInt32 sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        tsf4g_tdr_csharp.TdrReadBuf gi_srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer,size);

        tsf4g_tdr_csharp.TdrError.ErrorType  ai_ret = getSizeInfo (gi_srcBuf,ref sizeInfo);
        return ai_ret;
    }

    public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo (tsf4g_tdr_csharp.TdrReadBuf srcBuf,ref UInt32 sizeInfo)
    {
        // This record defines no size field, so the lookup always fails with
        // TDR_ERR_HAVE_NOT_SET_SIZEINFO and sizeInfo is left unchanged.
        return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Returns 170, the same CLASS_ID as the static field.
    /// </summary>
    public override int getClassId()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// Runs when the object goes back to the pool. Scalars are zeroed and strings are emptied. Each
    /// nested object is released and its reference cleared, so one pooled child is never shared by
    /// two parents.
    /// </summary>
    protected override void onRelease()
    {
        iID = 0;
        szOpenTag = string.Empty;
        szRenewalTag = string.Empty;
        szContent = string.Empty;
        szOpenReward = string.Empty;
        szRegisterReward = string.Empty;
        szMailTitle = string.Empty;
        szMailContent = string.Empty;
        szRenewalReward = string.Empty;
        szOpenMemberMailTitle = string.Empty;
        szOpenMemberMailContent = string.Empty;
        iOpenZoneType = 0;
        llEndTime = 0L;
        // Each reward record is released only if it is present, and is then set to null. onUse
        // depends on that null to fetch a replacement.
        if (stOpenRewardInfo != null)
        {
            stOpenRewardInfo.release();
            stOpenRewardInfo = null;
        }
        if (stRegisterRewardInfo != null)
        {
            stRegisterRewardInfo.release();
            stRegisterRewardInfo = null;
        }
        if (stRenewalRewardInfo != null)
        {
            stRenewalRewardInfo.release();
            stRenewalRewardInfo = null;
        }
        iPriorityCount = 0;
        // The array itself is kept, and only its occupied slots are released and cleared. A later
        // construct, pack, unpack or load refills them from the pool as it needs them.
        if (astPriorityDesc != null)
        {
            for (int ai = 0; ai < astPriorityDesc.Length; ai++)
            {
                if (astPriorityDesc[ai] != null)
                {
                    astPriorityDesc[ai].release();
                    astPriorityDesc[ai] = null;
                }
            }
        }
    }

    /// <summary>
    /// When the object is taken from the pool again, only the three reward records are fetched.
    /// Priority slots stay null until pack, unpack, load or construct fills them.
    /// </summary>
    protected override void onUse()
    {
        if (stOpenRewardInfo == null)
        {
            stOpenRewardInfo = tsf4g_tdr_csharp.TPool.Get<PlatformRewardInfo>(PlatformRewardInfo.CLASS_ID);
        }
        if (stRegisterRewardInfo == null)
        {
            stRegisterRewardInfo = tsf4g_tdr_csharp.TPool.Get<PlatformRewardInfo>(PlatformRewardInfo.CLASS_ID);
        }
        if (stRenewalRewardInfo == null)
        {
            stRenewalRewardInfo = tsf4g_tdr_csharp.TPool.Get<PlatformRewardInfo>(PlatformRewardInfo.CLASS_ID);
        }
    }
}

}
