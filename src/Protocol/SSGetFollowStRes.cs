/*
 * Serializes a count-prefixed sequence of up to 1024 signed bytes held in szSt, where iCount gives
 * how many leading bytes are meaningful. pack writes iCount and then the first iCount bytes in one
 * block, and unpack reads the same layout back. load reads iCount and then always 1024 bytes with
 * readInt8, one at a time. pack, unpack and visualize reject a count outside 0 to 1024 only after
 * handling the count itself. The byte-array wrappers validate input, take a pooled buffer from
 * TPool and delegate, and onRelease clears iCount but not szSt.
 */
using System;
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class SSGetFollowStRes : WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
    
        public SSGetFollowStRes()
        {

        }
    
        /// <summary>
        /// This is the number of leading szSt bytes that pack writes, unpack fills and visualize
        /// prints. pack and unpack accept 0 to 1024.
        /// </summary>
        public Int32 iCount;		///< the default value is: 0
        
        
            /**
             * refer value
             * @see szSt 
            */
        
        public SByte[] szSt = new SByte[1024];
        

        	
        public static int usereflection;

        

    
    
        public static readonly Int32 CLASS_ID = 640;
        /// <summary>
        /// With both versions at 1, pack, unpack and load turn a cutVer of 0, or any larger value,
        /// into 1.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;

        /**
           @fn     construct()
           @return error code \link tsf4g_tdr_csharp.TdrError.ErrorType \endlink 
           @see TdrError.ErrorType
           @see pack
           @see unpack
        */
        public TdrError.ErrorType construct ()
        {
            // Does no work. szSt gets its 1024 entries from the field initializer.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // Rejects a null or empty array, or a size past the array's end, before any pooled
            // buffer is taken.
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // The caller's buffer and usedSize are only replaced when pack succeeded.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is written before the range checks, so destBuf already holds it if a check
            // below fails.
            iRet = destBuf.writeInt32(iCount);
            if (iRet != 0)
            {
                return iRet;
            }

            
            	/**
            	* @note Check
            	*/
            	if (0 > iCount)
            	{
            		return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            	}
            	
            	if (1024 < iCount)
            	{
            		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT ;
            	}

            	// szSt is public and may have been replaced by a shorter array. For example, an
            	// array of length 4 with iCount 6 returns TDR_ERR_VAR_ARRAY_CONFLICT instead of
            	// copying past its end.
            	if (szSt.Length < iCount)
            	{
            		return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            	}

            	if ( iCount > 0 )
            	{
            		// Each element is one byte, so for iCount 5 five bytes are block-copied,
            		// passed through covertBytesOrder with 1-byte units, and written after the
            		// count. A count of 0 writes nothing after it.
            		Int32 srcLen = iCount * 1;
            		byte[] srcObj = new byte[srcLen];
            		Buffer.BlockCopy(szSt, 0, srcObj, 0, srcLen);
            		TdrBufUtil.covertBytesOrder(srcObj, sizeof(Byte));
            		iRet = destBuf.writeBytes(ref srcObj, srcLen);
            		if (iRet != TdrError.ErrorType.TDR_NO_ERROR )
            		{
            			return iRet;
            		}
            	}
            	


            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            // usedSize is reported even when unpack failed.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer )
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iCount);
            if (iRet != 0)
            {
                return iRet;
            }



            
            	/**
            	* @note Check
            	*/
            	if (0 > iCount)
            	{
            		return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            	}
            	
            	if (1024 < iCount)
            	{
            		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT ;
            	}

            	// The array only grows. An existing array of iCount or more entries is reused, so
            	// bytes past iCount keep earlier contents.
            	if (szSt.Length < iCount)
            	{
            		szSt = new SByte[iCount];
            	}

            	if ( iCount > 0 )
            	{
            		Int32 destLen = iCount * 1;
            		byte[] destObj = new byte[destLen];

            		// The whole run of iCount bytes is read in one call, and szSt is untouched if
            		// that read fails. Otherwise the bytes get the same covertBytesOrder step as
            		// in pack and are copied into szSt.
            		iRet = srcBuf.readBytes(ref destObj, destLen);
            		if (iRet != TdrError.ErrorType.TDR_NO_ERROR )
            		{
            			return iRet;
            		}
            		TdrBufUtil.covertBytesOrder(destObj, sizeof(Byte));
            		Buffer.BlockCopy(destObj, 0, szSt, 0, destLen);
            	}
            	


            return iRet;
        } // public TdrError.ErrorType unpack(TdrReadBuf srcBuf, uint cutVer)

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet ;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // disableEndian is called on the read buffer before the count is read. That call, plus
            // the fixed-length element loop below, is what separates load from unpack.
            srcBuf.disableEndian() ;

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // iCount is kept as read, without the 0 to 1024 checks, because the loop below reads a
            // fixed 1024 bytes no matter what the count says.
            iRet = srcBuf.readInt32(ref iCount);
            if (iRet != 0)
            {
                return iRet;
            }



            
            	// Makes sure all 1024 reads below have a slot, replacing a shorter array.
            	if (szSt.Length < 1024)
            	{
            		szSt = new SByte[1024];
            	}

            	// Input must hold the count plus 1024 bytes. A short input returns the first read
            	// error with szSt partly overwritten.
            	for ( int i = 0; i < 1024; i++)
            	{
            		iRet = srcBuf.readInt8(ref szSt[i]);
            		if (iRet != 0)
            		{
            			return iRet;
            		}

            	}
            	


            return iRet;
        } // public TdrError.ErrorType load(TdrReadBuf srcBuf, uint cutVer)

        public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            // The text is copied out whatever visualize returned, so a partial rendering can reach
            // the caller.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            // The count is printed before the range check below, so an out-of-range value still
            // shows up ahead of the returned error.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
            
            if (iRet != 0)
            {
                return iRet;
            }


            
            	/**
            	* @note Check
            	*/
            	if (0 > iCount)
            	{
            		return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            	}
            	
            	if (1024 < iCount)
            	{
            		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT ;
            	}


            	// After the szSt label with its count, each byte is printed as two hex digits
            	// after 0x, so a value of 65 appears as 0x41. A separator follows the last byte,
            	// and iCount 0 prints just the label and the separator.
            	iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szSt]", iCount); 
            	if (iRet != 0)
            	{
            		return iRet;
            	}

            	for ( int i = 0; i < iCount; i++)
            	{
            		iRet = destBuf.sprintf("0x{0:x2}", szSt[i]);
            		if (iRet != 0)
            		{
            			return iRet;
            		}
            	}

            	iRet = destBuf.sprintf("{0}", separator);
            	if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            	{
            		return iRet;
            	}

            	

            return iRet;
        } // public TdrError.ErrorType visualize(TdrVisualBuf destBuf , Int32 indent , char separator)

        public TdrError.ErrorType getSizeInfo(Byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            // The buffer overload below returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading
            // srcBuf, so sizeInfo is never set.
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;	
        }

        public override System.Int32 getClassId()
        {
            return SSGetFollowStRes.CLASS_ID;
        }


        protected override void onRelease()
        {

            // szSt keeps its length and bytes. Since unpack overwrites only the first iCount
            // entries, stale bytes can remain beyond the count.
            iCount = 0;

        }

        protected override void onUse ()
        {


        }
    }
}
