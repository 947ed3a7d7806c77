/*
 * Encodes and decodes one record made of an int id and three strings, each limited to 512. pack
 * writes every string as a 4-byte length, the string bytes and a zero byte, and fills in the
 * length after the bytes are written. unpack reads that length, checks it against the bytes
 * remaining, the cap and a minimum of 1, then removes the trailing zero. load reads a fixed form
 * instead: each string is read with a length of 512 and without a prefix or checks. onRelease
 * returns the fields to the constructor's values so pooled records start out like new ones.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;
namespace Protocol {
public class MatchConfEntry: tsf4g_tdr_csharp.WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
  public static int usereflection;
  public        int   iId;
  /// <summary>
  /// The constructor and onRelease set all three strings to empty, so visualize and pack never see
  /// null from them.
  /// </summary>
  public        string  szName;    /* size=LENGTH_szName len_type=uint32 */
  public        string  szDesc;    /* size=LENGTH_szDesc len_type=uint32 */
  public        string  szIconPath;    /* size=LENGTH_szIconPath len_type=uint32 */

  public MatchConfEntry ()
  {
    szName = string.Empty;
    szDesc = string.Empty;
    szIconPath = string.Empty;
  }
  public static readonly int CLASS_ID = 671;
  public static readonly uint BASEVERSION = 1;
  public static readonly uint CURRVERSION = 1;
  /// <summary>
  /// On unpack, a cap is compared with the encoded length, which includes the trailing zero. On
  /// pack, it is passed to writeCString as the limit.
  /// </summary>
  public static readonly uint LENGTH_szName = 512;
  public static readonly uint LENGTH_szDesc = 512;
  public static readonly uint LENGTH_szIconPath = 512;


  public TdrError.ErrorType construct ()
  {
    return TdrError.ErrorType.TDR_NO_ERROR;
  }

  /// <summary>
  /// Wraps size bytes of the caller's array in a pooled write buffer. buffer and usedSize are
  /// updated only on success.
  /// </summary>
  public TdrError.ErrorType pack ( ref  byte[] buffer, int size, 
                    ref int usedSize, uint cutVer )
  {
    if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
    TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);

    if (ret == TdrError.ErrorType.TDR_NO_ERROR) {
      buffer = destBuf.getBeginPtr();
      usedSize = destBuf.getUsedSize();
    }
    return ret;
  }

  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    // A cutVer of 0 or one above CURRVERSION means the current version, 1.
    if (cutVer == 0 || cutVer > CURRVERSION) { cutVer = CURRVERSION; }
    if (cutVer < BASEVERSION) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }


    /*pack host*/
    ret = destBuf.writeInt32(iId);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    // Records where the length field goes and reserves 4 bytes for it. The real length is known
    // only after the string and its zero byte are written.
    int _pos_val_len_szName = destBuf.getUsedSize();
    ret = destBuf.reserve(4);          
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    int _pos_szName = destBuf.getUsedSize();
    ret = destBuf.writeCString(ref szName, (int)LENGTH_szName);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    ret = destBuf.writeUInt8(0);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    // The length covers the string bytes plus the extra zero byte. If writeCString emits 3 bytes,
    // the field holds 4.
    int _cur_szName_len = destBuf.getUsedSize() - _pos_szName;
    // Writes at the recorded position to fill in the reserved slot, not at the end of the data.
    ret = destBuf.writeUInt32((uint)(_cur_szName_len), _pos_val_len_szName);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    // szDesc uses the same reserve, write, terminate and fill-in pattern as szName.
    int _pos_val_len_szDesc = destBuf.getUsedSize();
    ret = destBuf.reserve(4);          
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    int _pos_szDesc = destBuf.getUsedSize();
    ret = destBuf.writeCString(ref szDesc, (int)LENGTH_szDesc);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    ret = destBuf.writeUInt8(0);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    int _cur_szDesc_len = destBuf.getUsedSize() - _pos_szDesc;
    ret = destBuf.writeUInt32((uint)(_cur_szDesc_len), _pos_val_len_szDesc);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    // szIconPath repeats the same length-prefixed layout.
    int _pos_val_len_szIconPath = destBuf.getUsedSize();
    ret = destBuf.reserve(4);          
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    int _pos_szIconPath = destBuf.getUsedSize();
    ret = destBuf.writeCString(ref szIconPath, (int)LENGTH_szIconPath);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    ret = destBuf.writeUInt8(0);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    int _cur_szIconPath_len = destBuf.getUsedSize() - _pos_szIconPath;
    ret = destBuf.writeUInt32((uint)(_cur_szIconPath_len), _pos_val_len_szIconPath);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    return ret;

  }

  /// <summary>
  /// usedSize is set even on failure, so it reports how many bytes were consumed before the error.
  /// </summary>
  public TdrError.ErrorType unpack ( ref byte[] buffer, int size, 
                    ref int usedSize, uint cutVer )
  {
    if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

    TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);

    usedSize = srcBuf.getUsedSize();
    return ret;
  }

  public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || cutVer > CURRVERSION) { cutVer = CURRVERSION; }
    if (cutVer < BASEVERSION) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }


    /*unpack host*/
    ret = srcBuf.readInt32(ref iId);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    uint _cur_szName_len = 0;
    ret = srcBuf.readUInt32(ref _cur_szName_len);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    // Checks are made in order: enough bytes left, at most the 512 cap, then at least 1. The first
    // failure decides the error code.
    if (_cur_szName_len > srcBuf.getLeftSize()) {
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }


    if (_cur_szName_len > LENGTH_szName) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }

    // A length of 0 is rejected because even an empty string carries its trailing zero.
    if (_cur_szName_len < 1) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    ret = srcBuf.readCString(ref szName, (int)_cur_szName_len);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    // The last character read must be the zero written by pack; otherwise the prefix and the data
    // disagree.
    if (szName[szName.Length-1] != 0) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }

    // Removes the trailing zero. For example, a 4-byte field "abc" plus zero becomes "abc".
    szName = szName.Remove(szName.Length - 1, 1);

    // szDesc is decoded with the same checks and removal of the trailing zero as szName.
    uint _cur_szDesc_len = 0;
    ret = srcBuf.readUInt32(ref _cur_szDesc_len);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    if (_cur_szDesc_len > srcBuf.getLeftSize()) {
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }


    if (_cur_szDesc_len > LENGTH_szDesc) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }

    if (_cur_szDesc_len < 1) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    ret = srcBuf.readCString(ref szDesc, (int)_cur_szDesc_len);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    if (szDesc[szDesc.Length-1] != 0) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }

    szDesc = szDesc.Remove(szDesc.Length - 1, 1);

    // szIconPath is decoded with the same checks as the other strings.
    uint _cur_szIconPath_len = 0;
    ret = srcBuf.readUInt32(ref _cur_szIconPath_len);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    if (_cur_szIconPath_len > srcBuf.getLeftSize()) {
      return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
    }


    if (_cur_szIconPath_len > LENGTH_szIconPath) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
    }

    if (_cur_szIconPath_len < 1) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
    }
    ret = srcBuf.readCString(ref szIconPath, (int)_cur_szIconPath_len);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }

    if (szIconPath[szIconPath.Length-1] != 0) {
      return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
    }

    szIconPath = szIconPath.Remove(szIconPath.Length - 1, 1);

    return ret;
  }

  public TdrError.ErrorType load(ref byte[] buffer, int size, 
                    ref int usedSize, uint cutVer)
  {
    if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

    TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);

    usedSize = srcBuf.getUsedSize();
    return ret;
  }

  public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
  {
    // Endian handling is switched off on srcBuf, which stays off for the caller's later reads.
    srcBuf.disableEndian();

    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    if (cutVer == 0 || cutVer > CURRVERSION) { cutVer = CURRVERSION; }
    if (cutVer < BASEVERSION) {
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }


    /*load host*/
    ret = srcBuf.readInt32(ref iId);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }
    // The fixed form has no length prefix; each string is read with the full 512, and the value is
    // not checked afterwards.
    int _cur_szName_len = 512;
    ret = srcBuf.readCString(ref szName, _cur_szName_len);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }    int _cur_szDesc_len = 512;
    ret = srcBuf.readCString(ref szDesc, _cur_szDesc_len);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }    int _cur_szIconPath_len = 512;
    ret = srcBuf.readCString(ref szIconPath, _cur_szIconPath_len);
    if(ret != TdrError.ErrorType.TDR_NO_ERROR){
      return ret;
    }    return ret;
  }

  /// <summary>
  /// Builds a fresh text buffer, prints the fields into it and returns the text even if printing
  /// failed partway.
  /// </summary>
  public TdrError.ErrorType visualize ( ref string buffer, int indent,
                    char separator )
  {
    TdrVisualBuf destBuf = new TdrVisualBuf();

    TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);

    buffer = destBuf.getVisualBuf();
    return ret;
  }

  public TdrError.ErrorType visualize ( ref TdrVisualBuf destBuf, 
                    int indent, char separator )
  {
    TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

    /*visualize host*/

    ret = TdrBufUtil.printVariable(ref destBuf, indent, 
                   separator, "[iId]", "{0:d}", iId);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    // Strings are printed with printString rather than the format-based printVariable used for
    // iId.
    ret = TdrBufUtil.printString(ref destBuf, indent, 
                   separator, "[szName]", ref szName);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = TdrBufUtil.printString(ref destBuf, indent, 
                   separator, "[szDesc]", ref szDesc);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }

    ret = TdrBufUtil.printString(ref destBuf, indent, 
                   separator, "[szIconPath]", ref szIconPath);
    if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
      return ret;
    }
    return ret;
  }

  public TdrError.ErrorType getSizeInfo ( byte[] buffer, int size,
                      ref uint sizeInfo )
  {
    if (buffer.GetLength(0) == 0 || size > (buffer.GetLength(0))) {
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
    TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);

    return ret;
  }

  /// <summary>
  /// Returns this error code unconditionally, so sizeInfo is never set by either overload.
  /// </summary>
  public TdrError.ErrorType getSizeInfo ( TdrReadBuf srcBuf, ref uint sizeInfo )
  {
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }

  public override int getClassId () 
  {
    return CLASS_ID;
  }

  /// <summary>
  /// Resets the fields to the same values the constructor sets, so a pooled entry behaves like a
  /// new one.
  /// </summary>
  protected override void onRelease()
  {
    iId = 0;
    szName = string.Empty;
    szDesc = string.Empty;
    szIconPath = string.Empty;
  }

  protected override void onUse()
  {
  }
};


}
