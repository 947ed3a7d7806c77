/*
 * Holds a team id, a nested ScoreTargetList and a score target index, and converts them to and
 * from TDR buffers and an indented text dump. The nested list is fetched from TPool when the
 * object is built or put back into use. When this object is released, release() is called on the
 * nested list, so its lifetime follows this object's. Each conversion handles the team id, then
 * hands the middle part to the nested list with the same buffer and cutVer, then handles the
 * index. The wire layout is therefore 8 bytes, then the list's own encoding, then 4 bytes. The
 * byte-array overloads validate, wrap a pooled buffer and delegate, and every step stops at the
 * first error.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public class GSNewTeamRes : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        public ulong ullTeamId;
        /// <summary>
        /// pack, load, unpack and visualize use this without a null check. They rely on the
        /// constructor, or onUse after a release, having filled it.
        /// </summary>
        public ScoreTargetList stScoreTargetList;
        public int iScoreTargetIndex;
        /// <summary>
        /// Returned by getClassId and used as the pool key in the same way that
        /// ScoreTargetList.CLASS_ID is used below.
        /// </summary>
        public static readonly int CLASS_ID = 0x1be;
        /// <summary>
        /// Both versions are 1, so clamping leaves every cutVer at 1 and the BASEVERSION checks
        /// never reject it.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection;

        public GSNewTeamRes()
        {
            // On a new instance the field is still null here, so a pooled ScoreTargetList is
            // always fetched by its class id.
            if (this.stScoreTargetList == null)
            {
                this.stScoreTargetList = TPool.Get<ScoreTargetList>(ScoreTargetList.CLASS_ID);
            }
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
        /// Always returns either TDR_ERR_INVALID_BUFFER_PARAMETER or the fixed
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO from the overload below.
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
            usedSize = srcBuf.getUsedSize();
            return type;
        }

        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Only load calls this, before any field, including the nested list, is read from
            // srcBuf.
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
            tdr_NO_ERROR = srcBuf.readUInt64(ref this.ullTeamId);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The nested list reads from the same srcBuf position, right after the 8-byte team id,
            // and gets the already clamped cutVer. An error from it ends this load before the
            // index is read.
            tdr_NO_ERROR = this.stScoreTargetList.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iScoreTargetIndex);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        protected override void onRelease()
        {
            this.ullTeamId = 0L;
            // Calls release() on the nested list and drops the reference, so a released instance
            // holds no list until onUse runs.
            if (this.stScoreTargetList != null)
            {
                this.stScoreTargetList.release();
                this.stScoreTargetList = null;
            }
            this.iScoreTargetIndex = 0;
        }

        protected override void onUse()
        {
            // Fetches a fresh pooled ScoreTargetList after onRelease has nulled the field; a list
            // that is still present is kept.
            if (this.stScoreTargetList == null)
            {
                this.stScoreTargetList = TPool.Get<ScoreTargetList>(ScoreTargetList.CLASS_ID);
            }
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
            tdr_NO_ERROR = destBuf.writeUInt64(this.ullTeamId);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The middle of the layout is whatever ScoreTargetList.pack writes, so
            // iScoreTargetIndex starts at 8 plus the size of that part.
            tdr_NO_ERROR = this.stScoreTargetList.pack(ref destBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = destBuf.writeInt32(this.iScoreTargetIndex);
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
            // usedSize is reported from the read buffer even when unpack failed partway.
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
            tdr_NO_ERROR = srcBuf.readUInt64(ref this.ullTeamId);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Same order as pack and load. Unpack differs from load only in not calling
            // disableEndian first.
            tdr_NO_ERROR = this.stScoreTargetList.unpack(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iScoreTargetIndex);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // The text is copied to buffer even when the dump stopped early on an error.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType tdr_NO_ERROR = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return tdr_NO_ERROR;
        }

        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullTeamId]", "{0:d}", new object[] { this.ullTeamId });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Prints a [stScoreTargetList] heading before the nested list's own dump.
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stScoreTargetList]", true);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // A non-negative indent is raised by one for the nested list, so 2 becomes 3; a
            // negative indent is passed on unchanged.
            if (0 > indent)
            {
                tdr_NO_ERROR = this.stScoreTargetList.visualize(ref destBuf, indent, separator);
            }
            else
            {
                tdr_NO_ERROR = this.stScoreTargetList.visualize(ref destBuf, indent + 1, separator);
            }
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iScoreTargetIndex]", "{0:d}", new object[] { this.iScoreTargetIndex });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }
    }
}
