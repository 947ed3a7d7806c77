/*
 * Defines two messages used around observing: one carries an id, three strings, game settings and
 * a nested BattleStartRsp, and the other carries a single reserve byte. Each class has three ways
 * to move its fields: pack and unpack use a binary form with length-prefixed strings, load reads a
 * fixed-width form with endian handling turned off, and visualize produces a text dump. The byte[]
 * overloads check the caller's array, borrow a TdrWriteBuf or TdrReadBuf from TPool and pass it to
 * the buffer overloads, which do the work. Fields go out and come back in one fixed order, so
 * pack, unpack and load must change together. The nested config comes from TPool; onRelease resets
 * the fields and hands it back, and onUse fetches a new one.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;
namespace Protocol
{
/// <summary>
/// Carries a 64-bit id, face, nickname and game-name strings, a gender byte, four int settings, a
/// follow flag and a nested BattleStartRsp, declared here in the same order that pack writes them.
/// </summary>
public class CSStartObserveRsp : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public CSStartObserveRsp()
    {
        // Strings start empty rather than null, so pack and visualize have a value to work with
        // before a caller assigns one.
        szFace = string.Empty;
        szNickName = string.Empty;
        szGameName = string.Empty;
        if (stBattleConfig == null) {
            // The nested config is taken from TPool at construction, so pack, unpack and load can
            // call into it directly; onRelease returns it and onUse fetches another.
            stBattleConfig = TPool.Get<BattleStartRsp>(BattleStartRsp.CLASS_ID);
        }
    }
    /// <summary>
    /// Returned by getClassId; the nested config is fetched from TPool by its own CLASS_ID in the
    /// same way.
    /// </summary>
    public static readonly int CLASS_ID = 294;
    public static readonly uint BASEVERSION = 1;
    /// <summary>
    /// A cutVer of 0 or above this value is clamped to it, so a request for a newer version is
    /// served as version 60.
    /// </summary>
    public static readonly uint CURRVERSION = 60;
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    
    /// <summary>
    /// Rejects a null or empty array, or a size larger than the array, then packs through a pooled
    /// TdrWriteBuf. buffer and usedSize are updated only on success, so after a failure usedSize
    /// keeps whatever the caller passed in.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        
        if (ret == TdrError.ErrorType.TDR_NO_ERROR) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return ret;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        // Version clamp: cutVer 0 or 75 becomes 60, and 30 stays 30; the clamped value is also
        // passed to stBattleConfig.
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        // The 8-byte id goes first, and unpack and load read it back from the same position.
        ret = destBuf.writeUInt64(ullUin);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // Records where the 4-byte length slot for szFace begins and reserves it, then measures
        // from just after the slot, so the stored length does not include the prefix itself.
        int iSizePos = destBuf.getUsedSize();
        ret = destBuf.reserve(4);
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        int iCurUsedSize = destBuf.getUsedSize();
        
        ret = destBuf.writeCString(ref szFace, (int)LENGTH_szFace);
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        
        ret = destBuf.writeUInt8(0); // write \0
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // The measured count includes the terminator byte written above; for example, if
        // writeCString emits three bytes, the count is 4. That count is written back into the
        // reserved slot at iSizePos, and unpack checks it against LENGTH_szFace.
        int iCountCstrByte = destBuf.getUsedSize() - iCurUsedSize;
        ret = destBuf.writeUInt32((uint)iCountCstrByte,iSizePos);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = destBuf.writeInt8(chGender);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // Same reserve, write and backfill sequence for szNickName, with its own position
        // variables so the szFace slot is left alone.
        int iSizePos1 = destBuf.getUsedSize();
        ret = destBuf.reserve(4);
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        int iCurUsedSize1 = destBuf.getUsedSize();
        
        ret = destBuf.writeCString(ref szNickName, (int)LENGTH_szNickName);
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        
        ret = destBuf.writeUInt8(0); // write \0
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        int iCountCstrByte1 = destBuf.getUsedSize() - iCurUsedSize1;
        ret = destBuf.writeUInt32((uint)iCountCstrByte1,iSizePos1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // And again for szGameName, passing LENGTH_szGameName (64) as the limit to writeCString.
        int iSizePos2 = destBuf.getUsedSize();
        ret = destBuf.reserve(4);
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        int iCurUsedSize2 = destBuf.getUsedSize();
        
        ret = destBuf.writeCString(ref szGameName, (int)LENGTH_szGameName);
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        
        ret = destBuf.writeUInt8(0); // write \0
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        int iCountCstrByte2 = destBuf.getUsedSize() - iCurUsedSize2;
        ret = destBuf.writeUInt32((uint)iCountCstrByte2,iSizePos2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // After the three strings come fixed-size fields with no prefixes: two int32 values, the
        // one-byte bFollow, then two more int32 values.
        ret = destBuf.writeInt32(iGameMode);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = destBuf.writeInt32(iMapSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = destBuf.writeUInt8(bFollow);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = destBuf.writeInt32(iWinningSoonLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = destBuf.writeInt32(iEverySnakeLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // The nested config is packed last, inline after the fixed fields, using the same clamped
        // version.
        ret = stBattleConfig.pack(ref destBuf, cutVer);
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Unlike pack, usedSize is set even when unpack fails, so it shows how far reading got before
    /// the error.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        // Same clamp as pack: 0 or anything above 60 becomes 60.
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        ret = srcBuf.readUInt64(ref ullUin);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // Each string is a 4-byte length followed by that many bytes. The checks run in order: the
        // length must fit in the remaining buffer, be at most LENGTH_szFace (256), and be at least
        // 1 for the terminator. A length of 0 gives TDR_ERR_STR_LEN_TOO_SMALL, and 257 gives
        // TDR_ERR_STR_LEN_TOO_BIG when enough bytes remain.
        uint sizeCstr = 0;
        ret = srcBuf.readUInt32(ref sizeCstr);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        if ((sizeCstr) > srcBuf.getLeftSize()) {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((sizeCstr) > LENGTH_szFace) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if ((1) > sizeCstr) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szFace, (int)sizeCstr);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        // The last character read must be the terminator, or the prefix disagrees with the content
        // and the message is rejected. Because the length counts the terminator, a 256 limit
        // leaves room for 255 bytes of text.
        if (szFace[szFace.Length - 1] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szFace = szFace.Remove(szFace.Length - 1,1); // remove the '\0'.
        
        // chGender sits between szFace and szNickName on the wire, matching pack.
        ret = srcBuf.readInt8(ref chGender);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // Same prefix read and the same three checks for szNickName, with a cap of 64.
        uint sizeCstr1 = 0;
        ret = srcBuf.readUInt32(ref sizeCstr1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        if ((sizeCstr1) > srcBuf.getLeftSize()) {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((sizeCstr1) > LENGTH_szNickName) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if ((1) > sizeCstr1) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szNickName, (int)sizeCstr1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        if (szNickName[szNickName.Length - 1] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szNickName = szNickName.Remove(szNickName.Length - 1,1); // remove the '\0'.
        
        // Same again for szGameName, also capped at 64.
        uint sizeCstr2 = 0;
        ret = srcBuf.readUInt32(ref sizeCstr2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        if ((sizeCstr2) > srcBuf.getLeftSize()) {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        if ((sizeCstr2) > LENGTH_szGameName) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if ((1) > sizeCstr2) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
        ret = srcBuf.readCString(ref szGameName, (int)sizeCstr2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        if (szGameName[szGameName.Length - 1] != 0) {
            return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
        }
        szGameName = szGameName.Remove(szGameName.Length - 1,1); // remove the '\0'.
        
        ret = srcBuf.readInt32(ref iGameMode);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iMapSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref bFollow);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iWinningSoonLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iEverySnakeLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // The nested config continues reading from the same srcBuf, so usedSize in the wrapper
        // covers the bytes taken by both this object and the nested one.
        ret = stBattleConfig.unpack(ref srcBuf, cutVer);
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Wrapper for the load form; like unpack, it fills usedSize whether or not load succeeds.
    /// </summary>
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }
    
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // load reads a different layout from unpack: it first turns off endian handling on srcBuf,
        // and it reads strings as fixed-width fields with no length prefix and no terminator
        // check.
        srcBuf.disableEndian();
        
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        ret = srcBuf.readUInt64(ref ullUin);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // The widths 256, 64 and 64 match LENGTH_szFace, LENGTH_szNickName and LENGTH_szGameName,
        // but they are literals here, so changing a LENGTH constant does not change load.
        int sizeCstr = 256;
        ret = srcBuf.readCString(ref szFace, sizeCstr);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readInt8(ref chGender);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        int sizeCstr1 = 64;
        ret = srcBuf.readCString(ref szNickName, sizeCstr1);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        int sizeCstr2 = 64;
        ret = srcBuf.readCString(ref szGameName, sizeCstr2);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iGameMode);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iMapSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readUInt8(ref bFollow);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iWinningSoonLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = srcBuf.readInt32(ref iEverySnakeLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // The nested config is read with its own load, continuing on the same srcBuf whose endian
        // handling was turned off above.
        ret = stBattleConfig.load(ref srcBuf, cutVer);
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Builds a fresh TdrVisualBuf and returns its text even when a field fails to print, so a
    /// partial dump comes back along with the error.
    /// </summary>
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return ret;
    }
    
    /// <summary>
    /// Prints fields in the order they are serialized: integers in decimal, with chGender and
    /// bFollow as two-digit hex.
    /// </summary>
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", ullUin);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szFace]", ref szFace);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", chGender);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickName]", ref szNickName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szGameName]", ref szGameName);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGameMode]", "{0:d}", iGameMode);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMapSize]", "{0:d}", iMapSize);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bFollow]", "0x{0:x2}", bFollow);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWinningSoonLength]", "{0:d}", iWinningSoonLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iEverySnakeLength]", "{0:d}", iEverySnakeLength);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        // Prints a header line for the nested config, then dumps it one level deeper; a negative
        // indent is passed through unchanged rather than incremented.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stBattleConfig]", true);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        if ((0 > indent)) {
            ret = stBattleConfig.visualize(ref destBuf, indent, separator);
        }
        else {
            ret = stBattleConfig.visualize(ref destBuf, indent + 1, separator);
        }
        if ((ret != TdrError.ErrorType.TDR_NO_ERROR)) {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// Rejects an empty array or a size larger than the array; otherwise it defers to the overload
    /// below, so it never produces an actual size.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
        
        return ret;
    }
    
    /// <summary>
    /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input and leaves sizeInfo unchanged; this
    /// message defines no size field.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // TDR_HAVE_NOT_GENERATE_SIZEINFO
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    
    /// <summary>
    /// Serialized first, as an unsigned 64-bit value.
    /// </summary>
    public ulong ullUin = 0;
    
    public string szFace;
    /// <summary>
    /// Upper bound for szFace's length prefix, counting the terminator byte; load uses the literal
    /// 256 instead of this constant.
    /// </summary>
    public static readonly uint LENGTH_szFace = 256;
    
    public sbyte chGender = 0;
    
    public string szNickName;
    /// <summary>
    /// Upper bound for szNickName's prefix, including the terminator; load uses the literal 64.
    /// </summary>
    public static readonly uint LENGTH_szNickName = 64;
    
    public string szGameName;
    /// <summary>
    /// Upper bound for szGameName's prefix, including the terminator; load uses the literal 64.
    /// </summary>
    public static readonly uint LENGTH_szGameName = 64;
    
    public int iGameMode = 0;
    
    public int iMapSize = 0;
    
    /// <summary>
    /// A single unsigned byte on the wire, shown as hex by visualize, for example 0x01 for a value
    /// of 1.
    /// </summary>
    public byte bFollow = 0;
    
    public int iWinningSoonLength = 0;
    
    public int iEverySnakeLength = 0;
    
    /// <summary>
    /// Owned by this object: taken from TPool, then released and set to null in onRelease.
    /// </summary>
    public BattleStartRsp stBattleConfig;
    public static int usereflection;
    
    public override int getClassId()
    {
        return CLASS_ID;
    }
    
    /// <summary>
    /// Puts every field back to its constructor default and returns the nested config through
    /// release(); the reference stays null until onUse fetches a new one.
    /// </summary>
    protected override void onRelease()
    {
        // Class members reset
        ullUin = 0;
        szFace = string.Empty;
        chGender = 0;
        szNickName = string.Empty;
        szGameName = string.Empty;
        iGameMode = 0;
        iMapSize = 0;
        bFollow = 0;
        iWinningSoonLength = 0;
        iEverySnakeLength = 0;
        if (stBattleConfig != null) {
            stBattleConfig.release();
            stBattleConfig = null;
        }
    }
    
    /// <summary>
    /// Fetches a new nested config from TPool after onRelease has cleared it; the null check keeps
    /// a config that is still held.
    /// </summary>
    protected override void onUse()
    {
        // TDR Members Initialize
        if (stBattleConfig == null) {
            stBattleConfig = TPool.Get<BattleStartRsp>(BattleStartRsp.CLASS_ID);
        }
    }
} // class CSStartObserveRsp

} // namespace Protocol

namespace Protocol
{
/// <summary>
/// Its only content is one signed reserve byte, so pack, unpack and load each move exactly one byte
/// after the version clamp.
/// </summary>
public class CSStopObserveReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public CSStopObserveReq()
    {
    }
    public static readonly int CLASS_ID = 295;
    public static readonly uint BASEVERSION = 1;
    /// <summary>
    /// BASEVERSION and CURRVERSION are both 1, so any cutVer, including 0 or 5, becomes 1 after the
    /// clamp.
    /// </summary>
    public static readonly uint CURRVERSION = 1;
    public TdrError.ErrorType construct()
    {
        return TdrError.ErrorType.TDR_NO_ERROR;
    }
    
    /// <summary>
    /// Same buffer checks as CSStartObserveRsp.pack, and buffer and usedSize are written back only
    /// when packing succeeds.
    /// </summary>
    public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = pack(ref destBuf, cutVer);
        
        if (ret == TdrError.ErrorType.TDR_NO_ERROR) {
            buffer = destBuf.getBeginPtr();
            usedSize = destBuf.getUsedSize();
        }
        return ret;
    }
    
    public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        // The single reserve byte is the whole payload.
        ret = destBuf.writeInt8(chReserve);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        return ret;
    }
    
    /// <summary>
    /// usedSize is reported whether or not the read succeeds.
    /// </summary>
    public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
        
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }
    
    public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        ret = srcBuf.readInt8(ref chReserve);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        return ret;
    }
    
    public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
    {
        if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = load(ref srcBuf, cutVer);
        
        usedSize = srcBuf.getUsedSize();
        
        return ret;
    }
    
    public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Endian handling is turned off here as in the other load; with one byte, the layout is
        // the same as in unpack.
        srcBuf.disableEndian();
        
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        if (cutVer == 0 || CURRVERSION < cutVer) {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer) {
            return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        
        ret = srcBuf.readInt8(ref chReserve);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        return ret;
    }
    
    public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
    {
        TdrVisualBuf destBuf = new TdrVisualBuf();
        TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
        buffer = destBuf.getVisualBuf();
        return ret;
    }
    
    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
    {
        TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
        
        // Prints the reserve byte as two-digit hex: 0 appears as 0x00 and -1 as 0xff.
        ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chReserve]", "0x{0:x2}", chReserve);
        if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
            return ret;
        }
        
        return ret;
    }
    
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
    {
        if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
            return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        
        TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
        
        return ret;
    }
    
    /// <summary>
    /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input without touching sizeInfo.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
    {
        // TDR_HAVE_NOT_GENERATE_SIZEINFO
        return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }
    
    /// <summary>
    /// Starts at 0 and is set back to 0 by onRelease.
    /// </summary>
    public sbyte chReserve = 0;
    public static int usereflection;
    
    public override int getClassId()
    {
        return CLASS_ID;
    }
    
    protected override void onRelease()
    {
        // Class members reset
        chReserve = 0;
    }
    
    /// <summary>
    /// Holds no pooled members, so there is nothing to fetch again here.
    /// </summary>
    protected override void onUse()
    {
    }
} // class CSStopObserveReq

} // namespace Protocol
