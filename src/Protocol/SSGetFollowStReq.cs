/*
 * Serializes a count-prefixed list of up to 1024 UInt64 values held in Fuin, where iCount says how
 * many leading entries are meaningful. pack writes iCount and then only the first iCount values,
 * and unpack reads them back the same way. load reads iCount and then always a full 1024 values,
 * one element at a time. pack, unpack and visualize reject counts below 0 or above 1024, but only
 * after the count itself has been written, read or printed. Byte-array wrappers validate the
 * array, take a buffer from TPool and delegate to the buffer overloads, and onRelease clears
 * iCount while leaving Fuin's contents in place.
 */
using System;
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class SSGetFollowStReq : WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
    
        public SSGetFollowStReq()
        {

        }
    
        /// <summary>
        /// This is the number of leading Fuin entries that pack writes, unpack fills and visualize
        /// prints. The range pack and unpack accept is 0 to 1024.
        /// </summary>
        public Int32 iCount;		///< the default value is: 0
        
        
            /**
             * refer value
             * @see Fuin
            */
        
        public UInt64[] Fuin = new UInt64[1024];
        

        	
        public static int usereflection;

        

    
    
        public static readonly Int32 CLASS_ID = 639;
        /// <summary>
        /// Both versions are 1, so any cutVer is clamped to 1: a cutVer of 0, or anything higher,
        /// becomes 1 before the too-small check.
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
            // Leaves iCount and Fuin as they are. The 1024-element Fuin comes from the field
            // initializer, not from here.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // Rejects a null or empty array, or a size larger than the array, before a pooled
            // write buffer is taken.
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer and usedSize change only when pack succeeded.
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

            // The count goes out before it is validated. On a count error destBuf already holds
            // it, while the wrapper above skips updating usedSize.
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

            	// Fuin is public and can be replaced by a shorter array, so a count larger than
            	// its length is refused. For example, a Fuin of length 10 with iCount 20 returns
            	// TDR_ERR_VAR_ARRAY_CONFLICT.
            	if (Fuin.Length < iCount)
            	{
            		return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            	}

            	if ( iCount > 0 )
            	{
            		// Copies the first iCount values as raw bytes, runs covertBytesOrder over each
            		// 8-byte group, and then writes them in one call. For iCount 3 this is 24
            		// bytes after the count, and a count of 0 writes nothing after the count.
            		Int32 srcLen = iCount * 8;
            		byte[] srcObj = new byte[srcLen];
            		Buffer.BlockCopy(Fuin, 0, srcObj, 0, srcLen);
            		TdrBufUtil.covertBytesOrder(srcObj, sizeof(UInt64));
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
            // usedSize is set whatever unpack returned.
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

            	// The array only ever grows. When it already holds iCount or more entries it is
            	// reused, so entries past iCount keep whatever an earlier unpack or caller left
            	// there. With the default 1024 entries and the 1024 limit above, growth happens
            	// only if Fuin was replaced by a shorter array.
            	if (Fuin.Length < iCount)
            	{
            		Fuin = new UInt64[iCount];
            	}

            	if ( iCount > 0 )
            	{
            		Int32 destLen = iCount * 8;
            		byte[] destObj = new byte[destLen];

            		// Reads all iCount*8 bytes in one call and returns before touching Fuin if
            		// that read fails. On success it applies the same covertBytesOrder step as
            		// pack before copying into Fuin.
            		iRet = srcBuf.readBytes(ref destObj, destLen);
            		if (iRet != TdrError.ErrorType.TDR_NO_ERROR )
            		{
            			return iRet;
            		}
            		TdrBufUtil.covertBytesOrder(destObj, sizeof(UInt64));
            		Buffer.BlockCopy(destObj, 0, Fuin, 0, destLen);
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
            // Switches the read buffer with disableEndian before any read. Unlike unpack, load
            // then reads the values with readUInt64 one at a time.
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

            // iCount is stored as read and is not compared with 0 or 1024 here. The array below is
            // read at a fixed length regardless of it.
            iRet = srcBuf.readInt32(ref iCount);
            if (iRet != 0)
            {
                return iRet;
            }



            
            	// Makes room for the fixed 1024 reads, swapping a replaced shorter array for a
            	// fresh one.
            	if (Fuin.Length < 1024)
            	{
            		Fuin = new UInt64[1024];
            	}

            	// Always consumes 1024 values, so the input must hold the count plus 1024 UInt64s.
            	// A short input returns the first read error with Fuin partly overwritten.
            	for ( int i = 0; i < 1024; i++)
            	{
            		iRet = srcBuf.readUInt64(ref Fuin[i]);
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
            // The text is copied out even if visualize stopped on an error, so a partial rendering
            // can be returned.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            // iCount is printed first and range-checked afterwards, so an out-of-range count still
            // appears in the output before the error is returned.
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


            	// printArray writes the Fuin label with the count. Each of the first iCount values
            	// then follows in decimal, and a final separator closes the entry. With iCount 0,
            	// only the label and the separator are written.
            	iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Fuin]", iCount); 
            	if (iRet != 0)
            	{
            		return iRet;
            	}

            	for ( int i = 0; i < iCount; i++)
            	{
            		iRet = destBuf.sprintf("{0:d}", Fuin[i]);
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
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // Never reads srcBuf and always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is
            // left unchanged.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;	
        }

        public override System.Int32 getClassId()
        {
            return SSGetFollowStReq.CLASS_ID;
        }


        protected override void onRelease()
        {

            // Only iCount is reset, and Fuin keeps its length and values. This matters because
            // unpack reuses the array and overwrites just the first iCount entries.
            iCount = 0;

        }

        protected override void onUse ()
        {


        }
    }
}
