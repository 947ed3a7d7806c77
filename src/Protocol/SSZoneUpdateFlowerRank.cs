/*
 * Serializes and deserializes, through TDR buffers, a flat record: two 64-bit ids, a nickname and
 * a profile string, a signed byte, a 64-bit value and a 32-bit count. pack writes each string
 * behind a 4-byte length slot. The slot is reserved first and filled in after the string and its
 * zero terminator are written. unpack reads that length and checks it against the bytes left, the
 * declared maximum and a minimum of one, then reads the string and strips its terminator. load
 * reads the same fields in the same order, but reads strings with fixed sizes of 64 and 256 and no
 * length prefix. onRelease resets every field so a pooled instance starts empty.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class SSZoneUpdateFlowerRank : WTdrObject,IPackable,IUnpackable,tsf4g_csharp_interface
    {
        /// <summary>
        /// Strings start empty rather than null, so pack and visualize have a string to work on.
        /// </summary>
        public SSZoneUpdateFlowerRank() { szNickName = string.Empty; szProfile = string.Empty; }
        public static readonly int CLASS_ID = 554;
        public ulong ullUinFrom;
        public ulong ullUinTo;
        public string szNickName;
        public sbyte chGender;
        public string szProfile;
        public ulong ullSendTime;
        public int iCount;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// unpack rejects a length prefix above these limits; both include the terminator byte.
        /// </summary>
        public static readonly uint LENGTH_szNickName = 64;
        public static readonly uint LENGTH_szProfile = 256;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array; buffer and usedSize are
        /// only updated on success.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size,ref int usedSize, uint cutVer )
        {
            if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType error = pack(ref writeBuf,cutVer);
            if (error == TdrError.ErrorType.TDR_NO_ERROR)
            {
                 buffer = writeBuf.getBeginPtr();
                 usedSize = writeBuf.getUsedSize(); 
            }   
            return error;
        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            /*check cut version */
            if( 0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if ( BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            
            ret = destBuf.writeUInt64(ullUinFrom);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt64(ullUinTo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Remembers where the 4-byte length slot starts, so it can be overwritten once the
            // string's length is known.
            int szNickName_begin = destBuf.getUsedSize();
            ret = destBuf.reserve(sizeof(UInt32));
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Offset where the nickname bytes begin; the later difference from here gives the byte
            // count that goes into the slot.
            int szNickName_useSize = destBuf.getUsedSize();
            // Passes 64 as the limit, matching LENGTH_szNickName.
            ret = destBuf.writeCString( ref szNickName, 64 );
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Writes the zero terminator explicitly; it counts toward the stored length, and
            // unpack requires it.
            ret = destBuf.writeUInt8(0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Example: if the nickname takes 3 bytes, adding the terminator makes realSize 4, and
            // 4 is stored in the slot.
            int szNickName_realSize = destBuf.getUsedSize() - szNickName_useSize;
            // Writing at szNickName_begin fills the reserved slot instead of appending, so the
            // prefix precedes the string it measures.
            ret = destBuf.writeUInt32((uint)szNickName_realSize, szNickName_begin);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeInt8(chGender);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Same reserve, write, terminate and back-fill sequence as the nickname, with a limit
            // of 256.
            int szProfile_begin = destBuf.getUsedSize();
            ret = destBuf.reserve(sizeof(UInt32));
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int szProfile_useSize = destBuf.getUsedSize();
            ret = destBuf.writeCString( ref szProfile, 256 );
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(0);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int szProfile_realSize = destBuf.getUsedSize() - szProfile_useSize;
            ret = destBuf.writeUInt32((uint)szProfile_realSize, szProfile_begin);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeUInt64(ullSendTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// usedSize is set even when unpacking fails, reporting how far the reader got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size,ref int usedSize, uint cutVer )
        {
            if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = unpack(ref readBuf,cutVer);
            usedSize = readBuf.getUsedSize();
            return error;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer )
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            /*check cut version */
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }
            if ( BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt64(ref ullUinFrom);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt64(ref ullUinTo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            UInt32 szNickName_realSize = 0;
            ret = srcBuf.readUInt32(ref szNickName_realSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Checks run in this order: enough input left, then at most 64, then at least 1 for
            // the terminator. Example: a prefix of 70 with 100 bytes left fails as too big; a
            // prefix of 0 fails as too small.
            if (szNickName_realSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szNickName_realSize > LENGTH_szNickName)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szNickName_realSize )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szNickName, (int)szNickName_realSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The last character read must be the terminator, or the length prefix and content
            // disagree and the read fails.
            if (szNickName[szNickName.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Removes the terminator, so the field holds only the text: "abc\0" becomes "abc".
            szNickName = szNickName.Remove(szNickName.Length - 1, 1);
            ret = srcBuf.readInt8(ref chGender);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            UInt32 szProfile_realSize = 0;
            ret = srcBuf.readUInt32(ref szProfile_realSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Same three checks as the nickname, with a maximum of 256 (LENGTH_szProfile).
            if (szProfile_realSize > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if (szProfile_realSize > LENGTH_szProfile)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > szProfile_realSize )
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szProfile, (int)szProfile_realSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Same terminator check and removal as the nickname.
            if (szProfile[szProfile.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            szProfile = szProfile.Remove(szProfile.Length - 1, 1);
            ret = srcBuf.readUInt64(ref ullSendTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer )
        {
            if( null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
                TdrReadBuf readBuf =  TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = load(ref readBuf,cutVer);
                usedSize = readBuf.getUsedSize();
                return error;
        }
        /// <summary>
        /// Unlike unpack, load turns off endian handling and expects strings with no length prefix.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer )
        {
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            /*check cut version */
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;
            }
            if ( BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            ret = srcBuf.readUInt64(ref ullUinFrom);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt64(ref ullUinTo);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Reads the nickname with a fixed size of 64 instead of a prefix, and does not check
            // for or strip a terminator.
            int szNickName_readSize = 64;
            ret = srcBuf.readCString(ref szNickName, szNickName_readSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt8(ref chGender);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Reads the profile with a fixed size of 256; no terminator check or stripping is done
            // here either.
            int szProfile_readSize = 256;
            ret = srcBuf.readCString(ref szProfile, szProfile_readSize);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readUInt64(ref ullSendTime);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iCount);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }
        public TdrError.ErrorType visualize(ref string buffer,int indent, char separator)
        {
            TdrVisualBuf visualBuf =  new TdrVisualBuf();
            TdrError.ErrorType error = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return error;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            ret = TdrBufUtil.printVariable( ref destBuf, indent,  separator, "[ullUinFrom]" , "{0:d}" ,  ullUinFrom);   
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable( ref destBuf, indent,  separator, "[ullUinTo]" , "{0:d}" ,  ullUinTo);   
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            ret = TdrBufUtil.printString( ref destBuf, indent, separator, "[szNickName]" , ref szNickName );
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            // chGender is printed as two hex digits with a 0x prefix; the other numbers are
            // printed in decimal.
            ret = TdrBufUtil.printVariable( ref destBuf, indent,  separator, "[chGender]" , "0x{0:x2}" ,  chGender);   
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            ret = TdrBufUtil.printString( ref destBuf, indent, separator, "[szProfile]" , ref szProfile );
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable( ref destBuf, indent,  separator, "[ullSendTime]" , "{0:d}" ,  ullSendTime);   
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable( ref destBuf, indent,  separator, "[iCount]" , "{0:d}" ,  iCount);   
            if( ret != TdrError.ErrorType.TDR_NO_ERROR )
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Checks the array and then defers to the buffer overload, which never yields a size.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size,ref uint sizeInfo)
        {
            if( 0 == buffer.GetLength(0) || size > buffer.GetLength(0) )
            {
                  return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf readBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = getSizeInfo(readBuf,ref sizeInfo);
            return error;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Every call returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo untouched.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        protected override void onRelease()
        {
            // Puts every field back to its constructor state (zeros and empty strings), so a
            // reused pooled instance carries no values from its last use.
            ullUinFrom = 0;
            ullUinTo = 0;
            szNickName = string.Empty;
            chGender = 0;
            szProfile = string.Empty;
            ullSendTime = 0;
            iCount = 0;
        }
        /// <summary>
        /// No pooled children are held, so nothing needs to be taken from the pool when the object
        /// is reused.
        /// </summary>
        protected override void onUse()
        {
        }
        public static int usereflection = 0;
    }
}
