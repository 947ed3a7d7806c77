/*
 * Carries a channel's state (a 64-bit id, a one-byte full flag and a description string bounded by
 * LENGTH_szStateDesc) and converts it to and from the TDR byte format. As in the other message
 * classes, byte-array overloads check the array, take a buffer from TPool and delegate to buffer
 * overloads. pack and unpack frame the string with a UInt32 length that counts a terminating zero
 * byte. load instead reads the string with a fixed size of 64 and no length prefix, so load and
 * unpack do not read the same layout. visualize and onRelease cover all three fields.
 */
namespace Protocol {
  using System;
  using tsf4g_tdr_csharp;


  //ChatChannelState
  public class ChatChannelState : WTdrObject , IPackable, IUnpackable , tsf4g_csharp_interface {
    public static readonly int CLASS_ID = 794 ;
    public static readonly uint BASEVERSION = 1 ;
    public static readonly uint CURRVERSION = 1 ;
    /// <summary>
    /// Bound on the string: pack passes it to writeCString, and unpack rejects any stored length
    /// above it.
    /// </summary>
    public static readonly uint LENGTH_szStateDesc = 64;

    public UInt64 ullChannelId ;//频道ID
    public byte bNoVacancy ;//1=频道已满，属于warn状态
    public string szStateDesc = string.Empty ;//描述warn的原因

    public static int usereflection = TdrGlobal.USE_REFLECTION;


    public TdrError.ErrorType construct() {
      return TdrError.ErrorType.TDR_NO_ERROR ;
    }

    public override int getClassId() {
      return CLASS_ID ;
    }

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

      if( 0 == cutVer || CURRVERSION < cutVer){
        cutVer = CURRVERSION;
      }

      if( BASEVERSION > cutVer ){
        return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
      }

      iRet = destBuf.writeUInt64 ( ullChannelId ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }



      iRet = destBuf.writeUInt8 ( bNoVacancy ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }



      // Remember where the length prefix goes, then reserve its four bytes; the real value is
      // known only after the string is written.
      int iSaveUsedSize_szStateDesc = destBuf.getUsedSize();
      iRet =  destBuf.reserve(sizeof(UInt32) )  ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }

      // Start of the string bytes; the stored length is measured from here.
      int iBeginUsedSize_szStateDesc = destBuf.getUsedSize() ;
      iRet = destBuf.writeCString( ref szStateDesc, (int)LENGTH_szStateDesc )  ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }
      // Appends the zero terminator, which is counted in the length and which unpack later checks
      // for and strips.
      iRet = destBuf.writeUInt8(0);
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }
      // String bytes plus terminator: if writeCString emits 4 bytes, this is 5, and the whole
      // message is 8 + 1 + 4 + 5 = 18 bytes.
      int iCsOctetsLen_szStateDesc = destBuf.getUsedSize() - iBeginUsedSize_szStateDesc ;
      // Fills in the four bytes reserved earlier, at the offset saved before reserve.
      iRet = destBuf.writeUInt32( (UInt32)iCsOctetsLen_szStateDesc, iSaveUsedSize_szStateDesc) ;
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



      iRet = srcBuf.readUInt8( ref bNoVacancy ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }





      // Reads the prefix written by pack, then checks it in order: not beyond the bytes left, not
      // above 64, and at least 1 so a terminator can exist.
      UInt32 iCsOctetsLen_szStateDesc = 0 ;
      iRet = srcBuf.readUInt32(ref iCsOctetsLen_szStateDesc) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }

      if( iCsOctetsLen_szStateDesc > srcBuf.getLeftSize() ) {
        return (TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ);
      }
      if( iCsOctetsLen_szStateDesc > LENGTH_szStateDesc ){
        return(TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG);
      }
      if( 1 > iCsOctetsLen_szStateDesc ){
        return ( TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL);
      }
      // Reads exactly the prefixed count, terminator included.
      iRet = srcBuf.readCString(ref szStateDesc, (int)iCsOctetsLen_szStateDesc);
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }
      // The last character must be the zero byte pack appended; otherwise the prefix and content
      // disagree.
      if( szStateDesc[szStateDesc.Length - 1] != 0 ){
        return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      }
      // Strips that terminator, so a prefix of 5 yields a 4-character description.
      szStateDesc = szStateDesc.Remove(szStateDesc.Length-1, 1) ;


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



      iRet = srcBuf.readUInt8( ref bNoVacancy ) ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }



      // No length prefix is read here: readCString is given the fixed size 64 rather than a stored
      // length, and no terminator is removed.
      int iCsOctetLen_szStateDesc = 64;
      iRet = srcBuf.readCString( ref szStateDesc, iCsOctetLen_szStateDesc) ;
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

      iRet = TdrBufUtil.printVariable( ref destBuf, indent , separator , "[ullChannelId]", "{0:d}", ullChannelId)  ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }


      iRet = TdrBufUtil.printVariable( ref destBuf, indent , separator , "[bNoVacancy]", "0x{0:x2}", bNoVacancy)  ;
      if( TdrError.ErrorType.TDR_NO_ERROR != iRet ){
        return iRet ;
      }


      // The string goes through printString instead of printVariable with a format.
      iRet = TdrBufUtil.printString( ref destBuf, indent , separator, "[szStateDesc]", ref szStateDesc )  ;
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
      return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
    }

    /// <summary>
    /// Resets all three fields, setting the description to the empty string rather than null.
    /// </summary>
    protected override void onRelease() {
      ullChannelId = 0;
      bNoVacancy = 0;
      szStateDesc = string.Empty;
    }

    protected override void onUse() {
    }
  }
}
