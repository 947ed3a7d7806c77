/*
 * Holds five Int32 fields and a description string of at most 256 bytes, and converts them to and
 * from TDR byte buffers and indented text. The byte-array overloads check the buffer and wrap it
 * in a pooled buffer before calling the buffer overloads. pack and unpack share a layout of the
 * five integers followed by a length-prefixed, zero-terminated string. load reads the integers in
 * the same order but takes the string as a fixed 256-byte field with no length prefix, after
 * calling disableEndian on the buffer. onRelease resets every field so a pooled object starts
 * blank.
 */
using System;
using System.Collections.Generic; 
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class LivenessInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface  
    {
        public static readonly int CLASS_ID = 48;
            		public static readonly uint BASEVERSION = 1U;
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 1, so any cutVer given to pack, unpack or load is
		/// turned into 1.
		/// </summary>
		public static readonly uint CURRVERSION = 1U;
		/// <summary>
		/// Upper bound on the description's length field in unpack, and the fixed field size read
		/// by load.
		/// </summary>
		public static readonly uint LENGTH_szDescription = 256;
		public Int32 iType;
		public Int32 iValue;
		public Int32 iPoints;
		public Int32 iPriority;
		public Int32 iIsExtra;
		public String szDescription;
        public static int usereflection = 0;


        /// <summary>
        /// Starting from an empty string keeps szDescription non-null before anything is read, and
        /// onRelease restores the same value.
        /// </summary>
        public LivenessInfo()
            {szDescription = String.Empty;}

        /// <summary>
        /// Has nothing to prepare: it returns no error and leaves every field as it is.
        /// </summary>
        public TdrError.ErrorType construct() {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

    
        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array. On success the caller's
        /// reference is replaced with the write buffer's begin pointer and usedSize gets the bytes
        /// written; on error neither changes.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType iRet = pack(ref writeBuf, cutVer);
            
            if(iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = writeBuf.getBeginPtr ();
                usedSize = writeBuf.getUsedSize ();
            }

            return iRet;
        }

        
        /// <summary>
        /// Writes iType, iValue, iPoints, iPriority and iIsExtra as Int32 values in that order,
        /// then the length-prefixed description.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            
            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

 
            iRet = destBuf.writeInt32(this.iType);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(this.iValue);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(this.iPoints);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(this.iPriority);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(this.iIsExtra);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

         	// iCurBegin marks where the 4-byte length field is reserved, so it can be filled in
         	// once the string's size is known.
         	Int32 iCurBegin = destBuf.getUsedSize(); 
			iRet = destBuf.reserve(4); 
     		if (iRet != TdrError.ErrorType.TDR_NO_ERROR) 
       		{ 
	    		return iRet; 
	 		} 

			// The length counts only bytes written after the reserved field, not the field itself.
			Int32 iStructBegin = destBuf.getUsedSize(); 

			iRet = destBuf.writeCString(ref this.szDescription, 256);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{ 
			    return iRet; 
			} 

			// An explicit zero byte follows the text, and unpack requires this terminator as the
			// last character it reads.
			iRet = destBuf.writeUInt8(0);
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
			{ 
			    return iRet; 
			} 

			// For example, if writeCString emits the three bytes of "abc", the trailing zero makes
			// iStructSize 4, and 4 is written back at iCurBegin.
			Int32 iStructSize = destBuf.getUsedSize() - iStructBegin; 

     		iRet = destBuf.writeUInt32((UInt32)iStructSize,iCurBegin); 
     		if (iRet != TdrError.ErrorType.TDR_NO_ERROR) 
       		{ 
          	return iRet; 
	 		} 

            return iRet;
        }

        
        /// <summary>
        /// Same buffer checks as pack; usedSize is set from the read buffer even when unpack fails.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet =  unpack(ref readBuf, cutVer);

            usedSize = readBuf.getUsedSize();

            return iRet;
        }

        
        /// <summary>
        /// Reads the layout pack writes. Each field is overwritten as it is read, so a failure
        /// leaves the earlier fields updated.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
        
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            } 

 
            iRet = srcBuf.readInt32(ref this.iType);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iValue);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iPoints);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iPriority);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iIsExtra);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

			UInt32 uiStructSize = 0; 
			iRet = srcBuf.readUInt32 (ref uiStructSize); // 变长string类型长度域，以字节数为单位 
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
			// The length must fit in the bytes left, be at most 256 and be at least 1. So 0 gives
			// STR_LEN_TOO_SMALL, 300 gives STR_LEN_TOO_BIG, and 10 with only 6 bytes left gives
			// SHORT_BUF_FOR_READ.
			if(uiStructSize > srcBuf.getLeftSize()) 
			{ 
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ; 
			} 
			if(uiStructSize > LENGTH_szDescription) 
			{ 
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;            
			} 
			if(1 > uiStructSize) 
			{ 
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL; 
			} 

			// Reads exactly the declared number of bytes into szDescription, terminator included.
			iRet = srcBuf.readCString(ref this.szDescription,(int)uiStructSize); 
			if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
			// The last character read must be the zero terminator, otherwise the length field and
			// the content disagree. On this error szDescription keeps the text just read.
			if (this.szDescription[this.szDescription.Length-1]!=0) 
			{ 
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT; 
			
			} 
			// Drops the terminator, so a 4-byte field holding "abc" and a zero byte leaves
			// szDescription as "abc".
			this.szDescription=this.szDescription.Remove(this.szDescription.Length-1,1); 


            return iRet;

        }

        
        /// <summary>
        /// Same buffer checks as unpack, then passes to the buffer overload of load; usedSize is
        /// set even on failure.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) // the interface for extract the data from buffer to struct
        {
            if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = load(ref readBuf, cutVer);

            usedSize = readBuf.getUsedSize();

            return iRet;
        }

        
        /// <summary>
        /// Reads the five integers in pack order. The description is read as a fixed 256-byte field
        /// with no length prefix, and no terminator check or trimming is done here.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) // the interface for extract the data from readbuf to struct
        {
            srcBuf.disableEndian();
            
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if(0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
        
            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            } 

 
            iRet = srcBuf.readInt32(ref this.iType);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iValue);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iPoints);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iPriority);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref this.iIsExtra);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

			UInt32  unStrLogicLen ; 

			// Always 256, so load consumes a fixed-size block for the string however long the text
			// is.
			unStrLogicLen = LENGTH_szDescription; 
			iRet = srcBuf.readCString (ref this.szDescription, (int)unStrLogicLen); 
	        if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 

            return iRet;

        }

        
        /// <summary>
        /// Renders into a fresh TdrVisualBuf and copies its text out even if rendering stopped on
        /// an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) // this function can visualize the data of readbuf to string
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();

            TdrError.ErrorType iRet = visualize(ref visualBuf, indent, separator);
            
            buffer = visualBuf.getVisualBuf();

            return iRet;
        }
        
        
        /// <summary>
        /// Prints each field in layout order at the same indent, stopping at the first print that
        /// fails.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) // this function can visualize the data of readbuf to string
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iValue]", "{0:d}", this.iValue);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPoints]", "{0:d}", this.iPoints);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPriority]", "{0:d}", this.iPriority);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsExtra]", "{0:d}", this.iIsExtra);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDescription]", ref this.szDescription);
            if(iRet != TdrError.ErrorType.TDR_NO_ERROR) 
			{ 
				return iRet; 
			} 
            
            return iRet;
        }

        /// <summary>
        /// Checks length and size, then returns whatever the buffer overload returns.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref uint sizeInfo)
        {
            if(0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
                      
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(readBuf, ref sizeInfo);

            return iRet;
            
        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO every time and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{ 

       		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO; 
    
		} 

        public override Int32 getClassId()
        {
            return CLASS_ID;
        }


        /// <summary>
        /// Brings every field back to its freshly constructed value, zeros and an empty
        /// description, before the object goes back to the pool.
        /// </summary>
        protected override void onRelease()
        {
            this.iType = 0;
            this.iValue = 0;
            this.iPoints = 0;
            this.iPriority = 0;
            this.iIsExtra = 0;
            this.szDescription=String.Empty;
        }


        protected override void onUse()
        {
        }
    }
}
