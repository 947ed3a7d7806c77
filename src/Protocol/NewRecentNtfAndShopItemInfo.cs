/*
 * Defines two TDR message types: SSNewRecentNtf, which carries a count and up to five ulong Uin
 * values, and ShopItemInfo, which carries an id, two nested AttrItem records and an availability
 * byte. Each type has the same set of operations. pack writes fields in declaration order into a
 * TdrWriteBuf, unpack reads them back in that order, load reads through a TdrReadBuf after
 * disableEndian, and visualize builds a text dump. The byte-array overloads check the buffer, get
 * a pooled read or write buffer from TPool and hand off to the buffer overloads. The pooling hooks
 * onRelease and onUse reset fields and, for ShopItemInfo, give back and reacquire the nested
 * items.
 */
namespace Protocol
{
    /// <summary>
    /// Holds iCount and the Uin array, where iCount says how many leading entries of Uin are
    /// meaningful; pack, unpack and visualize all reject an iCount outside 0 to 5.
    /// </summary>
    public class SSNewRecentNtf : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        /// <summary>
        /// Reported by getClassId; TPool.Get takes such ids, as the AttrItem lookups in
        /// ShopItemInfo show.
        /// </summary>
        public static readonly int CLASS_ID = 823;

        public SSNewRecentNtf()
        {
            // Allocates the five slots that the upper bound of 5 on iCount is measured against;
            // load also expects this length and reallocates only if a shorter array was assigned
            // later.
            Uin = new ulong[5];
        }

        /// <summary>
        /// pack, unpack and load clamp cutVer against these: 0 or anything above CURRVERSION
        /// becomes CURRVERSION, and a value below BASEVERSION returns TDR_ERR_CUTVER_TOO_SMALL.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;

        public int iCount;
        public ulong[] Uin;

        public static int usereflection = 0;

        /// <summary>
        /// Touches neither iCount nor Uin and always reports success; onRelease is what clears
        /// iCount.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref byte[] buffer, int size, 
            ref int usedSize, uint cutVer)
        {
            // Rejects a null or empty array and a size larger than the array; a smaller size is
            // allowed and is what gets passed to TdrWriteBufGet.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                // buffer and usedSize are updated only on success, and buffer is replaced by
                // whatever getBeginPtr returns, so callers must read the result through the ref
                // argument; on failure usedSize keeps its old value.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Example: a cutVer of 0 or 7 becomes 1 here, since this type has a single version.
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The count is written before it is range-checked, so on a range error below destBuf
            // already holds the count while the outer pack leaves usedSize untouched.
            iRet = destBuf.writeInt32(iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // With the constructor allocating 5 slots and iCount already capped at 5, this only
            // fires if Uin was replaced by a shorter array; pack refuses here, whereas unpack
            // grows the array.
            if (Uin.Length < iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
            }

            if (iCount > 0)
            {
                // Example: iCount 3 gives 3 * 8 = 24 bytes. BlockCopy copies the first three
                // ulongs as raw memory, covertBytesOrder is applied with element width 8, and
                // those 24 bytes follow the count; entries past iCount are not written.
                int iTmpLen = iCount * sizeof(ulong);
                byte[] SelArray = new byte[iTmpLen];
                System.Buffer.BlockCopy(Uin, 0, SelArray, 0, iTmpLen);
                tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(SelArray, 8);
                iRet = destBuf.writeBytes(ref SelArray, iTmpLen);

                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref byte[] buffer, 
            int size, ref int usedSize, uint cutVer)
        {
            // The same buffer checks as pack; note that the outer unpack assigns usedSize even
            // when the inner unpack fails, giving the read buffer's used size at that point.
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Mirrors pack: the count first, then exactly iCount * 8 bytes, which go through
            // covertBytesOrder before BlockCopy fills Uin[0] to Uin[iCount - 1]; entries from
            // iCount onward keep their previous values.
            iRet = srcBuf.readInt32(ref iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // After the range checks iCount is at most 5, so a new array is needed only if Uin was
            // replaced by a shorter one; the replacement has exactly iCount slots.
            if (Uin.Length < iCount)
            {
                Uin = new ulong[iCount];
            }
            if (iCount > 0)
            {
                int iTmpLen = iCount * sizeof(ulong);
                byte[] SelArray = new byte[iTmpLen];
                iRet = srcBuf.readBytes(ref SelArray, iTmpLen);

                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
                tsf4g_tdr_csharp.TdrBufUtil.covertBytesOrder(SelArray, 8);
                System.Buffer.BlockCopy(SelArray, 0, Uin, 0, iTmpLen);
            }
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(
            ref byte[] buffer, int size, 
            ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            // As in unpack, usedSize is taken from the read buffer whether or not load succeeds.
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // load uses a different layout from unpack: after disableEndian it reads the count and
            // then always five UInt64 values, whatever iCount holds, and it does not range-check
            // iCount. It therefore expects a fixed-size record, not the count-sized one pack
            // writes.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // Guarantees five slots before the fixed loop below; unpack, by contrast, sizes the
            // array to iCount.
            if (Uin.Length < 5)
            {
                Uin = new ulong[5];
            }
            for (int iIdx_4 = 0;
                    iIdx_4 < 5;
                    ++iIdx_4)
            {
                iRet = srcBuf.readUInt64(ref Uin[iIdx_4]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }
            return iRet;
        }


        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref string buffer,
            int indent,
            char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return ret;
        }

        /// <summary>
        /// Prints iCount before checking its range, so an out-of-range count still appears in the
        /// output before the error is returned. After that, printArray writes the [Uin] heading
        /// with iCount, only the first iCount values are formatted as decimals, and a trailing
        /// separator closes the array.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            if (0 > iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            }

            if (5 < iCount)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printArray(ref destBuf, indent, separator, "[Uin]", iCount);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            for (int iIdx = 0; iIdx < iCount; ++iIdx)
            {
                iRet = destBuf.sprintf("{0:d}", Uin[iIdx]);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }

            iRet = destBuf.sprintf("{0}", separator);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        /// <summary>
        /// Wraps the array in a pooled read buffer, but the inner overload always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, so sizeInfo is never written by either overload.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

            return ret;
        }


        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Going back to the pool resets only iCount; Uin keeps its array and old values, and pack
        /// and visualize ignore those because they read only the first iCount entries.
        /// </summary>
        protected override void onRelease()
        {
            iCount = 0;
        }

        /// <summary>
        /// Nothing to reacquire here, because Uin is a plain array that onRelease keeps.
        /// </summary>
        protected override void onUse()
        {
        }
    }

    /// <summary>
    /// Pairs an id and an availability byte with two nested AttrItem values; the nested items are
    /// pooled objects that this instance gets from TPool and gives back in onRelease.
    /// </summary>
    public class ShopItemInfo : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
    {
        public static readonly int CLASS_ID = 824;

        /// <summary>
        /// Both nested items come from TPool keyed by AttrItem.CLASS_ID. construct, pack, unpack,
        /// load and visualize all dereference them, so both must be present before any of those
        /// run.
        /// </summary>
        public ShopItemInfo()
        {
            if (stPayItem == null)
            {
                stPayItem = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
            if (stPurchaseItem == null)
            {
                stPurchaseItem = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
        }

        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// Example: cutVer 0 or 60 becomes 55, and cutVer 30 stays 30; the adjusted value is passed
        /// unchanged to both nested AttrItem calls.
        /// </summary>
        public static readonly uint CURRVERSION = 55;

        public int iId;
        public Protocol.AttrItem stPayItem;
        public Protocol.AttrItem stPurchaseItem;
        public byte bAvailable;

        public static int usereflection = 0;

        /// <summary>
        /// Zeroes iId, then hands off to each nested item's construct and stops at the first error,
        /// in which case bAvailable is left as it was.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            iId = 0;
            iRet = stPayItem.construct();
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = stPurchaseItem.construct();
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            bAvailable = 0;

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref byte[] buffer, int size, 
            ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
            // As in SSNewRecentNtf, buffer and usedSize change only when the inner pack succeeds.
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR == ret)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(
            ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The wire order is iId, stPayItem, stPurchaseItem, bAvailable, and unpack and load
            // read in the same order, so a reorder here breaks every reader. No length prefix
            // marks where a nested item ends, so readers depend on AttrItem consuming exactly the
            // bytes it wrote.
            iRet = destBuf.writeInt32(iId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = stPayItem.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = stPurchaseItem.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = destBuf.writeUInt8(bAvailable);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref byte[] buffer, 
            int size, ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
            // usedSize is assigned even if the inner unpack fails.
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The nested items are filled in place in the existing pooled objects; nothing new is
            // allocated for them here.
            iRet = stPayItem.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = stPurchaseItem.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = srcBuf.readUInt8(ref bAvailable);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(
            ref byte[] buffer, int size, 
            ref int usedSize, uint cutVer)
        {
            if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType load(
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian is called on srcBuf before the nested load calls, and those calls
            // receive the same buffer.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;

            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readInt32(ref iId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = stPayItem.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = stPurchaseItem.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = srcBuf.readUInt8(ref bAvailable);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(
            ref string buffer,
            int indent,
            char separator)
        {
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
            buffer = destBuf.getVisualBuf();

            return ret;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // printVariable with true writes the field heading, and the nested dump follows at
            // indent + 1; a negative indent is passed through unchanged instead of being
            // incremented.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPayItem]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            if (0 > indent)
                iRet = stPayItem.visualize(ref destBuf, indent, separator);
            else
                iRet = stPayItem.visualize(ref destBuf, indent + 1, separator);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPurchaseItem]", true);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;
            if (0 > indent)
                iRet = stPurchaseItem.visualize(ref destBuf, indent, separator);
            else
                iRet = stPurchaseItem.visualize(ref destBuf, indent + 1, separator);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // Example: a bAvailable of 10 prints as 0x0a.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bAvailable]", "0x{0:x2}", bAvailable);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            return iRet;
        }


        /// <summary>
        /// Wraps the array in a pooled read buffer, but the inner overload always returns
        /// TDR_ERR_HAVE_NOT_SET_SIZEINFO and never sets sizeInfo.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {

            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
            tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);

            return ret;
        }


        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }

        public override int getClassId()
        {
            return CLASS_ID;
        }

        /// <summary>
        /// Releases both nested items and clears the references, so a pooled ShopItemInfo holds
        /// none of them. Until onUse runs again, stPayItem and stPurchaseItem are null, and the
        /// methods that dereference them cannot be used.
        /// </summary>
        protected override void onRelease()
        {
            iId = 0;
            if (stPayItem != null)
            {
                stPayItem.release();
                stPayItem = null;
            }
            if (stPurchaseItem != null)
            {
                stPurchaseItem.release();
                stPurchaseItem = null;
            }
            bAvailable = 0;
        }

        /// <summary>
        /// Reacquires any nested item that onRelease dropped, with the same checks as the
        /// constructor, so an object taken back from the pool is ready again for construct, pack,
        /// unpack, load and visualize.
        /// </summary>
        protected override void onUse()
        {
            if (stPayItem == null)
            {
                stPayItem = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
            if (stPurchaseItem == null)
            {
                stPurchaseItem = tsf4g_tdr_csharp.TPool.Get<AttrItem>(AttrItem.CLASS_ID);
            }
        }
    }
}
