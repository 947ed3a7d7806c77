/*
 * Serializes a message made of a count and up to 16 Int32 indexes to and from TDR byte buffers.
 * pack writes iCount and then the first iCount entries of Index, and unpack reads them back in the
 * same order with the same range checks. load reads a fixed layout instead: the count and then all
 * 16 slots, after calling disableEndian on the read buffer. The byte-array overloads of pack,
 * unpack, load and getSizeInfo check the buffer arguments, take a pooled buffer from TPool and
 * delegate to the buffer overloads. visualize renders the fields as text, and onRelease clears the
 * count.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class BattleIndexChoseNtf : WTdrObject , IPackable, IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 93;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Number of meaningful entries in Index; pack, unpack and visualize accept only 0 to 16.
        /// </summary>
        public int iCount;
        public int[] Index;

        public static int usereflection;

        /// <summary>
        /// Allocates the full 16 slots, so any count from 0 to 16 passes the length check in pack
        /// and needs no reallocation in unpack.
        /// </summary>
        public BattleIndexChoseNtf()
        {
            Index = new int[16];
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty buffer, or a size larger than the array, before any pooled
            // buffer is taken.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            // buffer and usedSize are updated only on success; on error the caller's values are
            // left as they were.
            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;

        }
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION, so cutVer 5 becomes 1. With
            // both versions set to 1, the check below cannot fail for these values.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }

            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is written before it is validated, so an out-of-range count returns an
            // error after 4 bytes are already in destBuf.
            iRet = destBuf.writeInt32(iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (16 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Index is public and can be replaced by a shorter array; this check keeps BlockCopy
            // from reading past its end.
            if (Index.Length < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            if (iCount > 0)
            {
                // Each entry takes 4 bytes, so a count of 3 gives 12 bytes. BlockCopy copies the
                // ints' in-memory bytes, which are then passed to covertBytesOrder with a 4-byte
                // element size.
                int iBytes = iCount * 4;
                byte[] tmpArray = new byte[iBytes];

                System.Buffer.BlockCopy(Index, 0, tmpArray, 0, iBytes);
                TdrBufUtil.covertBytesOrder(tmpArray, sizeof(Int32));

                iRet = destBuf.writeBytes(ref tmpArray, iBytes);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            // usedSize is set even when unpacking fails, giving the bytes consumed up to the
            // failure.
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

            // iCount is overwritten before validation, so after an error it keeps the rejected
            // value.
            iRet = srcBuf.readInt32(ref iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (16 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // The array is only ever grown, never shrunk. Slots past iCount keep whatever values
            // they held before.
            if (Index.Length < iCount)
            {
                Index = new int[iCount];
            }

            if (iCount > 0)
            {
                int iBytes = iCount * 4;
                byte[] tmpArray = new byte[iBytes];

                iRet = srcBuf.readBytes(ref tmpArray, iBytes);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // Mirrors pack in reverse: the raw bytes are read first, then passed to
                // covertBytesOrder, then copied into Index.
                TdrBufUtil.covertBytesOrder(tmpArray, sizeof(Int32));

                System.Buffer.BlockCopy(tmpArray, 0, Index, 0, iBytes);
            }

            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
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

            // load does not range-check the count. It always reads all 16 slots, so it consumes 4
            // + 16 × 4 = 68 bytes.
            iRet = srcBuf.readInt32(ref iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Guarantees 16 slots so the loop below can write Index[15].
            if (Index.Length < 16)
            {
                Index = new int[16];
            }

            for (int i = 0; i < 16; i++)
            {
                // If a read fails partway, the slots already read have been overwritten and the
                // later ones keep their old values.
                iRet = srcBuf.readInt32(ref Index[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;

        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;

        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The count is printed before its range is checked, so even an invalid count appears
            // in the output.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (16 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Index]", iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // Only the first iCount entries are printed, so with a count of 0 just the array
            // header and the separator are written.
            for (int i = 0; i < iCount; i++)
            {
                iRet = destBuf.sprintf("{0:d}", Index[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }


            // Ends the array line with the separator character.
            iRet = destBuf.sprintf("{0}", separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;

        }

        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            // For valid buffer arguments the result is always the error returned by the overload
            // below.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;

        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            // This message defines no size-info field, so the size can never be read from a
            // buffer.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        /// <summary>
        /// Returns 93, the id this message type reports to the WTdrObject base.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
			// Only the count is reset; the contents of Index are kept and are hidden by the zero
			// count until the next unpack or load.
			iCount = 0;
        }

        protected override void onUse()
        {
        }
    }

}
