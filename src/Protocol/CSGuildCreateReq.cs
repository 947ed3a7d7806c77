/*
 * Serializes and parses a request made of three strings (szName, szSlogan, szIcon) and two 64-bit
 * ids, using the TDR buffer types. The byte[] overloads of pack, unpack and load check the array,
 * take a pooled write or read buffer from TPool, and call the buffer overloads. The buffer
 * overloads handle the fields in declaration order and return the first error code they meet. pack
 * and unpack use a length-prefixed, zero-terminated string layout, while load reads fixed-width
 * strings with endian conversion disabled, so pack output belongs with unpack, not load. onRelease
 * resets every field so a pooled instance is reused empty.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSGuildCreateReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface{
  public static readonly int CLASS_ID = 691;

  /// <summary>
  /// BASEVERSION and CURRVERSION bound the cutVer that pack, unpack and load accept; both are 1, so
  /// every call ends up working at version 1.
  /// </summary>
  public static readonly uint BASEVERSION = 1;

  public static readonly uint CURRVERSION = 1;

  public string szName;
  /// <summary>
  /// unpack rejects a szName length prefix above this, and the prefix counts the terminating zero
  /// byte; pack passes the same 64 to writeCString.
  /// </summary>
  public static readonly uint LENGTH_szName = 64;

  public string szSlogan;
  public static readonly uint LENGTH_szSlogan = 256;

  public string szIcon;
  public static readonly uint LENGTH_szIcon = 256;

  public ulong ullGuildId;

  public ulong ullChatRoomId;

  /// <summary>
  /// Strings start empty rather than null, so pack and visualize always have a string to pass by
  /// ref.
  /// </summary>
  public CSGuildCreateReq(){
    szName = string.Empty;
    szSlogan = string.Empty;
    szIcon = string.Empty;
  }

  public TdrError.ErrorType construct(){
    return TdrError.ErrorType.TDR_NO_ERROR;
  }

  /// <summary>
  /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty array or a size larger than the
  /// array. Only on success are buffer replaced with the write buffer's begin pointer and usedSize
  /// set to the bytes written; on failure neither is touched.
  /// </summary>
  public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer){
    if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))){
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
    TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
    if(iRet == TdrError.ErrorType.TDR_NO_ERROR) {
     buffer = destBuf.getBeginPtr();
     usedSize = destBuf.getUsedSize();
    }
    return iRet;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer){
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    // A cutVer of 0 or above CURRVERSION means the newest version: 0 and 5 both become 1 here, and
    // only then can the BASEVERSION check reject anything.
    if ((cutVer==0) || (CURRVERSION < cutVer)){
      cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer){
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    // Each string is framed by reserving a 4-byte slot, writing the string and one zero byte, then
    // filling the slot by position once the length is known, because the length is unknown until
    // the string is written.
    int iBoundPos = destBuf.getUsedSize();
    iRet = destBuf.reserve(sizeof(uint));
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    int iBeginPos = destBuf.getUsedSize();
    iRet = destBuf.writeCString(ref this.szName, 64);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    iRet = destBuf.writeUInt8(0);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    // The length is measured from just after the slot, so it covers the string bytes plus the zero
    // byte but not the slot; a 3-byte name gives 4.
    int iObjUsedSize = destBuf.getUsedSize()-iBeginPos;

    iRet = destBuf.writeUInt32((uint)(iObjUsedSize), iBoundPos);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iBoundPos = destBuf.getUsedSize();
    iRet = destBuf.reserve(sizeof(uint));
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iBeginPos = destBuf.getUsedSize();
    iRet = destBuf.writeCString(ref this.szSlogan, 256);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    iRet = destBuf.writeUInt8(0);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iObjUsedSize = destBuf.getUsedSize()-iBeginPos;

    iRet = destBuf.writeUInt32((uint)(iObjUsedSize), iBoundPos);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iBoundPos = destBuf.getUsedSize();
    iRet = destBuf.reserve(sizeof(uint));
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iBeginPos = destBuf.getUsedSize();
    iRet = destBuf.writeCString(ref this.szIcon, 256);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    iRet = destBuf.writeUInt8(0);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iObjUsedSize = destBuf.getUsedSize()-iBeginPos;

    // Writes the slot at its saved position, so the write position stays after the szIcon
    // terminator and the ids follow directly.
    iRet = destBuf.writeUInt32((uint)(iObjUsedSize), iBoundPos);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    // The ids have no prefix and take 8 bytes each, in the same order unpack and load read them.
    iRet = destBuf.writeUInt64(this.ullGuildId);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iRet = destBuf.writeUInt64(this.ullChatRoomId);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    return iRet;
  }

  /// <summary>
  /// usedSize is set even when the inner unpack fails, reporting how far the read got.
  /// </summary>
  public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer){
    if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))){
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);

    TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);

    usedSize = srcBuf.getUsedSize();
    return iRet;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if ((cutVer==0) || (CURRVERSION < cutVer)){
      cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer){
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    uint iObjUsedSize = 0;

    iRet = srcBuf.readUInt32(ref iObjUsedSize);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    // A prefix larger than the bytes left fails with TDR_ERR_SHORT_BUF_FOR_READ before any string
    // bytes are read.
    if (iObjUsedSize > srcBuf.getLeftSize()){
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }

    // The accepted prefix range is 1 to LENGTH_szName (64). A zero prefix cannot even hold the
    // terminator, so it fails as too small.
    if(iObjUsedSize>LENGTH_szName){
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }

    if (1 > iObjUsedSize){
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }

    iRet = srcBuf.readCString(ref this.szName, (int)iObjUsedSize);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    // The last character read is expected to be the zero that pack appended; it is then removed,
    // so a prefix of 4 covering "abc" and its zero leaves "abc".
    if(this.szName[this.szName.Length-1] != 0){
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;

    }
    this.szName = this.szName.Remove(this.szName.Length-1, 1);

    iRet = srcBuf.readUInt32(ref iObjUsedSize);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    if (iObjUsedSize > srcBuf.getLeftSize()){
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }

    // Same framing checks as szName, with LENGTH_szSlogan (256) as the upper bound.
    if(iObjUsedSize>LENGTH_szSlogan){
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }

    if (1 > iObjUsedSize){
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }

    iRet = srcBuf.readCString(ref this.szSlogan, (int)iObjUsedSize);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    if(this.szSlogan[this.szSlogan.Length-1] != 0){
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;

    }
    this.szSlogan = this.szSlogan.Remove(this.szSlogan.Length-1, 1);

    iRet = srcBuf.readUInt32(ref iObjUsedSize);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    if (iObjUsedSize > srcBuf.getLeftSize()){
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }

    // Same checks again, bounded by LENGTH_szIcon (256).
    if(iObjUsedSize>LENGTH_szIcon){
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }

    if (1 > iObjUsedSize){
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }

    iRet = srcBuf.readCString(ref this.szIcon, (int)iObjUsedSize);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    if(this.szIcon[this.szIcon.Length-1] != 0){
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;

    }
    this.szIcon = this.szIcon.Remove(this.szIcon.Length-1, 1);
    // The ids are read unframed, matching pack.
    iRet = srcBuf.readUInt64(ref this.ullGuildId);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iRet = srcBuf.readUInt64(ref this.ullChatRoomId);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    return iRet;
  }

  public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
    if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))){
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
    usedSize = srcBuf.getUsedSize();
    return iRet;
  }

  /// <summary>
  /// Reads the fixed-width layout instead of the prefixed one. After disableEndian, szName takes 64
  /// bytes and szSlogan and szIcon take 256 each, then the two ids follow. No length or terminator
  /// checks are made here.
  /// </summary>
  public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer){
    srcBuf.disableEndian();
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if ((cutVer==0) || (CURRVERSION < cutVer)){
      cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer){
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    int iCount = 64;
    iRet = srcBuf.readCString(ref this.szName, (iCount));
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iCount = 256;
    iRet = srcBuf.readCString(ref this.szSlogan, (iCount));
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iCount = 256;
    iRet = srcBuf.readCString(ref this.szIcon, (iCount));
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    iRet = srcBuf.readUInt64(ref this.ullGuildId);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    iRet = srcBuf.readUInt64(ref this.ullChatRoomId);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }
    return iRet;
  }

  /// <summary>
  /// buffer receives the text even on error, holding whatever was printed before the failing field.
  /// </summary>
  public TdrError.ErrorType visualize(ref string buffer, int indent, char separator){
    TdrVisualBuf destBuf = new TdrVisualBuf();
    TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
      buffer = destBuf.getVisualBuf();
    return iRet;
  }

  /// <summary>
  /// Prints one entry per field in declaration order, with the ids in decimal through "{0:d}".
  /// </summary>
  public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator){
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    {
      iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
        return iRet;
      }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSlogan]", ref this.szSlogan);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
        return iRet;
      }
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", ref this.szIcon);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
        return iRet;
      }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullGuildId]", "{0:d}", ullGuildId);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
        return iRet;
      }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullChatRoomId]", "{0:d}", ullChatRoomId);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
        return iRet;
      }
    }
    return iRet;  }

  /// <summary>
  /// The read buffer is prepared, but the inner overload returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for
  /// every input, so no size is reported for this type.
  /// </summary>
  public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
    if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))){
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

    TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
    return iRet;
  }

  public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo){
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }

 public override int getClassId(){
    return CLASS_ID;
  }

  public static int usereflection;

/// <summary>
/// Restores the constructor's state so a reused pooled instance carries no earlier data; onUse has
/// nothing to set up.
/// </summary>
protected override void onRelease(){
    this.szName = string.Empty;
    this.szSlogan = string.Empty;
    this.szIcon = string.Empty;
    this.ullGuildId = 0;
    this.ullChatRoomId = 0;
  }

protected override void onUse(){
  }
}
}
