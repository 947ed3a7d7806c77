/*
 * Serializes a server address made of two strings, szDNS and szIP, each capped at 128, plus an
 * Int32 iIndex. pack writes each string behind a 4-byte length slot that is back-filled once the
 * string and a trailing zero byte are written, then writes iIndex. unpack reads that layout back:
 * it checks each length against the bytes left, the 128 cap and a minimum of 1, then requires and
 * strips the trailing '\0'. load reads a layout with no length prefixes, reading each string with
 * a maximum of 128. Byte-array overloads wrap the array in a buffer from TPool and call the buffer
 * overloads.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class ServerAddress : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Held without the trailing '\0': unpack strips it, and pack writes it back as a separate
        /// zero byte.
        /// </summary>
        public String szDNS;
        public String szIP;
        public Int32 iIndex;
        /// <summary>
        /// Strings start empty rather than null, and onRelease restores that state.
        /// </summary>
        public ServerAddress()
        {
            szDNS = string.Empty;
            szIP = string.Empty;
        }
        public static readonly Int32 CLASS_ID = 109;
        public static readonly UInt32 BASEVERSION = 1;
        public static readonly UInt32 CURRVERSION = 1;
        /// <summary>
        /// These constants cap only the length prefix that unpack accepts; pack and load pass the
        /// literal 128, so changing the constants alone affects unpack only.
        /// </summary>
        public static readonly UInt32 LENGTH_szDNS = 128;
        public static readonly UInt32 LENGTH_szIP = 128;
        public  TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        public TdrError.ErrorType pack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf descBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType errCode = pack(ref descBuf,cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == errCode)
            {
                buffer = descBuf.getBeginPtr();
                usedSize = descBuf.getUsedSize();
            }
            return errCode;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Records where the length slot starts, reserves 4 bytes for it, and notes where the
            // string data begins so its size can be measured afterwards.
            Int32 iCur3 = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            Int32 iCur7 = destBuf.getUsedSize();
            ret = destBuf.writeCString(ref szDNS, 128);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The zero byte written here is the terminator that unpack requires as the string's
            // last character.
            ret = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // The length counts everything after the slot: the string bytes plus the zero byte. If
            // writeCString writes 3 bytes for "abc", the prefix is 4.
            Int32 iCurSize8 = destBuf.getUsedSize() - iCur7;
            // Back-fills the slot reserved at offset iCur3 with that length.
            ret = destBuf.writeUInt32((UInt32)iCurSize8, iCur3);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // szIP goes through the same reserve, write, terminate and back-fill steps.
            Int32 iCur16 = destBuf.getUsedSize();
            ret = destBuf.reserve(4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            Int32 iCur20 = destBuf.getUsedSize();
            ret = destBuf.writeCString(ref szIP, 128);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeUInt8(0);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            Int32 iCurSize21 = destBuf.getUsedSize() - iCur20;
            ret = destBuf.writeUInt32((UInt32)iCurSize21, iCur16);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // iIndex follows both strings and has no prefix.
            ret = destBuf.writeInt32(iIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcbuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType  errCode= unpack(ref srcbuf,cutVer);
            usedSize = srcbuf.getUsedSize();
            return errCode;
        }
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Length prefix that pack back-filled, counting the terminator.
            UInt32 stCur6 = 0;
            ret = srcBuf.readUInt32(ref stCur6);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            // The checks run in this order. A prefix of 200 with 50 bytes left reports
            // TDR_ERR_SHORT_BUF_FOR_READ rather than TDR_ERR_STR_LEN_TOO_BIG. A prefix of 0
            // reports TDR_ERR_STR_LEN_TOO_SMALL, because even an empty string carries its zero
            // byte.
            if ((Int32)stCur6 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((Int32)stCur6 > LENGTH_szDNS)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > stCur6)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            // Reads exactly the prefix length, so the result is expected to end with the zero byte
            // that pack wrote.
            ret = srcBuf.readCString(ref szDNS, (Int32)stCur6);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // If the last character is not '\0', the prefix and the content disagree, and reading
            // stops with TDR_ERR_STR_LEN_CONFLICT.
            if ('\0' != szDNS[szDNS.Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // Drops the terminator so the field holds only the text; "abc\0" becomes "abc".
            szDNS = szDNS.Remove(szDNS.Length - 1, 1);
            UInt32 iCurSize8 = 0;
            // szIP is read with the same prefix, bounds and terminator checks as szDNS.
            ret = srcBuf.readUInt32(ref iCurSize8);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            if ((Int32)iCurSize8 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((Int32)iCurSize8 > LENGTH_szIP)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > iCurSize8)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            ret = srcBuf.readCString(ref szIP, (Int32)iCurSize8);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if ('\0' != szIP[szIP.Length - 1])
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            szIP = szIP.Remove(szIP.Length - 1, 1);
            // iIndex is read last, matching pack's order.
            ret = srcBuf.readInt32(ref iIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, Int32 size, ref Int32 usedSize, UInt32 cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcbuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType  errCode= load(ref srcbuf,cutVer);
            usedSize = srcbuf.getUsedSize();
            return errCode;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
            // Unlike unpack, nothing reads a length prefix here, and no string is checked for or
            // stripped of a terminator.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            Int32 iCurMaxLen3 = 128;
            // Each string is read with a maximum of 128, and any error from readCString is
            // returned before the next field.
            ret = srcBuf.readCString(ref szDNS, iCurMaxLen3);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            Int32 iCurMaxLen4 = 128;
            ret = srcBuf.readCString(ref szIP, iCurMaxLen4);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        public TdrError.ErrorType visualize(ref String buffer, Int32 indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();

            TdrError.ErrorType ret = visualize(ref visualBuf,indent,separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Strings go through printString and iIndex through decimal printVariable, in wire
            // order, stopping at the first error.
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDNS]", ref szDNS);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIP]", ref szIP);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIndex]", "{0:d}", iIndex);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, Int32 size, ref UInt32 sizeInfo)
        {

            // For a valid buffer this returns TDR_ERR_HAVE_NOT_SET_SIZEINFO from the other
            // overload, and sizeInfo stays unwritten.
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType result = getSizeInfo(srcBuf,ref sizeInfo);
            return result;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public static int usereflection = 0;


        public override Int32 getClassId()
        {
            return CLASS_ID;
        }
        protected override void onRelease()
        {
            // Resets to the constructor's empty strings and sets iIndex to zero.
            szDNS = string.Empty;
            szIP = string.Empty;
            iIndex = 0;
 
        }

        protected override void onUse()
        {
 
        }
    }

}
