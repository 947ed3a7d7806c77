/*
 * Holds one player's ranking entry for a battle and converts it between object fields and TDR byte
 * buffers. pack writes the fields in a fixed order, with the nickname as a length-prefixed,
 * zero-terminated string. unpack reads the same order and checks that prefix. load reads the same
 * fields but takes the nickname as a fixed 64-unit read, after calling disableEndian. visualize
 * prints each field as a labelled line. The nested stPosition is taken from TPool in the
 * constructor and in onUse and given back in onRelease; pack, unpack, load and visualize all
 * dereference it, so it must be acquired before any of them runs.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;
namespace Protocol
{
    public  class SnakeBattleRankInfo : WTdrObject, IPackable, IUnpackable , tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Starts with an empty nickname. stPosition has no initializer, so it is null here and is
        /// always fetched from the pool, the same way onUse does after a release.
        /// </summary>
        public SnakeBattleRankInfo()
        {
            szNickname = string.Empty;

            if (this.stPosition == null)
            {
                this.stPosition = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
            }
        }
        /// <summary>
        /// Returned by getClassId.
        /// </summary>
        public static readonly int CLASS_ID = 243 ;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer accepted by pack, unpack and load; with
        /// both at 1, any requested cutVer ends up as 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1 ;
        public static readonly uint CURRVERSION = 1 ;
        public ulong ullUin;	// 角色ID 
        /// <summary>
        /// Upper bound for the nickname: pack passes it to writeCString, and unpack rejects a
        /// length prefix above it.
        /// </summary>
        public static readonly uint LENGTH_szNickname = 64; 
        public string szNickname;	// Player Nickname 
        public float fEnergy;	// Player energy 
        public int iRank;	// Player rank 
        /// <summary>
        /// Nested record encoded in place between iRank and iTeamId. This object holds it from the
        /// constructor or onUse until onRelease.
        /// </summary>
        public FloatPoint stPosition;	// position 
        public int iTeamId;	// iTeamId 
        public ushort wPositionX;	// 玩家位置X轴 
        public ushort wPositionY;	// 玩家位置Y轴 
        public ushort wKillCnt;	// ushort 连杀

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Checks the caller's array (non-null, non-empty, size no larger than the array), wraps it
        /// in a pooled TdrWriteBuf and encodes into it. buffer and usedSize are updated only on
        /// success; on any error they keep the caller's values.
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
        /// Writes every field in declaration order, and that order must match unpack and load
        /// exactly, since no field tags are written. The first failing write's error is returned,
        /// leaving the buffer partly written.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above CURRVERSION means current: for example, cutVer 0 and cutVer 5
            // both become 1. The BASEVERSION check that follows compares against the normalized
            // value.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }


            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt64(this.ullUin);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The nickname's length is only known after it is written, so a 4-byte slot is
            // reserved at pos1 now and filled in afterwards.
            int pos1 = destBuf.getUsedSize();

            iRet = destBuf.reserve(sizeof(UInt32));

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            int pos2 = destBuf.getUsedSize();

            iRet = destBuf.writeCString(ref this.szNickname, LENGTH_szNickname);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

                // Explicit terminator after the string bytes; unpack requires it as the last
                // character and strips it.
                iRet = destBuf.writeUInt8(0);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            // The prefix counts the string bytes plus the terminator, measured from pos2 (just
            // after the slot): if the nickname writes 3 bytes, 4 is stored at pos1.
            int usedSize = destBuf.getUsedSize() - pos2;

            // Writes the prefix at the saved offset pos1, not at the current end of the buffer.
            iRet = destBuf.writeUInt32((uint)(usedSize), pos1);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = destBuf.writeFloat(this.fEnergy);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(this.iRank);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            // The nested FloatPoint gets the same normalized cutVer and writes into the same
            // buffer; its failure aborts the remaining fields.
            iRet= this.stPosition.pack(ref destBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeInt32(this.iTeamId);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt16(this.wPositionX);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt16(this.wPositionY);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt16(this.wKillCnt);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Wraps the array in a pooled TdrReadBuf and decodes into this object. usedSize is set
        /// even on failure, so it shows how far decoding got.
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
        /// Reads the fields in the order pack writes them and returns at the first error, so
        /// earlier fields keep their new values and later ones stay unchanged.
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

            iRet = srcBuf.readUInt64(ref ullUin);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The nickname prefix must fit in what is left of the buffer, must not exceed
            // LENGTH_szNickname, and must be at least 1 so the terminator fits. The checks run in
            // that order, so a prefix of 100 with only 20 bytes left reports a short buffer, not a
            // too-long string.
            uint iStrLen1 = 0;
            iRet = srcBuf.readUInt32(ref iStrLen1);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            if (iStrLen1 > srcBuf.getLeftSize())
            {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            else if (iStrLen1 > LENGTH_szNickname)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            else if (1 > iStrLen1)
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            else
	
            {
                iRet = srcBuf.readCString(ref szNickname, (int)iStrLen1);
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                // The last character read must be the zero that pack appends; otherwise the prefix
                // and the string disagree. When it is there it is removed, so "abc" followed by
                // the zero is stored as "abc".
                if (szNickname[szNickname.Length - 1] != 0)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                else
                {
                    szNickname = szNickname.Remove(szNickname.Length - 1, 1);
                }

            }


            iRet = srcBuf.readFloat(ref fEnergy);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iRank);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            // Decodes the nested position in place, so stPosition must be non-null (set by the
            // constructor or onUse).
            iRet= this.stPosition.unpack(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iTeamId);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wPositionX);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wPositionY);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wKillCnt);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Same buffer checks and usedSize reporting as the unpack wrapper, but decodes with load's
        /// layout.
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
        /// Reads the same fields in the same order as unpack, but without the nickname's 4-byte
        /// prefix, so bytes produced by pack match unpack and not this method. disableEndian is
        /// called on the source buffer before any read, and the nested load receives that same
        /// buffer.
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

            iRet = srcBuf.readUInt64(ref ullUin);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The nickname is read with a fixed length of 64, the same value as LENGTH_szNickname,
            // and no terminator is checked or stripped.
            Int32 iReadLen2;
            iReadLen2=64;
            iRet = srcBuf.readCString(ref szNickname, iReadLen2);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readFloat(ref fEnergy);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iRank);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            iRet= this.stPosition.load(ref srcBuf, cutVer);
            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readInt32(ref iTeamId);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wPositionX);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wPositionY);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt16(ref wKillCnt);


            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Formats into a fresh TdrVisualBuf and copies the text out even when a field fails, so
        /// buffer may hold a partial dump.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, Int32 indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        /// <summary>
        /// Emits one labelled line per field in declaration order, using the given indent and
        /// separator, and stops at the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, Int32 indent, char separator)
        {
            TdrError.ErrorType iRet =TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[ullUin]", "{0:d}", this.ullUin);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }



            iRet = TdrBufUtil.printString(ref destBuf,indent, separator, "[szNickname]", ref this.szNickname);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[fEnergy]", "{0:g}", this.fEnergy);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[iRank]", "{0:d}", this.iRank);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }
            // Prints only a header line for the nested record; its fields come from
            // stPosition.visualize. A negative indent is passed through unchanged; otherwise the
            // child goes one level deeper, so indent 2 becomes 3.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPosition]", true);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            if (indent < 0)
            {
                iRet = this.stPosition.visualize(ref destBuf, indent, separator);
            }
            else
            {
                iRet = this.stPosition.visualize(ref destBuf, indent+1, separator);
            }

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[iTeamId]", "{0:d}", this.iTeamId);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[wPositionX]", "{0:d}", this.wPositionX);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[wPositionY]", "{0:d}", this.wPositionY);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf,indent, separator, "[wKillCnt]", "{0:d}", this.wKillCnt);

            if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            return iRet;
        }
		
		/// <summary>
		/// Wraps the array in a pooled read buffer and forwards. The inner overload returns
		/// TDR_ERR_HAVE_NOT_SET_SIZEINFO unconditionally, so this returns that error whenever the
		/// length checks pass, and sizeInfo is never written.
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
        /// Resets every field to its default and gives stPosition back through release(). It stays
        /// null until onUse fetches a new one, and pack, unpack, load and visualize all need it
        /// set.
        /// </summary>
        protected override void onRelease()
        {
            this.ullUin = 0;
            this.szNickname = string.Empty;
            this.fEnergy = 0;
            this.iRank = 0;

            if (this.stPosition != null)
            {
                this.stPosition.release();
                this.stPosition = null;
            }
            this.iTeamId = 0;
            this.wPositionX = 0;
            this.wPositionY = 0;
            this.wKillCnt = 0;
        }
        /// <summary>
        /// Reacquires the nested FloatPoint if onRelease dropped it; an existing one is kept.
        /// </summary>
        protected override void onUse()
        {
            if (this.stPosition == null)
            {
                this.stPosition = TPool.Get<FloatPoint>(FloatPoint.CLASS_ID);
            }
        }


    }
}
