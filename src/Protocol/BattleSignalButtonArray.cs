/*
 * Serializes a list of up to 16 CSBattleSignalButton elements behind a 32-bit count, and hands
 * each element to that class's own pack, unpack, load or visualize. pack and unpack write or read
 * iCount and then exactly that many elements. load reads the count and then all 16 elements,
 * whatever the count says. Null slots are filled from TPool just before an element is serialized,
 * and onRelease releases the held elements and clears their slots. Each byte-array overload checks
 * the buffer, takes a pooled buffer wrapper and calls the wrapper-based overload of the same name.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
    public class BattleSignalButtonArray : WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {

        /// <summary>
        /// Returned by getClassId; slots are filled from TPool under CSBattleSignalButton.CLASS_ID,
        /// not this value.
        /// </summary>
        public static readonly int CLASS_ID = 263;
        /// <summary>
        /// Both versions are 1, so the cutVer normalisation in pack, unpack and load maps every
        /// input to 1 (e.g. 0 becomes 1 and 7 becomes 1), and the too-small check cannot fire while
        /// these values stay equal.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        /// <summary>
        /// Number of leading slots that pack, unpack and visualize use; they accept 0 through 16
        /// and return an error for anything else. load reads it but always processes 16 slots.
        /// </summary>
        public int iCount;

        /// <summary>
        /// Starts as 16 null slots; pack, unpack and load put a pooled element into a null slot
        /// right before serializing it, and onRelease nulls the slots again.
        /// </summary>
        public CSBattleSignalButton[] astCSBattleSignalButton;

        public static int usereflection;
        public BattleSignalButtonArray()
        {
            // Only the array is allocated; elements stay null until a pack, unpack or load call
            // reaches their slot.
            astCSBattleSignalButton = new CSBattleSignalButton[16];
            for (int i = 0; i < 16; i++)
            {
            }

        }


        /// <summary>
        /// Does no setup and always reports success.
        /// </summary>
        public TdrError.ErrorType construct()
        {

            return TdrError.ErrorType.TDR_NO_ERROR;
        }


        /// <summary>
        /// Rejects a null or empty buffer, or a size larger than the array, then packs through a
        /// pooled TdrWriteBuf over that buffer; buffer and usedSize are assigned only when packing
        /// succeeds, so on error the caller's usedSize keeps its old value.
        /// </summary>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType iRet = pack(ref destBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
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


            // The count is written as a 32-bit integer before its range checks, and exactly iCount
            // elements follow with nothing for unused slots; e.g. iCount 3 writes 4 bytes, then
            // elements 0, 1 and 2.
            iRet = destBuf.writeInt32(iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (16 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // The constructor creates 16 slots, so this only triggers if the array was replaced
            // with a shorter one; pack returns an error here and does not grow the array.
            if (astCSBattleSignalButton.Length < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            for (int i = 0; i < iCount; i++)
            {
                if (astCSBattleSignalButton[i] == null)
                {
                    // The pooled object stays in the slot after packing.
                    astCSBattleSignalButton[i] = TPool.Get<CSBattleSignalButton>(CSBattleSignalButton.CLASS_ID);

                }
                // Returns the first element error at once; the count and any earlier elements are
                // already in destBuf.
                iRet = astCSBattleSignalButton[i].pack(ref destBuf, cutVer);

                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }



            }

            return iRet;
        }

        /// <summary>
        /// usedSize is assigned even when unpacking fails, showing how far the read got.
        /// </summary>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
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


            // iCount is overwritten as soon as it is read and before its range is checked, so a
            // rejected count stays in the field.
            iRet = srcBuf.readInt32(ref iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (16 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            if (astCSBattleSignalButton.Length < iCount)
            {
                // The new array has exactly iCount slots, so it can be shorter than 16; load later
                // replaces any array shorter than 16.
                astCSBattleSignalButton = new CSBattleSignalButton[iCount];
                for (int i = 0; i < iCount; i++)
                {
                    if (astCSBattleSignalButton[i] == null)
                    {
                        astCSBattleSignalButton[i] = TPool.Get<CSBattleSignalButton>(CSBattleSignalButton.CLASS_ID);

                    }
                }


            }

            // Slots past iCount are not touched and keep whatever an earlier call left in them.
            for (int i = 0; i < iCount; i++)
            {
                if (astCSBattleSignalButton[i] == null)
                {
                    astCSBattleSignalButton[i] = TPool.Get<CSBattleSignalButton>(CSBattleSignalButton.CLASS_ID);

                }
                iRet = astCSBattleSignalButton[i].unpack(ref srcBuf, cutVer);

                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }



            }

            return iRet;
        }
        /// <summary>
        /// Same buffer checks and usedSize handling as unpack, but reads the fixed 16-element
        /// layout that the wrapper-based load reads.
        /// </summary>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if ((buffer == null) || (buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian is called before any read; each element's load calls it again on the
            // same buffer.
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


            // Unlike in unpack, the count is neither range-checked nor used as the loop bound
            // here; e.g. a count of 2 still leads to slots 0 through 15 being read.
            iRet = srcBuf.readInt32(ref iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }


            // Load needs all 16 slots; the loop below fills any null slot from the pool before
            // loading it.
            if (astCSBattleSignalButton.Length < 16)
            {
                astCSBattleSignalButton = new CSBattleSignalButton[16];
                for (int i = 0; i < 16; i++)
                {
                    if (astCSBattleSignalButton[i] == null)
                    {
                        astCSBattleSignalButton[i] = TPool.Get<CSBattleSignalButton>(CSBattleSignalButton.CLASS_ID);

                    }
                }


            }

            // A 16-slot array left with null entries by unpack or release gets pooled buttons
            // for those slots here.
            for (int i = 0; i < 16; i++)
            {
                if (astCSBattleSignalButton[i] == null)
                {
                    astCSBattleSignalButton[i] = TPool.Get<CSBattleSignalButton>(CSBattleSignalButton.CLASS_ID);

                }
                iRet = astCSBattleSignalButton[i].load(ref srcBuf, cutVer);

                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }



            }
            return iRet;
        }
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // The text built so far is returned even when visualizing fails partway.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();
            return iRet;
        }
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The count is printed before it is validated, so an out-of-range value still appears
            // in the output ahead of the error.
            iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);

            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            if (0 > iCount)
            {
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (16 < iCount)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            for (int i = 0; i < iCount; i++)
            {
                // Null slots are skipped, so the printed indices can have gaps.
                if (astCSBattleSignalButton[i] == null)
                {
                    continue;
                }

                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astCSBattleSignalButton]", i, true);

                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

                // A negative indent is passed down unchanged; otherwise elements print one level
                // deeper than the count.
                if (0 > indent)
                {
                    iRet = astCSBattleSignalButton[i].visualize(ref destBuf, indent, separator);
                }
                else
                {
                    iRet = astCSBattleSignalButton[i].visualize(ref destBuf, indent + 1, separator);
                }

                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }

            }
            return iRet;
        }
        /// <summary>
        /// After the buffer checks this reaches the overload below, which returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without setting sizeInfo.
        /// </summary>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if ((buffer.GetLength(0) == 0) || (size > buffer.GetLength(0)))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {

            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        protected override void onRelease()
        {
            // Every non-null slot in the whole array is released, not just the first iCount, and
            // each slot is set to null so it is not released again; the array keeps its length.
            iCount = 0;
            if (astCSBattleSignalButton != null)
            {
                for (int i = 0; i < astCSBattleSignalButton.Length; i++)
                {
                    if (astCSBattleSignalButton[i] != null)
                    {
                        astCSBattleSignalButton[i].release();
                        astCSBattleSignalButton[i] = null;
                    }
                }
            }
        }

        protected override void onUse()
        {
        }
    }

}
