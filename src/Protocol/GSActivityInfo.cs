/*
 * Holds one activity entry and converts it to and from bytes through the tsf4g TDR buffer types.
 * pack writes the fields in declaration order: integers at fixed size, and each string as a
 * four-byte length followed by its bytes and a zero terminator. unpack reads that same layout back
 * and checks each length as it goes. load reads a different, fixed-width layout in which each
 * string takes its full maximum size and all 16 sub-entries are present. Sub-entries in
 * astSubInfos come from TPool and are given back in onRelease, so one instance can be reused after
 * release; visualize prints the same fields as indented text.
 */
using System;
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Every serializer entry point returns a TdrError.ErrorType instead of throwing and stops at
    /// the first failing step. After a failed read, the fields handled so far already hold new
    /// values and the rest keep their old ones; after a failed write, the buffer holds a partial
    /// record.
    /// </summary>
    public class GSActivityInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId. The pool calls in this class key on a class's CLASS_ID, as they
        /// do with GSSubActivityInfo.CLASS_ID.
        /// </summary>
        public static readonly int CLASS_ID = 649;
        /// <summary>
        /// Each serializer clamps cutVer against these two. A cutVer of 0, or any value above
        /// CURRVERSION, becomes CURRVERSION, so 0 and 70 both turn into 55 while 30 stays 30. The
        /// clamped value is only passed down to each sub-entry; this class's own fields are read
        /// and written the same way for every version.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 55;
        /// <summary>
        /// Upper bounds that unpack enforces on each string's length prefix, terminator included.
        /// pack and load pass the same numbers as literals, so changing a limit here means changing
        /// those literals too.
        /// </summary>
        public static readonly uint LENGTH_szTitle = 128;
        public static readonly uint LENGTH_szDesc = 1024;
        public static readonly uint LENGTH_szTagIcon = 32;
        public static readonly uint LENGTH_szIcon = 32;
        public static readonly uint LENGTH_szActivePrefab = 32;
        public static readonly uint LENGTH_szPicUrl = 256;
        public static readonly uint LENGTH_szJumpType = 32;
        public static readonly uint LENGTH_szJumpArg = 256;
        public int iId;
        public int iType;
        public int iShowPriority;
        public long llStartTime;
        public long llEndTime;
        public string szTitle;
        public string szDesc;
        public string szTagIcon;
        /// <summary>
        /// Number of leading astSubInfos entries that travel in the packed form. pack, unpack and
        /// visualize accept only values from 0 to 16.
        /// </summary>
        public int iSubCount;
        /// <summary>
        /// The array always has 16 slots unless it is replaced. Only the first iSubCount entries
        /// are packed, unpacked and printed, but load reads all 16.
        /// </summary>
        public GSSubActivityInfo[] astSubInfos;
        public long llVersion;
        public int iIsNew;
        public string szIcon;
        public string szActivePrefab;
        public string szPicUrl;
        public string szJumpType;
        public string szJumpArg;
        public int iIsShowCountDown;

        public static int usereflection = 0;

        /// <summary>
        /// Slots in astSubInfos start out null; construct and the serializers fill them from TPool
        /// when they need them. Numeric fields keep their default of 0.
        /// </summary>
        public GSActivityInfo()
        {
            szTitle = System.String.Empty;
            szDesc = System.String.Empty;
            szTagIcon = System.String.Empty;
            astSubInfos = new GSSubActivityInfo[16];
            szIcon = System.String.Empty;
            szActivePrefab = System.String.Empty;
            szPicUrl = System.String.Empty;
            szJumpType = System.String.Empty;
            szJumpArg = System.String.Empty;
        }

        /// <summary>
        /// Zeroes the numeric fields and makes sure each of the 16 slots holds a constructed
        /// sub-entry; the string fields keep their current values. If a sub-entry's construct
        /// fails, that error is returned at once, and llVersion, iIsNew and iIsShowCountDown are
        /// not reset.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            iId = 0;
            iType = 0;
            iShowPriority = 0;
            llStartTime = 0;
            llEndTime = 0;
            iSubCount = 0;
            // Walks a fixed 16 slots, which matches the array the constructor allocates.
            for (int i = 0; i < 16; i++)
            {
                if (astSubInfos[i] == null)
                    astSubInfos[i] = TPool.Get<Protocol.GSSubActivityInfo>(Protocol.GSSubActivityInfo.CLASS_ID);
                _error = astSubInfos[i].construct();
                if (_error != TdrError.ErrorType.TDR_NO_ERROR) return _error;
            }
            llVersion = 0;
            iIsNew = 0;
            iIsShowCountDown = 0;
            return _error;
        }


        /// <summary>
        /// Checks the caller's array, wraps it in a pooled write buffer and packs into that. A size
        /// larger than the array is refused: size 200 with a 100-byte array returns
        /// TDR_ERR_INVALID_BUFFER_PARAMETER. buffer and usedSize change only on success, so after a
        /// failure both keep their old values.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > (buffer.GetLength(0))))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            if (ret == TdrError.ErrorType.TDR_NO_ERROR)
            {
                // buffer is replaced with whatever array the write buffer reports as its start,
                // and usedSize gets the number of bytes written.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return ret;
        }
        /// <summary>
        /// Writes every field in declaration order with no tags or names. unpack relies on exactly
        /// this order, so any field added, moved or resized here must be mirrored there.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer) )
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            _error = destBuf.writeInt32(iId);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = destBuf.writeInt32(iType);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = destBuf.writeInt32(iShowPriority);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = destBuf.writeInt64(llStartTime);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = destBuf.writeInt64(llEndTime);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            // Each string is written with a length prefix. First four bytes are reserved and their
            // offset remembered; then the text and a zero byte are written; finally the prefix is
            // filled in with the count of bytes that follow it. If writeCString puts out the three
            // bytes of "abc", the prefix becomes 4, and unpack checks that 4 against
            // LENGTH_szTitle.
            int originUsedSize0 = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int iBegin0 = destBuf.getUsedSize();
            // The second argument is the field's maximum, the same number as LENGTH_szTitle.
            _error = destBuf.writeCString(ref szTitle, 128);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            // This explicit zero is the terminator that unpack expects as the string's last
            // character and then strips.
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            // Measured from iBegin0, which lies after the reserved four bytes, so the prefix never
            // counts itself.
            int iTempLen0 = destBuf.getUsedSize()-iBegin0;
            // This overload writes at originUsedSize0 instead of appending, so it fills the
            // reserved slot.
            _error = destBuf.writeUInt32((uint)iTempLen0, originUsedSize0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int originUsedSize1 = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int iBegin1 = destBuf.getUsedSize();
            // The same reserve, write and backfill pattern, here with szDesc's limit of 1024
            // bytes.
            _error = destBuf.writeCString(ref szDesc, 1024);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            int iTempLen1 = destBuf.getUsedSize()-iBegin1;
            _error = destBuf.writeUInt32((uint)iTempLen1, originUsedSize1);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int originUsedSize2 = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int iBegin2 = destBuf.getUsedSize();
            _error = destBuf.writeCString(ref szTagIcon, 32);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            int iTempLen2 = destBuf.getUsedSize()-iBegin2;
            _error = destBuf.writeUInt32((uint)iTempLen2, originUsedSize2);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            // The count is written before it is range-checked. A value below 0 or above 16
            // therefore ends packing with an error after these four bytes are already in the
            // buffer.
            _error = destBuf.writeInt32(iSubCount);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            if (0 > iSubCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            if (16 < iSubCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // Catches an array that has been replaced with fewer slots than iSubCount claims.
            if(astSubInfos.Length < iSubCount)
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

            int i;
            // Only iSubCount entries are written, one after another, each in its own nested layout
            // and with the same clamped cutVer. An empty slot inside that range is first filled
            // from TPool, so a null entry is never packed.
            for (i = 0; i < iSubCount; ++i)
            {
                if (astSubInfos[i] == null)
                    astSubInfos[i] = TPool.Get<Protocol.GSSubActivityInfo>(Protocol.GSSubActivityInfo.CLASS_ID);
                _error = astSubInfos[i].pack(ref destBuf, cutVer);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                    return _error;
            }

            _error = destBuf.writeInt64(llVersion);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = destBuf.writeInt32(iIsNew);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            // The remaining five strings use the same prefixed form, with limits 32, 32, 256, 32
            // and 256.
            int originUsedSize3 = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int iBegin3 = destBuf.getUsedSize();
            _error = destBuf.writeCString(ref szIcon, 32);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            int iTempLen3 = destBuf.getUsedSize()-iBegin3;
            _error = destBuf.writeUInt32((uint)iTempLen3, originUsedSize3);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int originUsedSize4 = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int iBegin4 = destBuf.getUsedSize();
            _error = destBuf.writeCString(ref szActivePrefab, 32);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            int iTempLen4 = destBuf.getUsedSize()-iBegin4;
            _error = destBuf.writeUInt32((uint)iTempLen4, originUsedSize4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int originUsedSize5 = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int iBegin5 = destBuf.getUsedSize();
            _error = destBuf.writeCString(ref szPicUrl, 256);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            int iTempLen5 = destBuf.getUsedSize()-iBegin5;
            _error = destBuf.writeUInt32((uint)iTempLen5, originUsedSize5);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int originUsedSize6 = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int iBegin6 = destBuf.getUsedSize();
            _error = destBuf.writeCString(ref szJumpType, 32);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            int iTempLen6 = destBuf.getUsedSize()-iBegin6;
            _error = destBuf.writeUInt32((uint)iTempLen6, originUsedSize6);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int originUsedSize7 = destBuf.getUsedSize();
            _error = destBuf.reserve(4);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int iBegin7 = destBuf.getUsedSize();
            _error = destBuf.writeCString(ref szJumpArg, 256);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            _error = destBuf.writeUInt8(0);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            int iTempLen7 = destBuf.getUsedSize()-iBegin7;
            _error = destBuf.writeUInt32((uint)iTempLen7, originUsedSize7);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            // Last field. The total size of the record varies with the string lengths and with
            // iSubCount.
            _error = destBuf.writeInt32(iIsShowCountDown);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            return _error;
        }

        /// <summary>
        /// Unlike pack, this sets usedSize whether or not unpacking succeeds, so after a failure it
        /// shows how far the reader got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > (buffer.GetLength(0))))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads the layout pack writes, in the same order, straight into this instance's fields. A
        /// failure part-way leaves the earlier fields with new values and the later fields
        /// unchanged.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer) )
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            _error = srcBuf.readInt32(ref iId);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt32(ref iType);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt32(ref iShowPriority);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt64(ref llStartTime);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt64(ref llEndTime);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            // Each string prefix is checked three ways before anything is read. It may not exceed
            // the unread bytes, may not exceed the field's LENGTH_ constant, and must be at least
            // 1 so there is room for the terminator. For szTitle, a prefix of 128 passes, 129
            // returns TDR_ERR_STR_LEN_TOO_BIG, and 0 returns TDR_ERR_STR_LEN_TOO_SMALL.
            uint nTempz_7 = 0;
            _error = srcBuf.readUInt32(ref nTempz_7);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            if (((int)nTempz_7) > (srcBuf.getLeftSize()))
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (((int)nTempz_7) > (Protocol.GSActivityInfo.LENGTH_szTitle))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            if ((1) > (nTempz_7))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            _error = srcBuf.readCString(ref szTitle, (int)nTempz_7);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            // The last character read must be the zero byte pack adds. It is then dropped, so when
            // the four bytes read are "abc" followed by a zero, szTitle ends up as "abc".
            if (szTitle[szTitle.Length - 1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szTitle = szTitle.Remove(szTitle.Length - 1);

            uint nTempz_8 = 0;
            _error = srcBuf.readUInt32(ref nTempz_8);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            if (((int)nTempz_8) > (srcBuf.getLeftSize()))
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (((int)nTempz_8) > (Protocol.GSActivityInfo.LENGTH_szDesc))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            if ((1) > (nTempz_8))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            _error = srcBuf.readCString(ref szDesc, (int)nTempz_8);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            if (szDesc[szDesc.Length - 1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szDesc = szDesc.Remove(szDesc.Length - 1);

            uint nTempz_9 = 0;
            _error = srcBuf.readUInt32(ref nTempz_9);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            if (((int)nTempz_9) > (srcBuf.getLeftSize()))
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (((int)nTempz_9) > (Protocol.GSActivityInfo.LENGTH_szTagIcon))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            if ((1) > (nTempz_9))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            _error = srcBuf.readCString(ref szTagIcon, (int)nTempz_9);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            if (szTagIcon[szTagIcon.Length - 1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szTagIcon = szTagIcon.Remove(szTagIcon.Length - 1);

            // The count is held to 0 through 16 before any sub-entry is touched, matching the
            // limits pack enforces.
            _error = srcBuf.readInt32(ref iSubCount);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            if (0 > iSubCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            if (16 < iSubCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            int i;
            // The array is replaced only when it has fewer slots than iSubCount. In that case it
            // gets exactly iSubCount slots, each filled from TPool.
            if (astSubInfos.Length < iSubCount)
            {
                astSubInfos = new GSSubActivityInfo[iSubCount];
                for (i = 0; i < iSubCount; i++)
                {
                    if (astSubInfos[i] == null)
                        astSubInfos[i] = TPool.Get<Protocol.GSSubActivityInfo>(Protocol.GSSubActivityInfo.CLASS_ID);
                }
            }
            // Only the first iSubCount entries are overwritten; slots beyond the count keep
            // whatever they held before.
            for (i = 0; i < iSubCount; ++i)
            {
                if (astSubInfos[i] == null)
                    astSubInfos[i] = TPool.Get<Protocol.GSSubActivityInfo>(Protocol.GSSubActivityInfo.CLASS_ID);
                _error = astSubInfos[i].unpack(ref srcBuf, cutVer);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                    return _error;
            }

            _error = srcBuf.readInt64(ref llVersion);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt32(ref iIsNew);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            // The remaining strings get the same three length checks and terminator check, each
            // against its own LENGTH_ constant.
            uint nTempz_10 = 0;
            _error = srcBuf.readUInt32(ref nTempz_10);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            if (((int)nTempz_10) > (srcBuf.getLeftSize()))
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (((int)nTempz_10) > (Protocol.GSActivityInfo.LENGTH_szIcon))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            if ((1) > (nTempz_10))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            _error = srcBuf.readCString(ref szIcon, (int)nTempz_10);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            if (szIcon[szIcon.Length - 1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szIcon = szIcon.Remove(szIcon.Length - 1);

            uint nTempz_11 = 0;
            _error = srcBuf.readUInt32(ref nTempz_11);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            if (((int)nTempz_11) > (srcBuf.getLeftSize()))
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (((int)nTempz_11) > (Protocol.GSActivityInfo.LENGTH_szActivePrefab))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            if ((1) > (nTempz_11))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            _error = srcBuf.readCString(ref szActivePrefab, (int)nTempz_11);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            if (szActivePrefab[szActivePrefab.Length - 1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szActivePrefab = szActivePrefab.Remove(szActivePrefab.Length - 1);

            uint nTempz_12 = 0;
            _error = srcBuf.readUInt32(ref nTempz_12);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            if (((int)nTempz_12) > (srcBuf.getLeftSize()))
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (((int)nTempz_12) > (Protocol.GSActivityInfo.LENGTH_szPicUrl))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            if ((1) > (nTempz_12))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            _error = srcBuf.readCString(ref szPicUrl, (int)nTempz_12);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            if (szPicUrl[szPicUrl.Length - 1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szPicUrl = szPicUrl.Remove(szPicUrl.Length - 1);

            uint nTempz_13 = 0;
            _error = srcBuf.readUInt32(ref nTempz_13);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            if (((int)nTempz_13) > (srcBuf.getLeftSize()))
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (((int)nTempz_13) > (Protocol.GSActivityInfo.LENGTH_szJumpType))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            if ((1) > (nTempz_13))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            _error = srcBuf.readCString(ref szJumpType, (int)nTempz_13);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            if (szJumpType[szJumpType.Length - 1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szJumpType = szJumpType.Remove(szJumpType.Length - 1);

            uint nTempz_14 = 0;
            _error = srcBuf.readUInt32(ref nTempz_14);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            if (((int)nTempz_14) > (srcBuf.getLeftSize()))
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            if (((int)nTempz_14) > (Protocol.GSActivityInfo.LENGTH_szJumpArg))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

            if ((1) > (nTempz_14))
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

            _error = srcBuf.readCString(ref szJumpArg, (int)nTempz_14);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;
            if (szJumpArg[szJumpArg.Length - 1] != '\0')
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            szJumpArg = szJumpArg.Remove(szJumpArg.Length - 1);

            _error = srcBuf.readInt32(ref iIsShowCountDown);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            return _error;
        }

        /// <summary>
        /// Like the unpack wrapper, this sets usedSize even when loading fails.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > (buffer.GetLength(0))))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads a fixed-width layout instead of the length-prefixed one. Each string takes its
        /// full maximum: 128 for szTitle, 1024 for szDesc, and 32 or 256 for the rest. All 16
        /// sub-entries are read whatever iSubCount says. iSubCount is stored without the range
        /// checks unpack applies, and no string gets a terminator check.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Called on the shared read buffer before any read, so the setting stays in effect for
            // every read that follows on that buffer, including the nested sub-entry loads.
            srcBuf.disableEndian();
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;

            if ((cutVer == 0) || (CURRVERSION < cutVer) )
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            _error = srcBuf.readInt32(ref iId);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt32(ref iType);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt32(ref iShowPriority);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt64(ref llStartTime);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt64(ref llEndTime);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            // Each width equals the matching LENGTH_ constant. The offset of every later field
            // depends on these numbers, so they must stay in step with the data being loaded.
            int nTemp_15 = 128;
            _error = srcBuf.readCString(ref szTitle, nTemp_15);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int nTemp_16 = 1024;
            _error = srcBuf.readCString(ref szDesc, nTemp_16);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int nTemp_17 = 32;
            _error = srcBuf.readCString(ref szTagIcon, nTemp_17);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = srcBuf.readInt32(ref iSubCount);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            int i;
            // load always reads 16 entries, so a shorter array is swapped for a fresh 16-slot one
            // with every slot filled from TPool.
            if (astSubInfos.Length < 16)
            {
                astSubInfos = new GSSubActivityInfo[16];
                for (i = 0; i < 16; i++)
                {
                    if (astSubInfos[i] == null)
                        astSubInfos[i] = TPool.Get<Protocol.GSSubActivityInfo>(Protocol.GSSubActivityInfo.CLASS_ID);
                }
            }
            // Reads all 16 slots in order, whatever the iSubCount value read above.
            for (i = 0; i < 16; i++)
            {
                if (astSubInfos[i] == null)
                    astSubInfos[i] = TPool.Get<Protocol.GSSubActivityInfo>(Protocol.GSSubActivityInfo.CLASS_ID);
                _error = astSubInfos[i].load(ref srcBuf, cutVer);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                    return _error;
            }

            _error = srcBuf.readInt64(ref llVersion);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            _error = srcBuf.readInt32(ref iIsNew);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            int nTemp_18 = 32;
            _error = srcBuf.readCString(ref szIcon, nTemp_18);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int nTemp_19 = 32;
            _error = srcBuf.readCString(ref szActivePrefab, nTemp_19);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int nTemp_20 = 256;
            _error = srcBuf.readCString(ref szPicUrl, nTemp_20);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int nTemp_21 = 32;
            _error = srcBuf.readCString(ref szJumpType, nTemp_21);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            int nTemp_22 = 256;
            _error = srcBuf.readCString(ref szJumpArg, nTemp_22);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = srcBuf.readInt32(ref iIsShowCountDown);
            if( _error != TdrError.ErrorType.TDR_NO_ERROR )
                return _error;

            return _error;
        }

        /// <summary>
        /// Uses a newly created TdrVisualBuf rather than a pooled one. It hands back whatever text
        /// was produced, even when printing stopped with an error.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return ret;
        }
        /// <summary>
        /// Prints one labelled line per field through TdrBufUtil, in the same order pack uses, and
        /// stops at the first error.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType _error = TdrError.ErrorType.TDR_NO_ERROR;
            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", iType);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iShowPriority]", "{0:d}", iShowPriority);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llStartTime]", "{0:d}", llStartTime);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llEndTime]", "{0:d}", llEndTime);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTitle]", ref szTitle);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", ref szDesc);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szTagIcon]", ref szTagIcon);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSubCount]", "{0:d}", iSubCount);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            // The count is checked only after it has been printed, so a count out of range still
            // appears in the output just before the error is returned.
            if (0 > iSubCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;

            if (16 < iSubCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            // Unlike pack, this loop does not compare iSubCount with the array's length.
            for (int i = 0; i < iSubCount; ++i)
            {
                // Empty slots are skipped with no line, so the printed indexes can jump, for
                // example 0 then 2 when slot 1 is null.
                if (astSubInfos[i] == null)
                    continue;

                _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astSubInfos]", i, true);
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                    return _error;

                // A negative indent is passed through unchanged, while a non-negative one grows by
                // one for the nested entry. With indent 2, the sub-entry's fields print at 3; with
                // indent -1, they stay at -1.
                if (0 > indent)
                {
                    _error = astSubInfos[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    _error = astSubInfos[i].visualize(ref destBuf, indent + 1, separator);
                }
                if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                    return _error;
            }

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[llVersion]", "{0:d}", llVersion);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsNew]", "{0:d}", iIsNew);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szIcon]", ref szIcon);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szActivePrefab]", ref szActivePrefab);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szPicUrl]", ref szPicUrl);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szJumpType]", ref szJumpType);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printString(ref destBuf, indent, separator, "[szJumpArg]", ref szJumpArg);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            _error = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsShowCountDown]", "{0:d}", iIsShowCountDown);
            if (_error != TdrError.ErrorType.TDR_NO_ERROR)
                return _error;

            return _error;
        }

        /// <summary>
        /// Refuses an empty array or a size larger than the array. Otherwise it takes a pooled read
        /// buffer only to hand it to the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        /// <summary>
        /// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it was.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Resets the instance for reuse. Scalars and strings go back to their constructor
        /// defaults. Each non-null sub-entry is released and its slot set to null, so no pooled
        /// sub-entry stays referenced from here. The array keeps its length, and a later construct,
        /// unpack or load refills the slots from TPool.
        /// </summary>
        protected override void onRelease()
        {
            iId = 0;
            iType = 0;
            iShowPriority = 0;
            llStartTime = 0;
            llEndTime = 0;
            szTitle = System.String.Empty;
            szDesc = System.String.Empty;
            szTagIcon = System.String.Empty;
            iSubCount = 0;
            if (astSubInfos != null)
            {
                for (int i = 0; i < astSubInfos.Length; i++)
                {
                    if (astSubInfos[i] != null)
                    {
                        astSubInfos[i].release();
                        astSubInfos[i] = null;
                    }
                }
            }
            llVersion = 0;
            iIsNew = 0;
            szIcon = System.String.Empty;
            szActivePrefab = System.String.Empty;
            szPicUrl = System.String.Empty;
            szJumpType = System.String.Empty;
            szJumpArg = System.String.Empty;
            iIsShowCountDown = 0;
        }

        /// <summary>
        /// Does nothing. A caller that needs all 16 slots filled and zeroed calls construct.
        /// </summary>
        protected override void onUse()
        {
        }
    }

}
