/*
 * Serializes six unsigned 32-bit battle counters in one fixed order: total kills, max kills, max
 * energy, max alive time, total rounds and MVP count. load, unpack and pack walk that order field
 * by field and stop at the first read or write that fails. visualize prints the same fields in the
 * same order. The byte-array overloads check the array, borrow a pooled buffer from TPool and hand
 * off to the buffer overloads. With CURRVERSION equal to BASEVERSION at 1, the version argument
 * never changes the layout.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class t_BattleCalcInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; the other records in this namespace use 11 and 12.
        /// </summary>
        public static readonly int CLASS_ID = 13;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Equal to BASEVERSION, so any cutVer, including 0 or a larger value, is treated as 1.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// All six counters are uint and travel as unsigned 32-bit values, so each ranges from 0 to
        /// 4294967295 with no range check in any serializer.
        /// </summary>
        public uint dwTotalKillNumber;
        public uint dwMaxKillNumber;
        public uint dwMaxEnergy;
        public uint dwMaxAliveTime;
        public uint dwTotalRoundTimes;
        public uint dwMvpCnt;
        public static int usereflection;

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Rejects an empty array or a size beyond its length, then defers to the buffer overload,
        /// which always reports that no size info is set.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrError.ErrorType type = this.getSizeInfo(TPool.TdrReadBufGet(ref buffer, size), ref sizeInfo);
            return type;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// usedSize is taken from the read buffer even when load fails, showing how far reading
        /// got.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type2 = type = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            // load turns off endian handling on the buffer before reading; unpack repeats the same
            // six reads without this call.
            srcBuf.disableEndian();
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // Reads follow declaration order. If, say, the fourth read fails, the first three
            // counters already hold new values and dwTotalRoundTimes and dwMvpCnt keep their old
            // ones.
            TdrError.ErrorType type2 = type = srcBuf.readUInt32(ref this.dwTotalKillNumber);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type3 = type = srcBuf.readUInt32(ref this.dwMaxKillNumber);
            if (type3 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type4 = type = srcBuf.readUInt32(ref this.dwMaxEnergy);
            if (type4 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type5 = type = srcBuf.readUInt32(ref this.dwMaxAliveTime);
            if (type5 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type6 = type = srcBuf.readUInt32(ref this.dwTotalRoundTimes);
            if (type6 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type7 = type = srcBuf.readUInt32(ref this.dwMvpCnt);
            if (type7 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Resets every counter to 0; there are no nested objects to release.
        /// </summary>
        protected override void onRelease()
        {
            this.dwTotalKillNumber = 0;
            this.dwMaxKillNumber = 0;
            this.dwMaxEnergy = 0;
            this.dwMaxAliveTime = 0;
            this.dwTotalRoundTimes = 0;
            this.dwMvpCnt = 0;
        }

        /// <summary>
        /// Nothing to reacquire, since the counters are plain values.
        /// </summary>
        protected override void onUse()
        {
        }

        /// <summary>
        /// buffer and usedSize change only when pack succeeds; on failure the caller's values stay
        /// as passed.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType type2 = type = this.pack(ref destBuf, cutVer);
            if (type2 == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return type;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // The write order must match the read order in load and unpack. Swapping two writes
            // here would make a reader store, for example, max kills into total kills without any
            // error being reported.
            TdrError.ErrorType type2 = type = destBuf.writeUInt32(this.dwTotalKillNumber);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type3 = type = destBuf.writeUInt32(this.dwMaxKillNumber);
            if (type3 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type4 = type = destBuf.writeUInt32(this.dwMaxEnergy);
            if (type4 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type5 = type = destBuf.writeUInt32(this.dwMaxAliveTime);
            if (type5 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type6 = type = destBuf.writeUInt32(this.dwTotalRoundTimes);
            if (type6 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type7 = type = destBuf.writeUInt32(this.dwMvpCnt);
            if (type7 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// usedSize reports the read position whether or not unpack succeeded.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0))))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType type = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        /// <summary>
        /// Mirrors load field for field, but leaves the buffer's endian setting as it is.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type;
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            // A failed read returns at once, so later counters keep whatever values they held
            // before this call.
            TdrError.ErrorType type2 = type = srcBuf.readUInt32(ref this.dwTotalKillNumber);
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type3 = type = srcBuf.readUInt32(ref this.dwMaxKillNumber);
            if (type3 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type4 = type = srcBuf.readUInt32(ref this.dwMaxEnergy);
            if (type4 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type5 = type = srcBuf.readUInt32(ref this.dwMaxAliveTime);
            if (type5 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type6 = type = srcBuf.readUInt32(ref this.dwTotalRoundTimes);
            if (type6 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type7 = type = srcBuf.readUInt32(ref this.dwMvpCnt);
            if (type7 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // Builds the text in a fresh visual buffer and returns it through buffer, even when an
            // error stopped printing part way.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType type = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return type;
        }

        /// <summary>
        /// Each counter gets its own labelled line in decimal. Printing stops at the first
        /// TdrBufUtil error, so the lines written so far stay in destBuf.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            TdrError.ErrorType type2 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwTotalKillNumber]", "{0:d}", new object[] { this.dwTotalKillNumber });
            if (type2 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type3 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMaxKillNumber]", "{0:d}", new object[] { this.dwMaxKillNumber });
            if (type3 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type4 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMaxEnergy]", "{0:d}", new object[] { this.dwMaxEnergy });
            if (type4 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type5 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMaxAliveTime]", "{0:d}", new object[] { this.dwMaxAliveTime });
            if (type5 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type6 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwTotalRoundTimes]", "{0:d}", new object[] { this.dwTotalRoundTimes });
            if (type6 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            TdrError.ErrorType type7 = type = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwMvpCnt]", "{0:d}", new object[] { this.dwMvpCnt });
            if (type7 != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }
    }
}
