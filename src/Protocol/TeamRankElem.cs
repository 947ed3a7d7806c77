/*
 * Holds one team's ranking entry as five integers and converts it between fields and TDR byte
 * buffers. pack, unpack and load handle the fields in the same fixed order, with no length
 * prefixes or nested records, so every encoded element has the same size whatever its values. load
 * differs from unpack only by calling disableEndian on the source buffer first. visualize prints
 * each field as a labelled line at one indent level. There is no sub-object, so onUse does nothing
 * and onRelease only zeros the fields.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    public  class TeamRankElem : WTdrObject, IPackable, IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 244 ;
        /// <summary>
        /// cutVer bounds for pack, unpack and load; with both at 1, any requested cutVer is treated
        /// as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1 ;
        public static readonly uint CURRVERSION = 1 ;
        public int iTeamId;	// 队伍ID 
        public int iTeamLength;	// 队伍长度 
        /// <summary>
        /// 64-bit value, written and read with the Int64 calls and printed with the same {0:d}
        /// format as the 32-bit fields.
        /// </summary>
        public long llTargetFinishTime;	// 目标结束时间 
        public int iTeamCnt;	// 队伍人数 
        public int iTeamRank;	// 队伍排名

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Checks the array (non-null, non-empty, size within its length), encodes through a pooled
        /// TdrWriteBuf, and updates buffer and usedSize only on success.
        /// </summary>
        public TdrError.ErrorType pack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet= this.pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        /// <summary>
        /// Writes the five fields in declaration order. unpack and load read the same order, so
        /// adding or moving a field means changing all three together. Returns the first write
        /// error, leaving a partly filled buffer.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or any value above CURRVERSION becomes CURRVERSION; for example, 0 and
            // 3 both become 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }


            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeInt32(this.iTeamId);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(this.iTeamLength);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The 64-bit field sits between iTeamLength and iTeamCnt, and unpack and load must
            // read it at the same point for the later fields to line up.
            iRet = destBuf.writeInt64(this.llTargetFinishTime);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(this.iTeamCnt);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(this.iTeamRank);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// usedSize is set from the read buffer even when decoding fails, reporting how far it got.
        /// </summary>
        public TdrError.ErrorType unpack(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads into the fields in place. On an error, fields read before it keep their new values
        /// and the rest keep their old ones.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }


            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iTeamId);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iTeamLength);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt64(ref llTargetFinishTime);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iTeamCnt);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iTeamRank);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Same checks and usedSize handling as the unpack wrapper, but decodes through load.
        /// </summary>
        public TdrError.ErrorType load(ref Byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
            usedSize=srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Same field order and types as unpack; the only difference is that disableEndian is
        /// called on the source buffer before the first read.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }


            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iTeamId);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iTeamLength);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt64(ref llTargetFinishTime);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iTeamCnt);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iTeamRank);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Uses a fresh TdrVisualBuf and copies its text out even after an error, so buffer may
        /// hold a partial dump.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// One printVariable call per field, all at the caller's indent since there is no nested
        /// record; stops at the first failure.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            TdrError.ErrorType iRet =TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[iTeamId]", "{0:d}", this.iTeamId);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[iTeamLength]", "{0:d}", this.iTeamLength);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[llTargetFinishTime]", "{0:d}", this.llTargetFinishTime);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[iTeamCnt]", "{0:d}", this.iTeamCnt);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[iTeamRank]", "{0:d}", this.iTeamRank);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }
		
		/// <summary>
		/// Forwards to the overload below, which always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO, so
		/// sizeInfo is never set.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(Byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType iRet = this.getSizeInfo(srcBuf,ref sizeInfo);
            return iRet;
		}
		
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}

        public override int getClassId()
        {
            return CLASS_ID;
        }
public static int usereflection=0;

        /// <summary>
        /// Zeros all five fields; with no sub-objects there is nothing to release.
        /// </summary>
        protected override void onRelease()
        {
            this.iTeamId = 0;
            this.iTeamLength = 0;
            this.llTargetFinishTime = 0;
            this.iTeamCnt = 0;
            this.iTeamRank = 0;
        }
        /// <summary>
        /// Nothing to acquire, since every field is a value type.
        /// </summary>
        protected override void onUse()
        {
        }


    }
}
