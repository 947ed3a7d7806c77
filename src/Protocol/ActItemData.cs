/*
 * Holds one item record (an id, a count, a 64-bit time, a day count and an eight-slot int array)
 * and moves it between TDR buffers and text. The wire order is iId, iCount, llLastGotTime,
 * chDayCount, then GotInDay. pack and unpack treat chDayCount as the number of GotInDay entries
 * that follow and require it to lie in 0..8. They move those entries as one byte block with order
 * conversion per 4-byte element. load instead reads all eight entries one int at a time after
 * disableEndian.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    [Serializable]
    public class ActItemData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static readonly int CLASS_ID = 0x9a;
        /// <summary>
        /// Starts with eight slots. Reads replace it only when it is too short: load with eight
        /// slots, unpack with exactly chDayCount slots.
        /// </summary>
        public int[] GotInDay = new int[8];
        public int iCount;
        public int iId;
        public long llLastGotTime;
        /// <summary>
        /// Count of valid GotInDay entries. pack, unpack and visualize accept only 0..8, so the
        /// later (byte) casts leave the value unchanged.
        /// </summary>
        public sbyte chDayCount;
		public static int usereflection   ;
		public tsf4g_tdr_csharp.TdrError.ErrorType construct( )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
        /// <summary>
        /// Checks the array is non-empty and size fits, then returns the TdrReadBuf overload's
        /// result, which is always TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            return this.getSizeInfo(srcBuf, ref sizeInfo);
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// usedSize is set from the read buffer whatever load returns.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 or above CURRVERSION becomes CURRVERSION; with both constants at 1,
            // every cutVer ends as 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iId);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iCount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt64(ref this.llLastGotTime);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt8(ref this.chDayCount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            // Unlike unpack, load ignores chDayCount here and always reads eight 32-bit values,
            // growing GotInDay to eight slots if it is shorter.
            int length = this.GotInDay.Length;
            if (length < 8)
            {
                this.GotInDay = new int[8];
            }
            for (int i = 0; i < 8 ; i++)
            {
                tDR_NO_ERROR = srcBuf.readInt32(ref this.GotInDay[i]);
				if( tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR )
				{
                    return tDR_NO_ERROR;
				}
            }
            return tDR_NO_ERROR;
        }

        /// <summary>
        /// Clears the four scalars; GotInDay keeps its contents, so a reused object still holds old
        /// entries wherever the next read does not overwrite them.
        /// </summary>
        protected override void onRelease()
        {
            this.iId = 0;
            this.iCount = 0;
            this.llLastGotTime = 0L;
            this.chDayCount = 0;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(ref destBuf, cutVer);
            // buffer and usedSize change only on success; on failure the caller keeps its own
            // values.
            if (type == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The scalars go out in wire order; a failed write returns at once, leaving earlier
            // fields in destBuf.
            tDR_NO_ERROR = destBuf.writeInt32(this.iId);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt32(this.iCount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt64(this.llLastGotTime);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = destBuf.writeInt8(this.chDayCount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            int length = this.GotInDay.Length;
			// These checks run after chDayCount has already been written, so a rejected count
			// returns with the four scalars in destBuf.
			if (0 > this.chDayCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.chDayCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // An array shorter than chDayCount cannot be packed. For example, chDayCount 5 with a
            // 3-slot GotInDay returns TDR_ERR_VAR_ARRAY_CONFLICT before any entry is written.
            if (length < (byte)this.chDayCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
			if ((byte)(this.chDayCount) > 0) {
            	// Each entry takes 4 bytes. With chDayCount 3, nSize is 12: BlockCopy takes the
            	// first 12 bytes of GotInDay into temp, the conversion runs per 4-byte group, and
            	// the block is written in one call. With chDayCount 0, nothing follows the count.
            	int nSize = (byte)this.chDayCount * 4;
            	var temp = new byte[nSize];
                Buffer.BlockCopy(this.GotInDay, 0, temp, 0, nSize);
            	// 网络数据转换（只支持生成大小端版本）
            	TdrBufUtil.covertBytesOrder(temp, 4);
            	tDR_NO_ERROR = destBuf.writeBytes(ref temp, nSize);
				if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return tDR_NO_ERROR;
				}
			} 
            return tDR_NO_ERROR;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // usedSize is set from the read buffer whether or not unpack succeeds.
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads the scalars in the same order pack writes them; each failure returns
            // immediately with later fields left unchanged.
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iId);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt32(ref this.iCount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt64(ref this.llLastGotTime);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            tDR_NO_ERROR = srcBuf.readInt8(ref this.chDayCount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            int length = this.GotInDay.Length;
			// The count is checked before it is used to size anything, so a negative or over-eight
			// value from the buffer stops the read here.
			if (0 > this.chDayCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.chDayCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Grows GotInDay to exactly chDayCount slots only when it is too short. Slots past
            // chDayCount keep earlier values, since only nSize bytes are copied in.
            if (length < (byte)this.chDayCount)
            {
                this.GotInDay = new int[(byte)this.chDayCount];
            }
			if ((byte)(this.chDayCount) > 0) {
            	int nSize = (byte)this.chDayCount * 4;
            	var temp = new byte[nSize];
            	// The whole block is read before conversion, so a buffer too short for chDayCount
            	// entries fails here with GotInDay untouched.
            	tDR_NO_ERROR = srcBuf.readBytes(ref temp, nSize);
				if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return tDR_NO_ERROR;
				}
            	// 网络数据转换（只支持生成大小端版本）
            	TdrBufUtil.covertBytesOrder(temp, 4);
                // Copies the converted bytes back into the first chDayCount ints. For example,
                // chDayCount 2 fills GotInDay[0] and GotInDay[1] from 8 bytes.
                Buffer.BlockCopy(temp, 0, this.GotInDay, 0, nSize);
			} 
            return tDR_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // Prints into a fresh TdrVisualBuf and returns its text even when printing stopped on
            // an error.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", new object[] { this.iId }); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { this.iCount }); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llLastGotTime]", "{0:d}", new object[] { this.llLastGotTime }); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
            // chDayCount is printed as hex with two digits, so 5 appears as 0x05.
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chDayCount]", "0x{0:x2}", new object[] { this.chDayCount }); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
			// The same 0..8 check as in pack guards the loop below, which indexes GotInDay up to
			// chDayCount - 1.
			if (0 > this.chDayCount)
			{
				return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
			}
			if (8 < this.chDayCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
            // Passes the label and entry count to printArray, then appends each of the first
            // chDayCount entries as a decimal.
            tDR_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[GotInDay]", (byte)(this.chDayCount)); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
            for(int i = 0; i < (byte)(this.chDayCount); i ++) {
                tDR_NO_ERROR = destBuf.sprintf("{0:d}", new object[] { this.GotInDay[i] }); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
            }
            // One separator closes the array output after the last entry, or straight after the
            // label when chDayCount is 0.
            tDR_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator }); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
            return tDR_NO_ERROR;
        }
    }
}
