/*
 * Holds a mode byte and a rank and converts them to and from the TDR binary form, or prints them
 * as readable text. pack writes bMode then iRank into a TdrWriteBuf. unpack and load read them
 * back in that same order, and load first calls disableEndian on the source buffer. Each method
 * has a byte[] wrapper that checks the array, gets a TdrReadBuf or TdrWriteBuf from TPool and
 * calls the buffer overload. onRelease zeroes both fields.
 */
using System;
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol{
public class SSRewardModeRankInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
  /// <summary>
  /// The declaration order of bMode and iRank is also their order on the wire: one unsigned byte,
  /// then a four-byte signed integer.
  /// </summary>
  public byte bMode;
  public Int32 iRank;
  public SSRewardModeRankInfo ()
  {
  }
  /// <summary>
  /// getClassId returns this value; BASEVERSION and CURRVERSION bound the cutVer that every pack,
  /// unpack and load accepts.
  /// </summary>
  public static readonly int CLASS_ID = 537;
  public static readonly uint BASEVERSION = 1;
  public static readonly uint CURRVERSION = 1;
  public static int usereflection = 0;
  public TdrError.ErrorType construct()
  {
    return TdrError.ErrorType.TDR_NO_ERROR;
  }
  /// <summary>
  /// Rejects a null or empty array, or a size larger than the array. buffer and usedSize are
  /// replaced only when the inner pack succeeds, so on failure the caller's values stay as they
  /// were.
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
    // A cutVer of 0, or one above CURRVERSION, is treated as CURRVERSION. With both versions at 1,
    // every input ends as 1: 0 becomes 1, 1 stays 1, and 7 becomes 1. The TOO_SMALL branch below
    // therefore cannot be taken.
    if ((0 == cutVer)|| (CURRVERSION < cutVer)) {
      cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = destBuf.writeUInt8 (bMode);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = destBuf.writeInt32 (iRank);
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
    // usedSize is set even when the inner unpack fails, so it shows how far reading got before the
    // error.
    usedSize = srcBuf.getUsedSize();
    return ret;
  }
  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if ((0 == cutVer)|| (CURRVERSION < cutVer)) {
      cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = srcBuf.readUInt8 (ref bMode);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = srcBuf.readInt32 (ref iRank);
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
  public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
  {
    // This is the only difference from unpack: the same two fields are read in the same order
    // after disableEndian.
    srcBuf.disableEndian();
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    if ((0 == cutVer)|| (CURRVERSION < cutVer)) {
      cutVer = CURRVERSION;
    }
    if (BASEVERSION > cutVer) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }
    ret = srcBuf.readUInt8 (ref bMode);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = srcBuf.readInt32 (ref iRank);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    return ret;
  }
  public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
    TdrVisualBuf tmp = new TdrVisualBuf();
    TdrError.ErrorType ret = visualize(ref tmp, indent, separator);
    buffer = tmp.getVisualBuf();
    return ret;
  }
  public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
    // bMode is printed as two hex digits, for example 5 as 0x05, while iRank is printed in
    // decimal.
    ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[bMode]", "0x{0:x2}", bMode);
    if (TdrError.ErrorType.TDR_NO_ERROR != ret) {
      return ret;
    }
    ret = TdrBufUtil.printVariable (ref destBuf, indent, separator, "[iRank]", "{0:d}", iRank);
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
    // No size field is defined for this type, so this always returns HAVE_NOT_SET_SIZEINFO and
    // leaves sizeInfo untouched.
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }
  public override int getClassId() {
    return CLASS_ID;
  }
  protected override void onRelease()
  {
    // This clears the fields so a released object holds no previous mode or rank.
    bMode = 0;
    iRank = 0;
  }
  protected override void onUse()
  {
  }
}
}
