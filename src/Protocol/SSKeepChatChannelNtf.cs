/*
 * Serializes a notice pairing a user's 64-bit UIN with a 64-bit chat channel id, and restores it
 * from bytes in the TDR format. Byte-array overloads of pack, unpack, load and getSizeInfo check
 * the array, take a buffer from TPool and delegate to the buffer overloads. The two UInt64 fields
 * are written and read in a fixed order, ullUin first and ullChannelId second, giving a 16-byte
 * message; changing the order on one side would swap the values on the other. cutVer is clamped
 * identically in all three directions, visualize prints both fields in decimal, and onRelease
 * zeroes them.
 */
namespace Protocol {
  using System;
  using tsf4g_tdr_csharp;


  //SSKeepChatChannelNtf
  public class SSKeepChatChannelNtf : WTdrObject , IPackable, IUnpackable , tsf4g_csharp_interface {
    public static readonly int CLASS_ID = 791 ;
    public static readonly uint BASEVERSION = 1 ;
    public static readonly uint CURRVERSION = 1 ;

    public UInt64 ullUin ;//用户UIN
    public UInt64 ullChannelId ;//聊天频道

    public static int usereflection = TdrGlobal.USE_REFLECTION;


    public TdrError.ErrorType construct() {
      return TdrError.ErrorType.TDR_NO_ERROR ;
    }

    public override int getClassId() {
      return CLASS_ID ;
    }

    /// <summary>
    /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER before touching the array when size exceeds its
    /// length; otherwise buffer and usedSize are updated only if packing succeeds.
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

      // With BASEVERSION and CURRVERSION both 1, every cutVer passed in ends up as 1 before the
      // check below.
      if( 0 == cutVer || CURRVERSION < cutVer){
        cutVer = CURRVERSION;
      }

      if( BASEVERSION > cutVer ){
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      // Order matters: bytes 0 to 7 hold ullUin and bytes 8 to 15 ullChannelId, matching the reads
      // in unpack and load.
      iRet = destBuf.writeUInt64 ( ullUin ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }



      // If this second write fails, ullUin has already gone into the buffer, but the error is
      // returned and the byte-array wrapper leaves buffer and usedSize alone.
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

      // Reported even on failure, reflecting what was consumed before the failing read.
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

      iRet = srcBuf.readUInt64( ref ullUin ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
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
      // Runs before the version check and both reads; otherwise load matches unpack.
      srcBuf.disableEndian();
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      if( 0 == cutVer || CURRVERSION < cutVer){
        cutVer = CURRVERSION;
      }

      if( BASEVERSION > cutVer ){
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      iRet = srcBuf.readUInt64( ref ullUin ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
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
      buffer = visualBuf.getVisualBuf() ;
      return iRet ;
    }

    public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent , char separator )
    {
      TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

      // Both ids use the decimal format {0:d}, ullUin printed first.
      iRet = TdrBufUtil.printVariable( ref destBuf, indent , separator , "[ullUin]", "{0:d}", ullUin)  ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }


      iRet = TdrBufUtil.printVariable( ref destBuf, indent , separator , "[ullChannelId]", "{0:d}", ullChannelId)  ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }




      return iRet ;
    }

    /// <summary>
    /// Checks length and size, then defers to the overload below and returns its result.
    /// </summary>
    public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
      if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
        return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
      }

      TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

      TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

      return iRet;
    }

    public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
      // Always TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo keeps its incoming value.
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Clears both ids so a reused object starts at zero.
    /// </summary>
    protected override void onRelease() {
      ullUin = 0;
      ullChannelId = 0;
    }

    protected override void onUse() {
    }
  }
}
