/*
 * Three message types are serialized here with the TDR buffer library: a request carrying two
 * 32-bit integers, a response carrying one, and a record holding a counted array of up to five
 * AttrItem entries, two integers and a nested PriorityBonusData. Each class pairs a byte[] entry
 * point, which checks the array and wraps it in a pooled read or write buffer, with a buffer
 * overload that does the field-by-field work in declaration order. pack and unpack must mirror
 * each other exactly, since the wire form carries no field tags; load reads the native layout,
 * where the record always carries all five item slots. visualize renders fields as text, and
 * onRelease and onUse reset and restore state when instances go back to or come out of the object
 * pool.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    /// <summary>
    /// Wire layout is iId then iUniversalSlice, each written with writeInt32, so a packed request
    /// is eight bytes.
    /// </summary>
    public class GSReqLevelUpSkin : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        #region Fields
        public int iId;
        public int iUniversalSlice;
        #endregion

        #region Constructors
        public GSReqLevelUpSkin()                    {}
        /// <summary>
        /// getClassId returns this value; it is the same kind of id this file passes to TPool.Get
        /// when fetching nested objects.
        /// </summary>
        public static readonly int CLASS_ID = 596;
        /// <summary>
        /// Both versions are 1, so after the normalization in pack, unpack and load every accepted
        /// cutVer becomes 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection;
        #endregion

        #region Public Methods
        /// <summary>
        /// Two plain ints need no setup, so this reports success without touching iId or
        /// iUniversalSlice.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        #region Pack Methods

        /// <summary>
        /// Pack the struct to byte stream
        /// </summary>
        ///
        /// <remarks>Pack the struct to byte stream,stored in byte[]</remarks>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // size may equal the array length but not exceed it, and a null or zero-length array
            // is rejected before any pooled buffer is taken; e.g. a 16-byte array with size 20
            // fails here.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            // The pooled write buffer wraps the caller's array, limited to size bytes; the buffer
            // overload does the actual writing.
            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType nRet= pack(ref destBuf, cutVer);

            // buffer and usedSize change only on success; on failure the caller's usedSize keeps
            // its previous value.
            if (TdrError.ErrorType.TDR_NO_ERROR == nRet)
            {
                // buffer is reassigned from the write buffer's start, so callers should use the
                // returned reference rather than assume it is the one they passed.
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return nRet;
        }

        /// <summary>
        /// Pack the struct to write buffer
        /// </summary>
        ///
        /// <remarks>Pack the struct to write buffer</remarks>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A cutVer of 0 means the current version, and any version newer than this type knows
            // is clamped down; e.g. cutVer 0 or 9 both become 1 here.
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            /*Pack iId*/
            nRet = destBuf.writeInt32(iId);
            // Each write is checked at once, so the first failing write ends packing and later
            // fields are not attempted.
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Pack iUniversalSlice*/
            nRet = destBuf.writeInt32(iUniversalSlice);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }
        #endregion

        #region Unpack Methods

        /// <summary>
        /// Unpack the struct from byte stream
        /// </summary>
        ///
        /// <remarks>Unpack the struct from byte stream,stored in byte[]</remarks>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType nRet = unpack(ref srcBuf, cutVer);
            // usedSize is set even when unpacking fails, so after an error it reflects whatever
            // the read buffer reports as used at the point of failure rather than a full message
            // length.
            usedSize = srcBuf.getUsedSize();
            return nRet;
        }

        /// <summary>
        /// Unpack the struct from read buffer
        /// </summary>
        ///
        /// <remarks>Unpack the struct from read buffer</remarks>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            /*Unpack iId*/
            nRet = srcBuf.readInt32(ref iId);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Unpack iUniversalSlice*/
            nRet = srcBuf.readInt32(ref iUniversalSlice);
            // When this read fails, iId has already been replaced from the stream while
            // iUniversalSlice may still hold its earlier value, so the object should not be used
            // after an error.
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }
        #endregion

        #region Load Methods

        /// <summary>
        /// Load meta native byteorder  from byte stream
        /// </summary>
        ///
        /// <remarks>Load meta native byteorder  from byte stream,stored in byte[]</remarks>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            // Same checks as unpack, but the buffer overload switches the read buffer to native
            // byte order before reading.
            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType nRet  = load(ref srcBuf, cutVer);
            // As with unpack, usedSize is assigned even when load fails.
            usedSize = srcBuf.getUsedSize();
            return nRet;
        }

        /// <summary>
        /// Load meta native byteorder  from read buffer
        /// </summary>
        ///
        /// <remarks>Load meta native byteorder  from read buffer</remarks>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // disableEndian is called on the caller's buffer and nothing here turns it back on, so
            // later reads through the same srcBuf keep native order; it also runs before the
            // version check, so a rejected cutVer still changes the buffer.
            srcBuf.disableEndian();
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            /*Load iId*/
            nRet = srcBuf.readInt32(ref iId);
            // Field order matches unpack; only the byte order differs.
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Load iUniversalSlice*/
            nRet = srcBuf.readInt32(ref iUniversalSlice);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }

        #endregion

        #region Visualize methods

        /// <summary>
        /// Visualize the struct to string
        /// </summary>
        ///
        /// <remarks>Visualize the struct to string,stored in string</remarks>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A fresh visual buffer is used for each call, so the returned string holds only this
            // object's text.
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType nRet = visualize(ref destBuf, indent, separator);
            // buffer is assigned even when visualize fails, so it may hold the fields printed
            // before the error.
            buffer = destBuf.getVisualBuf();
            return nRet;
        }

        /// <summary>
        /// Visualize the struct to visual buffer
        /// </summary>
        ///
        /// <remarks>Visualize the struct to visual buffer</remarks>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            /*Visualize iId*/
            nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iId]", "{0:d}", iId);
            // Each field is printed with the same indent and separator under its bracketed name,
            // in "{0:d}" decimal form.
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Visualize iUniversalSlice*/
            nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iUniversalSlice]", "{0:d}", iUniversalSlice);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }
        #endregion

        #region Get Meta Info Methods

        /// <summary>
        /// Get Meta size info
        /// </summary>
        ///
        /// <remarks>Get Meta size info</remarks>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            // The array check only guards the wrapper; the buffer overload never reads from
            // srcBuf.
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType nRet = getSizeInfo(srcBuf, ref sizeInfo);
            return nRet;
        }

        /// <summary>
        /// Get Meta size info
        /// </summary>
        ///
        /// <remarks>Get Meta size info</remarks>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // This type has no size-info field, so the result is always the not-set error and
            // sizeInfo keeps the value the caller passed in.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        #endregion
        #endregion

        #region Framework Methods

        public override int getClassId()
        {
            return CLASS_ID;
        }

        #region WTdrObject Memeber

        /// <summary>
        /// Runs when the instance goes back to the pool; zeroing both fields means a reused request
        /// starts from 0, 0 rather than the last message's values.
        /// </summary>
        protected override void onRelease()
        {
            iId = 0;
            iUniversalSlice = 0;
        }

        /// <summary>
        /// Two plain ints need nothing restored when the object is taken from the pool, so this is
        /// empty.
        /// </summary>
        protected override void onUse()
        {
        }
        #endregion

      
        #endregion
    }

    /// <summary>
    /// Wire layout is the single iReserve int32, four bytes in all; the methods follow the same
    /// pattern as the request above.
    /// </summary>
    public class GSRspLevelUpSkin : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        #region Fields
        public int iReserve;
        #endregion

        #region Constructors
        public GSRspLevelUpSkin()                    {}
        public static readonly int CLASS_ID = 597;
        /// <summary>
        /// As with the request, both versions are 1, so any accepted cutVer is normalized to 1.
        /// </summary>
        public static readonly uint BASEVERSION = 1;
        public static readonly uint CURRVERSION = 1;
        public static int usereflection;
        #endregion

        #region Public Methods
        public TdrError.ErrorType construct()
        {
            return TdrError.ErrorType.TDR_NO_ERROR;
        }

        #region Pack Methods

        /// <summary>
        /// Pack the struct to byte stream
        /// </summary>
        ///
        /// <remarks>Pack the struct to byte stream,stored in byte[]</remarks>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same rule as the request: a non-empty array and size no larger than its length; e.g.
            // size 4 on a 4-byte array is enough room for iReserve.
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType nRet= pack(ref destBuf, cutVer);

            // On failure neither buffer nor usedSize is touched.
            if (TdrError.ErrorType.TDR_NO_ERROR == nRet)
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return nRet;
        }

        /// <summary>
        /// Pack the struct to write buffer
        /// </summary>
        ///
        /// <remarks>Pack the struct to write buffer</remarks>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            // cutVer 0, or anything above 1, is treated as 1.
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            /*Pack iReserve*/
            nRet = destBuf.writeInt32(iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }
        #endregion

        #region Unpack Methods

        /// <summary>
        /// Unpack the struct from byte stream
        /// </summary>
        ///
        /// <remarks>Unpack the struct from byte stream,stored in byte[]</remarks>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType nRet = unpack(ref srcBuf, cutVer);
            // usedSize is reported whether or not the read succeeded.
            usedSize = srcBuf.getUsedSize();
            return nRet;
        }

        /// <summary>
        /// Unpack the struct from read buffer
        /// </summary>
        ///
        /// <remarks>Unpack the struct from read buffer</remarks>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            /*Unpack iReserve*/
            nRet = srcBuf.readInt32(ref iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }
        #endregion

        #region Load Methods

        /// <summary>
        /// Load meta native byteorder  from byte stream
        /// </summary>
        ///
        /// <remarks>Load meta native byteorder  from byte stream,stored in byte[]</remarks>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType nRet  = load(ref srcBuf, cutVer);
            usedSize = srcBuf.getUsedSize();
            return nRet;
        }

        /// <summary>
        /// Load meta native byteorder  from read buffer
        /// </summary>
        ///
        /// <remarks>Load meta native byteorder  from read buffer</remarks>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // As in the request's load, native order is left set on the caller's buffer after this
            // returns.
            srcBuf.disableEndian();
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            /*Load iReserve*/
            nRet = srcBuf.readInt32(ref iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }

        #endregion

        #region Visualize methods

        /// <summary>
        /// Visualize the struct to string
        /// </summary>
        ///
        /// <remarks>Visualize the struct to string,stored in string</remarks>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType nRet = visualize(ref destBuf, indent, separator);
            // buffer is assigned even if printing iReserve failed.
            buffer = destBuf.getVisualBuf();
            return nRet;
        }

        /// <summary>
        /// Visualize the struct to visual buffer
        /// </summary>
        ///
        /// <remarks>Visualize the struct to visual buffer</remarks>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            /*Visualize iReserve*/
            nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iReserve]", "{0:d}", iReserve);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }
        #endregion

        #region Get Meta Info Methods

        /// <summary>
        /// Get Meta size info
        /// </summary>
        ///
        /// <remarks>Get Meta size info</remarks>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType nRet = getSizeInfo(srcBuf, ref sizeInfo);
            return nRet;
        }

        /// <summary>
        /// Get Meta size info
        /// </summary>
        ///
        /// <remarks>Get Meta size info</remarks>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // Always returns the not-set error; sizeInfo is left as passed.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        #endregion
        #endregion

        #region Framework Methods

        public override int getClassId()
        {
            return CLASS_ID;
        }

        #region WTdrObject Memeber

        /// <summary>
        /// Resets iReserve to 0 so a pooled response does not carry the last value into its next
        /// use.
        /// </summary>
        protected override void onRelease()
        {
            iReserve = 0;
        }

        protected override void onUse()
        {
        }
        #endregion

      
        #endregion
    }

    /// <summary>
    /// Wire layout for pack and unpack is iCount, then exactly iCount AttrItem records, then iType,
    /// iIsImportant and the nested PriorityBonusData. load instead always reads five AttrItem
    /// records after iCount, so the two layouts differ whenever iCount is below five.
    /// </summary>
    public class AddupSignAwards : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
    {
        #region Fields
        public int iCount;
        /// <summary>
        /// Capacity is five slots, the same bound the range checks use; only the first iCount
        /// entries are packed, unpacked or visualized.
        /// </summary>
        public AttrItem [] astItems;
        public int iType;
        public int iIsImportant;
        /// <summary>
        /// Held across the object's pooled lifetime: taken from the pool in the constructor and
        /// onUse, released and nulled in onRelease.
        /// </summary>
        public PriorityBonusData stPriorityBonusData;
        #endregion

        #region Constructors
        /// <summary>
        /// The item array starts as five null references; they are filled later by construct, or on
        /// demand by pack, unpack and load.
        /// </summary>
        public AddupSignAwards()                    {
            this.astItems = new AttrItem[5];
            // The null test matters for the identical line in onUse; in the constructor the field
            // has no initializer and is always null at this point.
            if (this.stPriorityBonusData == null)    this.stPriorityBonusData = TPool.Get<PriorityBonusData>(PriorityBonusData.CLASS_ID);    }
        public static readonly int CLASS_ID = 598;
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// 55 is the highest cutVer this type accepts; larger values or 0 are clamped to 55, and
        /// the resulting value is passed down unchanged to each AttrItem and to
        /// stPriorityBonusData.
        /// </summary>
        public static readonly uint CURRVERSION = 55;
        public static int usereflection;
        #endregion

        #region Public Methods
        /// <summary>
        /// Resets the scalar fields to zero and constructs all five item slots plus the bonus
        /// record, stopping at the first nested error; slots already holding objects are reused,
        /// not replaced.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            this.iCount = 0;
            // All five slots are filled, not just iCount of them, since iCount is 0 here and load
            // later reads every slot.
            for (int i = 0; i < 5; ++i)
            {
                if (this.astItems[i] == null)
                    this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID); 
                nRet = this.astItems[i].construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                    return nRet;
            }
            this.iType = 0;
            this.iIsImportant = 0;
            // stPriorityBonusData is used without a null test, so construct relies on it being
            // present, as it is after the constructor or onUse but not between onRelease and
            // onUse.
            nRet = this.stPriorityBonusData.construct();
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;
            return nRet;
        }

        #region Pack Methods

        /// <summary>
        /// Pack the struct to byte stream
        /// </summary>
        ///
        /// <remarks>Pack the struct to byte stream,stored in byte[]</remarks>
        public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
            TdrError.ErrorType nRet= pack(ref destBuf, cutVer);

            if (TdrError.ErrorType.TDR_NO_ERROR == nRet)
            {
                buffer = destBuf.getBeginPtr();
                // On success usedSize counts the count field, iCount items, iType, iIsImportant
                // and the bonus record.
                usedSize = destBuf.getUsedSize();
            }

            return nRet;
        }

        /// <summary>
        /// Pack the struct to write buffer
        /// </summary>
        ///
        /// <remarks>Pack the struct to write buffer</remarks>
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Example: cutVer 0 becomes 55, cutVer 60 becomes 55, and cutVer 30 stays 30 and is
            // what the nested items receive.
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            /*Pack iCount*/
            nRet = destBuf.writeInt32(this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            // The count is written before these checks, so when one fails the four count bytes are
            // already in destBuf and the byte[] wrapper leaves usedSize unchanged; the allowed
            // range is 0 to 5.
            if (0 > this.iCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (5 < this.iCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // Guards an astItems array shorter than iCount, such as one a caller replaced with a
            // smaller array; e.g. iCount 4 with a 3-element array returns here instead of indexing
            // past the end.
            if (this.astItems.Length < this.iCount)
                return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

            // Only the first iCount slots are written: with iCount 2, items 0 and 1 go out and
            // slots 2 to 4 are skipped entirely.
            for (int i = 0; i < this.iCount; i++)
            {
                // A null slot, as onRelease leaves, is filled from the pool so a pooled item is
                // packed in its place rather than the loop failing on null.
                if (this.astItems[i] == null)
                    this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID); 
                nRet = this.astItems[i].pack(ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                    return nRet;
            }

            /*Pack iType*/
            nRet = destBuf.writeInt32(this.iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Pack iIsImportant*/
            nRet = destBuf.writeInt32(this.iIsImportant);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Pack stPriorityBonusData*/
            nRet = this.stPriorityBonusData.pack(ref destBuf, cutVer);
            // Packing the nested record uses stPriorityBonusData directly, so pack relies on it
            // being present, which it is not between onRelease and onUse.
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }
        #endregion

        #region Unpack Methods

        /// <summary>
        /// Unpack the struct from byte stream
        /// </summary>
        ///
        /// <remarks>Unpack the struct from byte stream,stored in byte[]</remarks>
        public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType nRet = unpack(ref srcBuf, cutVer);
            // usedSize is set even on failure, as in the other unpack wrappers.
            usedSize = srcBuf.getUsedSize();
            return nRet;
        }

        /// <summary>
        /// Unpack the struct from read buffer
        /// </summary>
        ///
        /// <remarks>Unpack the struct from read buffer</remarks>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Same version clamping as pack; the resulting cutVer is passed to every nested
            // unpack.
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            /*Unpack iCount*/
            nRet = srcBuf.readInt32(ref this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            // The count from the stream is range-checked before use, so a value below 0 or above 5
            // stops unpacking with iCount already overwritten and no items read.
            if (0 > this.iCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (5 < this.iCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            // When the array is shorter than the count, a new array of exactly iCount slots
            // replaces it, each slot taken from the pool.
            if (this.astItems.Length < this.iCount) {
                this.astItems = new AttrItem[this.iCount];
                for (int i = 0; i < this.iCount; i++)
                {
                    if (this.astItems[i] == null)
                        this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID); 
                }
           }

            // Slots from iCount upward keep whatever they held, so after unpacking iCount 2 into
            // an object that had 4 items, slots 2 and 3 still hold earlier data; pack and
            // visualize stop at iCount and do not reach them.
            for (int i = 0; i < this.iCount; i++)
            {
                if (this.astItems[i] == null)
                    this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID); 
                nRet = this.astItems[i].unpack(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                    return nRet;
            }

            /*Unpack iType*/
            nRet = srcBuf.readInt32(ref this.iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Unpack iIsImportant*/
            nRet = srcBuf.readInt32(ref this.iIsImportant);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Unpack stPriorityBonusData*/
            nRet = this.stPriorityBonusData.unpack(ref srcBuf, cutVer);
            // The nested record is read last, matching its position in pack.
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }
        #endregion

        #region Load Methods

        /// <summary>
        /// Load meta native byteorder  from byte stream
        /// </summary>
        ///
        /// <remarks>Load meta native byteorder  from byte stream,stored in byte[]</remarks>
        public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType nRet  = load(ref srcBuf, cutVer);
            // usedSize reflects reading five item slots whatever iCount is, so it can differ from
            // what unpack reports for the same logical content when iCount is below five.
            usedSize = srcBuf.getUsedSize();
            return nRet;
        }

        /// <summary>
        /// Load meta native byteorder  from read buffer
        /// </summary>
        ///
        /// <remarks>Load meta native byteorder  from read buffer</remarks>
        public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
        {
            // As in the other load methods, native order is set on the caller's buffer and left
            // set, before the version check runs.
            srcBuf.disableEndian();
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (0 == cutVer || CURRVERSION < cutVer)
                cutVer = CURRVERSION;
            if (BASEVERSION > cutVer)
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

            /*Load iCount*/
            nRet = srcBuf.readInt32(ref this.iCount);
            // iCount is read but not range-checked here, and it does not decide how many items
            // follow.
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            // The native layout has five item slots, so an array shorter than five is replaced
            // with five pooled items before reading.
            if (this.astItems.Length < 5) {
                this.astItems = new AttrItem[5];
                for (int i = 0; i < 5; i++)
                {
                    if (this.astItems[i] == null)
                        this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID); 
                }
           }

            // All five slots are loaded regardless of iCount; e.g. iCount 1 still reads five
            // AttrItem records, and slots 1 to 4 take whatever the stream holds.
            for (int i = 0; i < 5; i++)
            {
                if (this.astItems[i] == null)
                    this.astItems[i] = TPool.Get<AttrItem>(AttrItem.CLASS_ID); 
                nRet = this.astItems[i].load(ref srcBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                    return nRet;
            }

            /*Load iType*/
            nRet = srcBuf.readInt32(ref this.iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Load iIsImportant*/
            nRet = srcBuf.readInt32(ref this.iIsImportant);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Load stPriorityBonusData*/
            nRet = this.stPriorityBonusData.load(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }

        #endregion

        #region Visualize methods

        /// <summary>
        /// Visualize the struct to string
        /// </summary>
        ///
        /// <remarks>Visualize the struct to string,stored in string</remarks>
        public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            TdrVisualBuf destBuf = new TdrVisualBuf();
            TdrError.ErrorType nRet = visualize(ref destBuf, indent, separator);
            // buffer is assigned even when visualization stops early, so it may hold only the
            // lines printed before the error.
            buffer = destBuf.getVisualBuf();
            return nRet;
        }

        /// <summary>
        /// Visualize the struct to visual buffer
        /// </summary>
        ///
        /// <remarks>Visualize the struct to visual buffer</remarks>
        public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
        {
            TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;

            /*Visualize iCount*/
            nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]","{0:d}", this.iCount);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            // The same 0 to 5 range as pack is enforced, so a bad count ends visualization after
            // the iCount line has already been printed.
            if (0 > this.iCount)
                return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
            if (5 < this.iCount)
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

            for (int i = 0; i < this.iCount; i++)
            {
                // A null slot is skipped without any header, so released items simply do not
                // appear in the text.
                if (this.astItems[i] == null)
                    continue;
                // Prints an [astItems] header carrying the index i before the item's own fields.
                nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItems]", i, true);
                if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                    return nRet;

                // A negative indent is passed through unchanged, while a non-negative one is
                // increased by one for nested output; e.g. indent 2 prints the item's fields at
                // indent 3.
                if (0 > indent)
                    nRet = this.astItems[i].visualize(ref destBuf, indent, separator);
                else
                    nRet = this.astItems[i].visualize(ref destBuf, indent + 1, separator);
                if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                    return nRet;
            }

            /*Visualize iType*/
            nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iType]", "{0:d}", this.iType);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Visualize iIsImportant*/
            nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsImportant]", "{0:d}", this.iIsImportant);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            /*Visualize stPriorityBonusData*/
            nRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stPriorityBonusData]", true);
            // The nested record gets a header line of its own, then its fields one level deeper by
            // the same indent rule as the items.
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            // stPriorityBonusData is used without a null test, so this relies on it being present.
            if (0 > indent)
                nRet = this.stPriorityBonusData.visualize(ref destBuf, indent, separator);
            else
                nRet = this.stPriorityBonusData.visualize(ref destBuf, indent + 1, separator);
            if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
                return nRet;

            return nRet;
        }
        #endregion

        #region Get Meta Info Methods

        /// <summary>
        /// Get Meta size info
        /// </summary>
        ///
        /// <remarks>Get Meta size info</remarks>
        public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
        {
            if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

            TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
            TdrError.ErrorType nRet = getSizeInfo(srcBuf, ref sizeInfo);
            return nRet;
        }

        /// <summary>
        /// Get Meta size info
        /// </summary>
        ///
        /// <remarks>Get Meta size info</remarks>
        public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
        {
            // This layout has no size-info field either, so the not-set error is returned and
            // sizeInfo is left untouched.
            return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
        }
        #endregion
        #endregion

        #region Framework Methods

        public override int getClassId()
        {
            return CLASS_ID;
        }

        #region WTdrObject Memeber

        /// <summary>
        /// Returns every nested object to the pool and nulls its slot, but keeps the astItems array
        /// itself, so its length carries into the next use.
        /// </summary>
        protected override void onRelease()
        {
            this.iCount = 0;
            if (this.astItems != null) {
                for (int i = 0; i < this.astItems.Length; i++)
                {
                    if (this.astItems[i] != null) {
                        // release runs before the slot is cleared so the item goes through its own
                        // pool handling, and clearing the slot keeps this object from reaching a
                        // released item later.
                        this.astItems[i].release();
                        this.astItems[i] = null;
                    }
                }
            }
            this.iType = 0;
            this.iIsImportant = 0;
            // The bonus record is released and nulled the same way, which is why onUse must fetch
            // a new one.
            if (this.stPriorityBonusData != null) {
                this.stPriorityBonusData.release();
                this.stPriorityBonusData = null;
            }
        }

        /// <summary>
        /// Only stPriorityBonusData is restored here; the item slots stay null until construct,
        /// pack, unpack or load fill them, and visualize skips them meanwhile.
        /// </summary>
        protected override void onUse()
        {
            if (this.stPriorityBonusData == null)    this.stPriorityBonusData = TPool.Get<PriorityBonusData>(PriorityBonusData.CLASS_ID);        }
        #endregion

      
        #endregion
    }
}
