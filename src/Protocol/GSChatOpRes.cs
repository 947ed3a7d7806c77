/*
 * Serializes a message whose only payload is the Int32 iDummy, using the TDR buffer classes. The
 * byte-array entry points (pack, unpack, load, getSizeInfo) validate the array, wrap it in a
 * buffer taken from TPool, and hand off to the buffer overload that does the work. pack writes the
 * field, unpack and load read it back, and visualize renders it as text. onRelease zeroes the
 * field, and onUse does nothing, so that reset is the only state change across the object's
 * release and use cycle.
 */
using System;
using tsf4g_tdr_csharp;


namespace Protocol
{
    public class GSChatOpRes : WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
    
        public GSChatOpRes()
        {

        }
    
        public Int32 iDummy;		///< the default value is: 0

        	
        public static int usereflection;

    
    
        public static readonly Int32 CLASS_ID = 638;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer that pack, unpack and load accept. Both are
        /// 1, so every request is clamped to version 1.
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
            // There is nothing to set up here, so it returns success without touching iDummy.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            return iRet;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // Rejects a null or empty array, or a size larger than the array, before any pooled
            // buffer is taken. A size equal to the array length is accepted.
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer and usedSize are only updated on success, so a failed pack leaves the
                // caller's length as it was. buffer is replaced by the write buffer's begin
                // pointer.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            // A cutVer of 0, or any value above CURRVERSION, means the current version. With both
            // constants at 1, cutVer 0 becomes 1 and cutVer 7 becomes 1, so the check below
            // passes.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeInt32(iDummy);
            if (iRet != 0)
            {
                return iRet;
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
            // usedSize is set whatever unpack returned, giving the read buffer's used size at the
            // point it stopped.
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

            iRet = srcBuf.readInt32(ref iDummy);
            if (iRet != 0)
            {
                return iRet;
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
            // load differs from unpack here only in calling disableEndian on the read buffer
            // before reading. The field layout is the same.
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

            iRet = srcBuf.readInt32(ref iDummy);
            if (iRet != 0)
            {
                return iRet;
            }


            return iRet;
        } // public TdrError.ErrorType load(TdrReadBuf srcBuf, uint cutVer)

        public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {

            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;


            // Prints one labelled entry for iDummy in decimal. indent and separator are passed
            // straight to the shared helper.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDummy]", "{0:d}", iDummy);
            
            if (iRet != 0)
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
            // The buffer overload below never reads srcBuf and always returns
            // TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written.
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;	
        }

        public override System.Int32 getClassId()
        {
            return GSChatOpRes.CLASS_ID;
        }


        protected override void onRelease()
        {

            // Clears the field to its default of 0, so a reused instance does not carry the
            // previous value.
            iDummy = 0;

        }

        protected override void onUse ()
        {


        }
    }
}
