/*
 * Converts a record to and from TDR buffers: an ID, up to five point values per box, a text field
 * and several integer settings. pack and unpack store iBoxPerDay and then exactly that many
 * PointsPerBox entries, followed by two integers, a length-prefixed szAwards and two more
 * integers. load instead reads all five array entries and a fixed 1024-byte string slot. The
 * byte-array overloads check their arguments, take a pooled buffer and hand off to the buffer
 * overloads. Those clamp cutVer and then go through the fields in one shared order, and visualize
 * prints the same fields as labelled text.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class LivenessConstConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public int iID;
        /// <summary>
        /// Number of valid leading entries in PointsPerBox. pack, unpack and visualize require it
        /// to be between 0 and 5.
        /// </summary>
        public int iBoxPerDay;
        /// <summary>
        /// The constructor gives this array five entries. unpack replaces it only when iBoxPerDay
        /// needs more room, so it never shrinks here.
        /// </summary>
        public int[] PointsPerBox;
        public int iTimeBoxRatio;
        public int iAWBoxLimit;
        /// <summary>
        /// Text field. When unpacked, its stored length, terminator included, may be at most
        /// LENGTH_szAwards (1024) bytes.
        /// </summary>
        public string szAwards;
        public int iCoin;
        public int iDiamond;
        public static int usereflection = 0;

        public LivenessConstConf()
        {
            PointsPerBox = new int[5];
            szAwards = string.Empty;
        }

        /// <summary>
        /// Identifier of this record type, returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 136 ;
        /// <summary>
        /// BASEVERSION and CURRVERSION limit cutVer. A value of 0, or one above CURRVERSION,
        /// becomes CURRVERSION, and one below BASEVERSION fails. With both at 1, every accepted
        /// cutVer becomes 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1 ;
        public static readonly uint CURRVERSION = 1 ;
        public static readonly uint LENGTH_szAwards = 1024 ;
        public TdrError.ErrorType construct()
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        }



        /// <summary>
        /// Rejects a null or empty buffer, or a size beyond the array length. buffer and usedSize
        /// are replaced only when packing succeeds.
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
        /// Writes the fields in declaration order, with the array cut to iBoxPerDay entries. It
        /// stops at the first error, leaving anything already written in destBuf.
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
            ret = destBuf.writeInt32(iID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeInt32(iBoxPerDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // These range checks run after the count has been written. The count must be 0 to 5
            // and no larger than the array. For example, iBoxPerDay 4 with a three-element array
            // fails with TDR_ERR_VAR_ARRAY_CONFLICT.
            if (0 > iBoxPerDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iBoxPerDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (PointsPerBox.Length < iBoxPerDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

			// Only the first iBoxPerDay entries are written; a count of 0 writes nothing between
			// the count and iTimeBoxRatio. Example: 3 boxes gives 12 bytes. These are copied out
			// of the int array with Buffer.BlockCopy, passed through covertBytesOrder in 4-byte
			// units, and written with one writeBytes call.
			if (iBoxPerDay > 0)
            {
                int iTotalSize = iBoxPerDay * 4;
                byte[] tmpBuf = new byte[iTotalSize];
                Buffer.BlockCopy(PointsPerBox, 0, tmpBuf, 0, iTotalSize);
                tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(tmpBuf, 4);
                ret = destBuf.writeBytes(ref tmpBuf, iTotalSize);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
			

            ret = destBuf.writeInt32(iTimeBoxRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeInt32(iAWBoxLimit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Same slot pattern as a length-prefixed string. Record the position, reserve 4 bytes,
            // write the text and a zero byte, then write the byte count back into the slot. For
            // example, 10 text bytes plus the terminator store 11.
            int szAwards__smValueLen___pos = destBuf.getUsedSize() ;
            ret = destBuf.reserve(sizeof(System.UInt32));
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            int szAwards__uiValueLen___pos = destBuf.getUsedSize() ;

            ret = destBuf.writeCString(ref szAwards,1024);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
           ret = destBuf.writeUInt8(0);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
           {
                return ret;
           }

            int szAwards__uiValueLen__ = destBuf.getUsedSize() -
                szAwards__uiValueLen___pos;
            ret = destBuf.writeUInt32((UInt32)szAwards__uiValueLen__,szAwards__smValueLen___pos);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
           // The two trailing integers close the record, matching the order that unpack and load
           // read.
           ret = destBuf.writeInt32(iCoin);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
           {
                return ret;
           }

           ret = destBuf.writeInt32(iDiamond);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
           {
                return ret;
           }

            return ret;

        }


        /// <summary>
        /// Uses the same argument checks as pack. usedSize is updated even when unpacking fails,
        /// showing how far reading got.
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
        /// Reads the fields in pack order and stops at the first error. Fields already read keep
        /// their new values.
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
            ret = srcBuf.readInt32(ref iID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iBoxPerDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // Uses the same 0 to 5 bounds as pack. For example, a count of 6 read from the stream
            // fails before any array bytes are read.
            if (0 > iBoxPerDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iBoxPerDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Grows the array when it is too small. A larger existing array is kept, and its
            // entries from index iBoxPerDay onward keep their earlier values.
            if (PointsPerBox.Length < iBoxPerDay)
            {
                PointsPerBox = new int[iBoxPerDay];
            }
			

			// Mirrors pack. It reads iBoxPerDay × 4 raw bytes, runs covertBytesOrder over them in
			// 4-byte units, then copies them into the int array. For example, 2 boxes reads 8
			// bytes into entries 0 and 1.
			if (iBoxPerDay > 0)
            {
                int iTotalSize = iBoxPerDay * 4;
                byte[] tmpBuf = new byte[iTotalSize];
                ret = srcBuf.readBytes(ref tmpBuf, iTotalSize);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(tmpBuf, 4);
                Buffer.BlockCopy(tmpBuf, 0, PointsPerBox, 0, iTotalSize);
            }
			

            ret = srcBuf.readInt32(ref iTimeBoxRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iAWBoxLimit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // The stored length must fit the remaining bytes, be at most 1024 and be at least 1
            // for the terminator. For example, 1025 fails as too big and 0 fails as too small.
            UInt32 tmpszAwards__size = 0;
            ret = srcBuf.readUInt32(ref tmpszAwards__size);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            if ((int)tmpszAwards__size > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)tmpszAwards__size > LENGTH_szAwards)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > tmpszAwards__size)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            ret = srcBuf.readCString(ref szAwards, (int)tmpszAwards__size);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The final character must be the zero byte that pack appends. It is removed so the
            // field holds only the text.
            if (szAwards[szAwards.Length -1] != '\0')
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            szAwards = szAwards.Remove(szAwards.Length-1, 1);

            ret = srcBuf.readInt32(ref iCoin);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iDiamond);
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
        /// Fixed layout. The count is read but not range-checked, all five array entries are read
        /// whatever the count, and szAwards comes from a 1024-byte slot with no length prefix or
        /// terminator check. disableEndian is called on srcBuf before the first read.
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
            ret = srcBuf.readInt32(ref iID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iBoxPerDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            // Makes sure the array has the five slots that the fixed loop below writes into.
            if (PointsPerBox.Length < 5)
            {
                PointsPerBox = new int[5];
            }
			

            for (int i = 0; i < 5; ++ i)
            {
                ret = srcBuf.readInt32(ref PointsPerBox[i]);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            ret = srcBuf.readInt32(ref iTimeBoxRatio);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iAWBoxLimit);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            int szAwards__cstrSize = 1024;

            ret = srcBuf.readCString(ref szAwards, szAwards__cstrSize);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iCoin);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readInt32(ref iDiamond);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }


        /// <summary>
        /// The text in destBuf is copied to buffer whether or not the inner call succeeds.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }


        /// <summary>
        /// Prints the fields in declaration order and stops at the first error. The array appears
        /// as a single line of values.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", iID);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBoxPerDay]", "{0:d}", iBoxPerDay);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The same bounds protect the loop below, which indexes PointsPerBox. For example,
            // iBoxPerDay 7 returns TDR_ERR_REFER_SURPASS_COUNT after iID and iBoxPerDay have
            // already been printed.
            if (0 > iBoxPerDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iBoxPerDay)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Array output is a header from printArray carrying the count. Each of the first
            // iBoxPerDay values follows with a leading space, and a single separator ends the
            // line.
            ret = TdrBufUtil.printArray(ref destBuf, indent, separator, "[PointsPerBox]", iBoxPerDay);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            for (int i = 0; i < iBoxPerDay; i++)
            {
                ret = destBuf.sprintf(" {0:d}", PointsPerBox[i]);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            ret = destBuf.sprintf("{0}", separator);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTimeBoxRatio]", "{0:d}", iTimeBoxRatio);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAWBoxLimit]", "{0:d}", iAWBoxLimit);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szAwards]", ref szAwards);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCoin]", "{0:d}", iCoin);

            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDiamond]", "{0:d}", iDiamond);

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
        /// Returns CLASS_ID, 136 for this type.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }


        /// <summary>
        /// Puts the integer fields back to zero and szAwards back to empty. PointsPerBox is not
        /// touched here.
        /// </summary>
        protected override void onRelease()
        {
            iID = 0;
            iBoxPerDay = 0;
            iTimeBoxRatio = 0;
            iAWBoxLimit = 0;
            szAwards = string.Empty;
            iCoin = 0;
            iDiamond = 0;
        }



        protected override void onUse()
        {
        }
    }
}
