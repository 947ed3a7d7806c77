/*
 * Wraps one pooled GuildInfo and forwards construct, pack, unpack, load and visualize to it,
 * adding only buffer checks and version normalization. The GuildInfo is fetched from TPool in the
 * constructor and again in onUse, and is released and set to null in onRelease. A released
 * instance therefore needs onUse before any other call. Whatever cutVer reaches GuildInfo lies
 * between 1 and 55.
 */
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSGuildCreateRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface{
  public static readonly int CLASS_ID = 692;

  public static readonly uint BASEVERSION = 1;

  /// <summary>
  /// A cutVer of 0 or above 55 becomes 55 before being handed to GuildInfo, so 60 becomes 55 while
  /// 30 passes through as 30, and GuildInfo decides what that version covers.
  /// </summary>
  public static readonly uint CURRVERSION = 55;

  public GuildInfo stGuildInfo;

  public CSGuildCreateRes(){
    if(this.stGuildInfo == null) {
       this.stGuildInfo = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
    }

  }

  public TdrError.ErrorType construct(){
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    iRet = this.stGuildInfo.construct();
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    return iRet;
  }

  /// <summary>
  /// Same array checks as the request's pack; buffer and usedSize are updated only on success.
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

  /// <summary>
  /// Adds no framing of its own, so the bytes written are exactly GuildInfo's pack output.
  /// </summary>
  public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer){
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    if ((cutVer==0) || (CURRVERSION < cutVer)){
      cutVer = CURRVERSION;
    }

    if (BASEVERSION > cutVer){
      return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
    }

    iRet = this.stGuildInfo.pack(ref destBuf, cutVer);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    return iRet;
  }

  /// <summary>
  /// usedSize is reported even when GuildInfo's unpack fails.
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

    iRet = this.stGuildInfo.unpack(ref srcBuf, cutVer);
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
  /// Turns off endian conversion on the read buffer before GuildInfo.load reads from it.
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

    iRet = this.stGuildInfo.load(ref srcBuf, cutVer);
    if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
      return iRet;
    }

    return iRet;
  }

  public TdrError.ErrorType visualize(ref string buffer, int indent, char separator){
    TdrVisualBuf destBuf = new TdrVisualBuf();
    TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
      buffer = destBuf.getVisualBuf();
    return iRet;
  }

  /// <summary>
  /// Prints a header entry for stGuildInfo, then its fields. A negative indent is passed on
  /// unchanged; otherwise the fields go one level deeper, so indent 0 prints them at 1.
  /// </summary>
  public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator){
    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
    {
      iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stGuildInfo]", true);
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
        return iRet;
      }
      if (0 > indent) {
           iRet = this.stGuildInfo.visualize(ref destBuf, indent, separator);
      } else {
           iRet = this.stGuildInfo.visualize(ref destBuf, indent+1, separator);
      }
      if (iRet != TdrError.ErrorType.TDR_NO_ERROR){
        return iRet;
      }
    }
    return iRet;  }

  public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
    if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))){
      return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
    }

    TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

    TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
    return iRet;
  }

  /// <summary>
  /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO for every input, so no size is reported for this type.
  /// </summary>
  public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo){
    return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
  }

 public override int getClassId(){
    return CLASS_ID;
  }

  public static int usereflection;

/// <summary>
/// Returns the GuildInfo to its pool and clears the reference, so the released object is not reused
/// here; onUse below fetches a fresh one.
/// </summary>
protected override void onRelease(){
    if(null != this.stGuildInfo ) {
        this.stGuildInfo.release();
        this.stGuildInfo = null;
    }
  }

protected override void onUse(){
      if(this.stGuildInfo == null) {
         this.stGuildInfo = TPool.Get<GuildInfo>(GuildInfo.CLASS_ID);
      }
  }
}
}
