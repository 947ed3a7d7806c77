/*
 * Defines three fixed-layout network messages: a teammate position notice, a battle-end notice
 * carrying an id, and a lock-step frame record. Each one can write itself to TDR buffers and read
 * itself back from them. Every class pairs a byte-array entry point with a buffer-level worker:
 * pack goes through a pooled TdrWriteBuf, while unpack and load go through a pooled TdrReadBuf.
 * Each worker first normalizes the requested cut version, then handles fields in declaration order
 * and returns the first non-success code it meets. load differs from unpack in that it calls
 * disableEndian on the read buffer before reading, and visualize renders the same fields as text.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol
{
    /// <summary>
    /// Carries two 16-bit position values and a one-byte flag; pack and unpack lay these out as 5
    /// bytes, 4 for Position followed by 1 for bDead.
    /// </summary>
    public class CSTeammatePositionNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
    {
        /// <summary>
        /// Value returned by getClassId; the three classes here use 331, 332 and 333.
        /// </summary>
        public static readonly int CLASS_ID = 331;
        /// <summary>
        /// With BASEVERSION and CURRVERSION both 1, every cutVer normalizes to 1 (0 becomes 1,
        /// anything above 1 is clamped to 1), so the too-small error cannot arise for this class.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// Allocated with exactly two elements; pack and unpack copy a fixed 4 bytes with
        /// Buffer.BlockCopy, which throws if the array is shorter than that.
        /// </summary>
        public ushort[] Position;
        /// <summary>
        /// Follows Position on the wire; visualize prints it as two hex digits.
        /// </summary>
        public byte bDead;
        public CSTeammatePositionNtf()
        {
            Position = new ushort[2];
        }

        /// <summary>
        /// No setup is needed, so this always succeeds.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty array, or a size larger than the array, then wraps the array in
        /// a pooled write buffer limited to size bytes and delegates; buffer and usedSize are taken
        /// from the write buffer only when packing succeeds.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0))
                ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.pack(ref writeBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }
            return ret;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means the newest layout, and values above CURRVERSION are clamped
            // down, e.g. a request for 5 becomes 1.
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            {
                // Position is flattened into 4 raw bytes with Buffer.BlockCopy; covertBytesOrder
                // is then given an element size of 2 so it treats each ushort as one unit before
                // the bytes are written.
                int localusedsize = sizeof(ushort) * 2;
                byte[] tbytes = new byte[localusedsize];
                Buffer.BlockCopy(Position, 0, tbytes, 0, localusedsize);
                TdrBufUtil.covertBytesOrder(tbytes, sizeof(ushort));
                iRet = destBuf.writeBytes(ref tbytes, localusedsize);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // Written last, which makes the packed message 5 bytes; success is only returned after
            // both writes succeed.
            iRet = destBuf.writeUInt8(bDead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Applies the same parameter checks as pack; usedSize is set from the read buffer even
        /// when the read fails partway.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0))
                ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return ret;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            {
                // Mirrors pack: the 4 bytes are read first, their order is converted per 2-byte
                // element, and only then copied into Position, so a short read leaves Position
                // untouched.
                int localusedsize = sizeof(ushort) * 2;
                byte[] tbytes = new byte[localusedsize];

                iRet = srcBuf.readBytes(ref tbytes, localusedsize);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                TdrBufUtil.covertBytesOrder(tbytes, sizeof(ushort));
                Buffer.BlockCopy(tbytes, 0, Position, 0, localusedsize);
            }
            // Read after Position, so a failure here leaves Position already overwritten and bDead
            // unchanged.
            iRet = srcBuf.readUInt8(ref bDead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Same wrapper shape as unpack, but routed to the load worker.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0))
                ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads the same 5-byte layout as unpack, but after disableEndian it reads each ushort
        /// with readUInt16 and applies no covertBytesOrder step.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            for (int i = 0; i < 2; ++i)
            {
                iRet = srcBuf.readUInt16(ref Position[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt8(ref bDead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Builds a fresh TdrVisualBuf, fills it through the worker and returns its text even if
        /// the worker stopped partway.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints an array header with count 2, each element in decimal, then a separator, then
        /// bDead in hex; for example, Position {10, 20} with bDead 1 prints 10 and 20 followed by
        /// 0x01.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[Position]", 2);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            for (int i = 0; i < 2; ++i)
            {
                iRet = destBuf.sprintf("{0:d}", Position[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = destBuf.sprintf("{0}",separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bDead]", "0x{0:x2}", bDead);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Checks the array and size, then wraps the array in a pooled read buffer; the worker
        /// ignores its input, so once the checks pass the result is always
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((0 == buffer.GetLength(0)) ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        /// <summary>
        /// This message has no size-info field, so no size can be reported.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        public static int usereflection = 0;
        /// <summary>
        /// Clears only bDead; Position keeps its last values.
        /// </summary>
        protected override void onRelease()
        {
            bDead = 0;
        }

        protected override void onUse()
        {
        }
    }
    /// <summary>
    /// Carries a single 64-bit battle id, which is the whole 8-byte payload.
    /// </summary>
    public class BattleEndFlagNtf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
    {
        public static readonly int CLASS_ID = 332;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Same bounds as the teammate notice: every cutVer normalizes to 1.
        /// </summary>
        public static readonly uint CURRVERSION = 1;
        public UInt64 ullBattleId;
        public BattleEndFlagNtf()
        {
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Checks the array and size, packs through a pooled write buffer, and updates buffer and
        /// usedSize only on success.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0))
                ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.pack(ref writeBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// After version normalization, the only work is writing ullBattleId as an unsigned 64-bit
        /// value.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt64(ullBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// usedSize reports how far the read buffer advanced, whether or not the read succeeded.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0))
                ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads the 8-byte id and returns the read status unchanged.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt64(ref ullBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0))
                ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Calls disableEndian on the read buffer first, then reads the same single 64-bit field as
        /// unpack.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt64(ref ullBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints the id in decimal under the label [ullBattleId].
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullBattleId]", "{0:d}", ullBattleId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Once the buffer checks pass, this always yields TDR_ERR_HAVE_NOT_SET_SIZEINFO from the
        /// worker.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((0 == buffer.GetLength(0)) ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        public static int usereflection = 0;
        /// <summary>
        /// Zeroes the id.
        /// </summary>
        protected override void onRelease()
        {
            ullBattleId = 0;
        }

        protected override void onUse()
        {
        }
    }
    /// <summary>
    /// One lock-step frame: two 32-bit frame counters, a count-prefixed data block of up to 64
    /// bytes, a 32-bit value, and a one-byte flag at version 61 and above. With bDataCnt 3 and
    /// cutVer 0, pack writes 4+4+1+3+4+1 = 17 bytes; at cutVer 60 the trailing flag is left out,
    /// giving 16.
    /// </summary>
    public class LockStepFrameData : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface 
    {
        public static readonly int CLASS_ID = 333;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// cutVer 0, or anything above 61, becomes 61; values 1 through 60 are kept and select the
        /// layout without bHasBaseInfo.
        /// </summary>
        public static readonly uint CURRVERSION = 61;
        public uint dwFrameId;
        public uint dwClientFrameId;
        /// <summary>
        /// Number of meaningful bytes in szLockStepData; pack, unpack and visualize reject values
        /// above 64 with TDR_ERR_REFER_SURPASS_COUNT, while load does not check it.
        /// </summary>
        public byte bDataCnt;
        /// <summary>
        /// Given a capacity of 64 in the constructor; pack and unpack move only the first bDataCnt
        /// bytes, while load always reads all 64.
        /// </summary>
        public byte[] szLockStepData;
        public uint dwSnakeLeaveMap;
        /// <summary>
        /// Lowest cut version whose layout includes bHasBaseInfo; pack, unpack and load only handle
        /// that byte when cutVer is at least this value.
        /// </summary>
        public static readonly uint VERSION_bHasBaseInfo = 61;
        public byte bHasBaseInfo;
        public LockStepFrameData()
        {
            szLockStepData = new byte[64];
        }

        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Checks the array and size, packs through a pooled write buffer, and updates buffer and
        /// usedSize only on success.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0))
                ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf writeBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType ret = this.pack(ref writeBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = writeBuf.getBeginPtr();
                usedSize = writeBuf.getUsedSize();
            }
            return ret;
        }

        /// <summary>
        /// For example, cutVer 100 is clamped to 61, while cutVer 60 is kept and produces the
        /// shorter layout.
        /// </summary>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeUInt32(dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwClientFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The count goes ahead of the data so a reader knows how many data bytes follow.
            iRet = destBuf.writeUInt8(bDataCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if(64 < bDataCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Stops with a conflict error if the array has been replaced by one shorter than the
            // count, rather than writing past its end.
            if (szLockStepData.Length < bDataCnt)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // A zero count writes no data bytes, so dwSnakeLeaveMap directly follows the count
            // byte.
            if (bDataCnt > 0)
            {
                int localRealDataLen = sizeof(byte) * bDataCnt;
                iRet = destBuf.writeBytes(ref szLockStepData, localRealDataLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = destBuf.writeUInt32(dwSnakeLeaveMap);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The flag is only appended when cutVer is 61 or higher, so a version-60 layout ends
            // after dwSnakeLeaveMap.
            if (VERSION_bHasBaseInfo <= cutVer)
            {
            iRet = destBuf.writeUInt8(bHasBaseInfo);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            return iRet;
        }

        /// <summary>
        /// usedSize is taken from the read buffer whether or not the read succeeded.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0))
                ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = unpack(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads the variable-length layout written by pack, using the same normalized cutVer to
        /// decide whether the trailing flag is present.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwClientFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bDataCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Same 64-byte limit as pack, checked before any data bytes are read.
            if(64 < bDataCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Grows the array if a shorter one was assigned, so readBytes has room; with the
            // default 64-byte array this never happens once the limit check has passed.
            if (szLockStepData.Length < bDataCnt)
            {
                szLockStepData = new byte[bDataCnt];
            }
            if (bDataCnt > 0)
            {
                int localRealDataLen = sizeof(byte) * bDataCnt;
                // Only bDataCnt bytes are read; array slots beyond that keep their earlier
                // contents.
                iRet = srcBuf.readBytes(ref szLockStepData, localRealDataLen);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt32(ref dwSnakeLeaveMap);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (VERSION_bHasBaseInfo <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bHasBaseInfo);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // In layouts before version 61 the flag is absent, so it is reset to 0 and no
                // earlier value survives.
                bHasBaseInfo = 0;
            }
            return iRet;
        }

        /// <summary>
        /// Same wrapper shape as unpack, but routed to the load worker.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer) || (0 == buffer.GetLength(0))
                ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf destBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = load(ref destBuf, cutVer);
            usedSize = destBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Reads a fixed-size layout: always 64 data bytes whatever bDataCnt says, so at version 61
        /// the record is 4+4+1+64+4+1 = 78 bytes, and 77 bytes at lower versions.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if ((0 == cutVer) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwClientFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The count is read but not range-checked here, because it does not size the data read
            // that follows.
            iRet = srcBuf.readUInt8(ref bDataCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Ensures room for all 64 bytes, since the loop below indexes up to 63.
            if (szLockStepData.Length < 64)
            {
                szLockStepData = new byte[64];
            }
            for (int i = 0; i < 64; ++i)
            {
                // Each byte is read individually, and a failure returns at once with the earlier
                // slots already filled.
                iRet = srcBuf.readUInt8(ref szLockStepData[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            iRet = srcBuf.readUInt32(ref dwSnakeLeaveMap);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (VERSION_bHasBaseInfo <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bHasBaseInfo);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // Below version 61 the flag is not stored, so it is cleared instead.
                bHasBaseInfo = 0;
            }
            return iRet;
        }

        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf visualBuf = new TdrVisualBuf();
            TdrError.ErrorType ret = visualize(ref visualBuf, indent, separator);
            buffer = visualBuf.getVisualBuf();
            return ret;
        }

        /// <summary>
        /// Prints the two frame counters and the count, then returns the over-count error before
        /// printing any data if bDataCnt exceeds 64; only the first bDataCnt bytes are printed,
        /// each as two hex digits.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwFrameId]", "{0:d}", dwFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwClientFrameId]", "{0:d}", dwClientFrameId);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bDataCnt]", "0x{0:x2}", bDataCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if(64 < bDataCnt)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            iRet = TdrBufUtil.printArray(ref destBuf, indent, separator, "[szLockStepData]", bDataCnt);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            for (UInt32 i = 0; i < bDataCnt; ++i)
            {
                iRet = destBuf.sprintf("0x{0:x2}", szLockStepData[i]);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // A separator closes the array line before the remaining scalar fields are printed.
            iRet = destBuf.sprintf("{0}",separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSnakeLeaveMap]", "{0:d}", dwSnakeLeaveMap);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bHasBaseInfo]", "0x{0:x2}", bHasBaseInfo);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Once the buffer checks pass, this always yields TDR_ERR_HAVE_NOT_SET_SIZEINFO from the
        /// worker.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((0 == buffer.GetLength(0)) ||(size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
            return ret;
        }

        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        public override int getClassId()
        {
            return CLASS_ID;
        }
        public static int usereflection = 0;
        /// <summary>
        /// Zeroes the scalar fields; the data array keeps its bytes, but with bDataCnt at 0 pack
        /// and unpack move none of them.
        /// </summary>
        protected override void onRelease()
        {
            dwFrameId = 0;
            dwClientFrameId = 0;
            bDataCnt = 0;
            dwSnakeLeaveMap = 0;
            bHasBaseInfo = 0;
        }

        protected override void onUse()
        {
        }
    }
}
