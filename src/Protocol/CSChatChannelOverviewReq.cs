/*
 * Serializes a request whose only content is a 64-bit channel id to the TDR byte format, and reads
 * it back. Each byte-array entry point (pack, unpack, load, getSizeInfo) checks the caller's
 * array, gets a TdrWriteBuf or TdrReadBuf from TPool and hands it to the matching buffer overload,
 * which does the field work. Both directions clamp cutVer the same way and move one UInt64, so a
 * packed message is 8 bytes. visualize renders the field as text, and onRelease clears it.
 */
namespace Protocol {
  using System;
  using tsf4g_tdr_csharp;

  //CSChatChannelOverviewReq
  public class CSChatChannelOverviewReq : WTdrObject , IPackable, IUnpackable , tsf4g_csharp_interface {
    /// <summary>
    /// Returned by getClassId; the four message classes here use 791 through 794, one value each.
    /// </summary>
    public static readonly int CLASS_ID = 793 ;
    public static readonly uint BASEVERSION = 1 ;
    public static readonly uint CURRVERSION = 1 ;

    public UInt64 ullChannelId ;//聊天频道

    public static int usereflection = TdrGlobal.USE_REFLECTION;


    public TdrError.ErrorType construct() {
      return TdrError.ErrorType.TDR_NO_ERROR ;
    }

    public override int getClassId() {
      return CLASS_ID ;
    }

    /// <summary>
    /// Rejects a null or empty array and a size larger than the array, then packs through the
    /// TdrWriteBuf overload; buffer and usedSize are written back only on success, so after a
    /// failure they hold what the caller passed.
    /// </summary>
    public TdrError.ErrorType pack( ref byte []buffer,int size, ref int usedSize, uint cutVer=0)
    {
      if( null == buffer || 0==buffer.GetLength(0) ||  size > buffer.GetLength(0) ){
        return ( TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER );
      }

      TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);

      TdrError.ErrorType iRet = pack( ref destBuf, cutVer );

      if( TdrError.ErrorType.TDR_NO_ERROR == iRet ){
        buffer = destBuf.getBeginPtr();
        usedSize = destBuf.getUsedSize() ;
      }

      return iRet ;
    }

    public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer=0)
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      // cutVer 0 and any value above CURRVERSION become CURRVERSION: with CURRVERSION 1, cutVer 0
      // or 5 both become 1.
      if( 0 == cutVer || CURRVERSION < cutVer){
        cutVer = CURRVERSION;
      }

      if( BASEVERSION > cutVer ){
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      // The whole payload is this one UInt64, so a successful pack uses 8 bytes.
      iRet = destBuf.writeUInt64 ( ullChannelId ) ;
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

      // usedSize is set whether or not unpack succeeded, reporting how far reading got.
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

      iRet = srcBuf.readUInt64( ref ullChannelId ) ;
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
      // Called before any read; it is the only step that sets load apart from unpack in this
      // class.
      srcBuf.disableEndian();
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if( 0 == cutVer || CURRVERSION < cutVer){
        cutVer = CURRVERSION;
      }

      if( BASEVERSION > cutVer ){
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      iRet = srcBuf.readUInt64( ref ullChannelId ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }




      return iRet ;
    }

    public TdrError.ErrorType visualize(ref string buffer,int indent , char separator )

    {
      TdrVisualBuf visualBuf = new TdrVisualBuf();
      TdrError.ErrorType iRet = visualize (ref visualBuf, indent, separator );
      // The text is returned even when printing failed, holding whatever was written before the
      // error.
      buffer = visualBuf.getVisualBuf() ;
      return iRet ;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent , char separator )
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      iRet = TdrBufUtil.printVariable( ref destBuf, indent , separator , "[ullChannelId]", "{0:d}", ullChannelId)  ;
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
      // Always reports that no size-info field is defined and leaves sizeInfo untouched; the
      // byte-array overload above only adds the buffer checks.
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Zeroes the only field, so a recycled object carries no old channel id.
    /// </summary>
    protected override void onRelease() {
      ullChannelId = 0;
    }

    protected override void onUse() {
    }
  }
}
