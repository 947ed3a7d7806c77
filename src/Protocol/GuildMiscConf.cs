/*
 * Holds one record of guild settings as public fields and converts it to and from byte buffers
 * through the tsf4g_tdr_csharp reader and writer types, and to readable text. pack writes every
 * field in declaration order, each string as a four-byte length followed by its characters and a
 * zero byte. unpack reads that same layout back and checks each length. load reads a different
 * layout, where each string is a fixed 96-byte field with no length prefix. The two AttrItemArray
 * members come from TPool and are handled by calling their own pack, unpack, load and visualize in
 * place; onRelease hands them back and nulls them, so a pooled instance needs onUse after a
 * release before any other call touches them.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Every TDR method here returns a TdrError.ErrorType and stops at the first result that is not
    /// TDR_NO_ERROR, so after a failure the buffer or the fields hold only the part processed
    /// before the error.
    /// </summary>
    public class GuildMiscConf:WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId; the TPool.Get calls in this file pass the nested type's CLASS_ID
        /// in the same way.
        /// </summary>
        public static readonly int CLASS_ID = 168;

        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer argument of pack, unpack and load: 0 or
        /// anything above 55 is replaced by 55, and anything below 1 is rejected. No field in this
        /// record is skipped for a lower cutVer, so every accepted value gives the same layout
        /// here, and cutVer is only passed on to the nested AttrItemArray calls.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 55;

        /// <summary>
        /// Limit on the encoded length of szDonateReward: unpack rejects a length prefix above 96,
        /// and that prefix counts the terminating zero byte, while load always reads exactly 96
        /// bytes for the field. The next two constants do the same for szPayForModName and
        /// szPayForCreate.
        /// </summary>
        public static readonly uint LENGTH_szDonateReward = 96;

        public static readonly uint LENGTH_szPayForModName = 96;

        public static readonly uint LENGTH_szPayForCreate = 96;

        public int iID;
        public int iMaxMemberCount;
        public int iMinMemberRank;
        public int iGuildJoinCD;
        public int iMaxApplyOneday;
        public int iApplyExpired;
        /// <summary>
        /// Written and read as an unsigned 64-bit value and shown by visualize through
        /// printTdrDateTime. llCloseTimeUtc below is instead a signed 64-bit value that visualize
        /// prints in decimal.
        /// </summary>
        public ulong tCloseTime;
        public long llCloseTimeUtc;
        public int iGuildCreateGrade;
        public int iGuildCreateLevel;
        public int iMemberActLimitPerDay;
        public int iGuildMaxApply;
        public int iPlayerMaxInvite;
        public int iGuildMaxLog;
        public int iDailyDonateLimit;
        public int iWishCDTime;
        /// <summary>
        /// The three string fields start as string.Empty, are set back to it by onRelease, and
        /// after unpack hold the decoded text with its trailing zero character removed.
        /// </summary>
        public string szDonateReward;
        public string szPayForModName;
        public int iModNameInterval;
        public string szPayForCreate;
        /// <summary>
        /// Pool-owned nested records: the constructor and onUse fetch them from TPool, and
        /// onRelease releases and nulls them. construct, pack, unpack, load and visualize all call
        /// into them without a null check.
        /// </summary>
        public AttrItemArray stPayForModNameAttrItem;
        public AttrItemArray stPayForCreateAttrItem;
        public int iVLeaderNum;
        public long llLeaderExpiredTime;
        public long llTransLeaderTime;
        /// <summary>
        /// Signed byte, written and read with the 8-bit calls and printed by visualize as two hex
        /// digits.
        /// </summary>
        public sbyte chDelGuild;
        public static int usereflection = 0;
        /// <summary>
        /// Strings start empty and both nested arrays come from TPool, so the fields that pack and
        /// visualize dereference are non-null from the start.
        /// </summary>
        public GuildMiscConf()
        {
            szDonateReward = string.Empty;
            szPayForModName = string.Empty;
            szPayForCreate = string.Empty;
            if (null == stPayForModNameAttrItem)
            {
                stPayForModNameAttrItem = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
            }
            if (null == stPayForCreateAttrItem)
            {
                stPayForCreateAttrItem = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
            }
        }

        /// <summary>
        /// Zeroes the numeric fields and asks each nested array to construct itself, in field
        /// order. If the first nested construct fails, the method returns at once and leaves the
        /// second array and every field from iVLeaderNum onward untouched.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            iID = 0;
            iMaxMemberCount = 0;
            iMinMemberRank = 0;
            iGuildJoinCD = 0;
            iMaxApplyOneday = 0;
            iApplyExpired = 0;
            tCloseTime = 0;
            llCloseTimeUtc = 0;
            iGuildCreateGrade = 0;
            iGuildCreateLevel = 0;
            iMemberActLimitPerDay = 0;
            iGuildMaxApply = 0;
            iPlayerMaxInvite = 0;
            iGuildMaxLog = 0;
            iDailyDonateLimit = 0;
            iWishCDTime = 0;
            iModNameInterval = 0;
            ret = stPayForModNameAttrItem.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = stPayForCreateAttrItem.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Reached only when both nested constructs succeeded, so ret is TDR_NO_ERROR and is
            // returned unchanged.
            iVLeaderNum = 0;
            llLeaderExpiredTime = 0;
            llTransLeaderTime = 0;
            chDelGuild = 0;
            return ret;
        }

        /// <summary>
        /// Overload for a raw array: it rejects a null or empty array and any size larger than the
        /// array, wraps the first size bytes in a pooled TdrWriteBuf and runs the buffer-based
        /// pack. For example, an 8-byte array with size 16 gets TDR_ERR_INVALID_BUFFER_PARAMETER
        /// before anything is written.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;  
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

            TdrError.ErrorType ret = pack(ref destBuf, cutVer);

            // buffer and usedSize are assigned only on success. buffer is taken back from
            // getBeginPtr, so the caller's reference ends up at whatever array the write buffer
            // holds; on failure usedSize keeps its old value.
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        /// <summary>
        /// Writes the record in the wire order that unpack shares: sixteen scalars, two strings,
        /// iModNameInterval, a third string, the two nested arrays, then four trailing scalars.
        /// Reordering or adding a write here without the same change in unpack and load makes every
        /// later field decode from the wrong offset.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // For example, cutVer 0 or 60 becomes 55, and cutVer 30 stays 30.
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            } 
            // A rejected cutVer returns before anything is written, so destBuf is untouched by
            // this error.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // On a failed write the method stops, but the bytes already written stay in destBuf,
            // so a failed pack leaves a partial record there.
            ret = destBuf.writeInt32(iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iMaxMemberCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iMinMemberRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iGuildJoinCD);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iMaxApplyOneday);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iApplyExpired);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // tCloseTime goes out as an unsigned 64-bit integer and llCloseTimeUtc as a signed
            // one, eight bytes each.
            ret = destBuf.writeUInt64(tCloseTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt64(llCloseTimeUtc);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iGuildCreateGrade);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iGuildCreateLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iMemberActLimitPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iGuildMaxApply);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iPlayerMaxInvite);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iGuildMaxLog);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iDailyDonateLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iWishCDTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // savePos1 marks where the four-byte length prefix will go. reserve moves past
                // that space so the string can be written first and its length filled in
                // afterwards.
                int savePos1 = destBuf.getUsedSize();

                // If the space for the prefix cannot be reserved, the error is returned before any
                // of the string is written.
                ret = destBuf.reserve(sizeof(UInt32));
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                // preUsedSize1 is the offset just after the reserved prefix, so the difference
                // taken below counts only the string bytes and the terminator.
                int preUsedSize1 = destBuf.getUsedSize();
                ret = destBuf.writeCString(ref szDonateReward, LENGTH_szDonateReward);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                // This extra zero byte is the terminator that unpack requires as the final
                // character and then strips.
                ret = destBuf.writeUInt8(0);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                // Worked example: if writeCString emits 3 bytes, sizeRefer1 is those 3 plus the
                // zero byte, 4. That value is then written back at savePos1.
                int sizeRefer1 = destBuf.getUsedSize() - preUsedSize1;
                ret = destBuf.writeUInt32((uint)sizeRefer1, savePos1);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            {
                // Same prefix-and-backfill scheme as szDonateReward; each block can reuse the
                // names savePos1, preUsedSize1 and sizeRefer1 because they are scoped to their own
                // braces.
                int savePos1 = destBuf.getUsedSize();

                ret = destBuf.reserve(sizeof(UInt32));
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                int preUsedSize1 = destBuf.getUsedSize();
                ret = destBuf.writeCString(ref szPayForModName, LENGTH_szPayForModName);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                ret = destBuf.writeUInt8(0);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                int sizeRefer1 = destBuf.getUsedSize() - preUsedSize1;
                ret = destBuf.writeUInt32((uint)sizeRefer1, savePos1);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // iModNameInterval sits between the second and third strings on the wire, and pack,
            // unpack and load must all keep it at that position.
            ret = destBuf.writeInt32(iModNameInterval);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // Third string, szPayForCreate, encoded with the same four-byte prefix and zero
                // terminator.
                int savePos1 = destBuf.getUsedSize();

                ret = destBuf.reserve(sizeof(UInt32));
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }

                int preUsedSize1 = destBuf.getUsedSize();
                ret = destBuf.writeCString(ref szPayForCreate, LENGTH_szPayForCreate);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                ret = destBuf.writeUInt8(0);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                int sizeRefer1 = destBuf.getUsedSize() - preUsedSize1;
                ret = destBuf.writeUInt32((uint)sizeRefer1, savePos1);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // The nested arrays write themselves into the same buffer at the current position and
            // receive the already adjusted cutVer.
            ret = stPayForModNameAttrItem.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = stPayForCreateAttrItem.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt32(iVLeaderNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt64(llLeaderExpiredTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = destBuf.writeInt64(llTransLeaderTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Last field: a single signed byte closes the record.
            ret = destBuf.writeInt8(chDelGuild);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Mirrors the array-based pack: the same parameter checks, then a pooled TdrReadBuf over
        /// the first size bytes.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;  
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // Unlike pack, usedSize is set even when unpack fails, so it then reports how far
            // reading got before the error.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        /// <summary>
        /// Reads the fields in exactly the order pack writes them and assigns each one as it goes.
        /// An error part way through leaves the earlier fields updated and the later ones holding
        /// their previous values.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            } 
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = srcBuf.readInt32(ref iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iMaxMemberCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iMinMemberRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildJoinCD);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iMaxApplyOneday);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iApplyExpired);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt64(ref tCloseTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt64(ref llCloseTimeUtc);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildCreateGrade);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildCreateLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iMemberActLimitPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildMaxApply);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iPlayerMaxInvite);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildMaxLog);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iDailyDonateLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iWishCDTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // Each string block reads the four-byte prefix written by pack and checks it in
                // this order: enough bytes remain, it is not above 96, and it is at least 1.
                uint SzSzDonateReward = 0;
                ret = srcBuf.readUInt32(ref SzSzDonateReward);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                // The prefix is checked against the bytes left in the buffer before the per-field
                // limit, so a truncated buffer reports TDR_ERR_SHORT_BUF_FOR_READ even when the
                // prefix is also too large.
                if (SzSzDonateReward > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ( SzSzDonateReward > LENGTH_szDonateReward )
                {
                	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                // A prefix of 0 is rejected because every encoded string carries at least the zero
                // terminator.
                if ( 1 > SzSzDonateReward )
                {
                	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                // The read length includes the terminator, so with a prefix of 4 the string read
                // here must have a zero as its fourth character.
                ret = srcBuf.readCString(ref szDonateReward, (int)SzSzDonateReward);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                // The final character must be the zero terminator written by pack; anything else
                // means the prefix and the content disagree, and TDR_ERR_STR_LEN_CONFLICT is
                // returned.
                if (szDonateReward[szDonateReward.Length - 1] != '\0')
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // Drops the terminator, so a prefix of 4 yields a three-character string.
                szDonateReward = szDonateReward.Remove(szDonateReward.Length - 1, 1);
            }
            {
                // Same checks as for szDonateReward, applied with LENGTH_szPayForModName.
                uint SzSzPayForModName = 0;
                ret = srcBuf.readUInt32(ref SzSzPayForModName);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                if (SzSzPayForModName > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ( SzSzPayForModName > LENGTH_szPayForModName )
                {
                	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if ( 1 > SzSzPayForModName )
                {
                	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                ret = srcBuf.readCString(ref szPayForModName, (int)SzSzPayForModName);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                if (szPayForModName[szPayForModName.Length - 1] != '\0')
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                szPayForModName = szPayForModName.Remove(szPayForModName.Length - 1, 1);
            }
            // Read between the second and third strings to match pack.
            ret = srcBuf.readInt32(ref iModNameInterval);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // Third length-prefixed string, limited by LENGTH_szPayForCreate.
                uint SzSzPayForCreate = 0;
                ret = srcBuf.readUInt32(ref SzSzPayForCreate);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                if (SzSzPayForCreate > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if ( SzSzPayForCreate > LENGTH_szPayForCreate )
                {
                	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if ( 1 > SzSzPayForCreate )
                {
                	return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                ret = srcBuf.readCString(ref szPayForCreate, (int)SzSzPayForCreate);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
                if (szPayForCreate[szPayForCreate.Length - 1] != '\0')
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                szPayForCreate = szPayForCreate.Remove(szPayForCreate.Length - 1, 1);
            }
            // The nested arrays decode themselves from the current position, continuing where the
            // strings left off.
            ret = stPayForModNameAttrItem.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = stPayForCreateAttrItem.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iVLeaderNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt64(ref llLeaderExpiredTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt64(ref llTransLeaderTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // After this read the record is complete; any bytes after it stay in the buffer, and
            // the array overload reports the position reached through usedSize.
            ret = srcBuf.readInt8(ref chDelGuild);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Array wrapper for load, with the same parameter checks and the same usedSize behaviour
        /// as the array-based unpack.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {   
            if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;  
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }
        /// <summary>
        /// Reads the fields in the same order as unpack, but strings use a different format: each
        /// is a fixed-width field of LENGTH bytes with no length prefix, and no terminator check or
        /// stripping is done. A buffer produced by pack therefore does not match the layout load
        /// expects.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian is called on the incoming buffer before the version check and is not
            // reversed here, so the buffer stays in that mode for the nested load calls and for
            // the caller.
            srcBuf.disableEndian();
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            } 
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The scalars are read in the same order and widths as in unpack.
            ret = srcBuf.readInt32(ref iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iMaxMemberCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iMinMemberRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildJoinCD);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iMaxApplyOneday);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iApplyExpired);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readUInt64(ref tCloseTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt64(ref llCloseTimeUtc);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildCreateGrade);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildCreateLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iMemberActLimitPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildMaxApply);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iPlayerMaxInvite);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iGuildMaxLog);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iDailyDonateLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iWishCDTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // The width is always the full 96 bytes, so the buffer must contain the whole
                // field even when the text is shorter.
                int SzSzDonateReward = (int)LENGTH_szDonateReward;
                ret = srcBuf.readCString(ref szDonateReward, SzSzDonateReward);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            {
                // Fixed 96-byte field for szPayForModName.
                int SzSzPayForModName = (int)LENGTH_szPayForModName;
                ret = srcBuf.readCString(ref szPayForModName, SzSzPayForModName);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            ret = srcBuf.readInt32(ref iModNameInterval);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            {
                // Fixed 96-byte field for szPayForCreate, read after iModNameInterval.
                int SzSzPayForCreate = (int)LENGTH_szPayForCreate;
                ret = srcBuf.readCString(ref szPayForCreate, SzSzPayForCreate);
                if (TdrError.ErrorType.TDR_NO_ERROR != ret)
                {
                    return ret;
                }
            }
            // The nested arrays use their own load and receive the buffer on which disableEndian
            // was called above.
            ret = stPayForModNameAttrItem.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = stPayForCreateAttrItem.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt32(ref iVLeaderNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt64(ref llLeaderExpiredTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt64(ref llTransLeaderTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = srcBuf.readInt8(ref chDelGuild);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Runs the buffer-based visualize on a new TdrVisualBuf and returns its text. buffer is
        /// assigned even if formatting stopped on an error, so it then holds the lines produced so
        /// far.
        /// </summary>
        public TdrError.ErrorType visualize(
            ref string buffer,
            int indent,
            char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        /// <summary>
        /// Appends one entry per field in wire order through TdrBufUtil and stops at the first
        /// error. Integers use the decimal format {0:d}, tCloseTime goes through printTdrDateTime,
        /// and strings go through printString.
        /// </summary>
        public TdrError.ErrorType visualize(
            ref TdrVisualBuf destBuf,
            int indent,
            char separator)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", iID);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxMemberCount]", "{0:d}", iMaxMemberCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMinMemberRank]", "{0:d}", iMinMemberRank);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGuildJoinCD]", "{0:d}", iGuildJoinCD);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMaxApplyOneday]", "{0:d}", iMaxApplyOneday);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iApplyExpired]", "{0:d}", iApplyExpired);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printTdrDateTime(ref destBuf, indent, separator, "[tCloseTime]", tCloseTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llCloseTimeUtc]", "{0:d}", llCloseTimeUtc);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGuildCreateGrade]", "{0:d}", iGuildCreateGrade);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGuildCreateLevel]", "{0:d}", iGuildCreateLevel);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iMemberActLimitPerDay]", "{0:d}", iMemberActLimitPerDay);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGuildMaxApply]", "{0:d}", iGuildMaxApply);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPlayerMaxInvite]", "{0:d}", iPlayerMaxInvite);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGuildMaxLog]", "{0:d}", iGuildMaxLog);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iDailyDonateLimit]", "{0:d}", iDailyDonateLimit);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iWishCDTime]", "{0:d}", iWishCDTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDonateReward]", ref szDonateReward);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPayForModName]", ref szPayForModName);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iModNameInterval]", "{0:d}", iModNameInterval);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPayForCreate]", ref szPayForCreate);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // Each nested array gets a header line with its field name, and its own fields are
            // printed beneath it.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPayForModNameAttrItem]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // A negative indent is passed through unchanged; otherwise the nested fields are
            // indented one level deeper, so indent 2 becomes 3.
            if (0 > indent)
            {
                ret = stPayForModNameAttrItem.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = stPayForModNameAttrItem.visualize(ref destBuf, (indent + 1), separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPayForCreateAttrItem]", true);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            if (0 > indent)
            {
                ret = stPayForCreateAttrItem.visualize(ref destBuf, indent, separator);
            }
            else
            {
                ret = stPayForCreateAttrItem.visualize(ref destBuf, (indent + 1), separator);
            }
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iVLeaderNum]", "{0:d}", iVLeaderNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llLeaderExpiredTime]", "{0:d}", llLeaderExpiredTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llTransLeaderTime]", "{0:d}", llTransLeaderTime);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            // chDelGuild is printed as two hex digits after 0x, so a value of 10 appears as 0x0a.
            ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chDelGuild]", "0x{0:x2}", chDelGuild);
            if (TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Array overload that wraps the bytes in a pooled TdrReadBuf and delegates. It returns
        /// TDR_ERR_INVALID_BUFFER_PARAMETER when the empty-array or size check fails, and otherwise
        /// ends in TDR_ERR_HAVE_NOT_SET_SIZEINFO from the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;  
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }
        /// <summary>
        /// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or touching sizeInfo, so
        /// callers cannot learn the record size from this type.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref UInt32 sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        /// <summary>
        /// Overrides the base class to report CLASS_ID, which is 168.
        /// </summary>
        public override int getClassId()
        {
            return CLASS_ID;
        }
        /// <summary>
        /// Returns the object to its zero state and gives both nested arrays back through release,
        /// then nulls the references so this instance no longer holds them. Until onUse runs again,
        /// any call that reaches the nested arrays throws a NullReferenceException.
        /// </summary>
        protected override void onRelease()
        {
            iID = 0;
            iMaxMemberCount = 0;
            iMinMemberRank = 0;
            iGuildJoinCD = 0;
            iMaxApplyOneday = 0;
            iApplyExpired = 0;
            tCloseTime = 0;
            llCloseTimeUtc = 0;
            iGuildCreateGrade = 0;
            iGuildCreateLevel = 0;
            iMemberActLimitPerDay = 0;
            iGuildMaxApply = 0;
            iPlayerMaxInvite = 0;
            iGuildMaxLog = 0;
            iDailyDonateLimit = 0;
            iWishCDTime = 0;
            szDonateReward = string.Empty;
            szPayForModName = string.Empty;
            iModNameInterval = 0;
            szPayForCreate = string.Empty;
            // Thanks to the null checks, running onRelease on an object whose arrays were already
            // released does not release them twice.
            if (null != stPayForModNameAttrItem)
            {
                stPayForModNameAttrItem.release();
                stPayForModNameAttrItem = null;
            }
            if (null != stPayForCreateAttrItem)
            {
                stPayForCreateAttrItem.release();
                stPayForCreateAttrItem = null;
            }
            iVLeaderNum = 0;
            llLeaderExpiredTime = 0;
            llTransLeaderTime = 0;
            chDelGuild = 0;
        }
        /// <summary>
        /// Fetches new nested arrays only where the field is null, so calling it on a live object
        /// keeps its existing arrays. Strings and numbers are left as onRelease set them.
        /// </summary>
        protected override void onUse()
        {
            if (null == stPayForModNameAttrItem)
            {
                stPayForModNameAttrItem = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
            }
            if (null == stPayForCreateAttrItem)
            {
                stPayForCreateAttrItem = TPool.Get<AttrItemArray>(AttrItemArray.CLASS_ID);
            }
        }
    } //public class 
} //namespace Protocol
