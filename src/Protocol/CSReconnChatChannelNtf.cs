/*
 * Encodes a notification whose only content is a single placeholder byte, and decodes it again in
 * the TDR format. Byte-array overloads validate the caller's array, obtain a TdrWriteBuf or
 * TdrReadBuf from TPool and delegate to buffer overloads that do the reads and writes. pack,
 * unpack and load all clamp cutVer to CURRVERSION first, so callers can pass 0. Because bDummy is
 * the only field, a packed message is one byte long; visualize prints it as two-digit hex and
 * onRelease resets it to 0.
 */
namespace Protocol {
  using tsf4g_tdr_csharp;

  //CSReconnChatChannelNtf
  public class CSReconnChatChannelNtf : WTdrObject , IPackable, IUnpackable , tsf4g_csharp_interface {
    public static readonly int CLASS_ID = 792 ;
    public static readonly uint BASEVERSION = 1 ;
    public static readonly uint CURRVERSION = 1 ;

    /// <summary>
    /// Placeholder payload; its value is carried across the wire, but nothing in this class gives
    /// it a meaning.
    /// </summary>
    public byte bDummy ;

    public static int usereflection = TdrGlobal.USE_REFLECTION;


    public TdrError.ErrorType construct() {
      return TdrError.ErrorType.TDR_NO_ERROR ;
    }

    public override int getClassId() {
      return CLASS_ID ;
    }

    /// <summary>
    /// size must not exceed the array length: a 16-byte array with size 32 is rejected before any
    /// buffer is obtained.
    /// </summary>
    public TdrError.ErrorType pack( ref byte []buffer,int size, ref int usedSize, uint cutVer=0)
    {
      if( null == buffer || 0==buffer.GetLength(0) ||  size > buffer.GetLength(0) ){
        return ( TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER );
      }

      TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);

      TdrError.ErrorType iRet = pack( ref destBuf, cutVer );

      // On failure buffer and usedSize stay as the caller passed them.
      if( TdrError.ErrorType.TDR_NO_ERROR == iRet ){
        buffer = destBuf.getBeginPtr();
        usedSize = destBuf.getUsedSize() ;
      }

      return iRet ;
    }

    public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer=0)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      // Same rule as in unpack and load: 0 or anything above 1 becomes 1.
      if( 0 == cutVer || CURRVERSION < cutVer){
        cutVer = CURRVERSION;
      }

      if( BASEVERSION > cutVer ){
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      // Writes the single byte; any error from the write is returned unchanged.
      iRet = destBuf.writeUInt8 ( bDummy ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }




      return iRet ;
    }

    public TdrError.ErrorType unpack( ref byte []buffer,int size, ref int usedSize, uint cutVer=0)
    {
      if( null == buffer || 0==buffer.GetLength(0) || size > buffer.GetLength(0) ){
        return (TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER) ;
      }

      TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);

      TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer );

      // Set even on failure, so the caller sees how many bytes were consumed before the error.
      usedSize = srcBuf.getUsedSize() ;

      return iRet ;
    }


    public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, uint cutVer=0)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if( 0 == cutVer || CURRVERSION < cutVer){
        cutVer = CURRVERSION;
      }

      if( BASEVERSION > cutVer ){
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      iRet = srcBuf.readUInt8( ref bDummy ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }




      return iRet ;
    }

    public TdrError.ErrorType load( ref byte []buffer,int size, ref int usedSize, uint cutVer=0)
    {
      if( null == buffer || 0==buffer.GetLength(0) || size > buffer.GetLength(0) ){
        return (TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER) ;
      }

      TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);

      TdrError.ErrorType iRet = load( ref srcBuf, cutVer );

      usedSize = srcBuf.getUsedSize() ;

      return iRet ;
    }


    public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer=0)
    {
      // The only step that differs from unpack in this class; it runs before the version check, so
      // it applies even when that check fails.
      srcBuf.disableEndian();
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if( 0 == cutVer || CURRVERSION < cutVer){
        cutVer = CURRVERSION;
      }

      if( BASEVERSION > cutVer ){
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      iRet = srcBuf.readUInt8( ref bDummy ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }




      return iRet ;
    }

    public TdrError.ErrorType visualize(ref string buffer,int indent , char separator )

    {
      TdrVisualBuf visualBuf = new TdrVisualBuf();
      TdrError.ErrorType iRet = visualize (ref visualBuf, indent, separator );
      buffer = visualBuf.getVisualBuf() ;
      return iRet ;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent , char separator )
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      // Printed as 0x followed by two hex digits, so a value of 10 appears as 0x0a.
      iRet = TdrBufUtil.printVariable( ref destBuf, indent , separator , "[bDummy]", "0x{0:x2}", bDummy)  ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }




      return iRet ;
    }

    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
      if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

      return iRet;
    }

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
      // Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo is never written.
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    protected override void onRelease() {
      bDummy = 0;
    }

    protected override void onUse() {
    }
  }
}
