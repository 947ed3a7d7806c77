/*
 * Encodes and decodes a currency record made of a one-byte count, a run of pooled GameMoney
 * entries and a 64-bit saved amount. The byte-array overloads of load, pack and unpack check the
 * buffer, take a pooled read or write buffer from TPool and delegate to the buffer overloads.
 * Those overloads normalise cutVer and then walk the fields in one fixed order. Entries are
 * fetched from the pool by class id when a slot is first needed, and onRelease hands them back.
 * pack and unpack handle only bCount entries, while load always reads ten.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// Currency holdings record. Up to 10 GameMoney entries, with bCount of them valid, followed by
    /// the saved amount.
    /// </summary>
    [Serializable]
    public class MoneyInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of leading astArray entries that pack, unpack and visualize process. Those three
        /// reject any value above 10.
        /// </summary>
        public byte bCount;

        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Returned by getClassId. The entries in astArray are fetched by passing GameMoney's own
        /// class id to TPool.Get.
        /// </summary>
        public static readonly int CLASS_ID = 0x9b;
        /// <summary>
        /// Owns the pooled GameMoney objects in its slots. onRelease returns each non-null one to
        /// the pool, so an entry must not be shared with another record.
        /// </summary>
        public GameMoney[] astArray;
        /// <summary>
        /// Always the last field on the wire, after the entries.
        /// </summary>
        public long llSaveAmount;
		public static int usereflection   ;
        public MoneyInfo()
        {
            // Slots start null. They are filled from the pool lazily by load, pack and unpack.
            this.astArray = new GameMoney[10];
			for( int i = 0; i < 10 ; i ++ )
			{
            }
        }

		public tsf4g_tdr_csharp.TdrError.ErrorType construct( )
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		}
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // Only an empty array or a size larger than the array is rejected. A size equal to the
            // array length passes.
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            // The buffer overload ignores its input and returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so
            // sizeInfo is never written.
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

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Bad input returns TDR_ERR_INVALID_BUFFER_PARAMETER before a pooled read buffer is
            // taken, and usedSize is left untouched.
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.load(ref srcBuf, cutVer);
            // usedSize is set even when load fails, so it shows how many bytes were consumed
            // before the error.
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // load reads with endian conversion off, whereas unpack keeps the buffer's current
            // setting.
            srcBuf.disableEndian();
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // With both versions at 1, a cutVer of 0 or 7 becomes 1, so no caller value reaches
            // the rejection below.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count is read but not used to bound the loop below. load always reads all 10
            // entries.
            tDR_NO_ERROR = srcBuf.readUInt8(ref this.bCount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            int length = this.astArray.Length;
            // A replacement array is filled completely from the pool, so every slot is non-null
            // before the load loop.
            if (length < 10)
            {
                this.astArray = new GameMoney[10];
                for (int i = 0; i < 10; i ++)
                {
                    if (this.astArray[i] == null)
                    {
                        this.astArray[i] = TPool.Get<GameMoney>( GameMoney.CLASS_ID );
                    }
                }

            }
            // The bytes consumed are the count byte, plus ten GameMoney loads, plus 8 bytes for
            // the amount.
            for (int i = 0; i < 10 ; i++)
            {
                if (this.astArray[i] == null)
                {
                    this.astArray[i] = TPool.Get<GameMoney>( GameMoney.CLASS_ID );
                }
                // Each entry reads itself from the same buffer in order. The first failure stops
                // the read and leaves later entries unread.
                tDR_NO_ERROR = this.astArray[i].load( ref srcBuf, cutVer );
				if( tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR )
				{
                    return tDR_NO_ERROR;
				}
            }
            // The amount is read only after all ten entries have loaded, so an entry failure
            // leaves it unchanged.
            tDR_NO_ERROR = srcBuf.readInt64(ref this.llSaveAmount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        protected override void onRelease()
        {
            // Clears the scalar fields so a pooled object that is reused starts from zero.
            this.bCount = 0;
            // Each pooled entry is returned, and its slot nulled so it is not released twice or
            // used after release.
            if (astArray != null)
            {
                for (int idx = 0; idx < this.astArray.Length; ++idx)
                {
                    if (this.astArray[idx] != null)
                    {
                        this.astArray[idx].release();
                    	this.astArray[idx] = null ;
                    }
                }
            }

            // The array itself is kept, so a reused object's slots are refilled from the pool on
            // the next load, pack or unpack.
            this.llSaveAmount = 0L;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // These are the same buffer checks as load. Any failure returns before a write buffer
            // is taken from the pool.
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type = this.pack(ref destBuf, cutVer);
            // Only a successful pack replaces the caller's buffer and usedSize. After a failure
            // they keep their old values, even if some bytes were written.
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
            // The count byte is written before validation, so a rejected count leaves one byte
            // already in the stream.
            tDR_NO_ERROR = destBuf.writeUInt8(this.bCount);
            // A write failure on the count stops pack before any entry or amount is written.
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
			// bCount is a byte, so only the upper bound of 10 needs checking.
			if (10 < this.bCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            int length = this.astArray.Length;
            // This check matters after unpack has shrunk the array. For example, a 3-slot array
            // with bCount 5 returns TDR_ERR_VAR_ARRAY_CONFLICT.
            if (length < this.bCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // Slots past bCount are not written. For example, bCount 2 gives the count byte, two
            // entries and then the 8-byte amount.
            for (int i = 0; i < this.bCount; i++)
            {
                // A null slot within the count is filled with a pooled default entry so the stream
                // still holds bCount entries.
                if (this.astArray[i] == null)
                {
                    this.astArray[i] = TPool.Get<GameMoney>( GameMoney.CLASS_ID );
                }
                tDR_NO_ERROR = this.astArray[i].pack( ref destBuf, cutVer );
				if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return tDR_NO_ERROR;
				}
            }
            // The amount follows the last packed entry with no padding for the unused slots.
            tDR_NO_ERROR = destBuf.writeInt64(this.llSaveAmount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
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
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The count arrives as an unsigned byte, so it ranges from 0 to 255 before the bound
            // check below.
            tDR_NO_ERROR = srcBuf.readUInt8(ref this.bCount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
			// A count of 11 returns an error while bCount already holds 11, and no entry or amount
			// is read.
			if (10 < this.bCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            int length = this.astArray.Length;
            if (length < this.bCount)
            {
                // The array is sized exactly to bCount when too small, so it can end up with fewer
                // than 10 slots. load then replaces it with a 10-slot array.
                this.astArray = new GameMoney[this.bCount];
                for (int i = 0; i < this.bCount; i ++)
                {
                    if (this.astArray[i] == null)
                    {
                        this.astArray[i] = TPool.Get<GameMoney>( GameMoney.CLASS_ID );
                    }
                }
            }
            // Slots from bCount onward are left as they were, so data from an earlier decode can
            // remain in them.
            for (int i = 0; i < this.bCount; i++)
            {
                if (this.astArray[i] == null)
                {
                    this.astArray[i] = TPool.Get<GameMoney>( GameMoney.CLASS_ID );
                }
                tDR_NO_ERROR = this.astArray[i].unpack( ref srcBuf, cutVer );
				if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return tDR_NO_ERROR;
				}
            }
            // The amount is read straight after the bCount-th entry, matching the order pack
            // writes.
            tDR_NO_ERROR = srcBuf.readInt64(ref this.llSaveAmount);
            if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tDR_NO_ERROR;
            }
            return tDR_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tDR_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // The count is printed as two hex digits, for example 3 prints as 0x03. It is printed
            // before the bound check, so an out-of-range count still appears in the output.
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bCount]", "0x{0:x2}", new object[] { this.bCount }); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
			if (10 < this.bCount)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
            // Null entries are skipped silently, so the printout may list fewer than bCount
            // entries.
            for (byte i = 0; i < this.bCount; i++ )
            {
                if (this.astArray[i] == null)
                {
                    continue;
                }
                // Writes the entry header labelled with index i, then the entry prints its own
                // fields beneath it.
                tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astArray]", i, true); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
				// A negative indent means single-line output, so nesting does not add a level.
				if (0 > indent)
				{
					tDR_NO_ERROR = this.astArray[i].visualize(ref destBuf, indent , separator);
				}
				else
				{
					tDR_NO_ERROR = this.astArray[i].visualize(ref destBuf, indent + 1, separator);
				}
                if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tDR_NO_ERROR;
                }
            }
            // The amount is printed last, at the record's own indent, not at the nested entries'
            // indent.
            tDR_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llSaveAmount]", "{0:d}", new object[] { this.llSaveAmount }); if (tDR_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR) return tDR_NO_ERROR;
            return tDR_NO_ERROR;
        }
    }
}
