/*
 * Holds a length-prefixed block of up to 256 bytes of user data and converts it the same three
 * ways as ChatMsg. pack writes the length and then only that many bytes, and unpack reads that
 * layout back. load reads the length followed by all 256 bytes, with endian handling disabled. The
 * byte[] overloads validate the caller's array, take a buffer from TPool and forward to the
 * buffer-level methods. visualize prints the length and then the bytes in hex.
 */
using System;
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class ChatUserData : WTdrObject , IPackable , IUnpackable, tsf4g_csharp_interface
    {
            
          /// <summary>
          /// Number of meaningful bytes in szUser_data. pack, unpack and visualize accept only 0 to
          /// 256, and pack also requires the length to fit the array.
          /// </summary>
          public int   iUser_data_len;
          /// <summary>
          /// Preallocated with 256 slots, so the length cap keeps unpack from replacing it unless a
          /// shorter array was assigned.
          /// </summary>
          public sbyte[] szUser_data = new sbyte[256];
            

          /// <summary>
          /// Value returned by getClassId, distinct from ChatMsg's 23.
          /// </summary>
          public static readonly int CLASS_ID = 24;

          /// <summary>
          /// With both versions at 1, pack, unpack and load turn a cutVer of 0, or any value above
          /// 1, into 1.
          /// </summary>
          public static readonly uint BASEVERSION = 1;
          public static readonly uint CURRVERSION = 1;        
          
          public static int usereflection = 0;

          public TdrError.ErrorType construct()
          {
              
              return TdrError.ErrorType.TDR_NO_ERROR;
          }

        /// <summary>
        /// Checks the caller's array, packs into a TPool write buffer, and changes buffer and
        /// usedSize only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet( ref buffer, size);
            TdrError.ErrorType  iRet = pack( ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }
                      
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType  iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {            
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;     
            }
                        
            // The length is written first and checked afterwards, so a rejected length still
            // leaves its four bytes in destBuf. Example: a length of 10 gives 4 + 10 = 14 bytes of
            // output.
            iRet = destBuf.writeInt32(iUser_data_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }       

            if (0 > iUser_data_len) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }       

            if (256 < iUser_data_len) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }       

            // Catches a length within 256 that is still longer than a replaced, shorter array,
            // before BlockCopy would run past its end.
            if(szUser_data.Length < iUser_data_len) {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }   

            // A length of 0 writes only the four-byte prefix.
            if (iUser_data_len > 0) {
            //byte数组，不用转换主机序和网络序
               byte[] szUser_dataTempBuf = new byte[1 * iUser_data_len];
               System.Buffer.BlockCopy(szUser_data, 0, szUser_dataTempBuf, 0, 1 * iUser_data_len);
               tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder( szUser_dataTempBuf, 1 );
               iRet = destBuf.writeBytes( ref szUser_dataTempBuf, 1 * iUser_data_len );
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
               return iRet;
            }
            
            return iRet;
        }

        /// <summary>
        /// usedSize is updated even when unpacking fails.
        /// </summary>
        public TdrError.ErrorType unpack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return iRet;
        }
                      
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType  iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            { 
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }

            // The length is kept in the field even when the checks below reject it.
            iRet = srcBuf.readInt32(ref iUser_data_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            if (0 > iUser_data_len) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if(256 < iUser_data_len) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            } 

            // Grow-only: a shorter incoming length reuses the array, so bytes past iUser_data_len
            // keep their earlier data.
            if(szUser_data.Length < iUser_data_len) szUser_data = new sbyte[iUser_data_len];
            if (iUser_data_len > 0) {
             //byte数组，不用转换主机序和网络序
              byte[] szUser_dataTempBuf = new byte[1 * iUser_data_len];
              // Reading into a temporary buffer first means szUser_data changes only after the
              // whole block has been read.
              iRet = srcBuf.readBytes( ref szUser_dataTempBuf, 1 * iUser_data_len );
              if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
               return iRet;
              tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder( szUser_dataTempBuf, 1 );
              System.Buffer.BlockCopy(szUser_dataTempBuf, 0, szUser_data, 0, 1 * iUser_data_len);  
            }
            
            return iRet;
        }

        public TdrError.ErrorType load( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return iRet;
        }                      
        
        /// <summary>
        /// Disables the read buffer's endian handling, then reads the length without range checks
        /// and always reads all 256 data bytes, giving a fixed layout of 4 + 256 = 260 bytes.
        /// </summary>
        public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType  iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL; 
            }
            
            iRet = srcBuf.readInt32(ref iUser_data_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            if (szUser_data.Length < 256) szUser_data = new sbyte[256];
            for (int i = 0; i < 256; ++i) {
                iRet = srcBuf.readInt8(ref szUser_data[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                    return iRet;     
                }
            }   
            
            return iRet;
        }

        /// <summary>
        /// The text is returned even if rendering stops on an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet; 
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iUser_data_len]","{0:d}", iUser_data_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
                return iRet;
            } 

            // Checked after the length is printed, so the text shows an out-of-range length before
            // the error code is returned.
            if (0 > iUser_data_len) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (256 < iUser_data_len) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szUser_data]", iUser_data_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            // Prints each byte as 0x{0:x2}, then writes a single separator after the last one.
            for (int iIndex = 0; iIndex < iUser_data_len; ++iIndex ) {
                iRet =  destBuf.sprintf("0x{0:x2}",szUser_data[iIndex]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                    return iRet;
                }
            }
            iRet =  destBuf.sprintf("{0}", separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            } 
            
            return iRet;
        }          
        
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }   

        /// <summary>
        /// No size-information field is defined, so this always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        public override int getClassId(){
            return CLASS_ID;
        }





        /// <summary>
        /// Only the length is reset. szUser_data keeps its bytes, which pack and visualize skip
        /// only because they lie past the zero length.
        /// </summary>
        protected override void onRelease() {
            iUser_data_len = 0;
        }
        protected override void onUse() {
        }
    }
}
