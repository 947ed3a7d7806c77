/*
 * Holds two 32-bit integers and moves them between objects and byte buffers through the tsf4g TDR
 * library. The byte-array overloads of pack, unpack, load and getSizeInfo check the array, wrap it
 * in a buffer from TPool and hand off to the buffer overloads. Those overloads clamp the cut
 * version and then write or read iType before iAmount. visualize prints both fields as labeled
 * decimal text. The pool hooks reset the fields to zero when an instance is released.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class GameMoney : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// getClassId returns this; it is static and read-only, so every instance reports the same
        /// id.
        /// </summary>
        public static readonly int CLASS_ID=145;
        public static readonly UInt32 BASEVERSION=1;
        public static readonly UInt32 CURRVERSION=1;
        public GameMoney()
        {

        }
        /// ///<summary>///(ÎïÆ·)Àà±ğID///  ///</summary>
        public Int32 iType;
        /// ///<summary>///ÊıÁ¿///  ///</summary>
        public Int32 iAmount;
        public static int usereflection=0; //TDR REFLECTION
        /// <summary>
        /// Sets nothing and always returns TDR_NO_ERROR; the fields keep the runtime's zero
        /// defaults until set or read.
        /// </summary>
        public TdrError.ErrorType construct()
        {

            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            // Rejects a null or empty array and a size larger than the array; a size equal to the
            // array length passes.
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // Wraps the caller's array and size in a write buffer taken from TPool, so all writes
            // go through that buffer's position tracking.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errorType = pack(ref destBuf, cutVer);
            // buffer and usedSize change only on success; after a failed pack the caller's
            // usedSize is left as passed in.
            if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return errorType;
        }

        /// <summary>
        /// Appends iType then iAmount, 8 bytes in all, at the buffer's current position; unpack and
        /// load read in this same order, so the order here must not change.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;

            // Clamps the requested version: 0 or anything above CURRVERSION becomes CURRVERSION,
            // so cutVer 0 and cutVer 7 both pack as version 1.
            if( (0 == cutVer) || (CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Returns at the first failed write; bytes already written stay in the buffer.
            errorType = destBuf.writeInt32(iType);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeInt32(iAmount);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Unlike pack, this copies the consumed byte count to usedSize whether or not reading
        /// succeeded, so after an error it shows how far reading got.
        /// </summary>
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)        	
        {
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reads straight into the fields, so if the iAmount read fails, iType has already been
        /// overwritten.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if( (0 == cutVer) || (CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            errorType = srcBuf.readInt32(ref iType);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref iAmount);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)        	
        {
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reads the same fields in the same order as unpack, but first calls disableEndian on the
        /// read buffer, which affects how that buffer reads the integers that follow.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            if( (0 == cutVer) || (CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            errorType = srcBuf.readInt32(ref iType);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref iAmount);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }
        
        /// <summary>
        /// Builds the text in a fresh TdrVisualBuf and copies it to buffer even when printing
        /// failed, so a partial listing can come back with an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Prints each field with a bracketed label in the {0:d} decimal format, stopping at the
        /// first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            errorType=TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iType]","{0:d}",iType);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {return errorType;}
            errorType=TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iAmount]","{0:d}",iAmount);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {return errorType;}
            return errorType;
        }

        public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer,size) ;
            TdrError.ErrorType errorType = getSizeInfo(srcBuf, ref sizeInfo);
            return errorType;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo; the byte-array
        /// overload only adds the buffer check before reaching this.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Zeroes both fields when the object goes back to its pool, so a reused instance starts
        /// with the same values as a new one.
        /// </summary>
        protected override void onRelease()
        {
        iType = 0;

        iAmount = 0;

        }
        protected override void onUse()
        {

        }
    }
}
