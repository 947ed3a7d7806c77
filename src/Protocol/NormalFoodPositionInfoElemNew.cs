/*
 * Encodes one food entry as a signed 32-bit id followed by two unsigned 16-bit coordinates, eight
 * bytes in all. The byte[] overloads check the buffer, take a pooled reader or writer from TPool
 * and delegate to the buffer overloads. pack, unpack and load visit the fields in the same fixed
 * order and stop at the first failing read or write. load differs from unpack only by switching
 * off endian conversion on the reader first, and onRelease zeroes the fields before the object is
 * reused.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
    public class NormalFoodPositionInfoElemNew :  WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
    {
	    /// <summary>
	    /// First field on the wire, four bytes, signed.
	    /// </summary>
	    public int iFoodId;
	    /// <summary>
	    /// Coordinates are unsigned 16-bit, so each holds 0 to 65535 and takes two bytes on the
	    /// wire.
	    /// </summary>
	    public ushort wPositionX;
	    public ushort wPositionY;
        public static int usereflection = 0;
        public NormalFoodPositionInfoElemNew()
        {
        }
	    /// <summary>
	    /// Identifier returned by getClassId for this type.
	    /// </summary>
	    public static readonly int CLASS_ID = 226;
	    public static readonly uint BASEVERSION = 1;
	    public static readonly uint CURRVERSION = 1;

	    public TdrError.ErrorType construct()	
	    {
		    return TdrError.ErrorType.TDR_NO_ERROR;
	    }


        /// <summary>
        /// Rejects a null or empty buffer or a size beyond its length. On success buffer and
        /// usedSize come from the writer; on failure usedSize is not touched.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer,  int size,ref int usedSize, uint cutVer)
	    {
		    if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		    {
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }

            TdrWriteBuf hostBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref hostBuf, cutVer);
		    if(TdrError.ErrorType.TDR_NO_ERROR==iRet)
		    {
                buffer=hostBuf.getBeginPtr();
                usedSize = hostBuf.getUsedSize();
			    
	        }
		    return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // With both version constants at 1, any cutVer, including 0, is normalized to 1, so
            // the lower-bound check does not fail.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The order of these writes is the wire order that unpack and load read back. For
            // example, id 7 at (100, 200) packs as 4 bytes for 7, then 2 for 100, then 2 for 200.
            iRet = destBuf.writeInt32(this.iFoodId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    
            iRet = destBuf.writeUInt16(this.wPositionX);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    
            iRet = destBuf.writeUInt16(this.wPositionY);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    

            return iRet;
        }
        /// <summary>
        /// usedSize is set from the reader even after a failed unpack, reporting the bytes consumed
        /// before the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, 
                                         ref int usedSize, uint cutVer)
        {

		    if(null == buffer || 0 == (buffer.GetLength(0)) || size > buffer.GetLength(0))
		    {
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		    TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
		    return iRet;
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

            // Reads straight into the fields, so a failure on a later field leaves the earlier
            // ones already overwritten.
            iRet = srcBuf.readInt32(ref this.iFoodId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    
            iRet = srcBuf.readUInt16(ref this.wPositionX);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    
            iRet = srcBuf.readUInt16(ref this.wPositionY);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

		    if(null == buffer || 0 == (buffer.GetLength(0)) || size > buffer.GetLength(0))
		    {
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }
            
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
		    return iRet;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Switches off endian conversion on srcBuf before the same three reads that unpack
            // performs; the containing lists' load calls this once per slot.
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

            iRet = srcBuf.readInt32(ref this.iFoodId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    
            iRet = srcBuf.readUInt16(ref this.wPositionX);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    
            iRet = srcBuf.readUInt16(ref this.wPositionY);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
		    

            return iRet;
        }



        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref  visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Prints the three fields in wire order at the given indent, stopping at the first print
        /// error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	    {
		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent , separator, "[iFoodId]", "{0:d}", iFoodId);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
			    return iRet;
		    }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent , separator, "[wPositionX]", "{0:d}", wPositionX);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
			    return iRet;
		    }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent , separator, "[wPositionY]", "{0:d}", wPositionY);
		    if(TdrError.ErrorType.TDR_NO_ERROR != iRet)
		    {
			    return iRet;
		    }

		    return iRet;
        }

        /// <summary>
        /// Checks only the buffer length and size, then delegates, so it returns the same fixed
        /// error as the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
		    if(0 == (buffer.GetLength(0)) ||  size > buffer.GetLength(0))
		    {
			    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		    }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;

        }

        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf, and sizeInfo keeps its
        /// value.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Zeroes all three fields so an instance handed out again by the pool starts with id 0 at
        /// (0, 0).
        /// </summary>
        protected override void onRelease()
        {
            iFoodId = 0;
            wPositionX = 0;
            wPositionY = 0;
        }
        protected override void onUse()
        {
        }

    }
}
