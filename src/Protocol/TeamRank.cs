/*
 * Serializes a list of up to eight TeamRankElem entries, preceded by their count iCount, to and
 * from TDR buffers, and renders it as text. pack and unpack handle the count and then only the
 * first iCount entries, rejecting counts below 0 or above 8. load reads the count and then always
 * eight entries. Entries are pooled objects: empty slots are filled from TPool on demand, and each
 * held entry is released back in onRelease.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class TeamRank : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Number of meaningful entries in astTeamRankElem for pack, unpack and visualize, which
        /// accept only 0 through 8.
        /// </summary>
        public int iCount;
        /// <summary>
        /// Starts as eight null slots, and entries are created lazily. The array itself survives
        /// release; only its elements are released.
        /// </summary>
        public TeamRankElem[] astTeamRankElem;
        public static readonly int CLASS_ID = 0xf5;
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection = 0;

        public TeamRank()
        {
            // Eight slots match the upper bound on iCount. The slots stay null until a
            // serialization path fills them.
            this.astTeamRankElem = new TeamRankElem[8];
            for (int i = 0; i < 8; i++)
            {
            }
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Releases and clears each held entry but keeps the array. A reused object therefore again
        /// has empty slots for the lazy filling in pack, unpack and load.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            if (this.astTeamRankElem != null)
            {
                for (int i = 0; i < this.astTeamRankElem.Length; i++)
                {
                    if (this.astTeamRankElem[i] != null)
                    {
                        this.astTeamRankElem[i].release();
                        this.astTeamRankElem[i] = null;
                    }
                }
            }
        }

        /// <summary>
        /// Nothing to restore here, because entries are taken from the pool on demand.
        /// </summary>
        protected override void onUse()
        {
        }

        /// <summary>
        /// Same checks and result handling as the other byte[] wrappers: buffer and usedSize change
        /// only on success.
        /// </summary>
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
            TdrWriteBuf writebuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.pack(ref writebuf, cutVer);
            if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = writebuf.getBeginPtr();
                usedSize = writebuf.getUsedSize();
                return errorType;
            }
            return errorType;
        }

        /// <summary>
        /// Writes iCount and then the first iCount entries in index order. For iCount 3, that is
        /// the count followed by entries 0, 1 and 2.
        /// </summary>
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
            // The count goes out before it is validated, so an iCount outside 0 to 8 returns an
            // error with those four bytes already in destBuf.
            tdr_NO_ERROR = destBuf.writeInt32(this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (8 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // For example, an array replaced with three slots and an iCount of 5 fails here
            // instead of indexing past the end.
            if (this.astTeamRankElem.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                // A missing entry is taken from the pool and packed as it comes from there, so
                // gaps in the array do not stop packing.
                if (this.astTeamRankElem[i] == null)
                {
                    this.astTeamRankElem[i] = TPool.Get<TeamRankElem>(TeamRankElem.CLASS_ID);
                }
                tdr_NO_ERROR = this.astTeamRankElem[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// usedSize is reported whether or not unpacking succeeds.
        /// </summary>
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
            TdrError.ErrorType errorType = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reads iCount, checks that it is 0 to 8, then reads that many entries. Entries beyond
        /// iCount are left as they were from earlier use.
        /// </summary>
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
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (8 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // A shorter array is replaced by one exactly iCount long and filled from the pool.
            // With the usual eight slots this step is skipped.
            if (this.astTeamRankElem.Length < this.iCount)
            {
                this.astTeamRankElem = new TeamRankElem[this.iCount];
                for (int j = 0; j < this.iCount; j++)
                {
                    if (this.astTeamRankElem[j] == null)
                    {
                        this.astTeamRankElem[j] = TPool.Get<TeamRankElem>(TeamRankElem.CLASS_ID);
                    }
                }
            }
            // Each entry is read in place into the existing or newly pooled object. If one fails,
            // entries before it keep their new values.
            for (int i = 0; i < this.iCount; i++)
            {
                if (this.astTeamRankElem[i] == null)
                {
                    this.astTeamRankElem[i] = TPool.Get<TeamRankElem>(TeamRankElem.CLASS_ID);
                }
                tdr_NO_ERROR = this.astTeamRankElem[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            return tdr_NO_ERROR;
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
            TdrReadBuf readbuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.load(ref readbuf, cutVer);
            usedSize = readbuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reads a fixed block after disableEndian on the reader: iCount followed by all eight
        /// entries, whatever iCount holds. iCount is stored as read, without the range check unpack
        /// applies.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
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
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Ensures eight slots, because the loop below indexes 0 to 7 regardless of iCount.
            if (this.astTeamRankElem.Length < 8)
            {
                this.astTeamRankElem = new TeamRankElem[8];
                for (int i = 0; i < 8; i++)
                {
                    if (this.astTeamRankElem[i] == null)
                    {
                        this.astTeamRankElem[i] = TPool.Get<TeamRankElem>(TeamRankElem.CLASS_ID);
                    }
                }
            }
            // A null slot left from construction or release is filled with a pooled entry first.
            for (int j = 0; j < 8; j++)
            {
                if (this.astTeamRankElem[j] == null)
                {
                    this.astTeamRankElem[j] = TPool.Get<TeamRankElem>(TeamRankElem.CLASS_ID);
                }
                tdr_NO_ERROR = this.astTeamRankElem[j].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Prints iCount and then, for indices below iCount, each non-null entry labelled with its
        /// index. Entries go one indent level deeper unless indent is negative, and null entries
        /// are skipped without output.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { this.iCount });
            if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The range is checked after iCount is printed, so output for an invalid count ends
            // after that line, with an error.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (8 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < this.iCount; i++)
            {
                if (this.astTeamRankElem[i] != null)
                {
                    tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astTeamRankElem]", i, true);
                    if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
                    {
                        return tdr_NO_ERROR;
                    }
                    if (0 > indent)
                    {
                        tdr_NO_ERROR = this.astTeamRankElem[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        tdr_NO_ERROR = this.astTeamRankElem[i].visualize(ref destBuf, indent + 1, separator);
                    }
                    if (TdrError.ErrorType.TDR_NO_ERROR != tdr_NO_ERROR)
                    {
                        return tdr_NO_ERROR;
                    }
                }
            }
            return tdr_NO_ERROR;
        }

        #region get the information size of the size-related variable (include the VarType array)
        /// <summary>
        /// Checks the array and size, then defers to the buffer overload, which returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            //param check
            if (buffer.GetLength(0) == 0)
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            if (size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        /// <summary>
        /// This type has no size-info field, so the method reports that without reading srcBuf.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        #endregion

        public override int getClassId()
        {
            return CLASS_ID;
        }
    }
}
