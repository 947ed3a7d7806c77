/*
 * Serializes one flower log entry to and from TDR buffers: a flat set of numeric fields, two
 * strings and a nested AvatarFrameData. pack and unpack are a matched pair. pack writes the fields
 * in a fixed order and puts a 4-byte length before each string, filling that length in after the
 * string is written; unpack reads the same order back and checks those lengths. load reads a
 * different layout, with fixed-width strings and no length prefixes, after calling disableEndian
 * on the buffer. The byte-array overloads wrap the array in a pooled buffer from TPool and
 * delegate, while onRelease and onUse manage the pooled nested frame.
 */
using System;
using System.Collections.Generic;

using tsf4g_tdr_csharp;

namespace Protocol 
{
    public  class FlowerLogDetail : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
    	
    	  /// <summary>
    	  /// The wire order is hard-coded in pack, unpack and load and follows these declarations,
    	  /// so adding or moving a field means editing all three, plus visualize and onRelease.
    	  /// </summary>
    	  public UInt64 ullUin;
    	
    	  public int iFlowerCount;
    	
    	  public int iCharm;
    	
    	  public UInt64 ullTime;
    	
    	  public sbyte chRelation;
    	
    	  public sbyte chFromPlatform;
    	
    	  public sbyte chGender;
    	
    	  public string szNickname;
    	
    	  public string szFace;
    	

    	  /// <summary>
    	  /// Serialized last. The constructor and onUse take it from TPool and onRelease hands it
    	  /// back, so it is null between onRelease and the next onUse.
    	  /// </summary>
    	  public AvatarFrameData stFaceFrame;

    	
    	  public FlowerLogDetail ()
    	  { 
          szNickname = string.Empty;
    	
          szFace = string.Empty;
    	 

    	// In a constructor the null check always passes, because field initialization leaves
    	// stFaceFrame null; the same line in onUse is where the check matters.
    	if (null == stFaceFrame) stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);
    	
    	  }
    	 
        public static int usereflection; 
    	
    	
        /// <summary>
        /// Returned by getClassId; TPool.Get takes such an ID, as the AvatarFrameData lookup in the
        /// constructor shows.
        /// </summary>
        public static readonly int CLASS_ID = 810;
    	
        /// <summary>
        /// Largest length prefix unpack accepts for szNickname, terminator included, and the fixed
        /// width load reads. pack passes the literal 64 instead, so the two must change together.
        /// </summary>
        public static readonly uint LENGTH_szNickname = 64;

        /// <summary>
        /// Plays the same role for szFace as LENGTH_szNickname does for szNickname, with pack using
        /// the literal 256.
        /// </summary>
        public static readonly uint LENGTH_szFace = 256;

            /// <summary>
            /// pack, unpack and load clamp cutVer into the range these bound; with both set to 1,
            /// every cutVer resolves to 1.
            /// </summary>
            public static readonly  uint BASEVERSION = 1;
            public static readonly  uint CURRVERSION = 1;
        
      public TdrError.ErrorType construct()  
      {
      	  return TdrError.ErrorType.TDR_NO_ERROR;
      }
         
      /// <summary>
      /// Checks the caller's array, wraps it in a pooled TdrWriteBuf and packs into it. buffer (set
      /// to the write buffer's start pointer) and usedSize are overwritten only on success, so on
      /// failure they keep the caller's values.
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


        
          // A cutVer of 0 or above CURRVERSION means the current version, so both 0 and 7 become
          // 1. Because BASEVERSION is also 1, the too-small check below cannot fail with these
          // constants.
          if (0 == cutVer || CURRVERSION < cutVer)
        {
            cutVer = CURRVERSION;
        }
        
        if (BASEVERSION > cutVer)
        {
        	return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
        }
        

      	iRet = destBuf.writeUInt64(ullUin);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = destBuf.writeInt32((iFlowerCount));
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = destBuf.writeInt32((iCharm));
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = destBuf.writeUInt64(ullTime);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = destBuf.writeInt8(chRelation);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = destBuf.writeInt8(chFromPlatform);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = destBuf.writeInt8(chGender);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
        // A length-prefixed string is written in four steps: record where the prefix goes, reserve
        // 4 bytes for it, write the text and a zero byte, then write the byte count measured from
        // after the prefix into the reserved slot. If writeCString emits 3 bytes, the prefix
        // becomes 4, because the terminator is counted.
        int iBeginPos_szNickname = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
        	return iRet;
        }

        int iBeginSize_szNickname = destBuf.getUsedSize();
      	iRet = destBuf.writeCString(ref szNickname, 64);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = destBuf.writeUInt8(0);
      	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	int iCurSize_szNickname = destBuf.getUsedSize() - iBeginSize_szNickname;
        iRet = destBuf.writeUInt32((uint)(iCurSize_szNickname), iBeginPos_szNickname);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)

        {
        	return iRet;
        }
        // szFace is written with the same reserve, write and patch sequence, with a 256 limit.
        int iBeginPos_szFace = destBuf.getUsedSize();
        iRet = destBuf.reserve(4);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
        	return iRet;
        }

        int iBeginSize_szFace = destBuf.getUsedSize();
      	iRet = destBuf.writeCString(ref szFace, 256);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = destBuf.writeUInt8(0);
      	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	int iCurSize_szFace = destBuf.getUsedSize() - iBeginSize_szFace;
        iRet = destBuf.writeUInt32((uint)(iCurSize_szFace), iBeginPos_szFace);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)

        {
        	return iRet;
        }

        // The nested frame receives the already-clamped cutVer, so it packs at the same version as
        // this record.
        iRet = stFaceFrame.pack(ref destBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
        	return iRet;
        }


        return iRet;
      }
      
      /// <summary>
      /// Wraps the array in a pooled TdrReadBuf and unpacks from it. usedSize is set from the read
      /// buffer whether or not unpacking succeeded.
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
        

      	iRet = srcBuf.readUInt64(ref ullUin);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt32(ref iFlowerCount);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt32(ref iCharm);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readUInt64(ref ullTime);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt8(ref chRelation);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt8(ref chFromPlatform);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt8(ref chGender);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
        // Reads the 4-byte prefix that pack wrote and rejects it before reading the text if it
        // exceeds the bytes left, exceeds LENGTH_szNickname, or is 0. A prefix of 65 therefore
        // fails with TDR_ERR_STR_LEN_TOO_BIG even when 65 more bytes are available.
        uint curSzNickname = 0;
        iRet = srcBuf.readUInt32(ref curSzNickname);
        if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
          return iRet;
        }

        if ((int)(curSzNickname) > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        
        if((int)(curSzNickname) > LENGTH_szNickname)
        {
       		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > curSzNickname)
        {
       		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
      	iRet = srcBuf.readCString(ref szNickname,(int)(curSzNickname));
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	// The last character read must be the zero byte pack appended; otherwise the prefix and
      	// the content disagree. The zero is then stripped, so the stored string does not carry it.
      	if (0 != szNickname[szNickname.Length-1])
      	{
      		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      	}
      	szNickname = szNickname.Remove(szNickname.Length-1, 1);

        // szFace is checked the same way against LENGTH_szFace (256).
        uint curSzFace = 0;
        iRet = srcBuf.readUInt32(ref curSzFace);
        if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
          return iRet;
        }

        if ((int)(curSzFace) > srcBuf.getLeftSize())
        {
            return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
        }
        
        if((int)(curSzFace) > LENGTH_szFace)
        {
       		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
        }
        if(1 > curSzFace)
        {
       		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
        }
      	iRet = srcBuf.readCString(ref szFace,(int)(curSzFace));
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	if (0 != szFace[szFace.Length-1])
      	{
      		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
      	}
      	szFace = szFace.Remove(szFace.Length-1, 1);

        // The frame is read last, matching pack's order. If it fails here, the fields above have
        // already been overwritten through their ref arguments.
        iRet = stFaceFrame.unpack(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
        	return iRet;
        }


        return iRet;
      }
      
      /// <summary>
      /// The same wrapper as the byte-array unpack, but for the load layout; usedSize is set
      /// regardless of the result.
      /// </summary>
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
      
     public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)  
     {
		// disableEndian is called on the caller's buffer and nothing here switches it back. The
		// nested load below receives the buffer after this call.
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
        

      	iRet = srcBuf.readUInt64(ref ullUin);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt32(ref iFlowerCount);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt32(ref iCharm);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readUInt64(ref ullTime);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt8(ref chRelation);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt8(ref chFromPlatform);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = srcBuf.readInt8(ref chGender);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	// Unlike unpack, the strings are read at their fixed maximum widths, with no length prefix
      	// and no terminator check. This layout therefore cannot read pack's output, which puts a
      	// 4-byte prefix before each string.
      	int lenSzNickname = (int)(LENGTH_szNickname);
      	iRet = srcBuf.readCString(ref szNickname,lenSzNickname);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	int lenSzFace = (int)(LENGTH_szFace);
      	iRet = srcBuf.readCString(ref szFace,lenSzFace);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}

        iRet = stFaceFrame.load(ref srcBuf, cutVer);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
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
      
     /// <summary>
     /// Appends one entry per field in wire order through TdrBufUtil and stops at the first error.
     /// The integers print in decimal; the three sbyte fields use a two-digit hex format.
     /// </summary>
     public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)  
     {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
        
        
        
      	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", this.ullUin);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iFlowerCount]", "{0:d}", this.iFlowerCount);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCharm]", "{0:d}", this.iCharm);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTime]", "{0:d}", this.ullTime);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chRelation]", "0x{0:x2}", this.chRelation);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chFromPlatform]", "0x{0:x2}", this.chFromPlatform);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chGender]", "0x{0:x2}", this.chGender);
      	
      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickname]", ref szNickname);

      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
      	iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szFace]", ref szFace);

      	if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
      	{
      		return iRet;
      	}
        // Prints a header for stFaceFrame, then the frame's own output one indent level deeper. A
        // negative indent is passed through unchanged instead of being incremented.
        iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stFaceFrame]", true);
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
        	return iRet;
        }

      if (0 > indent)
      {
         iRet = stFaceFrame.visualize(ref destBuf, indent, separator);
      }
      else
      {
         iRet = stFaceFrame.visualize(ref destBuf, indent + 1, separator);
      }
        if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
        {
        	return iRet;
        }
        return iRet;
      }
      
      /// <summary>
      /// Checks the array and wraps it, but the overload below returns
      /// TDR_ERR_HAVE_NOT_SET_SIZEINFO unconditionally. After validation this method therefore
      /// always reports that error and never writes sizeInfo.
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
      /// Resets every field for pool reuse and hands the nested frame back with release(), then
      /// nulls the reference so it cannot be released twice. onUse must run before the next pack,
      /// unpack, load or visualize, because each of them dereferences stFaceFrame.
      /// </summary>
      protected override void onRelease()
      {
          ullUin = 0;
          iFlowerCount = 0;
          iCharm = 0;
          ullTime = 0;
          chRelation = 0;
          chFromPlatform = 0;
          chGender = 0;
          szNickname = string.Empty;
          szFace = string.Empty;

        if (null != stFaceFrame)
        { 
            stFaceFrame.release();
            stFaceFrame=null;
        }

      }
      
      protected override void onUse()
      {
      
        if (null == stFaceFrame) stFaceFrame = TPool.Get<AvatarFrameData>(AvatarFrameData.CLASS_ID);

      }
    }
}
