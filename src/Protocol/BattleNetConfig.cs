/*
 * Converts a network settings record to and from TDR byte buffers, and can also print it as text.
 * pack and unpack use a four-byte length, then the string and its zero terminator, then five
 * 32-bit integers. load reads the string from a fixed 32-byte slot instead, with no length prefix.
 * Each byte-array overload checks its arguments, gets a pooled TdrWriteBuf or TdrReadBuf and hands
 * off to the buffer overload. That overload clamps the requested version and then handles the
 * fields in one fixed order, which pack, unpack and load must all keep the same because nothing in
 * the stream names a field.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class BattleNetConfig : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Network type text, written by pack through writeCString with a limit of 32. unpack
        /// rejects a stored length, terminator included, above LENGTH_szNetType.
        /// </summary>
        public string szNetType;
        public int iConnectMode;
        public int iLowRepeatTimes;
        public int iHighRepeatTimes;
        public int iMoveReqInterval;
        public int iIdleMoveReqInterval;
        public static int usereflection = 0;

        public BattleNetConfig()
        {
            szNetType = string.Empty;
        }

        /// <summary>
        /// Identifier of this record type, returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 137 ;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer accepted by pack, unpack and load. A cutVer
        /// of 0, or one above CURRVERSION, is replaced by CURRVERSION, and one below BASEVERSION
        /// fails. With both at 1, every call ends up at 1: for example 0 becomes 1 and 7 becomes 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1 ;
        public static readonly uint CURRVERSION = 1 ;
        public static readonly uint LENGTH_szNetType = 32 ;
        /// <summary>
        /// Nothing to set up; this returns success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }



        /// <summary>
        /// Returns TDR_ERR_INVALID_BUFFER_PARAMETER for a null or empty buffer, or when size
        /// exceeds the array length, before any pooled buffer is taken. buffer and usedSize are
        /// replaced only when packing succeeds. buffer then takes the write buffer's start array
        /// and usedSize the number of bytes written; on failure both keep the caller's values.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            ret = pack(ref destBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr() ;
                usedSize = destBuf.getUsedSize();
            }
            return ret ;
        }

        /// <summary>
        /// Writes every field in declaration order and stops at the first error, returning it.
        /// Bytes written before that error stay in destBuf.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The string is laid out as a four-byte length slot, then the text, then a zero byte.
            // The slot's position is saved and the slot reserved first, because the length is
            // known only after the text has been written.
            int szNetType__smValueLen___pos = destBuf.getUsedSize() ;
            ret = destBuf.reserve(sizeof(System.UInt32));
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Counting starts after the slot, so the stored length covers the text and its
            // terminator but not the slot itself.
            int szNetType__uiValueLen___pos = destBuf.getUsedSize() ;

            ret = destBuf.writeCString(ref szNetType,32);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
           // This explicit zero byte is what unpack expects as the last stored character; unpack
           // strips it off again.
           ret = destBuf.writeUInt8(0);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
           {
                return ret;
           }

            // Example: if writeCString emits 3 bytes, the zero byte makes 4. The value 4 is then
            // written back into the slot at szNetType__smValueLen___pos.
            int szNetType__uiValueLen__ = destBuf.getUsedSize() -
                szNetType__uiValueLen___pos;
            ret = destBuf.writeUInt32((UInt32)szNetType__uiValueLen__,szNetType__smValueLen___pos);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
           // The five integers follow the string in declaration order. unpack and load read them
           // back in exactly this order.
           ret = destBuf.writeInt32(iConnectMode);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
           {
                return ret;
           }

           ret = destBuf.writeInt32(iLowRepeatTimes);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
           {
                return ret;
           }

           ret = destBuf.writeInt32(iHighRepeatTimes);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
           {
                return ret;
           }

           ret = destBuf.writeInt32(iMoveReqInterval);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
           {
                return ret;
           }

           ret = destBuf.writeInt32(iIdleMoveReqInterval);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
           {
                return ret;
           }

            return ret;

        }


        /// <summary>
        /// Takes the same argument checks as pack. usedSize is set even when unpacking fails, so it
        /// then shows how far the read got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {

            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            ret = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// Reads the fields in the order pack writes them and stops at the first error. Fields read
        /// before that error keep their new values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The stored length is checked three ways. It must fit in the bytes left, be at most
            // 32 and be at least 1, leaving room for the terminator. For example, 40 fails as too
            // big, 0 fails as too small, and 5 with only 3 bytes left fails as a short buffer.
            UInt32 tmpszNetType__size = 0;
            ret = srcBuf.readUInt32(ref tmpszNetType__size);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if ((int)tmpszNetType__size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)tmpszNetType__size > LENGTH_szNetType)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > tmpszNetType__size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            ret = srcBuf.readCString(ref szNetType, (int)tmpszNetType__size);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The last character read must be the terminator that pack appends, otherwise the
            // stored length and the content disagree. Removing it leaves only the text in the
            // field.
            if (szNetType[szNetType.Length -1] != '\0')
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            szNetType = szNetType.Remove(szNetType.Length-1, 1);

            ret = srcBuf.readInt32(ref iConnectMode);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iLowRepeatTimes);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iHighRepeatTimes);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iMoveReqInterval);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iIdleMoveReqInterval);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        /// <summary>
        /// Unlike unpack, this reads no length prefix and does not check for or strip a terminator.
        /// The string comes from a fixed 32-byte slot, followed by the same five integers.
        /// disableEndian is called on srcBuf before any read.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            int szNetType__cstrSize = 32;

            ret = srcBuf.readCString(ref szNetType, szNetType__cstrSize);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iConnectMode);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iLowRepeatTimes);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iHighRepeatTimes);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iMoveReqInterval);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iIdleMoveReqInterval);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }


        /// <summary>
        /// The text is copied out of destBuf even when the inner call fails. In that case buffer
        /// holds the fields printed before the failing one.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }


        /// <summary>
        /// Prints each field as a bracketed label and its value through TdrBufUtil, in declaration
        /// order, and stops at the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNetType]", ref szNetType);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iConnectMode]", "{0:d}", iConnectMode);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLowRepeatTimes]", "{0:d}", iLowRepeatTimes);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHighRepeatTimes]", "{0:d}", iHighRepeatTimes);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMoveReqInterval]", "{0:d}", iMoveReqInterval);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIdleMoveReqInterval]", "{0:d}", iIdleMoveReqInterval);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }



        /// <summary>
        /// Hands off to the overload below, so the result is the same error code.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

            return ret;
        }

        /// <summary>
        /// No size information is defined for this type. This returns TDR_ERR_HAVE_NOT_SET_SIZEINFO
        /// and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO ;
        }


        /// <summary>
        /// Returns CLASS_ID, 137 for this type.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }


        /// <summary>
        /// Puts the string back to empty and the five integers back to zero.
        /// </summary>
        protected override void onRelease()
        {
            szNetType = string.Empty;
            iConnectMode = 0;
            iLowRepeatTimes = 0;
            iHighRepeatTimes = 0;
            iMoveReqInterval = 0;
            iIdleMoveReqInterval = 0;
        }



        protected override void onUse()
        {
        }
    }
}
