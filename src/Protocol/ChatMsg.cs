/*
 * Holds one chat message record and converts it between its fields and a byte stream in three
 * ways. pack writes the scalar fields in declaration order, plus only the first iContent_len bytes
 * of szContent and the first iExtdata_size bytes of szExtdata. unpack reads that same
 * variable-length layout back. load reads a fixed layout with all 128 content bytes and all 1024
 * extra bytes, after turning off the read buffer's endian handling. The byte[] overloads check the
 * caller's array, take a buffer from TPool and forward to the buffer-level overloads. visualize
 * renders the fields as text, and onRelease zeroes the scalar fields.
 */
using System;
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class ChatMsg : WTdrObject , IPackable , IUnpackable, tsf4g_csharp_interface
    {
            
          public ulong ullRoomid;
          public ulong ullMsgidx;
          public ulong ullFrom;
          public ulong ullTime;
          /// <summary>
          /// Count of meaningful bytes at the start of szContent. pack, unpack and visualize reject
          /// values below 0 or above 128, and pack also rejects a value larger than the array
          /// itself.
          /// </summary>
          public int   iContent_len;
          /// <summary>
          /// Starts with 128 slots. unpack replaces it only when an incoming length exceeds its
          /// size, which the 128 cap rules out with this default, so bytes past the received length
          /// keep their earlier contents.
          /// </summary>
          public sbyte[] szContent = new sbyte[128];
          public int   iOptype;
          public int   iExtdata_type;
          /// <summary>
          /// Count of meaningful bytes in szExtdata. It follows the same rules as iContent_len,
          /// with a cap of 1024 instead of 128.
          /// </summary>
          public int   iExtdata_size;
          public sbyte[] szExtdata = new sbyte[1024];
            

          /// <summary>
          /// Returned by getClassId; it is distinct from ChatUserData's 24.
          /// </summary>
          public static readonly int CLASS_ID = 23;

          /// <summary>
          /// Both versions are 1, so the cutVer handling in pack, unpack and load always settles on
          /// version 1: 0 becomes 1, 5 becomes 1, and 1 stays 1.
          /// </summary>
          public static readonly uint BASEVERSION = 1;
          public static readonly uint CURRVERSION = 1;        
          
          public static int usereflection = 0;

          /// <summary>
          /// Performs no setup and always reports success, because the field initializers already
          /// allocate both arrays.
          /// </summary>
          public TdrError.ErrorType construct()
          {
              
              return TdrError.ErrorType.TDR_NO_ERROR;
          }

        /// <summary>
        /// Wraps the first size bytes of the caller's array in a write buffer from TPool and packs
        /// into it. buffer and usedSize are assigned only when packing succeeds, so on error the
        /// caller's usedSize is left untouched.
        /// </summary>
        public TdrError.ErrorType pack( ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // A null or empty array, or a size longer than the array, is rejected before any
            // buffer is taken from the pool.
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

            // A cutVer of 0 means the current version, and any value above CURRVERSION is lowered
            // to it.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {            
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;     
            }
                        
            // Fields are written in the order unpack reads them, so reordering them breaks unpack.
            // Example: with 5 content bytes and no extra data the output is 4×8 + 4 + 5 + 3×4 + 0
            // = 53 bytes.
            iRet = destBuf.writeUInt64(ullRoomid);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            iRet = destBuf.writeUInt64(ullMsgidx);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            iRet = destBuf.writeUInt64(ullFrom);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            iRet = destBuf.writeUInt64(ullTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            // The length is written before it is range-checked, so a rejected length leaves these
            // four bytes already in destBuf when the error is returned.
            iRet = destBuf.writeInt32(iContent_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }       

            if (0 > iContent_len) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }       

            if (128 < iContent_len) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }       

            // Catches a length that passes the 128 cap but exceeds an array that was replaced with
            // a shorter one, before BlockCopy would read past its end.
            if(szContent.Length < iContent_len) {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }   

            // Only the first iContent_len bytes are written. A length of 0 writes nothing, and the
            // rest of szContent is never sent.
            if (iContent_len > 0) {
            //byte数组，不用转换主机序和网络序
               byte[] szContentTempBuf = new byte[1 * iContent_len];
               // BlockCopy copies raw bytes from the sbyte[] into the byte[] that writeBytes
               // takes, so negative sbyte values keep their bit pattern.
               System.Buffer.BlockCopy(szContent, 0, szContentTempBuf, 0, 1 * iContent_len);
               tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder( szContentTempBuf, 1 );
               iRet = destBuf.writeBytes( ref szContentTempBuf, 1 * iContent_len );
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
               return iRet;
            }
            
            iRet = destBuf.writeInt32(iOptype);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            iRet = destBuf.writeInt32(iExtdata_type);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            // Same write-then-check order and the same copy pattern as the content array, with a
            // cap of 1024.
            iRet = destBuf.writeInt32(iExtdata_size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }       

            if (0 > iExtdata_size) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }       

            if (1024 < iExtdata_size) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }       

            if(szExtdata.Length < iExtdata_size) {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }   

            if (iExtdata_size > 0) {
            //byte数组，不用转换主机序和网络序
               byte[] szExtdataTempBuf = new byte[1 * iExtdata_size];
               System.Buffer.BlockCopy(szExtdata, 0, szExtdataTempBuf, 0, 1 * iExtdata_size);
               tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder( szExtdataTempBuf, 1 );
               iRet = destBuf.writeBytes( ref szExtdataTempBuf, 1 * iExtdata_size );
               if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
               return iRet;
            }
            
            return iRet;
        }

        /// <summary>
        /// Unlike pack, this sets usedSize even when unpacking fails, reporting the read buffer's
        /// used size at that point.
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

            // Reads mirror pack's order exactly. A failed read returns at once, leaving earlier
            // fields already overwritten and later ones holding their old values.
            iRet = srcBuf.readUInt64(ref ullRoomid);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readUInt64(ref ullMsgidx);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readUInt64(ref ullFrom);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readUInt64(ref ullTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readInt32(ref iContent_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            // The length is stored in iContent_len before validation, so a rejected value stays in
            // the field after the error.
            if (0 > iContent_len) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if(128 < iContent_len) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            } 

            // The array grows only when needed. A smaller length keeps the existing array, so
            // bytes past iContent_len keep whatever they held before.
            if(szContent.Length < iContent_len) szContent = new sbyte[iContent_len];
            if (iContent_len > 0) {
             //byte数组，不用转换主机序和网络序
              byte[] szContentTempBuf = new byte[1 * iContent_len];
              // Bytes are read into a temporary byte[] and copied into szContent only after the
              // read succeeds, so a short source leaves szContent unchanged.
              iRet = srcBuf.readBytes( ref szContentTempBuf, 1 * iContent_len );
              if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
               return iRet;
              tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder( szContentTempBuf, 1 );
              System.Buffer.BlockCopy(szContentTempBuf, 0, szContent, 0, 1 * iContent_len);  
            }
 
            iRet = srcBuf.readInt32(ref iOptype);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readInt32(ref iExtdata_type);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readInt32(ref iExtdata_size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            if (0 > iExtdata_size) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if(1024 < iExtdata_size) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            } 

            // Same grow-only rule as szContent, capped at 1024.
            if(szExtdata.Length < iExtdata_size) szExtdata = new sbyte[iExtdata_size];
            if (iExtdata_size > 0) {
             //byte数组，不用转换主机序和网络序
              byte[] szExtdataTempBuf = new byte[1 * iExtdata_size];
              iRet = srcBuf.readBytes( ref szExtdataTempBuf, 1 * iExtdata_size );
              if (TdrError.ErrorType.TDR_NO_ERROR != iRet) 
               return iRet;
              tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder( szExtdataTempBuf, 1 );
              System.Buffer.BlockCopy(szExtdataTempBuf, 0, szExtdata, 0, 1 * iExtdata_size);  
            }
            
            return iRet;
        }

        /// <summary>
        /// Same wrapper pattern as unpack, including setting usedSize on failure, but it forwards
        /// to the fixed-layout load.
        /// </summary>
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
        
        public TdrError.ErrorType load( ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Turns off the read buffer's endian handling before any field is read. Nothing here
            // turns it back on, so srcBuf keeps that setting after load returns.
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
            
            iRet = srcBuf.readUInt64(ref ullRoomid);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readUInt64(ref ullMsgidx);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readUInt64(ref ullFrom);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readUInt64(ref ullTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            // Unlike unpack, load does not range-check the length values, and they do not control
            // how many array bytes are read.
            iRet = srcBuf.readInt32(ref iContent_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            // Always reads all 128 content slots one byte at a time, so the record occupies 32 + 4
            // + 128 + 12 + 1024 = 1200 bytes regardless of iContent_len and iExtdata_size.
            if (szContent.Length < 128) szContent = new sbyte[128];
            for (int i = 0; i < 128; ++i) {
                iRet = srcBuf.readInt8(ref szContent[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                    return iRet;     
                }
            }   
            
            iRet = srcBuf.readInt32(ref iOptype);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readInt32(ref iExtdata_type);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }
 
            iRet = srcBuf.readInt32(ref iExtdata_size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;     
            }

            // Same fixed read for all 1024 extra-data slots; an array shorter than that is
            // replaced first.
            if (szExtdata.Length < 1024) szExtdata = new sbyte[1024];
            for (int i = 0; i < 1024; ++i) {
                iRet = srcBuf.readInt8(ref szExtdata[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                    return iRet;     
                }
            }   
            
            return iRet;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf, renders into it and hands its text back. buffer is set even
        /// when rendering stops early on an error.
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

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[ullRoomid]","{0:d}", ullRoomid);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
                return iRet;
            } 

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[ullMsgidx]","{0:d}", ullMsgidx);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
                return iRet;
            } 

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[ullFrom]","{0:d}", ullFrom);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
                return iRet;
            } 

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[ullTime]","{0:d}", ullTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
                return iRet;
            } 

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iContent_len]","{0:d}", iContent_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
                return iRet;
            } 

            // The range checks come after the length line is printed, so an out-of-range length
            // still appears in the text before the error is returned.
            if (0 > iContent_len) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (128 < iContent_len) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szContent]", iContent_len);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            // Each byte is printed with the 0x{0:x2} format, and the separator is written once
            // after the last byte. A length of 0 prints only the array header and the separator.
            for (int iIndex = 0; iIndex < iContent_len; ++iIndex ) {
                iRet =  destBuf.sprintf("0x{0:x2}",szContent[iIndex]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                    return iRet;
                }
            }
            iRet =  destBuf.sprintf("{0}", separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iOptype]","{0:d}", iOptype);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
                return iRet;
            } 

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iExtdata_type]","{0:d}", iExtdata_type);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
                return iRet;
            } 

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[iExtdata_size]","{0:d}", iExtdata_size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
                return iRet;
            } 

            if (0 > iExtdata_size) {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (1024 < iExtdata_size) {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szExtdata]", iExtdata_size);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            for (int iIndex = 0; iIndex < iExtdata_size; ++iIndex ) {
                iRet =  destBuf.sprintf("0x{0:x2}",szExtdata[iIndex]);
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
        
        /// <summary>
        /// Forwards to the buffer overload, which reports that size information is not set for this
        /// type.
        /// </summary>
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

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // This record defines no size-information field, so this always returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }


        public override int getClassId(){
            return CLASS_ID;
        }





        /// <summary>
        /// Resets every scalar field to 0 on release. szContent and szExtdata keep their arrays and
        /// contents, so stale bytes remain until a later unpack or load overwrites them.
        /// </summary>
        protected override void onRelease() {
            ullRoomid = 0;
            ullMsgidx = 0;
            ullFrom = 0;
            ullTime = 0;
            iContent_len = 0;
            iOptype = 0;
            iExtdata_type = 0;
            iExtdata_size = 0;
        }
        /// <summary>
        /// Needs no preparation when the object is taken for use.
        /// </summary>
        protected override void onUse() {
        }
    }
}
