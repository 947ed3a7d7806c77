/*
 * Serializes one record (a score, a read flag, a star count, up to five per-star int values and a
 * 64-bit flag) to and from the TDR binary format. pack and unpack use a variable layout in which
 * iStarCnt travels on the wire and says how many FinieshTime entries follow. load instead reads a
 * fixed layout holding all five entries, with endian handling switched off. Each byte-array
 * overload takes a pooled buffer from TPool and delegates to its buffer overload, and visualize
 * renders the same fields as text. Every step returns the first non-success TdrError code it meets
 * and stops there.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class NewAchiveInfoItem : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public int iScore;
        public sbyte chHasBeenRead;
        public int iStarCnt;
        /// <summary>
        /// Holds up to five int values; only the first iStarCnt take part in pack, unpack and
        /// visualize, while load fills all five.
        /// </summary>
        public int[] FinieshTime;
        public long llFlag;
        public static int usereflection;
        public static readonly int CLASS_ID = 0x39;
        public NewAchiveInfoItem()
        {
            // Sized to the upper bound of 5 that pack, unpack and visualize enforce on iStarCnt,
            // so a fresh object never hits the array-length conflict in pack.
            this.FinieshTime = new int[5];
        }

        /// <summary>
        /// With both versions at 1, the cutVer normalisation at the top of pack, unpack and load
        /// always settles on version 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }
        /// <summary>
        /// Resets the scalar fields when the object is released; the FinieshTime array and its
        /// values are left as they are.
        /// </summary>
        protected override void onRelease()
        {
            this.iScore = 0;
            this.chHasBeenRead = 0;
            this.iStarCnt = 0;
            this.llFlag = 0L;
        }

        protected override void onUse()
        {
        }
        /// <summary>
        /// Rejects a null or empty buffer, or a size beyond its length, then wraps the array in a
        /// pooled TdrWriteBuf and packs into it. Only on success are buffer and usedSize updated,
        /// with buffer replaced by the write buffer's begin pointer; on failure both keep their
        /// incoming values.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType error = this.pack(ref destBuf, cutVer);
            if (error == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return error;
        }

        /// <summary>
        /// Writes iScore (4 bytes), chHasBeenRead (1), iStarCnt (4), iStarCnt four-byte FinieshTime
        /// values and llFlag (8), so the record takes 17 + 4*iStarCnt bytes; with iStarCnt 3 that
        /// is 17 + 12 = 29 bytes. A cutVer of 0 or above CURRVERSION means the current version.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            int i;
            TdrError.ErrorType constBufGet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            constBufGet = destBuf.writeInt32(this.iScore);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            constBufGet = destBuf.writeInt8(this.chHasBeenRead);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            constBufGet = destBuf.writeInt32(this.iStarCnt);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            // The range checks on iStarCnt come after its write, so a count outside 0..5, or
            // larger than the array, returns an error after nine bytes have already gone to
            // destBuf.
            if (this.iStarCnt < 0)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iStarCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.FinieshTime.Length < this.iStarCnt)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            if (this.iStarCnt > 0)
            {
                // Copies the first iStarCnt ints as raw bytes (3 entries give 12 bytes), reorders
                // each 4-byte group with covertBytesOrder and writes the block in one call.
                i = this.iStarCnt * 4;
                byte[] src = new byte[i];
                Buffer.BlockCopy(this.FinieshTime, 0, src, 0, i);
                TdrBufUtil.covertBytesOrder(src, 4);
                constBufGet = destBuf.writeBytes(ref src, i);
                if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return constBufGet;
                }
            }
            constBufGet = destBuf.writeInt64(this.llFlag);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            return constBufGet;
        }
        /// <summary>
        /// usedSize is set even when unpacking fails, reporting how far the read buffer got before
        /// the error.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return error;
        }

        /// <summary>
        /// Reads the layout pack writes, in the same order, and bounds the count read from the
        /// buffer to 0..5 before touching FinieshTime.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            int i;
            TdrError.ErrorType constBufGet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            constBufGet = srcBuf.readInt32(ref this.iScore);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            constBufGet = srcBuf.readInt8(ref this.chHasBeenRead);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            constBufGet = srcBuf.readInt32(ref this.iStarCnt);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            if (this.iStarCnt < 0)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iStarCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Replaces the array only when it is shorter than the count; a longer array is kept,
            // and entries from iStarCnt onward keep whatever values they held before.
            if (this.FinieshTime.Length < this.iStarCnt)
            {
                this.FinieshTime = new int[this.iStarCnt];
            }
            if (this.iStarCnt > 0)
            {
                // Reads iStarCnt*4 bytes as one block, reorders each 4-byte group, then copies
                // them into the int array; a failed read leaves FinieshTime untouched.
                i = this.iStarCnt * 4;
                byte[] src = new byte[i];
                constBufGet = srcBuf.readBytes(ref src, i);
                if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return constBufGet;
                }
                TdrBufUtil.covertBytesOrder(src, 4);
                Buffer.BlockCopy(src, 0, this.FinieshTime, 0, i);
            }
            constBufGet = srcBuf.readInt64(ref this.llFlag);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            return constBufGet;
        }
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (((buffer == null) || (buffer.GetLength(0) == 0)) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return error;
        }

        /// <summary>
        /// Reads a fixed layout of iScore, chHasBeenRead and iStarCnt, then always five FinieshTime
        /// ints and llFlag, 37 bytes in all, whatever iStarCnt holds. iStarCnt is neither
        /// range-checked nor used to size the read here.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            int i;
            // Calls disableEndian on srcBuf before any field is read, which sets this path apart
            // from unpack.
            srcBuf.disableEndian();
            TdrError.ErrorType constBufGet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            constBufGet = srcBuf.readInt32(ref this.iScore);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            constBufGet = srcBuf.readInt8(ref this.chHasBeenRead);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            constBufGet = srcBuf.readInt32(ref this.iStarCnt);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            // Makes sure all five slots exist before the fixed loop reads into them by reference.
            if (this.FinieshTime.Length < 5)
            {
                this.FinieshTime = new int[5];
            }
            for (i = 0; i < 5; i++)
            {
                constBufGet = srcBuf.readInt32(ref this.FinieshTime[i]);
                if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return constBufGet;
                }
            }
            constBufGet = srcBuf.readInt64(ref this.llFlag);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            return constBufGet;
        }
        /// <summary>
        /// Renders into a fresh TdrVisualBuf and hands back its text; buffer is assigned even when
        /// an error stops the rendering partway.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType error = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return error;
        }

        /// <summary>
        /// Prints each field with its bracketed name, with chHasBeenRead shown as two hex digits,
        /// e.g. 0x01. FinieshTime goes through printArray with iStarCnt as its length, then the
        /// first iStarCnt values, then one separator. A count outside 0..5 returns an error after
        /// the first three fields have been printed.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            int i;
            TdrError.ErrorType constBufGet = TdrError.ErrorType.TDR_NO_ERROR;
            constBufGet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScore]", "{0:d}", new object[] { this.iScore });
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            constBufGet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chHasBeenRead]", "0x{0:x2}", new object[] { this.chHasBeenRead });
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            constBufGet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iStarCnt]", "{0:d}", new object[] { this.iStarCnt });
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            if (this.iStarCnt < 0)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (5 < this.iStarCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            constBufGet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[FinieshTime]", this.iStarCnt);
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            i = 0;
            while (i < this.iStarCnt)
            {
                constBufGet = destBuf.sprintf("{0:d}", new object[] { this.FinieshTime[i] });
                if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return constBufGet;
                }
                i++;
            }
            constBufGet = destBuf.sprintf("{0}", new object[] { separator });
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            constBufGet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llFlag]", "{0:d}", new object[] { this.llFlag });
            if (constBufGet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return constBufGet;
            }
            return constBufGet;
        }
        /// <summary>
        /// Checks the buffer bounds and takes a pooled read buffer, but the result comes from the
        /// overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType error = this.getSizeInfo(srcBuf, ref sizeInfo);
            return error;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }
}
