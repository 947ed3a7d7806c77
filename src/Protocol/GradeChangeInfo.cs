/*
 * Serializes two records with the tsf4g TDR library: an entry holding a byte flag, a signed 32-bit
 * value and a bounded text, and a container holding a count plus up to four such entries. Each
 * type has four paths: pack/unpack for a length-prefixed wire form, load for a fixed-layout form
 * read with endian handling turned off, and visualize for a text dump. The byte[] overloads check
 * the arguments, take a read or write buffer from TPool and delegate to the buffer overloads. The
 * container handles its entries in array order, takes missing ones from TPool by class id and
 * releases them in onRelease.
 */
namespace Protocol {
	 using System.Collections.Generic;

	 using tsf4g_tdr_csharp;



	 /// <summary>
	 /// In pack the wire layout is bAddSub as one byte, iAddVal as four bytes, a four-byte length,
	 /// then the text bytes and a zero byte.
	 /// </summary>
	 public class GradeChangeDetail : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	 	 public static readonly int   CLASS_ID = 270;
	 	 public static readonly uint  BASEVERSION = 1;
	 	 public static readonly uint  CURRVERSION = 1;
	 	 public byte  bAddSub;
	 	 public int  iAddVal;

	 	 public string  szText;
	 	 /// <summary>
	 	 /// The text bound: pack passes 64 to writeCString, unpack rejects a length prefix above
	 	 /// it, and load always reads exactly this many bytes.
	 	 /// </summary>
	 	 public static readonly uint  LENGTH_szText = 64;
	 	 public  GradeChangeDetail() {
	 	 	 // An empty string, so pack and visualize never see a null text before anything has
	 	 	 // been read.
	 	 	 szText = string.Empty;
	 	 }

	 	 public TdrError.ErrorType construct() {
	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	 	 	 return ret;
	 	 }

	 	 /// <summary>
	 	 /// The arguments are rejected when the array is null or empty or size exceeds its length.
	 	 /// buffer and usedSize change only when packing succeeds, so after an error usedSize keeps
	 	 /// the caller's value.
	 	 /// </summary>
	 	 public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
	 	 	 if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	 	 	 	 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	 	 	 TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
	 	 	 TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
	 	 	 	 // The caller's array reference is replaced by the write buffer's start array, so
	 	 	 	 // callers must read the output through this ref parameter.
	 	 	 	 buffer = destBuf.getBeginPtr();
	 	 	 	 usedSize = destBuf.getUsedSize();
	 	 	 }
	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	 	 	 // cutVer is clamped: 0 or any value above CURRVERSION becomes CURRVERSION, e.g. 0 ->
	 	 	 // 1 and 7 -> 1. With both constants at 1 every input ends as 1, so the check below
	 	 	 // can fail only if BASEVERSION is raised.
	 	 	 if (0 == cutVer || CURRVERSION < cutVer)
	 	 	 	 cutVer = CURRVERSION;

	 	 	 if (BASEVERSION > cutVer)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;

	 	 	 ret = destBuf.writeUInt8(this.bAddSub);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 ret = destBuf.writeInt32(this.iAddVal);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;


	 	 	 // The length of the text is not known before it is written, so four bytes are
	 	 	 // reserved at sizePos and filled in at the end.
	 	 	 int sizePos = destBuf.getUsedSize();
	 	 	 ret = destBuf.reserve(4);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 int unionPos = destBuf.getUsedSize();

	 	 	 ret = destBuf.writeCString(ref this.szText,64);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 ret = destBuf.writeUInt8(0);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 // The prefix counts every byte from unionPos onward, that is, the bytes writeCString
	 	 	 // emitted plus the trailing zero.
	 	 	 int mUnionSize = destBuf.getUsedSize() - unionPos;
	 	 	 // This writes into the reserved slot at sizePos, after the text, so the prefix always
	 	 	 // matches the bytes actually written.
	 	 	 ret = destBuf.writeUInt32((uint)mUnionSize, sizePos);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;


	 	 	 return ret;
	 	 }


	 	 /// <summary>
	 	 /// Unlike pack, usedSize is set even when reading fails, and it reports how far the read
	 	 /// got.
	 	 /// </summary>
	 	 public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
	 	 	 if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	 	 	 	 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	 	 	 TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

	 	 	 TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
	 	 	 usedSize = srcBuf.getUsedSize();
	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	 	 	 if (0 == cutVer || CURRVERSION < cutVer)
	 	 	 	 cutVer = CURRVERSION;

	 	 	 if (BASEVERSION > cutVer)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;

	 	 	 ret = srcBuf.readUInt8(ref this.bAddSub);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 ret = srcBuf.readInt32(ref this.iAddVal);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;


	 	 	 // The length prefix must fit in the bytes still unread, be at most LENGTH_szText and
	 	 	 // be at least 1, because its last byte must be the zero terminator.
	 	 	 uint mUnionSize = 0;
	 	 	 ret = srcBuf.readUInt32(ref mUnionSize);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;
	 	 	 if (mUnionSize > srcBuf.getLeftSize())
	 	 	 	 return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;

	 	 	 if (mUnionSize > LENGTH_szText)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;

	 	 	 if (1 > mUnionSize)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;

	 	 	 ret = srcBuf.readCString(ref this.szText,(int)mUnionSize);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;
	 	 	 // The last character read must be the zero that pack appends. It is stripped below,
	 	 	 // so four bytes "abc" plus zero leave szText as "abc".
	 	 	 if (0 != this.szText[this.szText.Length-1])
	 	 	 	 return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;

	 	 	 this.szText = this.szText.Remove(this.szText.Length-1, 1);

	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
	 	 	 if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	 	 	 	 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	 	 	 TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

	 	 	 TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
	 	 	 usedSize = srcBuf.getUsedSize();
	 	 	 return ret;
	 	 }

	 	 /// <summary>
	 	 /// In the fixed layout there is no length prefix: one byte, four bytes, then exactly
	 	 /// LENGTH_szText bytes of text, 69 bytes per entry. Endian handling is switched off on the
	 	 /// shared read buffer first, and this method never switches it back on.
	 	 /// </summary>
	 	 public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
	 	 	 srcBuf.disableEndian();

	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	 	 	 if (0 == cutVer || CURRVERSION < cutVer)
	 	 	 	 cutVer = CURRVERSION;

	 	 	 if (BASEVERSION > cutVer)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;

	 	 	 ret = srcBuf.readUInt8(ref this.bAddSub);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 ret = srcBuf.readInt32(ref this.iAddVal);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 // Unlike unpack, there is no terminator check and nothing is stripped, so szText
	 	 	 // keeps whatever readCString returns for the 64 bytes.
	 	 	 int mUnionSize = (int)LENGTH_szText;
	 	 	 ret = srcBuf.readCString(ref this.szText, mUnionSize);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;


	 	 	 return ret;
	 	 }

	 	 /// <summary>
	 	 /// A fresh visual buffer is used for each call, and its text is copied to buffer even when
	 	 /// ret reports an error, so the output can be partial.
	 	 /// </summary>
	 	 public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
	 	 	 TdrVisualBuf destBuf = new TdrVisualBuf();
	 	 	 TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
	 	 	 buffer = destBuf.getVisualBuf();
	 	 	 return ret;
	 	 }


	 	 public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	 	 	 // The flag is printed as two hex digits, e.g. 10 prints as 0x0a.
	 	 	 ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[bAddSub]", "0x{0:x2}", new object[] { this.bAddSub });
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAddVal]", "{0:d}", new object[] { this.iAddVal });
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;


	 	 	 ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szText]", ref this.szText);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 return ret;
	 	 }

	 	 /// <summary>
	 	 /// No size info is defined for this type. This overload checks the arguments and
	 	 /// delegates, so its only results are the parameter error or
	 	 /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo is never written.
	 	 /// </summary>
	 	 public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
	 	 	 if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	 	 	 	 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	 	 	 TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	 	 	 TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
	 	 	 return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	 	 }

	 	 public override int getClassId() {
	 	 	 return CLASS_ID;
	 	 }

	 	 /// <summary>
	 	 /// Resets every field to its constructor value, so an instance taken again from the pool
	 	 /// starts with no data from its last use.
	 	 /// </summary>
	 	 protected override void onRelease() {
	 	 	 bAddSub = 0;
	 	 	 iAddVal = 0;
	 	 	 this.szText = string.Empty;
	 	 }

	 	 protected override void onUse() {
	 	 }
	 	 public static int usereflection;

	 }



	 /// <summary>
	 /// In pack the wire layout is iCount as four bytes, then iCount entries back to back in
	 /// GradeChangeDetail's pack layout.
	 /// </summary>
	 public class GradeChangeInfo : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	 	 public static readonly int   CLASS_ID = 271;
	 	 public static readonly uint  BASEVERSION = 1;
	 	 public static readonly uint  CURRVERSION = 1;
	 	 public int  iCount;

	 	 public GradeChangeDetail[]  astDetails;
	 	public  GradeChangeInfo() {
	 	 	 // Four slots that start as null. pack, unpack and load create entries lazily from
	 	 	 // TPool as they reach each slot.
	 	 	 astDetails = new GradeChangeDetail[4];
	 	 	 for (int i = 0; i < 4; i++)
	 	 	 {
	 	 	 }
	 	 }

	 	 public TdrError.ErrorType construct() {
	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
	 	 	 if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	 	 	 	 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	 	 	 TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
	 	 	 TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
	 	 	 	 buffer = destBuf.getBeginPtr();
	 	 	 	 usedSize = destBuf.getUsedSize();
	 	 	 }
	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	 	 	 if (0 == cutVer || CURRVERSION < cutVer)
	 	 	 	 cutVer = CURRVERSION;

	 	 	 if (BASEVERSION > cutVer)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;

	 	 	 ret = destBuf.writeInt32(this.iCount);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 // iCount must lie in 0..4 and must not exceed the array length. These checks run
	 	 	 // after the count has already been written to destBuf.
	 	 	 if (0 > this.iCount)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	 	 	 if (4 < this.iCount)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	 	 	 if (this.astDetails.Length < this.iCount)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;

	 	 	 for (int i = 0; i < this.iCount; i++)
	 	 	 {
	 	 	 	 // A null slot within the count gets an entry from TPool, so packing also fills
	 	 	 	 // the array as a side effect.
	 	 	 	 if (null == this.astDetails[i])
	 	 	 	 	 this.astDetails[i] = TPool.Get<GradeChangeDetail>(GradeChangeDetail.CLASS_ID);
	 	 	 	 ret = this.astDetails[i].pack(ref destBuf, cutVer);
	 	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 	 return ret;
	 	 	 }

	 	 	 return ret;
	 	 }


	 	 public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
	 	 	 if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	 	 	 	 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	 	 	 TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

	 	 	 TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
	 	 	 usedSize = srcBuf.getUsedSize();
	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	 	 	 if (0 == cutVer || CURRVERSION < cutVer)
	 	 	 	 cutVer = CURRVERSION;

	 	 	 if (BASEVERSION > cutVer)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;

	 	 	 ret = srcBuf.readInt32(ref this.iCount);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;

	 	 	 // Same range rule as pack. Because this method writes iCount before the checks, an
	 	 	 // out-of-range count stays in the field when an error is returned.
	 	 	 if (0 > this.iCount)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	 	 	 if (4 < this.iCount)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	 	 	 // The array is replaced only when it is shorter than the count, and the new array has
	 	 	 // exactly iCount slots, e.g. length 2 and count 3 give a new array of 3 filled from
	 	 	 // the pool.
	 	 	 if (this.astDetails.Length < this.iCount)
	 	 	 { 
	 	 	 	 this.astDetails = new GradeChangeDetail[this.iCount];
	 	 	 	 for (int i = 0; i < this.iCount; i++)
	 	 	 	 {
	 	 	 	 	 if (null == this.astDetails[i])
	 	 	 	 	 	 this.astDetails[i] = TPool.Get<GradeChangeDetail>(GradeChangeDetail.CLASS_ID);
	 	 	 	 }
	 	 	 }

	 	 	 // Entries are read in order. If one fails, the entries before it already hold new
	 	 	 // data and the later ones keep their earlier contents.
	 	 	 for (int i = 0; i < this.iCount; i++)
	 	 	 {
	 	 	 	 if (null == this.astDetails[i])
	 	 	 	 	 this.astDetails[i] = TPool.Get<GradeChangeDetail>(GradeChangeDetail.CLASS_ID);
	 	 	 	 ret = this.astDetails[i].unpack(ref srcBuf, cutVer);
	 	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 	 return ret;
	 	 	 }

	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
	 	 	 if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	 	 	 	 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	 	 	 TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

	 	 	 TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
	 	 	 usedSize = srcBuf.getUsedSize();
	 	 	 return ret;
	 	 }

	 	 /// <summary>
	 	 /// The fixed layout ignores the count. After the four-byte iCount, all four entries are
	 	 /// always read, 4 + 4 × 69 = 280 bytes, and iCount is not range-checked here.
	 	 /// </summary>
	 	 public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
	 	 	 srcBuf.disableEndian();

	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	 	 	 if (0 == cutVer || CURRVERSION < cutVer)
	 	 	 	 cutVer = CURRVERSION;

	 	 	 if (BASEVERSION > cutVer)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;

	 	 	 ret = srcBuf.readInt32(ref this.iCount);
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;


	 	 	 // A grown array always has four slots, which is the number of entries the loop below
	 	 	 // reads.
	 	 	 if (this.astDetails.Length < 4)
	 	 	 { 
	 	 	 	 this.astDetails = new GradeChangeDetail[4];
	 	 	 	 for (int i = 0; i < 4; i++)
	 	 	 	 {
	 	 	 	 	 if (null == this.astDetails[i])
	 	 	 	 	 	 this.astDetails[i] = TPool.Get<GradeChangeDetail>(GradeChangeDetail.CLASS_ID);
	 	 	 	 }
	 	 	 }

	 	 	 // This loop needs a non-null entry in each of the first 4 slots. The block above
	 	 	 // fills them only when it creates a new array, so any slot still null is filled here.
	 	 	 for (int i = 0; i < 4; i++)
	 	 	 {
	 	 	 	 if (null == this.astDetails[i])
	 	 	 	 	 this.astDetails[i] = TPool.Get<GradeChangeDetail>(GradeChangeDetail.CLASS_ID);
	 	 	 	 ret = this.astDetails[i].load(ref srcBuf, cutVer);
	 	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 	 return ret;
	 	 	 }

	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
	 	 	 TdrVisualBuf destBuf = new TdrVisualBuf();
	 	 	 TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
	 	 	 buffer = destBuf.getVisualBuf();
	 	 	 return ret;
	 	 }


	 	 /// <summary>
	 	 /// The count is printed first and then checked against 0..4. Null entries within the count
	 	 /// are skipped, and each entry is printed under an [astDetails] index line.
	 	 /// </summary>
	 	 public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
	 	 	 TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

	 	 	 ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iCount]", "{0:d}", new object[] { this.iCount });
	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 return ret;


	 	 	 if (0 > this.iCount)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	 	 	 if (4 < this.iCount)
	 	 	 	 return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	 	 	 for (int i = 0; i < this.iCount; i++)
	 	 	 {
	 	 	 	 if (null == this.astDetails[i])
	 	 	 	 	 continue;
	 	 	 	 ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astDetails]", i, true);
	 	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 	 return ret;

	 	 	 	 // A negative indent is passed to the entries unchanged. Otherwise each entry is
	 	 	 	 // indented one level deeper than the container.
	 	 	 	 if (0 > indent)
	 	 	 	 	 ret = this.astDetails[i].visualize(ref destBuf, indent, separator);
	 	 	 	 else
	 	 	 	 	 ret = this.astDetails[i].visualize(ref destBuf, indent + 1, separator);
	 	 	 	 if (TdrError.ErrorType.TDR_NO_ERROR != ret)
	 	 	 	 	 return ret;
	 	 	 }

	 	 	 return ret;
	 	 }

	 	 /// <summary>
	 	 /// As in GradeChangeDetail, the only results are the parameter error or
	 	 /// TDR_ERR_HAVE_NOT_SET_SIZEINFO, and sizeInfo is never written.
	 	 /// </summary>
	 	 public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
	 	 	 if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
	 	 	 	 return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

	 	 	 TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
	 	 	 TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
	 	 	 return ret;
	 	 }

	 	 public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
	 	 	 return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	 	 }

	 	 public override int getClassId() {
	 	 	 return CLASS_ID;
	 	 }

	 	 /// <summary>
	 	 /// Each non-null entry is released and its slot set to null, so the next user gets fresh
	 	 /// entries from the pool. The array keeps its length and iCount returns to 0.
	 	 /// </summary>
	 	 protected override void onRelease() {
	 	 	 this.iCount = 0;
	 	 	 if (null != this.astDetails)
	 	 	 {
	 	 	 	 for (int i = 0; i < this.astDetails.Length; i++)
	 	 	 	 {
	 	 	 	 	 if (null == this.astDetails[i])
	 	 	 	 	 	 continue;
	 	 	 	 	 this.astDetails[i].release();
	 	 	 	 	 this.astDetails[i] = null;
	 	 	 	 }
	 	 	 }
	 	 }

	 	 protected override void onUse() {
	 	 }
	 	 public static int usereflection;

	 }
}
