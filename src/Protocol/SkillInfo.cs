/*
 * Holds up to four skill entries as parallel arrays and converts them to and from a byte buffer
 * and a readable text dump. Each entry has one description string and six integer values. pack
 * writes iSkillCount, then that many length-prefixed strings, then that many integers from each of
 * the six int arrays in field order; unpack reads the same layout back, so the two must change
 * together. load reads a different, fixed layout of exactly four entries per array, whatever the
 * count. Each byte[] overload checks the buffer, takes a read or write buffer from TPool and calls
 * the matching TdrReadBuf or TdrWriteBuf overload, which does the field work and stops at the
 * first error code.
 */
namespace Protocol
{
    using System;
    using tsf4g_tdr_csharp;

    /// <summary>
    /// The arrays share an index: entry i of aszSkillDesc and of each int array belongs to the same
    /// skill. Only indices below iSkillCount are packed, unpacked or printed.
    /// </summary>
    public class SkillInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        /// <summary>
        /// Returned by getClassId, its only use in this file.
        /// </summary>
        public static readonly int CLASS_ID = 846;
        /// <summary>
        /// Number of entries in use. pack, unpack and visualize reject values below 0 with
        /// TDR_ERR_MINUS_REFER_VALUE and values above 4 with TDR_ERR_REFER_SURPASS_COUNT; load
        /// stores it without any range check.
        /// </summary>
        public int iSkillCount;
        /// <summary>
        /// Each element is encoded as a zero-terminated string. unpack limits its encoded length,
        /// terminator included, to LENGTH_aszSkillDesc.
        /// </summary>
        public string[] aszSkillDesc;
        /// <summary>
        /// The six int arrays use the same index as aszSkillDesc. pack writes each one as
        /// iSkillCount 32-bit values.
        /// </summary>
        public int[] SkillIcon;
        public int[] skillUnlockLevel;
        public int[] SkillBar;
        public int[] SkillBarNext;
        public int[] SkillBarMax;
        public int[] SkillBarStart;
        /// <summary>
        /// BASEVERSION and CURRVERSION bound the cutVer that load, pack and unpack accept. With
        /// both at 1, every accepted call works on version 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        /// <summary>
        /// 256-byte upper bound on one encoded description, checked only by unpack. load and pack
        /// pass the literal 0x100 themselves, so changing this constant alone leaves those two
        /// paths as they are.
        /// </summary>
        public static readonly uint LENGTH_aszSkillDesc = 0x100;
        public static int usereflection;

        /// <summary>
        /// Every array gets four slots, the most the range checks allow, so a new object can be
        /// packed or loaded with up to four entries without reallocation.
        /// </summary>
        public SkillInfo()
        {
            this.aszSkillDesc = new string[4];
            // Description slots start as empty strings rather than null, so pack and visualize
            // never see a null slot on a newly built object when they pass slots by reference.
            for (int i = 0; i < 4; i++)
            {
                this.aszSkillDesc[i] = string.Empty;
            }
            this.SkillIcon = new int[4];
            this.skillUnlockLevel = new int[4];
            this.SkillBar = new int[4];
            this.SkillBarNext = new int[4];
            this.SkillBarMax = new int[4];
            this.SkillBarStart = new int[4];
        }

        /// <summary>
        /// There is nothing to set up beyond the constructor, so this always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Rejects an empty buffer or a size larger than the buffer. It then passes a pooled read
        /// buffer to the overload below and returns that overload's answer unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.getSizeInfo(srcBuf, ref sizeInfo);
            return errorType;
        }

        /// <summary>
        /// Size information is not defined for this type, so this always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves sizeInfo as it was. The byte[] overload above
        /// therefore returns either the buffer error or this one.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        /// <summary>
        /// usedSize is set from the read buffer after the attempt whether or not loading succeeded.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reads a fixed-size layout: iSkillCount, then exactly four C strings of at most 0x100
        /// each, then four 32-bit integers for each of the six int arrays in field order. The count
        /// read here does not limit how many entries are read. The input must therefore hold all
        /// four entries of every array, or a read error is returned partway, with earlier fields
        /// already overwritten.
        /// </summary>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Endian handling is switched off on srcBuf before anything is read. unpack makes no
            // such call and converts integer byte order itself with covertBytesOrder.
            srcBuf.disableEndian();
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0, or any value above CURRVERSION, is clamped to CURRVERSION. For
            // example, 0 becomes 1 and 7 becomes 1, while 1 stays 1.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }
            // With BASEVERSION also at 1, no cutVer gets past the clamp above and reaches this
            // return. It only applies if BASEVERSION is raised above a requested version.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iSkillCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The array is replaced only when it has fewer than four slots. A longer array is
            // kept, and only its first four slots are filled.
            if (this.aszSkillDesc.Length < 4)
            {
                this.aszSkillDesc = new string[4];
                for (int j = 0; j < 4; j++)
                {
                    this.aszSkillDesc[j] = string.Empty;
                }
            }
            for (int i = 0; i < 4; i++)
            {
                // Each string is read with a limit of 0x100, and no separate length field is read.
                // unpack, by contrast, reads a 32-bit length before every description.
                int strLen = 0x100;
                tdr_NO_ERROR = srcBuf.readCString(ref this.aszSkillDesc[i], strLen);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            // Each of the six int arrays follows the same pattern: grow to four slots if needed,
            // then read four 32-bit values. The first failing read returns its error, and the
            // later arrays are left as they were.
            if (this.SkillIcon.Length < 4)
            {
                this.SkillIcon = new int[4];
            }
            for (int k = 0; k < 4; k++)
            {
                tdr_NO_ERROR = srcBuf.readInt32(ref this.SkillIcon[k]);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (this.skillUnlockLevel.Length < 4)
            {
                this.skillUnlockLevel = new int[4];
            }
            for (int m = 0; m < 4; m++)
            {
                tdr_NO_ERROR = srcBuf.readInt32(ref this.skillUnlockLevel[m]);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (this.SkillBar.Length < 4)
            {
                this.SkillBar = new int[4];
            }
            for (int n = 0; n < 4; n++)
            {
                tdr_NO_ERROR = srcBuf.readInt32(ref this.SkillBar[n]);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (this.SkillBarNext.Length < 4)
            {
                this.SkillBarNext = new int[4];
            }
            for (int num4 = 0; num4 < 4; num4++)
            {
                tdr_NO_ERROR = srcBuf.readInt32(ref this.SkillBarNext[num4]);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (this.SkillBarMax.Length < 4)
            {
                this.SkillBarMax = new int[4];
            }
            for (int num5 = 0; num5 < 4; num5++)
            {
                tdr_NO_ERROR = srcBuf.readInt32(ref this.SkillBarMax[num5]);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (this.SkillBarStart.Length < 4)
            {
                this.SkillBarStart = new int[4];
            }
            for (int num6 = 0; num6 < 4; num6++)
            {
                tdr_NO_ERROR = srcBuf.readInt32(ref this.SkillBarStart[num6]);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Only the count is reset; string and integer contents stay in the arrays. With
        /// iSkillCount at 0, pack and visualize skip those contents until a new count is set.
        /// </summary>
        protected override void onRelease()
        {
            this.iSkillCount = 0;
        }

        /// <summary>
        /// Nothing is done on this hook.
        /// </summary>
        protected override void onUse()
        {
        }

        /// <summary>
        /// Checks the caller's buffer and packs through a pooled write buffer. Only on success does
        /// it replace buffer with the array from getBeginPtr and set usedSize; on failure both are
        /// left as passed in.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.pack(ref destBuf, cutVer);
            if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return errorType;
        }

        /// <summary>
        /// Writes iSkillCount, then the first iSkillCount descriptions, each after a 4-byte length,
        /// then iSkillCount integers from each int array in field order. Example with iSkillCount
        /// 2: 4 bytes of count, two length-prefixed strings, then 8 bytes for each of the six int
        /// arrays, 48 bytes in all for those arrays.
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
            // The count is written before it is range-checked, so when it is rejected its 4 bytes
            // are already in destBuf as the error is returned.
            tdr_NO_ERROR = destBuf.writeInt32(this.iSkillCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // The array must hold at least iSkillCount entries, or TDR_ERR_VAR_ARRAY_CONFLICT is
            // returned. The same test guards each int array below.
            if (this.aszSkillDesc.Length < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            for (int i = 0; i < this.iSkillCount; i++)
            {
                // usedSize marks where the 4-byte length slot starts. reserve leaves that room,
                // and num3 marks where the string bytes begin, so the length can be filled in once
                // the string is written.
                int usedSize = destBuf.getUsedSize();
                tdr_NO_ERROR = destBuf.reserve(4);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                int num3 = destBuf.getUsedSize();
                tdr_NO_ERROR = destBuf.writeCString(ref this.aszSkillDesc[i], 0x100);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                // A zero byte is appended after the string. The stored length therefore counts the
                // terminator, which unpack requires to be present.
                tdr_NO_ERROR = destBuf.writeUInt8(0);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                // The length is the byte count from just after the slot to the current end. For
                // example, if the string takes 3 bytes and the terminator 1, num4 is 4. It is
                // written into the slot reserved at usedSize, not at the end of the buffer.
                int num4 = destBuf.getUsedSize() - num3;
                tdr_NO_ERROR = destBuf.writeUInt32((uint) num4, usedSize);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            // iSkillCount does not change between sections, so these repeated range checks give
            // the same result as the first pair.
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.SkillIcon.Length < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // A count of 0 writes nothing for this array. Otherwise iSkillCount*4 bytes are copied
            // from the int array into a separate staging array (3 entries give 12 bytes).
            // covertBytesOrder is applied to that copy with element width 4, and the copy is
            // written, so the int array itself is not altered.
            if (this.iSkillCount > 0)
            {
                int cur = this.iSkillCount * 4;
                byte[] dst = new byte[cur];
                Buffer.BlockCopy(this.SkillIcon, 0, dst, 0, cur);
                TdrBufUtil.covertBytesOrder(dst, 4);
                tdr_NO_ERROR = destBuf.writeBytes(ref dst, cur);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.skillUnlockLevel.Length < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // skillUnlockLevel uses the same staging pattern, as do SkillBar, SkillBarNext,
            // SkillBarMax and SkillBarStart after it, in that order. unpack reads the arrays back
            // in the same order.
            if (this.iSkillCount > 0)
            {
                int num6 = this.iSkillCount * 4;
                byte[] buffer6 = new byte[num6];
                Buffer.BlockCopy(this.skillUnlockLevel, 0, buffer6, 0, num6);
                TdrBufUtil.covertBytesOrder(buffer6, 4);
                tdr_NO_ERROR = destBuf.writeBytes(ref buffer6, num6);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.SkillBar.Length < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            if (this.iSkillCount > 0)
            {
                int num8 = this.iSkillCount * 4;
                byte[] buffer8 = new byte[num8];
                Buffer.BlockCopy(this.SkillBar, 0, buffer8, 0, num8);
                TdrBufUtil.covertBytesOrder(buffer8, 4);
                tdr_NO_ERROR = destBuf.writeBytes(ref buffer8, num8);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.SkillBarNext.Length < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            if (this.iSkillCount > 0)
            {
                int num10 = this.iSkillCount * 4;
                byte[] buffer10 = new byte[num10];
                Buffer.BlockCopy(this.SkillBarNext, 0, buffer10, 0, num10);
                TdrBufUtil.covertBytesOrder(buffer10, 4);
                tdr_NO_ERROR = destBuf.writeBytes(ref buffer10, num10);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.SkillBarMax.Length < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            if (this.iSkillCount > 0)
            {
                int num12 = this.iSkillCount * 4;
                byte[] buffer12 = new byte[num12];
                Buffer.BlockCopy(this.SkillBarMax, 0, buffer12, 0, num12);
                TdrBufUtil.covertBytesOrder(buffer12, 4);
                tdr_NO_ERROR = destBuf.writeBytes(ref buffer12, num12);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.SkillBarStart.Length < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }
            // SkillBarStart is the last section written; nothing follows it in the encoding.
            if (this.iSkillCount > 0)
            {
                int num14 = this.iSkillCount * 4;
                byte[] buffer14 = new byte[num14];
                Buffer.BlockCopy(this.SkillBarStart, 0, buffer14, 0, num14);
                TdrBufUtil.covertBytesOrder(buffer14, 4);
                tdr_NO_ERROR = destBuf.writeBytes(ref buffer14, num14);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Same buffer checks and pooled-buffer handoff as load's byte[] overload. usedSize is set
        /// even when unpacking fails.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType errorType = this.unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return errorType;
        }

        /// <summary>
        /// Reverses pack: reads the count, checks that it is within 0..4, then reads that many
        /// length-prefixed descriptions and that many integers for each int array. Fields are
        /// overwritten as they are read, so an error partway leaves earlier fields updated and
        /// later ones holding their old values.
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
            // Unlike in load, the count read here decides how many entries follow for every array.
            tdr_NO_ERROR = srcBuf.readInt32(ref this.iSkillCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The range checks run right after the count is read and before any array is sized
            // from it, so a negative or oversized count never drives an allocation.
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // An array is replaced only when it is too short. A longer one is kept, so slots past
            // iSkillCount keep what they held; for example, with four slots and a count of 2,
            // slots 2 and 3 are left unchanged.
            if (this.aszSkillDesc.Length < this.iSkillCount)
            {
                this.aszSkillDesc = new string[this.iSkillCount];
                for (int j = 0; j < this.iSkillCount; j++)
                {
                    this.aszSkillDesc[j] = string.Empty;
                }
            }
            for (int i = 0; i < this.iSkillCount; i++)
            {
                // Each description starts with a 32-bit byte length that includes its terminator.
                // The length is accepted only if it is between 1 and LENGTH_aszSkillDesc and no
                // larger than the bytes left in srcBuf. For example, 4 passes with 10 bytes left,
                // while 0, 257, or 4 with only 3 bytes left all fail.
                uint num4 = 0;
                tdr_NO_ERROR = srcBuf.readUInt32(ref num4);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                if (num4 > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                if (num4 > LENGTH_aszSkillDesc)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                if (1 > num4)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }
                tdr_NO_ERROR = srcBuf.readCString(ref this.aszSkillDesc[i], (int) num4);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                // The decoded string must end in '\0', matching the zero byte pack appends. That
                // terminator is then removed, so the stored description holds only its text.
                if (this.aszSkillDesc[i][this.aszSkillDesc[i].Length - 1] != '\0')
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                this.aszSkillDesc[i] = this.aszSkillDesc[i].Remove(this.aszSkillDesc[i].Length - 1, 1);
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // From here each int array is read the same way: grow it if shorter than iSkillCount,
            // read iSkillCount*4 raw bytes, run covertBytesOrder with width 4, then copy the bytes
            // into the array. For example, a count of 3 reads 12 bytes into entries 0 to 2.
            if (this.SkillIcon.Length < this.iSkillCount)
            {
                this.SkillIcon = new int[this.iSkillCount];
            }
            // With a count of 0, no bytes are read and the array keeps its previous contents.
            if (this.iSkillCount > 0)
            {
                int num9 = this.iSkillCount * 4;
                byte[] dst = new byte[num9];
                tdr_NO_ERROR = srcBuf.readBytes(ref dst, num9);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                TdrBufUtil.covertBytesOrder(dst, 4);
                Buffer.BlockCopy(dst, 0, this.SkillIcon, 0, num9);
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.skillUnlockLevel.Length < this.iSkillCount)
            {
                this.skillUnlockLevel = new int[this.iSkillCount];
            }
            if (this.iSkillCount > 0)
            {
                int num11 = this.iSkillCount * 4;
                byte[] buffer5 = new byte[num11];
                tdr_NO_ERROR = srcBuf.readBytes(ref buffer5, num11);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                TdrBufUtil.covertBytesOrder(buffer5, 4);
                Buffer.BlockCopy(buffer5, 0, this.skillUnlockLevel, 0, num11);
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.SkillBar.Length < this.iSkillCount)
            {
                this.SkillBar = new int[this.iSkillCount];
            }
            if (this.iSkillCount > 0)
            {
                int num13 = this.iSkillCount * 4;
                byte[] buffer6 = new byte[num13];
                tdr_NO_ERROR = srcBuf.readBytes(ref buffer6, num13);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                TdrBufUtil.covertBytesOrder(buffer6, 4);
                Buffer.BlockCopy(buffer6, 0, this.SkillBar, 0, num13);
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.SkillBarNext.Length < this.iSkillCount)
            {
                this.SkillBarNext = new int[this.iSkillCount];
            }
            if (this.iSkillCount > 0)
            {
                int num15 = this.iSkillCount * 4;
                byte[] buffer7 = new byte[num15];
                tdr_NO_ERROR = srcBuf.readBytes(ref buffer7, num15);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                TdrBufUtil.covertBytesOrder(buffer7, 4);
                Buffer.BlockCopy(buffer7, 0, this.SkillBarNext, 0, num15);
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.SkillBarMax.Length < this.iSkillCount)
            {
                this.SkillBarMax = new int[this.iSkillCount];
            }
            if (this.iSkillCount > 0)
            {
                int num17 = this.iSkillCount * 4;
                byte[] buffer8 = new byte[num17];
                tdr_NO_ERROR = srcBuf.readBytes(ref buffer8, num17);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                TdrBufUtil.covertBytesOrder(buffer8, 4);
                Buffer.BlockCopy(buffer8, 0, this.SkillBarMax, 0, num17);
            }
            // SkillBarStart is the final section, so any bytes after it in srcBuf are not consumed
            // by this call.
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if (this.SkillBarStart.Length < this.iSkillCount)
            {
                this.SkillBarStart = new int[this.iSkillCount];
            }
            if (this.iSkillCount > 0)
            {
                int num19 = this.iSkillCount * 4;
                byte[] buffer9 = new byte[num19];
                tdr_NO_ERROR = srcBuf.readBytes(ref buffer9, num19);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
                TdrBufUtil.covertBytesOrder(buffer9, 4);
                Buffer.BlockCopy(buffer9, 0, this.SkillBarStart, 0, num19);
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Renders into a new TdrVisualBuf and hands back its text even when rendering stopped at
        /// an error, so a partial dump can still be returned.
        /// </summary>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType errorType = this.visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return errorType;
        }

        /// <summary>
        /// Prints the count, then each description in use with its index, then for every int array
        /// a header from printArray followed by its first iSkillCount values. Fields are printed in
        /// the same order pack encodes them.
        /// </summary>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            tdr_NO_ERROR = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iSkillCount]", "{0:d}", new object[] { this.iSkillCount });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // The count must be within 0..4 before any entry is indexed. The repeated checks
            // further down give the same result, because the count does not change while printing.
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < this.iSkillCount; i++)
            {
                tdr_NO_ERROR = TdrBufUtil.printString(ref destBuf, indent, separator, "[aszSkillDesc]", i, ref this.aszSkillDesc[i]);
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // Each element is appended with the "{0:d}" format, and this code adds no text between
            // elements. One separator character then ends the array.
            tdr_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SkillIcon]", this.iSkillCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            for (int j = 0; j < this.iSkillCount; j++)
            {
                tdr_NO_ERROR = destBuf.sprintf("{0:d}", new object[] { this.SkillIcon[j] });
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            // The separator ends the SkillIcon values; each int array below ends the same way.
            tdr_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            tdr_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[skillUnlockLevel]", this.iSkillCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            for (int k = 0; k < this.iSkillCount; k++)
            {
                tdr_NO_ERROR = destBuf.sprintf("{0:d}", new object[] { this.skillUnlockLevel[k] });
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            tdr_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            tdr_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SkillBar]", this.iSkillCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            for (int n = 0; n < this.iSkillCount; n++)
            {
                tdr_NO_ERROR = destBuf.sprintf("{0:d}", new object[] { this.SkillBar[n] });
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            tdr_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            tdr_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SkillBarNext]", this.iSkillCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            for (int num3 = 0; num3 < this.iSkillCount; num3++)
            {
                tdr_NO_ERROR = destBuf.sprintf("{0:d}", new object[] { this.SkillBarNext[num3] });
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            tdr_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            tdr_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SkillBarMax]", this.iSkillCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            for (int num4 = 0; num4 < this.iSkillCount; num4++)
            {
                tdr_NO_ERROR = destBuf.sprintf("{0:d}", new object[] { this.SkillBarMax[num4] });
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            tdr_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            if (0 > this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }
            if (4 < this.iSkillCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            // SkillBarStart is printed last, and the dump ends with its separator.
            tdr_NO_ERROR = TdrBufUtil.printArray(ref destBuf, indent, separator, "[SkillBarStart]", this.iSkillCount);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            for (int num5 = 0; num5 < this.iSkillCount; num5++)
            {
                tdr_NO_ERROR = destBuf.sprintf("{0:d}", new object[] { this.SkillBarStart[num5] });
                if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return tdr_NO_ERROR;
                }
            }
            tdr_NO_ERROR = destBuf.sprintf("{0}", new object[] { separator });
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            // Reaching here means every field was printed without an error.
            return tdr_NO_ERROR;
        }
    }
}
