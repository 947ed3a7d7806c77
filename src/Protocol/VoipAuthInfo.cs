/*
 * Holds a main and a slave server id, two URL strings for each server, an auth key of up to 1024
 * bytes with its count, and an expiry value, and converts them to and from TDR binary or readable
 * text. pack and unpack use a layout where each string carries a four-byte length prefix that
 * includes a trailing zero, and the key carries only dwAuthkeyLen bytes. load reads a different
 * layout: strings with no prefix and a key of 1024 bytes, read after calling disableEndian. The
 * byte[] wrappers check the array and call the TdrReadBuf or TdrWriteBuf overloads. onRelease
 * clears the scalar fields and the strings.
 */
using System;
using System.Collections.Generic;
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol{
public class VoipAuthInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
  public UInt32 dwMainSvrId;
  public string szMainSvrUrl1;
  /// <summary>
  /// unpack compares each string's length prefix, which includes the terminating zero, against
  /// these 128-byte caps. pack and load pass the same 128 as a literal.
  /// </summary>
  public static readonly uint LENGTH_szMainSvrUrl1 = 128;
  public string szMainSvrUrl2;
  public static readonly uint LENGTH_szMainSvrUrl2 = 128;
  public UInt32 dwSlaveSvrId;
  public string szSlaveSvrUrl1;
  public static readonly uint LENGTH_szSlaveSvrUrl1 = 128;
  public string szSlaveSvrUrl2;
  public static readonly uint LENGTH_szSlaveSvrUrl2 = 128;
  /// <summary>
  /// This is the count of meaningful bytes at the start of szAuthKey. pack, unpack and visualize
  /// reject any count above 1024.
  /// </summary>
  public UInt32 dwAuthkeyLen;
  public byte[] szAuthKey;
  public UInt32 dwExpireIn;
  public VoipAuthInfo ()
  {
    szMainSvrUrl1 = string.Empty;
    szMainSvrUrl2 = string.Empty;
    szSlaveSvrUrl1 = string.Empty;
    szSlaveSvrUrl2 = string.Empty;
    // 1024 matches the key cap, so unpack never needs to grow this array unless it has been
    // replaced by a shorter one.
    szAuthKey = new byte[1024];
  }
  public static readonly int CLASS_ID = 538;
  public static readonly uint BASEVERSION = 1;
  public static readonly uint CURRVERSION = 1;
  public static int usereflection = 0;
  public TdrError.ErrorType construct()
  {
    return TdrError.ErrorType.TDR_NO_ERROR;
  }
  /// <summary>
  /// Rejects a null or empty array, or a size beyond its length. buffer and usedSize are written
  /// only on success.
  /// </summary>
  public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
    TdrError.ErrorType ret = pack(ref destBuf, cutVer);
    if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
    buffer = destBuf.getBeginPtr();
    usedSize = destBuf.getUsedSize();
    }
    return ret;
  }
  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // 0, or any value above CURRVERSION, becomes CURRVERSION. Since both versions are 1, the
    // TOO_SMALL return is not reachable.
    if ((0 == cutVer)|| (CURRVERSION < cutVer)) {
      cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt32 (dwMainSvrId);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    // Each string is framed the same way. The code saves the offset, reserves four bytes, writes
    // the string capped at 128 plus an explicit zero byte, and then writes the byte count back
    // into the reserved slot at the saved offset.
    Int32 StrLen_szMainSvrUrl1 = destBuf.getUsedSize ();
    ret = destBuf.reserve (4);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 StrLenUsedSize_szMainSvrUrl1 = destBuf.getUsedSize ();
    ret = destBuf.writeCString (ref szMainSvrUrl1, 128);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = destBuf.writeUInt8 (0);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }
    // The count covers the string bytes plus the zero byte. If writeCString emits three bytes for
    // "abc", the prefix stored is 4.
    Int32 strLenSize_szMainSvrUrl1 = destBuf.getUsedSize() - StrLenUsedSize_szMainSvrUrl1;
    ret = destBuf.writeUInt32 ((uint) strLenSize_szMainSvrUrl1, StrLen_szMainSvrUrl1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 StrLen_szMainSvrUrl2 = destBuf.getUsedSize ();
    ret = destBuf.reserve (4);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 StrLenUsedSize_szMainSvrUrl2 = destBuf.getUsedSize ();
    ret = destBuf.writeCString (ref szMainSvrUrl2, 128);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = destBuf.writeUInt8 (0);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }
    Int32 strLenSize_szMainSvrUrl2 = destBuf.getUsedSize() - StrLenUsedSize_szMainSvrUrl2;
    ret = destBuf.writeUInt32 ((uint) strLenSize_szMainSvrUrl2, StrLen_szMainSvrUrl2);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = destBuf.writeUInt32 (dwSlaveSvrId);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 StrLen_szSlaveSvrUrl1 = destBuf.getUsedSize ();
    ret = destBuf.reserve (4);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 StrLenUsedSize_szSlaveSvrUrl1 = destBuf.getUsedSize ();
    ret = destBuf.writeCString (ref szSlaveSvrUrl1, 128);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = destBuf.writeUInt8 (0);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }
    Int32 strLenSize_szSlaveSvrUrl1 = destBuf.getUsedSize() - StrLenUsedSize_szSlaveSvrUrl1;
    ret = destBuf.writeUInt32 ((uint) strLenSize_szSlaveSvrUrl1, StrLen_szSlaveSvrUrl1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 StrLen_szSlaveSvrUrl2 = destBuf.getUsedSize ();
    ret = destBuf.reserve (4);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 StrLenUsedSize_szSlaveSvrUrl2 = destBuf.getUsedSize ();
    ret = destBuf.writeCString (ref szSlaveSvrUrl2, 128);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = destBuf.writeUInt8 (0);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }
    Int32 strLenSize_szSlaveSvrUrl2 = destBuf.getUsedSize() - StrLenUsedSize_szSlaveSvrUrl2;
    ret = destBuf.writeUInt32 ((uint) strLenSize_szSlaveSvrUrl2, StrLen_szSlaveSvrUrl2);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    // The count is written before the key bytes, so unpack can size the read from it.
    ret = destBuf.writeUInt32 (dwAuthkeyLen);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    // A count over 1024, or one larger than the array actually holds, is rejected, so writeBytes
    // never reads past szAuthKey.
    if (1024 < dwAuthkeyLen){
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    if (szAuthKey.Length < dwAuthkeyLen) {
      return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
    }
    // A zero count writes no key bytes, and dwExpireIn follows the count directly.
    if (0 <dwAuthkeyLen) {
      UInt32 bytesofszAuthKey = (dwAuthkeyLen * sizeof(byte));
      ret = destBuf.writeBytes(ref szAuthKey, (int)bytesofszAuthKey);
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }
    }
    ret = destBuf.writeUInt32 (dwExpireIn);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    return ret;
  }
  public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
    usedSize = srcBuf.getUsedSize();
    return ret;
  }
  /// <summary>
  /// Reads fields in the same order pack wrote them. Each string is checked before it is read: its
  /// prefix must fit in the bytes left, be at most 128, and be at least 1.
  /// </summary>
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if ((0 == cutVer)|| (CURRVERSION < cutVer)) {
      cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = srcBuf.readUInt32 (ref dwMainSvrId);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    uint strlen_szMainSvrUrl1 = 0;
    ret = srcBuf.readUInt32 (ref strlen_szMainSvrUrl1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    // The prefix must fit the remaining input first. For example, a prefix of 200 with 300 bytes
    // left passes this check but fails the 128 cap below. A prefix of 0 fails the minimum, because
    // even an empty string carries its zero byte.
    if ((Int32)strlen_szMainSvrUrl1 > srcBuf.getLeftSize()) {
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    if ((Int32)strlen_szMainSvrUrl1 > LENGTH_szMainSvrUrl1) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    if (1 > strlen_szMainSvrUrl1) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    ret = srcBuf.readCString(ref szMainSvrUrl1, (Int32)strlen_szMainSvrUrl1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    // The last character read must be the zero byte pack appended. It is then removed, so a prefix
    // of 4 holding "abc" plus zero yields "abc".
    if (0 != szMainSvrUrl1[szMainSvrUrl1.Length-1]) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    szMainSvrUrl1 = szMainSvrUrl1.Remove(szMainSvrUrl1.Length-1, 1);
    uint strlen_szMainSvrUrl2 = 0;
    ret = srcBuf.readUInt32 (ref strlen_szMainSvrUrl2);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    if ((Int32)strlen_szMainSvrUrl2 > srcBuf.getLeftSize()) {
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    if ((Int32)strlen_szMainSvrUrl2 > LENGTH_szMainSvrUrl2) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    if (1 > strlen_szMainSvrUrl2) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    ret = srcBuf.readCString(ref szMainSvrUrl2, (Int32)strlen_szMainSvrUrl2);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    if (0 != szMainSvrUrl2[szMainSvrUrl2.Length-1]) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    szMainSvrUrl2 = szMainSvrUrl2.Remove(szMainSvrUrl2.Length-1, 1);
    ret = srcBuf.readUInt32 (ref dwSlaveSvrId);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    uint strlen_szSlaveSvrUrl1 = 0;
    ret = srcBuf.readUInt32 (ref strlen_szSlaveSvrUrl1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    if ((Int32)strlen_szSlaveSvrUrl1 > srcBuf.getLeftSize()) {
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    if ((Int32)strlen_szSlaveSvrUrl1 > LENGTH_szSlaveSvrUrl1) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    if (1 > strlen_szSlaveSvrUrl1) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    ret = srcBuf.readCString(ref szSlaveSvrUrl1, (Int32)strlen_szSlaveSvrUrl1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    if (0 != szSlaveSvrUrl1[szSlaveSvrUrl1.Length-1]) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    szSlaveSvrUrl1 = szSlaveSvrUrl1.Remove(szSlaveSvrUrl1.Length-1, 1);
    uint strlen_szSlaveSvrUrl2 = 0;
    ret = srcBuf.readUInt32 (ref strlen_szSlaveSvrUrl2);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    if ((Int32)strlen_szSlaveSvrUrl2 > srcBuf.getLeftSize()) {
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }
    if ((Int32)strlen_szSlaveSvrUrl2 > LENGTH_szSlaveSvrUrl2) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }
    if (1 > strlen_szSlaveSvrUrl2) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    ret = srcBuf.readCString(ref szSlaveSvrUrl2, (Int32)strlen_szSlaveSvrUrl2);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    if (0 != szSlaveSvrUrl2[szSlaveSvrUrl2.Length-1]) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }
    szSlaveSvrUrl2 = szSlaveSvrUrl2.Remove(szSlaveSvrUrl2.Length-1, 1);
    ret = srcBuf.readUInt32 (ref dwAuthkeyLen);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    // Counts above 1024 are rejected before any array work. The array is only replaced when it is
    // shorter than the count, so bytes past the count keep whatever the array held before.
    if (1024 < dwAuthkeyLen){
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    if (szAuthKey.Length < dwAuthkeyLen) {
      szAuthKey = new byte[dwAuthkeyLen];
    }
    // Exactly dwAuthkeyLen bytes are consumed, so the following dwExpireIn is read from the right
    // offset. A zero count reads nothing.
    if (0 <dwAuthkeyLen) {
      UInt32 bytesofszAuthKey = (dwAuthkeyLen * sizeof(byte));
      ret = srcBuf.readBytes(ref szAuthKey, (Int32)bytesofszAuthKey);
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }
    }
    ret = srcBuf.readUInt32 (ref dwExpireIn);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    return ret;
  }
  public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
  {
    if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    TdrError.ErrorType ret = load(ref srcBuf, cutVer);
    usedSize = srcBuf.getUsedSize();
    return ret;
  }
  /// <summary>
  /// Reads a layout unlike unpack's, after calling disableEndian. Strings have no length prefix,
  /// and the key occupies a fixed 1024 bytes whatever dwAuthkeyLen says.
  /// </summary>
  public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
  {
    srcBuf.disableEndian();
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if ((0 == cutVer)|| (CURRVERSION < cutVer)) {
      cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = srcBuf.readUInt32 (ref dwMainSvrId);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 szMainSvrUrl1MaxLen = 128;
    // There is no length prefix here; readCString is given only the 128 cap, and no terminator
    // check or strip follows as in unpack.
    ret = srcBuf.readCString(ref szMainSvrUrl1, szMainSvrUrl1MaxLen);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 szMainSvrUrl2MaxLen = 128;
    ret = srcBuf.readCString(ref szMainSvrUrl2, szMainSvrUrl2MaxLen);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = srcBuf.readUInt32 (ref dwSlaveSvrId);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 szSlaveSvrUrl1MaxLen = 128;
    ret = srcBuf.readCString(ref szSlaveSvrUrl1, szSlaveSvrUrl1MaxLen);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    Int32 szSlaveSvrUrl2MaxLen = 128;
    ret = srcBuf.readCString(ref szSlaveSvrUrl2, szSlaveSvrUrl2MaxLen);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = srcBuf.readUInt32 (ref dwAuthkeyLen);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    // The array is widened to 1024 if needed, because the loop below always fills all 1024 slots.
    if (szAuthKey.Length < 1024) {
      szAuthKey = new byte[1024];
    }
    Int32 szAuthKeyMaxLen = 1024;
    // All 1024 key bytes are read one at a time regardless of dwAuthkeyLen, so dwExpireIn is
    // always found 1024 bytes after the count.
    for (Int32 i = 0; i < szAuthKeyMaxLen; i++) {
      ret = srcBuf.readUInt8(ref szAuthKey[i] );
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }
    }
    ret = srcBuf.readUInt32 (ref dwExpireIn);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    return ret;
  }
  /// <summary>
  /// Builds the text in a fresh TdrVisualBuf and hands back its contents, even when an inner step
  /// fails partway.
  /// </summary>
  public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
    TdrVisualBuf tmp = new TdrVisualBuf();
    TdrError.ErrorType ret = visualize(ref tmp, indent, separator);
    buffer = tmp.getVisualBuf();
    return ret;
  }
  public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // Ids, the count and the expiry value print in decimal, and strings go through printString.
    ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[dwMainSvrId]", "{0:d}", dwMainSvrId);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = TdrBufUtil.printString (ref destBuf, indent, separator, "[szMainSvrUrl1]", ref szMainSvrUrl1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = TdrBufUtil.printString (ref destBuf, indent, separator, "[szMainSvrUrl2]", ref szMainSvrUrl2);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[dwSlaveSvrId]", "{0:d}", dwSlaveSvrId);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = TdrBufUtil.printString (ref destBuf, indent, separator, "[szSlaveSvrUrl1]", ref szSlaveSvrUrl1);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = TdrBufUtil.printString (ref destBuf, indent, separator, "[szSlaveSvrUrl2]", ref szSlaveSvrUrl2);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[dwAuthkeyLen]", "{0:d}", dwAuthkeyLen);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    // The count is checked before indexing, so the loop below stays within the 1024 entries the
    // constructor allocates.
    if (1024 < dwAuthkeyLen){
      return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
    }
    // printArray writes the header for the key with its count, and then the loop appends each of
    // the first dwAuthkeyLen bytes in decimal.
    ret = TdrBufUtil.printArray (ref destBuf, indent, separator, "[szAuthKey]", dwAuthkeyLen);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    for (UInt32 index_szAuthKey = 0; index_szAuthKey < dwAuthkeyLen; ++index_szAuthKey) {
      // There is no separator between bytes, so the values 1 and 23 appear as "123"; a single
      // separator follows the whole run.
      ret =destBuf.sprintf("{0:d}", szAuthKey[index_szAuthKey]);
      if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
        return ret;
      }
    }
    ret = destBuf.sprintf("{0}", separator);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[dwExpireIn]", "{0:d}", dwExpireIn);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    return ret;
  }
  public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
  {
    if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }
    TdrReadBuf tmpBuf = TPool.TdrReadBufGet(ref buffer, size);
    TdrError.ErrorType ret = getSizeInfo(tmpBuf, ref sizeInfo);
    return ret;
  }
  public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
  {
    // No size field is defined for this type, so this always returns HAVE_NOT_SET_SIZEINFO without
    // touching sizeInfo.
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }
  public override int getClassId() {
    return CLASS_ID;
  }
  protected override void onRelease()
  {
    // Resets ids, the count and the expiry to zero and the URLs to empty strings. szAuthKey's
    // bytes are left in place, but with dwAuthkeyLen at 0, pack and visualize use none of them.
    dwMainSvrId = 0;
    szMainSvrUrl1 = string.Empty;
    szMainSvrUrl2 = string.Empty;
    dwSlaveSvrId = 0;
    szSlaveSvrUrl1 = string.Empty;
    szSlaveSvrUrl2 = string.Empty;
    dwAuthkeyLen = 0;
    dwExpireIn = 0;
  }
  protected override void onUse()
  {
  }
}
}
