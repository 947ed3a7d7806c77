/*
 * Holds two 32-bit fields and one 64-bit field and serializes them as fixed-size integers through
 * the TDR library. pack, unpack and load all handle the fields in declaration order:
 * iQQMemberInfo, llEndTime, iOpenZoneType, 16 bytes in all. The byte-array overloads check the
 * array, wrap it in a buffer from TPool and hand off to the buffer overloads. load differs from
 * unpack only by calling disableEndian first. visualize prints each field as labeled decimal text,
 * and onRelease zeroes all three fields for reuse.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class PriorityData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID=144;
        public static readonly UInt32 BASEVERSION=1;
        public static readonly UInt32 CURRVERSION=1;
        public PriorityData()
        {

        }
        /// ///<summary>///qqmemberinfo1Îª¼¶ÄÈ //2ÄêÀÛ¼Æ //3ÄêÀÛ¼Æ //4ÄêÀÛ¼Æ //0ÑîÂõ£¬0Éî¶È//1vip/// ///2ÊêÇïSVIP//3Ã×µÏ£¬²¹¶îÕË»§//4µÍ³´ÕËºĞvip//5µÍ³´ÕËºĞSVIP//6QqÈÕ³£ÕËºĞÄê·Ñ//7QqÈÕ³£ÕËºĞÃ×µÏ//8QqÈÕ³£ÕËºĞ×¢²á²»·Ñ//9SmartwifieËÄ¼**** //10jar////  ///</summary>
        public Int32 iQQMemberInfo;
        /// <summary>
        /// Packed between the two 32-bit fields, so its 8 bytes sit at offsets 4 through 11 of the
        /// 16-byte record.
        /// </summary>
        public Int64 llEndTime;
        /// ///<summary>///ÓòÃû£¬4¸øipÓÅÏÈ£¬2¸²¸Ã¸ÃipµÄ¸øÓòÃûÓÅÏÈ,3±ù³¤sog¸ã3Íø,100ÎªÈË¹¤·ş////  ///</summary>
        public Int32 iOpenZoneType;
        public static int usereflection=0; //TDR REFLECTION
        /// <summary>
        /// Sets nothing and always returns TDR_NO_ERROR.
        /// </summary>
        public TdrError.ErrorType construct()
        {

            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Updates buffer and usedSize only after a successful pack; a failed pack leaves usedSize
        /// as the caller passed it.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
        {
            if(buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errorType = pack(ref destBuf, cutVer);
            if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return errorType;
        }

        /// <summary>
        /// Writes 4 + 8 + 4 = 16 bytes; unpack and load read in the same order, so reordering the
        /// writes here breaks both.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;

            // 0 or anything above CURRVERSION becomes CURRVERSION, so cutVer 0 and cutVer 3 both
            // pack as version 1.
            if( (0 == cutVer) || (CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Each write returns at the first error, leaving the bytes of earlier fields already
            // in the buffer.
            errorType = destBuf.writeInt32(iQQMemberInfo);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeInt64(llEndTime);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeInt32(iOpenZoneType);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// usedSize receives the consumed byte count even when unpacking fails.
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
        /// Reads straight into the fields, so a failure on llEndTime leaves iQQMemberInfo already
        /// updated and iOpenZoneType unchanged.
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

            errorType = srcBuf.readInt32(ref iQQMemberInfo);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt64(ref llEndTime);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref iOpenZoneType);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Same array check as the other byte-array overloads; usedSize is set whether or not load
        /// succeeds.
        /// </summary>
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
        /// Performs the same three reads as unpack after calling disableEndian on the buffer.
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

            errorType = srcBuf.readInt32(ref iQQMemberInfo);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt64(ref llEndTime);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = srcBuf.readInt32(ref iOpenZoneType);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }
        
        /// <summary>
        /// Copies whatever text was built to buffer even if printing stopped on an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Uses the {0:d} format for all three fields, including the 64-bit llEndTime, and stops at
        /// the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            errorType=TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iQQMemberInfo]","{0:d}",iQQMemberInfo);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {return errorType;}
            errorType=TdrBufUtil.printVariable(ref destBuf,indent,separator,"[llEndTime]","{0:d}",llEndTime);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {return errorType;}
            errorType=TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iOpenZoneType]","{0:d}",iOpenZoneType);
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
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and never writes sizeInfo, even after the
        /// byte-array overload's buffer check passes.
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
        /// Zeroes every field when the object goes back to its pool, so a reused instance starts
        /// with the same values as a new one.
        /// </summary>
        protected override void onRelease()
        {
        iQQMemberInfo = 0;

        llEndTime = 0;

        iOpenZoneType = 0;

        }
        protected override void onUse()
        {

        }
    }
}
