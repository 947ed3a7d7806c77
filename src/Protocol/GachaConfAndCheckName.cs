/*
 * Defines three message types serialized with the TDR library: a list of up to 100 gacha
 * configuration entries, a name-check request carrying two bounded strings, and a name-check
 * response carrying one integer. Each type offers `pack` to a write buffer, `unpack` for the
 * length-aware layout, `load` for a fixed layout read after `disableEndian`, and `visualize` for a
 * text dump. Each of these also has a `byte[]` overload that checks the array, wraps it in a
 * buffer from `TPool`, and delegates to the buffer-based overload. Every operation first clamps
 * `cutVer` to the type's version range and returns the first `TdrError` code that is not
 * `TDR_NO_ERROR`. `onRelease` resets fields, and the gacha list also releases its nested entries.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;


namespace Protocol
{
/// <summary>
/// Count-prefixed list of `CSGachaConfInfo` entries. In `pack` and `unpack` the layout is a
/// begin-flag byte, an end-flag byte, a 32-bit `iCount`, then exactly `iCount` nested entries.
/// `load` reads the same header but always follows it with 100 entries.
/// </summary>
public class GSGachaConfInfo:WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Preallocates 100 slots and leaves every one null. A slot gets a pooled entry only when
	/// `pack`, `unpack` or `load` first reaches it.
	/// </summary>
	public GSGachaConfInfo()
	{
		astInfo = new CSGachaConfInfo[100];
		for(int i = 0; i < 100;i++)
		{
		}
	}

        /// <summary>
        /// `getClassId` returns this value. The two name-check types below use 366 and 367.
        /// </summary>
        public static readonly  int CLASS_ID = 365;

        /// <summary>
        /// Both versions are 1, so every `cutVer` clamps to 1. An input of 0 or 7 becomes 1, which
        /// means the "cutVer too small" branch cannot be reached for this type.
        /// </summary>
        public static readonly  uint BASEVERSION = 1;
        public static readonly  uint CURRVERSION = 1;

        public override int    getClassId() { return GSGachaConfInfo.CLASS_ID; }

        public byte bBeginFlag;
        public byte bEndFlag;
        /// <summary>
        /// Only the first `iCount` slots of `astInfo` are written by `pack`, read by `unpack` and
        /// printed by `visualize`. All three reject values outside 0..100.
        /// </summary>
        public int iCount;
        public CSGachaConfInfo[] astInfo;
        public static int usereflection;

        /// <summary>
        /// Zeroes the three scalars. It then releases every non-null entry across the whole array,
        /// not only the first `iCount`, and nulls each slot so later passes fetch fresh entries
        /// from `TPool`.
        /// </summary>
        protected override void onRelease()
        {
            

bBeginFlag = 0;


bEndFlag = 0;


iCount = 0;
              
                
                if (astInfo!= null) {
                    for (int i_astInfo = 0; i_astInfo < this.astInfo.Length; ++i_astInfo )
                    {
                         if (this.astInfo[i_astInfo]!= null) {
                             this.astInfo[i_astInfo].release();
                             this.astInfo[i_astInfo] = null;
                         }
                    }
                }
        }

        /// <summary>
        /// Nothing is set up on use, and `construct` below likewise does no work and reports
        /// success.
        /// </summary>
        protected override void onUse()
        {
        }

        public TdrError.ErrorType construct ()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Rejects a null or empty array, or a `size` larger than the array. The caller's `buffer`
        /// and `usedSize` are replaced only on success, so after a failure `usedSize` keeps
        /// whatever the caller passed in.
        /// </summary>
        public TdrError.ErrorType pack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0))) {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Clamps the requested version. A value of 0 means "current", and anything above
            // `CURRVERSION` is lowered to it. A value still below `BASEVERSION` after that is
            // rejected before any byte is written.
            if (cutVer == 0 || GSGachaConfInfo.CURRVERSION < cutVer)
            {
                cutVer = GSGachaConfInfo.CURRVERSION;
            }

            if (GSGachaConfInfo.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The header fields are written before `iCount` is range-checked. A count of -1 or 101
            // therefore fails only after the two flag bytes and the four count bytes have gone
            // into `destBuf`.
            iRet = destBuf.writeUInt8(this.bBeginFlag);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = destBuf.writeUInt8(this.bEndFlag);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = destBuf.writeInt32(this.iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }



            if (100 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }



            // A shorter array makes `pack` fail rather than grow. `unpack` takes the other
            // approach and replaces a short array.
            if (this.astInfo.Length < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            for (int i_astInfo = 0; i_astInfo < this.iCount; i_astInfo++)
            {
                // A null slot inside the counted range is filled with a pooled default entry. This
                // keeps the number of packed records equal to `iCount`: with `iCount` 3 and slot 1
                // null, three entries are still written.
                if (this.astInfo[i_astInfo] == null)
                {
                    this.astInfo[i_astInfo] = TPool.Get<CSGachaConfInfo>(CSGachaConfInfo.CLASS_ID);
                }
                iRet = this.astInfo[i_astInfo].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }



            }

            return iRet;
        }

        /// <summary>
        /// `usedSize` is set even when unpacking fails, so it reports how many bytes were consumed
        /// before the error.
        /// </summary>
        public TdrError.ErrorType unpack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || GSGachaConfInfo.CURRVERSION < cutVer)
            {
                cutVer = GSGachaConfInfo.CURRVERSION;
            }

            if (GSGachaConfInfo.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Values are read straight into the fields. A failure partway through leaves the
            // earlier fields already overwritten.
            iRet = srcBuf.readUInt8(ref this.bBeginFlag);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = srcBuf.readUInt8(ref this.bEndFlag);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref this.iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            // Same 0..100 bounds as `pack`, checked after the count has been stored in `iCount`.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }



            if (100 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }



            // This branch runs only when `astInfo` has been swapped for a shorter array, since the
            // constructor makes 100 slots and `iCount` is at most 100 here. A fresh array of
            // exactly `iCount` pooled entries replaces it: a 10-slot array with `iCount` 12
            // becomes a 12-slot array.
            if (this.astInfo.Length < this.iCount)  {
                astInfo = new CSGachaConfInfo[this.iCount];
                for (int i = 0; i < this.iCount; i++)
                {
                    if (this.astInfo[i] == null)
                    {
                        this.astInfo[i] = TPool.Get<CSGachaConfInfo>(CSGachaConfInfo.CLASS_ID);
                    }
                }
            }

            // Entries beyond `iCount` are left as they were. Only the first `iCount` entries are
            // refilled from `srcBuf`, in order.
            for (int i_astInfo = 0; i_astInfo < this.iCount; i_astInfo++)
            {
                if (this.astInfo[i_astInfo] == null)
                {
                    this.astInfo[i_astInfo] = TPool.Get<CSGachaConfInfo>(CSGachaConfInfo.CLASS_ID);
                }
                iRet = this.astInfo[i_astInfo].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }



            }

            return iRet;
        }

        /// <summary>
        /// Same wrapper shape as the `unpack` overload. `usedSize` is reported whether or not
        /// `load` succeeds.
        /// </summary>
        public TdrError.ErrorType load (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Fixed-layout read. `disableEndian` is called on `srcBuf` before any field is read, and
        /// that includes the nested entries' `load` calls. Unlike `unpack`, `iCount` is stored
        /// without a range check and does not decide how many entries follow.
        /// </summary>
        public TdrError.ErrorType load (ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || GSGachaConfInfo.CURRVERSION < cutVer)
            {
                cutVer = GSGachaConfInfo.CURRVERSION;
            }

            if (GSGachaConfInfo.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt8(ref this.bBeginFlag);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = srcBuf.readUInt8(ref this.bEndFlag);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            iRet = srcBuf.readInt32(ref this.iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            // Guarantees 100 non-null slots when the array is too short. An array of 100 or more
            // is used as-is, and the loop below fills any null slot among its first 100.
            if (astInfo.Length < 100)  {
                astInfo = new CSGachaConfInfo[100];
                for (int i = 0; i < 100; i++)
                {
                    if (this.astInfo[i] == null)
                    {
                        this.astInfo[i] = TPool.Get<CSGachaConfInfo>(CSGachaConfInfo.CLASS_ID);
                    }
                }
            }
            // Always loads 100 entries whatever `iCount` holds. With `iCount` 3 the buffer must
            // still hold the header plus 100 entry records, or the first short read ends the loop
            // with that entry's error.
            for (int i_astInfo = 0; i_astInfo < 100; i_astInfo++)
            {
                if (this.astInfo[i_astInfo] == null)
                {
                    this.astInfo[i_astInfo] = TPool.Get<CSGachaConfInfo>(CSGachaConfInfo.CLASS_ID);
                }
                iRet = this.astInfo[i_astInfo].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }



            }

            return iRet;
        }

        /// <summary>
        /// The text is copied into `buffer` even when printing stopped on an error, so `buffer` may
        /// then hold partial output.
        /// </summary>
        public TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bBeginFlag]", "{0:d}",this.bBeginFlag);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bEndFlag]", "{0:d}",this.bEndFlag);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}",this.iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Bounds are checked after `iCount` itself has been printed, so a bad count still
            // appears in the dump before the error is returned.
            if (0 > this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }


            if (100 < this.iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i_astInfo = 0; i_astInfo < this.iCount; i_astInfo++)
            {
                // A null slot in the counted range is skipped without printing its `[astInfo]`
                // header. This differs from `pack`, which fills such a slot.
                if (this.astInfo[i_astInfo] == null)
                {
                    continue;
                }

                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astInfo]", i_astInfo, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // A negative `indent` is passed to nested entries unchanged. Otherwise nested
                // entries print one level deeper, so `indent` 2 gives the entries indent 3.
                if (0 > indent)
                {
                    iRet = this.astInfo[i_astInfo].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    iRet = this.astInfo[i_astInfo].visualize(ref destBuf, indent + 1, separator);
                }
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        /// <summary>
        /// Checks the array length and wraps it, but the buffer overload below always returns
        /// `TDR_ERR_HAVE_NOT_SET_SIZEINFO` without touching `sizeInfo`.
        /// </summary>
        public TdrError.ErrorType getSizeInfo (byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((0 == buffer.GetLength(0)) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf,ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
	}
}

namespace Protocol
{
/// <summary>
/// Request carrying two strings, each limited to 64. In `pack` and `unpack` each string is a 4-byte
/// length followed by its bytes and a zero byte, and the length counts that zero. `load` reads each
/// string from a fixed 64-byte region with no length field.
/// </summary>
public class GSReqCheckName:WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	/// <summary>
	/// Both strings start empty, and `onRelease` puts them back to empty.
	/// </summary>
	public GSReqCheckName()
	{
		szNickName = string.Empty;
		szInBattleName = string.Empty;
	}

        public static readonly  int CLASS_ID = 366;

        public static readonly  uint BASEVERSION = 1;
        public static readonly  uint CURRVERSION = 1;

        public override int    getClassId() { return GSReqCheckName.CLASS_ID; }

        /// <summary>
        /// `unpack` compares each length prefix against these limits. `pack` and `load` pass the
        /// literal 64 instead.
        /// </summary>
        public static readonly  uint LENGTH_szNickName = 64;

        public static readonly  uint LENGTH_szInBattleName = 64;

        public string szNickName;
        public string szInBattleName;
        public static int usereflection;

        protected override void onRelease()
        {
            

szNickName = string.Empty;


szInBattleName = string.Empty;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType construct ()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        public TdrError.ErrorType pack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || GSReqCheckName.CURRVERSION < cutVer)
            {
                cutVer = GSReqCheckName.CURRVERSION;
            }

            if (GSReqCheckName.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Back-patched length prefix. The code records the offset, reserves 4 bytes, writes
            // the string and a zero byte, then stores the number of bytes written since the
            // reservation at the recorded offset. If `writeCString` emits 3 bytes, the stored
            // prefix is 4.
            int szNickName_CountIndex= destBuf.getUsedSize();

            iRet = destBuf.reserve(4);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            int szNickName_Count= destBuf.getUsedSize();

            iRet = destBuf.writeCString(ref this.szNickName, 64);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // This explicit zero byte is the terminator that `unpack` later requires as the
            // string's last character.
            iRet = destBuf.writeUInt8(0);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            // The measurement starts after the reserved 4 bytes, so the prefix covers the string
            // bytes and the terminator but not itself.
            int szNickName_CountSize = destBuf.getUsedSize() - szNickName_Count;

            iRet = destBuf.writeUInt32((uint)szNickName_CountSize, szNickName_CountIndex);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // The second string repeats the same reserve, write, terminate and back-patch steps,
            // starting at the current end of the buffer.
            int szInBattleName_CountIndex= destBuf.getUsedSize();

            iRet = destBuf.reserve(4);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            int szInBattleName_Count= destBuf.getUsedSize();

            iRet = destBuf.writeCString(ref this.szInBattleName, 64);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8(0);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            int szInBattleName_CountSize = destBuf.getUsedSize() - szInBattleName_Count;

            iRet = destBuf.writeUInt32((uint)szInBattleName_CountSize, szInBattleName_CountIndex);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType unpack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || GSReqCheckName.CURRVERSION < cutVer)
            {
                cutVer = GSReqCheckName.CURRVERSION;
            }

            if (GSReqCheckName.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The prefix must pass three checks in order. It must not exceed the bytes left in
            // `srcBuf` (`SHORT_BUF`), must not exceed 64 (`TOO_BIG`), and must be at least 1
            // (`TOO_SMALL`). For example, a prefix of 10 with 6 bytes left fails as `SHORT_BUF`,
            // and a prefix of 65 with 100 bytes left fails as `TOO_BIG`.
            uint szNickName_CountSize=0;

            iRet = srcBuf.readUInt32(ref szNickName_CountSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            if ((int)szNickName_CountSize > srcBuf.getLeftSize()) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)szNickName_CountSize > GSReqCheckName.LENGTH_szNickName)  {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > szNickName_CountSize) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            // Reads exactly the prefix count. The last character must be the zero that `pack`
            // appended, or the result is `STR_LEN_CONFLICT`. That zero is then stripped, so a
            // prefix of 4 over "abc" plus a zero leaves "abc" in the field.
            iRet = srcBuf.readCString(ref this.szNickName, (int)szNickName_CountSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szNickName[szNickName.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szNickName = this.szNickName.Remove(this.szNickName.Length - 1, 1);



            // The in-battle name follows directly after the nickname's terminator and goes through
            // the same checks and stripping.
            uint szInBattleName_CountSize=0;

            iRet = srcBuf.readUInt32(ref szInBattleName_CountSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            if ((int)szInBattleName_CountSize > srcBuf.getLeftSize()) {
                return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }

            if ((int)szInBattleName_CountSize > GSReqCheckName.LENGTH_szInBattleName)  {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }

            if (1 > szInBattleName_CountSize) {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }

            iRet = srcBuf.readCString(ref this.szInBattleName, (int)szInBattleName_CountSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (szInBattleName[szInBattleName.Length - 1] != '\0')
            {
                return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            this.szInBattleName = this.szInBattleName.Remove(this.szInBattleName.Length - 1, 1);
            return iRet;
        }

        public TdrError.ErrorType load (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Fixed layout: each string comes from a 64-byte region read after `disableEndian`. There
        /// is no length prefix, no terminator check and no stripping, so the fields keep exactly
        /// what `readCString` returns for 64 bytes.
        /// </summary>
        public TdrError.ErrorType load (ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || GSReqCheckName.CURRVERSION < cutVer)
            {
                cutVer = GSReqCheckName.CURRVERSION;
            }

            if (GSReqCheckName.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            int szNickName_CountSize=64;

            iRet = srcBuf.readCString(ref this.szNickName, szNickName_CountSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }



            int szInBattleName_CountSize=64;

            iRet = srcBuf.readCString(ref this.szInBattleName, szInBattleName_CountSize);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        public TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // Prints the nickname and then the in-battle name, returning on the first failure.
            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szNickName]", ref this.szNickName);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szInBattleName]", ref this.szInBattleName);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Like the other types, the buffer overload always answers `TDR_ERR_HAVE_NOT_SET_SIZEINFO`
        /// and leaves `sizeInfo` unchanged.
        /// </summary>
        public TdrError.ErrorType getSizeInfo (byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((0 == buffer.GetLength(0)) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf,ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
	}
}

namespace Protocol
{
/// <summary>
/// Response holding a single 32-bit `iReserve`. `pack`, `unpack` and `load` each move only those
/// four bytes.
/// </summary>
public class GSRspCheckName:WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
    public GSRspCheckName()
    {
    }

        public static readonly  int CLASS_ID = 367;

        public static readonly  uint BASEVERSION = 1;
        public static readonly  uint CURRVERSION = 1;

        public override int    getClassId() { return GSRspCheckName.CLASS_ID; }

        /// <summary>
        /// `onRelease` resets this field to 0.
        /// </summary>
        public int iReserve;
        public static int usereflection;

        protected override void onRelease()
        {
            

iReserve = 0;
        }

        protected override void onUse()
        {
        }

        public TdrError.ErrorType construct ()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        /// <summary>
        /// Same checks as the other `pack` wrappers. On success `buffer` and `usedSize` come from
        /// the write buffer, and on failure they are left as passed in.
        /// </summary>
        public TdrError.ErrorType pack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);
            if (iRet == TdrError.ErrorType.TDR_NO_ERROR)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }
            return iRet;
        }

        public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || GSRspCheckName.CURRVERSION < cutVer)
            {
                cutVer = GSRspCheckName.CURRVERSION;
            }

            if (GSRspCheckName.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = destBuf.writeInt32(this.iReserve);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType unpack (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        /// <summary>
        /// Reads the one integer. The only difference from `load` below is that `load` first calls
        /// `disableEndian` on `srcBuf`.
        /// </summary>
        public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || GSRspCheckName.CURRVERSION < cutVer)
            {
                cutVer = GSRspCheckName.CURRVERSION;
            }

            if (GSRspCheckName.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref this.iReserve);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        public TdrError.ErrorType load (ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((null == buffer || (0 == buffer.GetLength(0)) || size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return iRet;
        }

        public TdrError.ErrorType load (ref TdrReadBuf srcBuf, uint cutVer)
        {
            srcBuf.disableEndian();
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (cutVer == 0 || GSRspCheckName.CURRVERSION < cutVer)
            {
                cutVer = GSRspCheckName.CURRVERSION;
            }

            if (GSRspCheckName.BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref this.iReserve);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// Returns the dump text even when printing failed.
        /// </summary>
        public TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }

        public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            // The integer is formatted with "{0:d}", the same decimal format the gacha list uses
            // for its scalars.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}",this.iReserve);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            return iRet;
        }

        /// <summary>
        /// The array is checked and wrapped, but the result is always
        /// `TDR_ERR_HAVE_NOT_SET_SIZEINFO` from the overload below.
        /// </summary>
        public TdrError.ErrorType getSizeInfo (byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((0 == buffer.GetLength(0)) || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);
            return iRet;
        }

        public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf,ref uint sizeInfo)
        {
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
	}
}
