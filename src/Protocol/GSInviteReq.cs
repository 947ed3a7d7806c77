/*
 * Holds an invitation made of a count, a list of up to 200 unsigned 64-bit ids in Uin, and a
 * battle mode, and converts it to and from TDR buffers and text. pack and unpack use a variable
 * layout: the 4-byte iCount, then only iCount ids as one block of iCount*8 bytes, then the 4-byte
 * iBattleMode. load instead reads iCount and then all 200 ids one at a time, whatever iCount says.
 * The two layouts therefore differ in size: with iCount 3, unpack consumes 32 bytes and load
 * consumes 1608. The byte-array overloads only validate the array, take a pooled buffer and
 * delegate; every step stops at the first error code.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    public class GSInviteReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of valid entries at the front of Uin. pack, unpack and visualize refuse a value
        /// below 0 or above 200.
        /// </summary>
        public int iCount;
        /// <summary>
        /// Only the first iCount entries are packed or printed; entries past iCount keep whatever
        /// they held.
        /// </summary>
        public ulong[] Uin;
        public int iBattleMode;
        /// <summary>
        /// Returned by getClassId, like the CLASS_ID of the other messages, and passed to TPool.Get
        /// when an instance is fetched from the pool.
        /// </summary>
        public static readonly int CLASS_ID = 0x1c0;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection;

        public GSInviteReq()
        {
            // 200 is the capacity that every range check in this class compares iCount against.
            this.Uin = new ulong[200];
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Always returns either TDR_ERR_INVALID_BUFFER_PARAMETER or the
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO answer of the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType sizeInfo1 = this.getSizeInfo(srcBuf, ref sizeInfo);
            return sizeInfo1;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            // usedSize comes from the read buffer even when the load returned an error.
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Only load calls this; unpack does not.
            srcBuf.disableEndian();
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // iCount is read but not range-checked here, unlike in unpack.
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Makes sure the loop below has 200 slots to fill; a longer array is kept as it is.
            if (this.Uin.Length < 200)
            {
                this.Uin = new ulong[200];
            }
            // Fixed-size read: all 200 ids, 1600 bytes, come off the buffer one at a time, so a
            // buffer holding fewer fails at the first missing id.
            for (int i = 0; i < 200; i++)
            {
                tdr_NO_ERROR = srcBuf.readUInt64(ref this.Uin[i]);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iBattleMode);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Only the two ints are reset; the ids stay in Uin.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            this.iBattleMode = 0;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(ref destBuf, cutVer);
            // Only a successful pack replaces the caller's array reference and sets usedSize.
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count goes out before it is validated, so on a range error the write buffer
            // already holds these 4 bytes. The byte-array pack then still leaves the caller's
            // buffer and usedSize untouched.
            tdr_NO_ERROR = destBuf.writeInt32(this.iCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (200 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Uin is public and can be replaced with a shorter array, so the copy below needs at
            // least iCount elements to exist.
            if (this.Uin.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            if (this.iCount > 0)
            {
                // Bulk path: for example iCount 3 gives num 24. Buffer.BlockCopy copies the raw
                // bytes of Uin[0] to Uin[2] into a scratch array, covertBytesOrder runs over it
                // with element size 8, and the 24 bytes are written in one call. With iCount 0
                // nothing is written between the two ints.
                int num = this.iCount * 8;
                byte[] buffer = new byte[num];
                Buffer.BlockCopy(this.Uin, 0, buffer, 0, num);
                TdrBufUtil.covertBytesOrder(buffer, 8);
                tdr_NO_ERROR = destBuf.writeBytes(ref buffer, num);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            tdr_NO_ERROR = destBuf.writeInt32(this.iBattleMode);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The same range rules as pack, checked before any id is read, so a bad count never
            // sizes the read below.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (200 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Grows Uin to exactly iCount when it is too short, but never shrinks it. After an
            // iCount of 5 on a 200-slot array, the other 195 slots keep their old values.
            if (this.Uin.Length < this.iCount)
            {
                this.Uin = new ulong[this.iCount];
            }
            if (this.iCount > 0)
            {
                // Mirror of pack: it reads iCount*8 bytes in one call, runs the same
                // covertBytesOrder over them, then copies them into Uin. If the read fails, Uin is
                // left as it was.
                int num = this.iCount * 8;
                byte[] destBuf = new byte[num];
                tdr_NO_ERROR = srcBuf.readBytes(ref destBuf, num);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                TdrBufUtil.covertBytesOrder(destBuf, 8);
                Buffer.BlockCopy(destBuf, 0, this.Uin, 0, num);
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iBattleMode);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // The text is copied out even when the dump stopped early on an error.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType tdr_NO_ERROR = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { this.iCount });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Checked before the list is printed, so the loop never runs past 200. A count out of
            // range ends the dump after the [iCount] line.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (200 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The [Uin] heading from printArray carries iCount. The ids follow, each formatted
            // with "{0:d}" through sprintf, and a single separator closes the list.
            tdr_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Uin]", this.iCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                tdr_NO_ERROR = destBuf.sprintf("{0:d}", new object[] { this.Uin[i] });
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            tdr_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBattleMode]", "{0:d}", new object[] { this.iBattleMode });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }
    }
}
