/*
 * Serializes a request record whose only content is the single byte bReserve, using the same TDR
 * method set as the other protocol records. pack and unpack write and read that byte after
 * clamping cutVer. load does the same after calling disableEndian on the buffer, and the
 * byte-array overloads wrap the array in a pooled buffer from TPool and delegate. The record holds
 * no pooled children, so onRelease only zeroes the byte and onUse does nothing.
 */
using tsf4g_tdr_csharp;

namespace Protocol 
{
    public  class FlowerLogReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
    	
    	  /// <summary>
    	  /// The record's entire payload: pack writes it as one unsigned byte and nothing else, so
    	  /// a packed FlowerLogReq is one byte long.
    	  /// </summary>
    	  public byte bReserve;
    	
    	  public FlowerLogReq ()
    	  {    	
    	  }
    	 
        public static int usereflection; 
    	
    	
        /// <summary>
        /// Returned by getClassId; it differs from FlowerLogDetail's 810.
        /// </summary>
        public static readonly int CLASS_ID = 809;
    	
            public static readonly  uint BASEVERSION = 1;
            public static readonly  uint CURRVERSION = 1;
        
      public TdrError.ErrorType construct()  
      {
      	  return TdrError.ErrorType.TDR_NO_ERROR;
      }
         
      /// <summary>
      /// On success, buffer is replaced with the write buffer's start pointer and usedSize is set;
      /// on failure both keep the caller's values.
      /// </summary>
      public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)  
      {
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      	{
      		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
      	TdrWriteBuf srcBuf = TPool.TdrWriteBufGet(ref buffer,size);

      	TdrError.ErrorType ret = pack(ref srcBuf, cutVer);

      	if (TdrError.ErrorType.TDR_NO_ERROR == ret)
      	{
      		buffer = srcBuf.getBeginPtr();
      		usedSize = srcBuf.getUsedSize();
      	}

      	return ret;  
      }
      
      public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)  
      {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


        
          // A cutVer of 0 or above 1 becomes 1. With BASEVERSION also 1, the error branch below
          // cannot be reached with these constants.
          if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
        	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        

      	iRet = destBuf.writeUInt8((bReserve));
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}


        return iRet;
      }
      
      /// <summary>
      /// usedSize is set from the read buffer whether or not unpacking succeeded.
      /// </summary>
      public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)  
      {        
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      	{
      		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        
      	TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
      	

      	

      	TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
        
        usedSize = srcBuf.getUsedSize();
        
        return  iRet;
      }
      
     public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)  
     {
		 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
		
        
          if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
        	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        

      	iRet = srcBuf.readUInt8(ref bReserve);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}


        return iRet;
      }
      
      public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)  
      {        
        if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
      	{
      		return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
        }
        
        
      	TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
        TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
        
        usedSize = srcBuf.getUsedSize();
        
        return  iRet;
      }
      
     /// <summary>
     /// Performs the same single-byte read as unpack, after applying disableEndian to the caller's
     /// buffer, which is not switched back afterwards.
     /// </summary>
     public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)  
     {
		srcBuf.disableEndian();

        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
		
        
          if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
        	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        

      	iRet = srcBuf.readUInt8(ref bReserve);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}


        return iRet;
      }
      
         
      public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)  
      {
      	
      	TdrVisualBuf visual_buf = new TdrVisualBuf();
        TdrError.ErrorType iRet = visualize(ref visual_buf, indent, separator);
        buffer = visual_buf.getVisualBuf();
        return iRet;
      }
      
     public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)  
     {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
        
        
      	// bReserve prints as two-digit hex; for example, 10 prints as 0x0a.
      	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bReserve]", "0x{0:x2}", this.bReserve);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
        return iRet;
      }
      
      /// <summary>
      /// After the array is checked, this always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, because the
      /// overload below does so unconditionally; sizeInfo is never written.
      /// </summary>
      public TdrError.ErrorType   getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)  
      {        
          if (0 == buffer.GetLength(0) || size > buffer.GetLength(0)) 
          {             
              return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
          }
        
          
        
          TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size);
          
          TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
          return iRet;
      }
      
     public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)  
     {
         return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
     }
      public override int getClassId()
      {
      	  return CLASS_ID;
      }
      
      /// <summary>
      /// Zeroes bReserve for pool reuse. There is no nested object to release, so onUse below has
      /// nothing to reacquire.
      /// </summary>
      protected override void onRelease()
      {
          bReserve = 0;
      }
      
      protected override void onUse()
      {
      
      }
    }
}
