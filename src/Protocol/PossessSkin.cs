/*
 * Holds a counted list of up to 128 64-bit values and converts it to and from a binary buffer and
 * a text dump. pack and unpack move a 4-byte count followed by that many 8-byte elements as one
 * block whose byte order goes through covertBytesOrder. load instead reads the count and then a
 * fixed 128 elements one by one. The byte[] overloads validate the array and delegate through
 * pooled TdrWriteBuf and TdrReadBuf objects from TPool. iSkinCount decides how many leading SkinId
 * entries pack and visualize use.
 */
using System;
using System.Xml.Serialization;
using tsf4g_tdr_csharp;
using Protocol;
using LitJson;

namespace Protocol
{
    public class PossessSkin : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Pre-sizes SkinId to 128, which is the largest count pack and unpack accept and the
        /// number of elements load reads.
        /// </summary>
        public PossessSkin()
        {
            this.SkinId = new ulong[128];
        }

        public static readonly int CLASS_ID = 82;

        public static readonly uint BASEVERSION = 1;

        public static readonly uint CURRVERSION = 1;

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// iSkinCount marks how many leading SkinId entries are meaningful to pack, unpack and
        /// visualize; load reads all 128 slots regardless of it.
        /// </summary>
        public int iSkinCount;
        public ulong[] SkinId;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Refuses a null or empty array and a size above its length; buffer and usedSize are
        /// updated only on success, for example to 28 bytes for three elements.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer,size);
            TdrError.ErrorType iRet = this.pack(ref destBuf, cutVer);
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
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION, so with both constants at 1
            // every call reaches the field writes.
            if (0 == cutVer || PossessSkin.CURRVERSION < cutVer)
            {
                cutVer = PossessSkin.CURRVERSION;
            }
            if (PossessSkin.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count is written before it is range-checked, so a rejected count such as -1 or
            // 129 still leaves its 4 bytes in destBuf.
            iRet = destBuf.writeInt32(this.iSkinCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (0 > this.iSkinCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (128 < this.iSkinCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // An array shorter than the count is reported as a conflict here, whereas unpack grows
            // the array instead.
            if (this.SkinId.Length < this.iSkinCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Example: iSkinCount 3 gives array_size 24. BlockCopy takes the first 24 bytes of
            // SkinId, covertBytesOrder is applied with element width 8, and one writeBytes call
            // emits them. A count of 0 writes nothing after the count, giving a 4-byte record.
            if (0 < this.iSkinCount)
            {
                int array_size = 8 * this.iSkinCount;
                byte[] pbuffer = new byte[array_size];
                Buffer.BlockCopy(this.SkinId, 0, pbuffer, 0, array_size);
                TdrBufUtil.covertBytesOrder(pbuffer, 8);
                iRet = destBuf.writeBytes(ref pbuffer, array_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            return iRet;
        }

        /// <summary>
        /// This wrapper assigns usedSize even when unpacking fails.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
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
            if (0 == cutVer || PossessSkin.CURRVERSION < cutVer)
            {
                cutVer = PossessSkin.CURRVERSION;
            }
            if (PossessSkin.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iSkinCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Same bounds as pack: a negative count or one above 128 stops unpacking after the
            // count has been read.
            if (0 > this.iSkinCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (128 < this.iSkinCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A shorter array is replaced by a new one of exactly iSkinCount elements; a longer
            // one is kept, and entries beyond the count keep their old values.
            if (this.SkinId.Length < this.iSkinCount)
            {
                SkinId = new ulong[this.iSkinCount];
            }
            // Reads 8 * iSkinCount bytes into a scratch array and applies covertBytesOrder with
            // width 8 before copying into SkinId, so a failed read leaves SkinId untouched by this
            // call.
            if (0 < this.iSkinCount)
            {
                int array_size = 8 * this.iSkinCount;
                byte[] pbuffer = new byte[array_size];
                iRet = srcBuf.readBytes(ref pbuffer, array_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                TdrBufUtil.covertBytesOrder(pbuffer, 8);
                Buffer.BlockCopy(pbuffer, 0, this.SkinId, 0, array_size);
            }
            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }

        /// <summary>
        /// Unlike unpack, this method does not range-check iSkinCount. After calling disableEndian
        /// it always reads 128 values with readUInt64, so the record is 4 + 128 * 8 = 1028 bytes
        /// whatever the count. The disableEndian setting stays on srcBuf after return.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || PossessSkin.CURRVERSION < cutVer)
            {
                cutVer = PossessSkin.CURRVERSION;
            }
            if (PossessSkin.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            iRet = srcBuf.readInt32(ref this.iSkinCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Ensures the 128 slots that the loop below indexes exist.
            if (this.SkinId.Length < 128)
            {
                this.SkinId = new ulong[128];
            }
            for (int i = 0; i < 128; i++)
            {
                iRet = srcBuf.readUInt64(ref this.SkinId[i]);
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
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkinCount]", "{0:d}", this.iSkinCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Repeats the count bounds from pack before any elements are printed.
            if (0 > this.iSkinCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (128 < this.iSkinCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Prints an array header carrying the count, then each of the first iSkinCount
            // elements in {0:d} format, and finally a single separator after the last element.
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SkinId]", this.iSkinCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            for (int i = 0; i < this.iSkinCount;
                i++)
            {
                iRet = destBuf.sprintf("{0:d}", this.SkinId[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = destBuf.sprintf("{0}", separator);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            return iRet;
        }


        /// <summary>
        /// Checks only the array length against size; the delegated overload returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it was.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        /// <summary>
        /// Clears only the count; SkinId keeps its length and contents, which pack and visualize
        /// then ignore because they read just the first iSkinCount entries.
        /// </summary>
        protected override void onRelease()
        {
            this.iSkinCount = 0;
        }
        protected override void onUse()
        {
        }
        public static int usereflection;
    }
}
