/*
 * Converts a record of a 64-bit id, six bounded strings, byte and 32-bit values and six nested
 * records to and from the TDR binary stream. pack writes the fields in a fixed sequence. Before
 * each string it reserves a four-byte length slot, then writes the text and a zero byte, then
 * fills the slot with the count. unpack reads the same sequence, checking every stored length
 * before reading the string. load reads a separate fixed-width layout with endian conversion
 * switched off, and visualize prints the fields as indented text. The constructor and onUse take
 * the nested records from TPool, and onRelease resets the fields and returns those records.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
/// <summary>
/// Pooled wire record. pack and unpack must visit the fields in exactly the same order and with the
/// same widths, because the stream carries no field tags. Adding, removing or reordering a field on
/// one side only shifts every later field.
/// </summary>
public class CSRoundBaseInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    /// <summary>
    /// Every layout puts this first as eight bytes with no prefix, and visualize prints it in
    /// decimal.
    /// </summary>
    public ulong ullUid;
    /// <summary>
    /// After unpack this holds the text without its terminator. After load it holds whatever
    /// readCString produced from the full 64-byte field, with nothing stripped.
    /// </summary>
    public string szNick;
    public string szFace;
    /// <summary>
    /// One signed byte on the wire in both layouts, with no padding before the next field.
    /// </summary>
    public sbyte chGender;
    /// <summary>
    /// From the constructor or onUse until onRelease this is non-null, and pack, unpack, load and
    /// visualize call into it without checking. Its bytes are written inline between chGender and
    /// bPlatId.
    /// </summary>
    public CSBattleCalcInfo stBattleCalcInfo;
    /// <summary>
    /// One unsigned byte, placed between the nested battle record and the location string in every
    /// layout.
    /// </summary>
    public byte bPlatId;
    public string szLocation;
    /// <summary>
    /// Signed byte placed between the location string and the two nested achievement and grade
    /// records.
    /// </summary>
    public sbyte chFromPlatform;
    public SnakeAchivementInfo stSnakeAchivementInfo;
    public PlayerGradeInfo stPlayerGradeInfo;
    /// <summary>
    /// Written as a 32-bit signed value, just before the guild name string.
    /// </summary>
    public int iGuildId;
    public string szGuildName;
    public CSAllAchiveSimpleInfo stCSAllAchiveSimpleInfo;
    /// <summary>
    /// This and iQQMembershop are two consecutive 32-bit values, after the nested
    /// simple-achievement record and before the szVoipOfflineId string.
    /// </summary>
    public int iGameCenterLoginFlag;
    public int iQQMembershop;
    public string szVoipOfflineId;
    /// <summary>
    /// A 32-bit value between the szVoipOfflineId and szSignature strings.
    /// </summary>
    public int iVoipOfflineListenTimes;
    public string szSignature;
    public int iVoiceLength;
    /// <summary>
    /// Nested record written between iVoiceLength and the four iFlower counters. Like the other
    /// nested fields, it is pooled and must be non-null when packed.
    /// </summary>
    public AvatarFrameData stFaceFrame;
    /// <summary>
    /// The four iFlower counters go out as consecutive 32-bit values in declaration order.
    /// </summary>
    public int iFlowerRecv;
    public int iFlowerSend;
    public int iFlowerCharm;
    public int iFlowerLove;
    /// <summary>
    /// The last field in both layouts. A field added after it must also be appended at the end of
    /// pack, unpack, load and visualize, and a peer reading an older layout will not consume it.
    /// </summary>
    public PriorityDBData stPriorityDBData;

    public static int usereflection;

    /// <summary>
    /// Every nested struct is taken from TPool up front, so pack, unpack and visualize can
    /// dereference them without null checks. Strings start empty, so pack writes a 1-byte
    /// terminator-only payload for each.
    /// </summary>
    public CSRoundBaseInfo()
    {
        szNick = (string.Empty);
        szFace = (string.Empty);
        // In the constructor the field is still null, so this always fetches. It uses the same
        // guarded form as onUse.
        if (stBattleCalcInfo == null)
        {
            stBattleCalcInfo = TPool.Get<CSBattleCalcInfo>(CSBattleCalcInfo.CLASS_ID);
        }
        // Strings get string.Empty rather than null because pack passes them by ref to
        // writeCString and unpack indexes their last character.
        szLocation = (string.Empty);
        if (stSnakeAchivementInfo == null)
        {
            stSnakeAchivementInfo = TPool.Get<SnakeAchivementInfo>(SnakeAchivementInfo.CLASS_ID);
        }
        if (stPlayerGradeInfo == null)
        {
            stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
        }
        szGuildName = (string.Empty);
        if (stCSAllAchiveSimpleInfo == null)
        {
            stCSAllAchiveSimpleInfo = TPool.Get<CSAllAchiveSimpleInfo>(CSAllAchiveSimpleInfo.CLASS_ID);
        }
        szVoipOfflineId = (string.Empty);
        szSignature = (string.Empty);
        if (stFaceFrame == null)
        {
            stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
        }
        if (stPriorityDBData == null)
        {
            stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
        }
    }

    /// <summary>
    /// Pool and type identifier. It is passed to TPool and returned by getClassId, so it must be
    /// unique among pooled types.
    /// </summary>
    public static readonly int CLASS_ID = 382;
    /// <summary>
    /// Oldest layout version accepted. After normalization, pack, unpack and load compare cutVer
    /// against it and return TDR_ERR_CUTVER_TOO_SMALL when cutVer is lower.
    /// </summary>
    public static readonly uint BASEVERSION = 1;
    /// <summary>
    /// Newest layout version this class can write or read. Requested cutVer values above it are
    /// clamped down to it.
    /// </summary>
    public static readonly uint CURRVERSION = 51;
    /// <summary>
    /// Wire limits include the terminator byte, so the nick holds at most 63 characters when
    /// unpacked.
    /// </summary>
    public static readonly uint LENGTH_szNick = 64;
    /// <summary>
    /// Like LENGTH_szNick, each limit counts the terminator. After unpack, face holds at most 255
    /// characters, location 127, guild name 63, szVoipOfflineId 255 and signature 127. In load the
    /// same constants are the exact byte widths of the fixed fields.
    /// </summary>
    public static readonly uint LENGTH_szFace = 256;
    public static readonly uint LENGTH_szLocation = 128;
    public static readonly uint LENGTH_szGuildName = 64;
    public static readonly uint LENGTH_szVoipOfflineId = 256;
    public static readonly uint LENGTH_szSignature = 128;

    /// <summary>
    /// Setup is already done in the constructor, so this reports success and changes no field.
    /// </summary>
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }

    /// <summary>
    /// Checks the caller's array, wraps it in a pooled write buffer limited to size, and delegates
    /// to the stream overload. A null array, an empty array, or a size larger than the array fails
    /// with TDR_ERR_INVALID_BUFFER_PARAMETER before anything is written.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        // The write buffer comes from the pool. The buffer reference and usedSize are updated only
        // on success, so on failure the caller's values are left untouched.
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        if (ret == TdrError.ErrorType.TDR_NO_ERROR)
        {
            // The caller's array is replaced with the write buffer's backing array, which may not
            // be the array that was passed in.
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return ret;
    }

    /// <summary>
    /// Writes each field in declaration order and returns the first error from any write, which
    /// leaves destBuf partly filled. With every string empty, the fields written directly take 77
    /// bytes. That is 8 for the id, 5 for each of the six strings (a 4-byte slot plus a 1-byte
    /// terminator), 3 single bytes and eight 32-bit values, and the six nested records add their
    /// own bytes.
    /// </summary>
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // A cutVer of 0, or any value above CURRVERSION, means "use the newest layout". Anything
        // below BASEVERSION cannot be encoded. The same normalized cutVer is passed to every
        // nested struct, so all of them follow one version.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // The id goes first, as eight bytes with no length prefix.
        ret = destBuf.writeUInt64(ullUid);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // SizeInfo Indicator size_t 
        int sizeInfoPos = destBuf.getUsedSize();
        // The byte count is known only after the string is written, so four bytes are held back
        // here. sizeInfoPos remembers where they start so the count can be written into them
        // later.
        ret = destBuf.reserve(sizeof(UInt32));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The measurement starts after the reserved slot, so the stored count excludes the
        // four-byte slot itself.
        int iBeginPos = destBuf.getUsedSize();


        // The limit passed here is LENGTH_szNick. The limit unpack applies is also LENGTH_szNick,
        // and unpack counts the terminator within it. Keep the two constants in step with the
        // peer.
        ret = destBuf.writeCString(ref szNick, (int)LENGTH_szNick);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The explicit zero byte is what unpack checks for and strips. Without it, unpack rejects
        // the string with TDR_ERR_STR_LEN_CONFLICT.
        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The back-patched length counts the characters plus the terminator. For example, the nick
        // "abc" takes 3 + 1 = 4 bytes, so 4 is stored. An empty string still stores 1.
        int pointVarCurSize = destBuf.getUsedSize() - iBeginPos;
        // This writes into the slot reserved before the string, not at the current end. The next
        // field is still appended after the terminator.
        ret = destBuf.writeUInt32((UInt32)pointVarCurSize, sizeInfoPos);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // SizeInfo Indicator size_t 
        sizeInfoPos = destBuf.getUsedSize();
        // Face follows the same reserve, write, terminate and back-patch steps as the nick, with
        // LENGTH_szFace (256) as its limit.
        ret = destBuf.reserve(sizeof(UInt32));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        iBeginPos = destBuf.getUsedSize();


        ret = destBuf.writeCString(ref szFace, (int)LENGTH_szFace);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        pointVarCurSize = destBuf.getUsedSize() - iBeginPos;
        ret = destBuf.writeUInt32((UInt32)pointVarCurSize, sizeInfoPos);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // A single signed byte with no prefix.
        ret = destBuf.writeInt8(chGender);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Nested structs write inline with no size prefix. Their own pack must consume exactly
        // what their unpack reads.
        ret = stBattleCalcInfo.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // bPlatId is written right after the nested battle record, so that record's pack must
        // leave the buffer exactly at its own end.
        ret = destBuf.writeUInt8(bPlatId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // SizeInfo Indicator size_t 
        sizeInfoPos = destBuf.getUsedSize();
        // The location string repeats the reserve, write, terminate and back-patch steps, with a
        // limit of 128.
        ret = destBuf.reserve(sizeof(UInt32));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        iBeginPos = destBuf.getUsedSize();


        ret = destBuf.writeCString(ref szLocation, (int)LENGTH_szLocation);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        pointVarCurSize = destBuf.getUsedSize() - iBeginPos;
        ret = destBuf.writeUInt32((UInt32)pointVarCurSize, sizeInfoPos);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // chFromPlatform sits between the location string and the two nested records that follow.
        ret = destBuf.writeInt8(chFromPlatform);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The two nested records are written back to back with no separator. The reader relies on
        // each record's unpack to stop exactly where the next begins.
        ret = stSnakeAchivementInfo.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = stPlayerGradeInfo.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Four bytes, signed, directly before the guild name string.
        ret = destBuf.writeInt32(iGuildId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // SizeInfo Indicator size_t 
        sizeInfoPos = destBuf.getUsedSize();
        // The guild name uses the same length-slot steps, with LENGTH_szGuildName (64) as its
        // limit.
        ret = destBuf.reserve(sizeof(UInt32));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        iBeginPos = destBuf.getUsedSize();


        ret = destBuf.writeCString(ref szGuildName, (int)LENGTH_szGuildName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        pointVarCurSize = destBuf.getUsedSize() - iBeginPos;
        ret = destBuf.writeUInt32((UInt32)pointVarCurSize, sizeInfoPos);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // Nested record written with the same normalized cutVer as the other five.
        ret = stCSAllAchiveSimpleInfo.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // These two 32-bit values are written consecutively. Swapping them would still parse, but
        // the reader would exchange their values.
        ret = destBuf.writeInt32(iGameCenterLoginFlag);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(iQQMembershop);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // SizeInfo Indicator size_t 
        sizeInfoPos = destBuf.getUsedSize();
        // The szVoipOfflineId string uses the same length-slot steps, with a limit of 256.
        ret = destBuf.reserve(sizeof(UInt32));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        iBeginPos = destBuf.getUsedSize();


        ret = destBuf.writeCString(ref szVoipOfflineId, (int)LENGTH_szVoipOfflineId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        pointVarCurSize = destBuf.getUsedSize() - iBeginPos;
        ret = destBuf.writeUInt32((UInt32)pointVarCurSize, sizeInfoPos);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // A 32-bit value between the two strings szVoipOfflineId and szSignature.
        ret = destBuf.writeInt32(iVoipOfflineListenTimes);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // SizeInfo Indicator size_t 
        sizeInfoPos = destBuf.getUsedSize();
        // The signature uses the same length-slot steps, with a limit of 128.
        ret = destBuf.reserve(sizeof(UInt32));
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        iBeginPos = destBuf.getUsedSize();


        ret = destBuf.writeCString(ref szSignature, (int)LENGTH_szSignature);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeUInt8(0);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        pointVarCurSize = destBuf.getUsedSize() - iBeginPos;
        ret = destBuf.writeUInt32((UInt32)pointVarCurSize, sizeInfoPos);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // iVoiceLength is written right before the nested frame record.
        ret = destBuf.writeInt32(iVoiceLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The nested frame record is written inline, directly before the four counters.
        ret = stFaceFrame.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The four counters go out in the order Recv, Send, Charm, Love. A different order on
        // either side would not fail to parse but would silently reassign the values.
        ret = destBuf.writeInt32(iFlowerRecv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(iFlowerSend);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(iFlowerCharm);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = destBuf.writeInt32(iFlowerLove);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The last nested record. The record's total length is whatever this leaves in destBuf's
        // used size.
        ret = stPriorityDBData.pack(ref destBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Every write succeeded if control reaches here, so ret is TDR_NO_ERROR.
        return ret;
    }

    /// <summary>
    /// Applies the same argument checks as the pack wrapper, wraps the array in a pooled read
    /// buffer limited to size, and delegates to the stream overload.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        // usedSize is set even when unpack fails. It then shows how far parsing got, not a
        // complete record.
        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    /// <summary>
    /// Reverse of pack(ref TdrWriteBuf, uint). A failure part way leaves the fields read so far
    /// already overwritten, so the object is partly updated.
    /// </summary>
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Normalizes cutVer exactly as pack does, so a record packed and unpacked with the same
        // argument reads the nested records at the same version.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        // Reads the eight-byte id first, matching the first write in pack.
        ret = srcBuf.readUInt64(ref ullUid);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // Read Size Indicator size_t .
        UInt32 szStrLenNick = 0;
        // This is the count pack wrote into the reserved slot. It includes the terminator, so an
        // empty nick arrives as 1.
        ret = srcBuf.readUInt32(ref szStrLenNick);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // These checks run before the read, so a corrupt length can neither read past the buffer
        // nor exceed the field limit. A length of 0 is rejected because even an empty string
        // carries its terminator.
        if (srcBuf.getLeftSize() < szStrLenNick)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        // For example, a stored length of 64 is accepted for the nick, but 65 returns
        // TDR_ERR_STR_LEN_TOO_BIG even when the buffer holds that many bytes.
        if (szStrLenNick > LENGTH_szNick)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > szStrLenNick)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        // Reads exactly the stored count, terminator included, which leaves the read position at
        // the start of the next field.
        ret = srcBuf.readCString(ref szNick, (int)szStrLenNick);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The last character read must be the terminator written by pack. It is then removed, so
        // the field holds only the visible text.
        if (szNick[szNick.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        // A stored length of 4 holding "abc" and a zero leaves "abc". A stored length of 1 holding
        // only the zero leaves the empty string.
        szNick = szNick.Remove(szNick.Length - 1, 1);


        // Read Size Indicator size_t .
        UInt32 szStrLenFace = 0;
        // Face repeats the nick's steps: read the slot, check it against the remaining bytes,
        // check it against 256 and against 1, read, verify the terminator and strip it.
        ret = srcBuf.readUInt32(ref szStrLenFace);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (srcBuf.getLeftSize() < szStrLenFace)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if (szStrLenFace > LENGTH_szFace)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > szStrLenFace)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref szFace, (int)szStrLenFace);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (szFace[szFace.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        szFace = szFace.Remove(szFace.Length - 1, 1);


        // One signed byte, read right after the face string as pack wrote it.
        ret = srcBuf.readInt8(ref chGender);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The nested record reads its own bytes with the same cutVer. If it fails, the fields
        // already read in this object keep their new values.
        ret = stBattleCalcInfo.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Read right after the nested battle record, so that record must consume exactly what its
        // pack wrote.
        ret = srcBuf.readUInt8(ref bPlatId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // Read Size Indicator size_t .
        UInt32 szStrLenLocation = 0;
        // Location uses the same length checks and stripping, with an upper bound of 128.
        ret = srcBuf.readUInt32(ref szStrLenLocation);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (srcBuf.getLeftSize() < szStrLenLocation)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if (szStrLenLocation > LENGTH_szLocation)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > szStrLenLocation)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref szLocation, (int)szStrLenLocation);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (szLocation[szLocation.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        szLocation = szLocation.Remove(szLocation.Length - 1, 1);


        // One signed byte between the location string and the two nested records.
        ret = srcBuf.readInt8(ref chFromPlatform);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // These two nested records are read back to back, in the same order pack wrote them.
        ret = stSnakeAchivementInfo.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = stPlayerGradeInfo.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // A 32-bit signed value, read just before the guild name.
        ret = srcBuf.readInt32(ref iGuildId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // Read Size Indicator size_t .
        UInt32 szStrLenGuildName = 0;
        // The guild name uses the same length checks and stripping, with an upper bound of 64.
        ret = srcBuf.readUInt32(ref szStrLenGuildName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (srcBuf.getLeftSize() < szStrLenGuildName)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if (szStrLenGuildName > LENGTH_szGuildName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > szStrLenGuildName)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref szGuildName, (int)szStrLenGuildName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (szGuildName[szGuildName.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        szGuildName = szGuildName.Remove(szGuildName.Length - 1, 1);


        // The nested record is read in the same place pack wrote it, between the guild name and
        // the two 32-bit values.
        ret = stCSAllAchiveSimpleInfo.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Two consecutive 32-bit reads, in the order pack wrote them.
        ret = srcBuf.readInt32(ref iGameCenterLoginFlag);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iQQMembershop);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // Read Size Indicator size_t .
        UInt32 szStrLenVoipOfflineId = 0;
        // The szVoipOfflineId string uses the same length checks and stripping, with an upper
        // bound of 256.
        ret = srcBuf.readUInt32(ref szStrLenVoipOfflineId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (srcBuf.getLeftSize() < szStrLenVoipOfflineId)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if (szStrLenVoipOfflineId > LENGTH_szVoipOfflineId)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > szStrLenVoipOfflineId)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref szVoipOfflineId, (int)szStrLenVoipOfflineId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (szVoipOfflineId[szVoipOfflineId.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        szVoipOfflineId = szVoipOfflineId.Remove(szVoipOfflineId.Length - 1, 1);


        // A 32-bit value between the two strings.
        ret = srcBuf.readInt32(ref iVoipOfflineListenTimes);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }


        // Read Size Indicator size_t .
        UInt32 szStrLenSignature = 0;
        // The signature uses the same length checks and stripping, with an upper bound of 128.
        ret = srcBuf.readUInt32(ref szStrLenSignature);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (srcBuf.getLeftSize() < szStrLenSignature)
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }

        if (szStrLenSignature > LENGTH_szSignature)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }

        if (1 > szStrLenSignature)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }

        ret = srcBuf.readCString(ref szSignature, (int)szStrLenSignature);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if (szSignature[szSignature.Length - 1] != 0)
        {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }

        szSignature = szSignature.Remove(szSignature.Length - 1, 1);


        // Read directly before the nested frame record.
        ret = srcBuf.readInt32(ref iVoiceLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The nested frame record reads its own portion before the four counters.
        ret = stFaceFrame.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The counters are read in the order Recv, Send, Charm, Love, matching pack.
        ret = srcBuf.readInt32(ref iFlowerRecv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iFlowerSend);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iFlowerCharm);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iFlowerLove);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Last nested record. On success the read position sits just past this record, and the
        // wrapper reports that position through usedSize.
        ret = stPriorityDBData.unpack(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        return ret;
    }

    /// <summary>
    /// Applies the same argument checks and pooled read buffer as the unpack wrapper, but
    /// dispatches to the fixed-width reader. usedSize is again set even when reading fails.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        usedSize = srcBuf.getUsedSize();

        return ret;
    }

    /// <summary>
    /// Reads a fixed-width layout rather than the length-prefixed network layout of unpack, and
    /// turns off endian conversion on the buffer. Each string occupies its full LENGTH_ constant,
    /// with no length slot.
    /// </summary>
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Turned off before the first read, so the id, every 32-bit value and the nested records'
        // load calls all read without byte-order conversion.
        srcBuf.disableEndian();

        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // Normalizes cutVer as pack and unpack do. Here it is passed to the nested load calls.
        if (cutVer == 0 || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }

        if (BASEVERSION > cutVer)
        {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }

        ret = srcBuf.readUInt64(ref ullUid);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Here the fixed width stands in for a stored length. Strings are not checked for a
        // terminator and nothing is stripped, unlike in unpack.
        int iSzNickLen = (int)LENGTH_szNick;

        // Consumes the whole 64-byte field however short the text is, so the next field starts at
        // a fixed offset. The six string fields take 64 + 256 + 128 + 64 + 256 + 128 = 896 bytes,
        // and the scalars add 47 more.
        ret = srcBuf.readCString(ref szNick, iSzNickLen);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Face always takes 256 bytes in this layout.
        int iSzFaceLen = (int)LENGTH_szFace;

        ret = srcBuf.readCString(ref szFace, iSzFaceLen);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt8(ref chGender);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The nested records use their own load, so they also follow the fixed-width layout with
        // endian conversion off.
        ret = stBattleCalcInfo.load(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readUInt8(ref bPlatId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Location always takes 128 bytes here.
        int iSzLocationLen = (int)LENGTH_szLocation;

        ret = srcBuf.readCString(ref szLocation, iSzLocationLen);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt8(ref chFromPlatform);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = stSnakeAchivementInfo.load(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = stPlayerGradeInfo.load(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iGuildId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The guild name always takes 64 bytes here.
        int iSzGuildNameLen = (int)LENGTH_szGuildName;

        ret = srcBuf.readCString(ref szGuildName, iSzGuildNameLen);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = stCSAllAchiveSimpleInfo.load(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iGameCenterLoginFlag);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iQQMembershop);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // szVoipOfflineId always takes 256 bytes here.
        int iSzVoipOfflineIdLen = (int)LENGTH_szVoipOfflineId;

        ret = srcBuf.readCString(ref szVoipOfflineId, iSzVoipOfflineIdLen);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iVoipOfflineListenTimes);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The signature always takes 128 bytes here.
        int iSzSignatureLen = (int)LENGTH_szSignature;

        ret = srcBuf.readCString(ref szSignature, iSzSignatureLen);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iVoiceLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = stFaceFrame.load(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The counters are read in the same order as in unpack, with no length slots in this
        // layout either.
        ret = srcBuf.readInt32(ref iFlowerRecv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iFlowerSend);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iFlowerCharm);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = srcBuf.readInt32(ref iFlowerLove);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = stPriorityDBData.load(ref srcBuf, cutVer);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Success means the whole fixed-width record and all six nested records were read.
        return ret;
    }

    /// <summary>
    /// Builds the text into a new TdrVisualBuf and copies it into buffer even when a field fails,
    /// so buffer may then hold partial output.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer,int indent, char separator)
    {
        TdrVisualBuf visualBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
        buffer = visualBuf.getVisualBuf();

        return ret;
    }

    /// <summary>
    /// Prints each field in pack order with its name in brackets, and stops at the first print
    /// error. Nested records get a header line, then their own fields.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf  destBuf, int indent, char separator) 
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

        // 64-bit and 32-bit values use the decimal format.
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullUid]","{0:d}", ullUid);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Strings are printed through printString, which takes the field by ref, as the pack and
        // unpack string calls do.
        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szNick]", ref szNick);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szFace]", ref szFace);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Byte fields use a two-digit hex format, so a chGender of 10 prints as 0x0a.
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chGender]","0x{0:x2}", chGender);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The nested struct's name is printed on its own line first, and then its fields follow at
        // the deeper indent.
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stBattleCalcInfo]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // A negative indent is passed through unchanged rather than incremented, so nesting depth
        // is not added in that mode.
        if ( 0 > indent)
        {
            ret = stBattleCalcInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stBattleCalcInfo.visualize(ref destBuf, indent+1, separator);
        }

        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // bPlatId prints in the same two-digit hex form as the signed byte fields.
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[bPlatId]","0x{0:x2}", bPlatId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szLocation]", ref szLocation);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[chFromPlatform]","0x{0:x2}", chFromPlatform);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Each nested record follows the same steps: header line, then its fields one level deeper
        // unless indent is negative.
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stSnakeAchivementInfo]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if ( 0 > indent)
        {
            ret = stSnakeAchivementInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stSnakeAchivementInfo.visualize(ref destBuf, indent+1, separator);
        }

        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stPlayerGradeInfo]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if ( 0 > indent)
        {
            ret = stPlayerGradeInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stPlayerGradeInfo.visualize(ref destBuf, indent+1, separator);
        }

        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Printed in decimal, like the other 32-bit fields.
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iGuildId]","{0:d}", iGuildId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szGuildName]", ref szGuildName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stCSAllAchiveSimpleInfo]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if ( 0 > indent)
        {
            ret = stCSAllAchiveSimpleInfo.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stCSAllAchiveSimpleInfo.visualize(ref destBuf, indent+1, separator);
        }

        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iGameCenterLoginFlag]","{0:d}", iGameCenterLoginFlag);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iQQMembershop]","{0:d}", iQQMembershop);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szVoipOfflineId]", ref szVoipOfflineId);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iVoipOfflineListenTimes]","{0:d}", iVoipOfflineListenTimes);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printString(ref destBuf,indent,separator,"[szSignature]", ref szSignature);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iVoiceLength]","{0:d}", iVoiceLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The frame record is printed in the same place pack writes it, between iVoiceLength and
        // the counters.
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stFaceFrame]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        if ( 0 > indent)
        {
            ret = stFaceFrame.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stFaceFrame.visualize(ref destBuf, indent+1, separator);
        }

        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // The four counters print in the order they are packed.
        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iFlowerRecv]","{0:d}", iFlowerRecv);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iFlowerSend]","{0:d}", iFlowerSend);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iFlowerCharm]","{0:d}", iFlowerCharm);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iFlowerLove]","{0:d}", iFlowerLove);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        ret = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stPriorityDBData]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Last nested record. Its fields end the output.
        if ( 0 > indent)
        {
            ret = stPriorityDBData.visualize(ref destBuf, indent, separator);
        }
        else
        {
            ret = stPriorityDBData.visualize(ref destBuf, indent+1, separator);
        }

        if (ret != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return ret;
        }

        // Every field printed without error if control reaches here.
        return ret;
    }

    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref uint sizeInfo)
    {
        // Unlike the other wrappers, this one does not test for a null buffer.
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
        {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }

        // The overload returns a fixed error without reading, so sizeInfo keeps whatever value the
        // caller passed in.
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

        return ret;
    }

    /// <summary>
    /// This type records no size field. Callers get TDR_ERR_HAVE_NOT_SET_SIZEINFO, so they cannot
    /// pre-read this record's length from a header.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Returns the same CLASS_ID that the constructor-style pool lookups key on, so the pool can
    /// match this object to its type.
    /// </summary>
    override public int getClassId()
    {
        return CLASS_ID;
    }

    /// <summary>
    /// Returns nested structs to the pool and nulls them, so they are not released twice. After
    /// this the object must not be packed until onUse has run again.
    /// </summary>
    override protected void onRelease()
    {
        // Scalars go back to zero and strings to empty, as in a newly constructed object. Unlike a
        // new object, the nested references end up null.
        this.ullUid = 0;
        this.szNick = string.Empty;
        this.szFace = string.Empty;
        this.chGender = 0;
        // Testing for null first lets onRelease run safely on an instance whose nested records
        // were already returned.
        if (stBattleCalcInfo != null) 
        {
            stBattleCalcInfo.release();
            stBattleCalcInfo = null;
        } 
        // Byte and 32-bit fields between the nested records are reset in declaration order, along
        // with the remaining strings.
        this.bPlatId = 0;
        this.szLocation = string.Empty;
        this.chFromPlatform = 0;
        if (stSnakeAchivementInfo != null) 
        {
            stSnakeAchivementInfo.release();
            stSnakeAchivementInfo = null;
        } 
        if (stPlayerGradeInfo != null) 
        {
            stPlayerGradeInfo.release();
            stPlayerGradeInfo = null;
        } 
        this.iGuildId = 0;
        this.szGuildName = string.Empty;
        if (stCSAllAchiveSimpleInfo != null) 
        {
            stCSAllAchiveSimpleInfo.release();
            stCSAllAchiveSimpleInfo = null;
        } 
        this.iGameCenterLoginFlag = 0;
        this.iQQMembershop = 0;
        this.szVoipOfflineId = string.Empty;
        this.iVoipOfflineListenTimes = 0;
        this.szSignature = string.Empty;
        this.iVoiceLength = 0;
        if (stFaceFrame != null) 
        {
            stFaceFrame.release();
            stFaceFrame = null;
        } 
        this.iFlowerRecv = 0;
        this.iFlowerSend = 0;
        this.iFlowerCharm = 0;
        this.iFlowerLove = 0;
        if (stPriorityDBData != null) 
        {
            stPriorityDBData.release();
            stPriorityDBData = null;
        } 
    }

    /// <summary>
    /// Reacquires the nested structs that onRelease cleared. It mirrors the constructor's
    /// allocation, so a reused pooled instance regains the non-null invariant. Any new nested field
    /// must be added here, in the constructor and in onRelease.
    /// </summary>
    override protected void onUse()
    {
        // Only null fields are refilled, so an instance that was never released keeps its existing
        // nested records and their data. Strings and scalars are left alone because onRelease
        // already reset them.
        if (stBattleCalcInfo == null)
        {
            stBattleCalcInfo = TPool.Get<CSBattleCalcInfo>(CSBattleCalcInfo.CLASS_ID);
        }
        if (stSnakeAchivementInfo == null)
        {
            stSnakeAchivementInfo = TPool.Get<SnakeAchivementInfo>(SnakeAchivementInfo.CLASS_ID);
        }
        if (stPlayerGradeInfo == null)
        {
            stPlayerGradeInfo = TPool.Get<PlayerGradeInfo>(PlayerGradeInfo.CLASS_ID);
        }
        if (stCSAllAchiveSimpleInfo == null)
        {
            stCSAllAchiveSimpleInfo = TPool.Get<CSAllAchiveSimpleInfo>(CSAllAchiveSimpleInfo.CLASS_ID);
        }
        if (stFaceFrame == null)
        {
            stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
        }
        if (stPriorityDBData == null)
        {
            stPriorityDBData = TPool.Get<PriorityDBData>(PriorityDBData.CLASS_ID);
        }
    }
}
}
