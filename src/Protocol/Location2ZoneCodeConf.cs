/*
 * Carries two strings and serializes them through the TDR library, with each checked against 64 on
 * the wire. pack writes each string as a 4-byte length slot, then the string bytes and a zero
 * byte, and then goes back and fills the slot with the number of bytes written after it. unpack
 * reads that count, checks it against the bytes left and the 64 limit, reads that many bytes and
 * strips the trailing zero. load reads both strings with no length prefixes. The byte-array
 * overloads check and wrap the array, and the pool hooks reset both strings to empty.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class Location2ZoneCodeConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID=143;
        public static readonly UInt32 BASEVERSION=1;
        public static readonly UInt32 CURRVERSION=1;
        /// <summary>
        /// The largest prefix count unpack accepts for szLocation, including its trailing zero;
        /// pack passes the literal 64 instead of this field.
        /// </summary>
        public static readonly UInt32 LENGTH_szLocation = 64;
        public static readonly UInt32 LENGTH_szZoneCode = 64;
        /// <summary>
        /// Both strings start empty rather than null, the same state onRelease restores.
        /// </summary>
        public Location2ZoneCodeConf()
        {
        szLocation = String.Empty;
        szZoneCode = String.Empty;

        }
        /// ///<summary>///Íøç×£¬"OCC1" ¡­¡­"OCC8"///  ///</summary>
        public string szLocation;
        /// ///<summary>///zoneCode£¬Íø×Ö·ûô³////  ///</summary>
        public string szZoneCode;
        public static int usereflection=0; //TDR REFLECTION
        public TdrError.ErrorType construct()
        {

            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty array and a size larger than it, and updates buffer and usedSize
        /// only when packing succeeds.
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
        /// Writes szLocation's block and then szZoneCode's block; unpack reads them back in this
        /// order.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;

            // 0 or anything above CURRVERSION becomes CURRVERSION, so cutVer 0 and cutVer 9 both
            // pack as version 1.
            if( (0 == cutVer) || (CURRVERSION < cutVer ) )
            {
                cutVer = CURRVERSION;
            }

            if(BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Records where the 4-byte length slot starts, because reserve moves the position past
            // it and the slot is filled only after the string has been written.
            int compositeCurUsedSize = destBuf.getUsedSize();
            errorType = destBuf.reserve(4);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }

            // Position just after the slot; the distance from here to the end of the string block
            // becomes the prefix value.
            int compositeRealUsedSize = destBuf.getUsedSize();
            errorType = destBuf.writeCString(ref szLocation, 64);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Appends a zero byte after the string; unpack requires the last byte covered by the
            // prefix to be this zero and strips it.
            errorType = destBuf.writeUInt8(0);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }

            // Example: if writeCString emits 3 bytes and the zero byte adds 1, realUsedSize is 4,
            // and 4 is written into the reserved slot at compositeCurUsedSize without moving the
            // write position.
            int realUsedSize = destBuf.getUsedSize() - compositeRealUsedSize;
            errorType = destBuf.writeUInt32((UInt32)realUsedSize,compositeCurUsedSize);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Repeats the reserve, write and back-fill sequence for szZoneCode directly after the
            // first block.
            compositeCurUsedSize = destBuf.getUsedSize();
            errorType = destBuf.reserve(4);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }

            compositeRealUsedSize = destBuf.getUsedSize();
            errorType = destBuf.writeCString(ref szZoneCode, 64);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            errorType = destBuf.writeUInt8(0);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }

            realUsedSize = destBuf.getUsedSize() - compositeRealUsedSize;
            errorType = destBuf.writeUInt32((UInt32)realUsedSize,compositeCurUsedSize);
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
        /// Reads the two blocks in pack's order; a failure in the second block leaves szLocation
        /// already replaced.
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

            // Length prefix for szLocation, which includes the trailing zero byte.
            UInt32 compositeUsedSize18= 0;
            errorType = srcBuf.readUInt32(ref compositeUsedSize18);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            // Checks run in this order: enough bytes left, then no more than LENGTH_szLocation,
            // then at least 1. A prefix of 65 fails as too big, 0 fails as too small, and 4 passes
            // when at least 4 bytes remain.
            if( compositeUsedSize18 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if( compositeUsedSize18 > LENGTH_szLocation)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ( 1 > compositeUsedSize18 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // Reads exactly the prefixed number of bytes into szLocation.
            errorType = srcBuf.readCString(ref szLocation, (int)(compositeUsedSize18) );
            if (TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;
            }
            // The final character must be the zero that pack appended; if a 4-byte block does not
            // end in '\0' the prefix and content disagree and this fails, otherwise only that
            // final '\0' is removed.
            if (szLocation[szLocation.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                szLocation = szLocation.Remove(szLocation.Length - 1, 1);
            }

            // The same prefix checks, read and zero stripping apply to szZoneCode, bounded by
            // LENGTH_szZoneCode.
            UInt32 compositeUsedSize19= 0;
            errorType = srcBuf.readUInt32(ref compositeUsedSize19);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            if( compositeUsedSize19 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if( compositeUsedSize19 > LENGTH_szZoneCode)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if ( 1 > compositeUsedSize19 )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            errorType = srcBuf.readCString(ref szZoneCode, (int)(compositeUsedSize19) );
            if (TdrError.ErrorType.TDR_NO_ERROR != errorType)
            {
                return errorType;
            }
            if (szZoneCode[szZoneCode.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            else
            {
                szZoneCode = szZoneCode.Remove(szZoneCode.Length - 1, 1);
            }
            return errorType;
        }

        /// <summary>
        /// usedSize gets the consumed count whether or not load succeeds.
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
        /// Reads the strings in unpack's order but with no 4-byte prefixes and no trailing-zero
        /// check or removal here, so it expects a different byte layout from the one pack produces.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Turns off the read buffer's endian handling before any read.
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

            // 64 is passed to readCString as the size limit for each string.
            int maxStringSize20= 64;
            errorType = srcBuf.readCString(ref szLocation, maxStringSize20);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }

            int maxStringSize22= 64;
            errorType = srcBuf.readCString(ref szZoneCode, maxStringSize22);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return errorType;
            }
            return errorType;
        }
        
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Prints each string with a bracketed label through printString, stopping at the first
        /// error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
            errorType=TdrBufUtil.printString(ref destBuf,indent,separator,"[szLocation]",ref szLocation);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {return errorType;}
            errorType=TdrBufUtil.printString(ref destBuf,indent,separator,"[szZoneCode]",ref szZoneCode);
            if(errorType != TdrError.ErrorType.TDR_NO_ERROR)
            {return errorType;}
            return errorType;
        }

        /// <summary>
        /// Checks the array like the other byte-array overloads before handing off.
        /// </summary>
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
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO; sizeInfo is never written.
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
        /// Resets both strings to empty rather than null when the object returns to its pool,
        /// matching the constructor.
        /// </summary>
        protected override void onRelease()
        {
        szLocation = String.Empty;
        szZoneCode = String.Empty;

        }
        protected override void onUse()
        {

        }
    }
}
