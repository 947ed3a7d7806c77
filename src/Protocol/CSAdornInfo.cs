/*
 * Converts an adornment record to and from the TDR byte format in two layouts, and renders it as
 * text. pack and unpack use the compact layout: each string carries a 4-byte length prefix that
 * counts its terminating zero, and only the first iSkillCount skill ints are sent. load reads a
 * fixed layout with endian conversion switched off, full-width strings and all four skill slots.
 * Each byte[] overload borrows a pooled read or write buffer and hands off to the buffer overload.
 * stSkillInfo is taken from TPool in the constructor and in onUse, and given back in onRelease, so
 * it is null between a release and the next use.
 */
using System;
using Protocol;
using tsf4g_tdr_csharp;
namespace Protocol {
public class CSAdornInfo:WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	/// <summary>
	/// Pool key returned by getClassId.
	/// </summary>
	public static readonly int CLASS_ID = 508;
	/// <summary>
	/// cutVer is first clamped to CURRVERSION when it is 0 or above CURRVERSION, and then rejected
	/// if it is below BASEVERSION. With both values at 1, every accepted call runs as version 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public int iId;
	public int iType;
	public int iIcon;
	/// <summary>
	/// Largest size prefix that unpack accepts for szName, including the terminator. It is also the
	/// exact width load reads.
	/// </summary>
	public static readonly uint LENGTH_szName = 128; 
	public string szName;
	public static readonly uint LENGTH_szContent = 256; 
	public string szContent;
	public int iRareType;
	public static readonly uint LENGTH_szGetPath = 256; 
	public string szGetPath;
	public ulong ullValidPeriod;
	/// <summary>
	/// Must be between 0 and 4 for pack, unpack and visualize to succeed. It is the number of
	/// leading SkillArray entries that go on the wire.
	/// </summary>
	public int iSkillCount;
	/// <summary>
	/// Four slots, matching the hard cap of 4 used by the pack, unpack, load and visualize checks.
	/// </summary>
	public int[] SkillArray;
	/// <summary>
	/// Nested record borrowed from TPool. onRelease returns it to the pool and sets this field to
	/// null.
	/// </summary>
	public SkillInfo stSkillInfo;
	public static readonly uint LENGTH_szAttrNote = 256; 
	public string szAttrNote;

	public CSAdornInfo() {
		// Empty strings let pack run straight after construction; each one is written as just a
		// length prefix and a zero byte.
		this.szName = string.Empty;
		this.szContent = string.Empty;
		this.szGetPath = string.Empty;
		this.SkillArray = new int[4];;
		// Takes a pooled SkillInfo only if none is set yet.
		if (this.stSkillInfo == null)
		{
		this.stSkillInfo = TPool.Get<SkillInfo>(SkillInfo.CLASS_ID);}
		this.szAttrNote = string.Empty;
	}

	public TdrError.ErrorType construct() {
		return TdrError.ErrorType.TDR_NO_ERROR;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		// Rejects a null or empty buffer, or a size larger than the array. In that case buffer and
		// usedSize are left as they were.
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.pack(ref destBuf,cutVer);
		if (iRet == TdrError.ErrorType.TDR_NO_ERROR) {
			// buffer and usedSize are updated only on success.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return iRet; 

	}

	/// <summary>
	/// Writes the fields in the fixed order that unpack reads them back. Any change to the order
	/// must be made in both methods. It stops at the first failed write, leaving a partly filled
	/// buffer.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		// Example: cutVer 0 or 7 both become 1; cutVer 1 is kept.
		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = destBuf.writeInt32(this.iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = destBuf.writeInt32(this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = destBuf.writeInt32(this.iIcon);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
{
	// Length-prefixed string. Four bytes are reserved at iBegin0, then the string and a zero byte
	// are written. The byte count from iBegin1 is then written back into the reserved slot, so the
	// prefix excludes itself and includes the terminator.
	int iBegin0 = destBuf.getUsedSize();
	iRet = destBuf.reserve(4);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	int iBegin1 = destBuf.getUsedSize();
	iRet = destBuf.writeCString(ref this.szName,(int)LENGTH_szName);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	// Explicit terminator. unpack requires the last read character to be zero and strips it.
	iRet = destBuf.writeUInt8(new byte());
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	// Example: if writeCString emits 2 bytes, iUsed is 3 once the zero byte is counted.
	int iUsed = destBuf.getUsedSize() - iBegin1;
	iRet = destBuf.writeUInt32((uint)iUsed,iBegin0);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
}
{
	// Same length-prefix pattern as szName, for szContent.
	int iBegin0 = destBuf.getUsedSize();
	iRet = destBuf.reserve(4);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	int iBegin1 = destBuf.getUsedSize();
	iRet = destBuf.writeCString(ref this.szContent,(int)LENGTH_szContent);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	iRet = destBuf.writeUInt8(new byte());
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	int iUsed = destBuf.getUsedSize() - iBegin1;
	iRet = destBuf.writeUInt32((uint)iUsed,iBegin0);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
}
		iRet = destBuf.writeInt32(this.iRareType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
{
	// Same length-prefix pattern, for szGetPath.
	int iBegin0 = destBuf.getUsedSize();
	iRet = destBuf.reserve(4);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	int iBegin1 = destBuf.getUsedSize();
	iRet = destBuf.writeCString(ref this.szGetPath,(int)LENGTH_szGetPath);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	iRet = destBuf.writeUInt8(new byte());
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	int iUsed = destBuf.getUsedSize() - iBegin1;
	iRet = destBuf.writeUInt32((uint)iUsed,iBegin0);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
}
		iRet = destBuf.writeUInt64(this.ullValidPeriod);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = destBuf.writeInt32(this.iSkillCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
{
	// Bounds checks on the count: a negative count or one above 4 is an error. So is an array
	// shorter than the count, which can happen if SkillArray was replaced with a smaller array.
	int iSkillCount = this.iSkillCount;
	if (0 > iSkillCount)
	{
		return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	}
	if (4 < iSkillCount)
	{
		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	}
	if (this.SkillArray.Length < iSkillCount)
	{
		return TdrError.ErrorType.TDR_ERR_VAR_ARRAY_CONFLICT;
	}
	if (iSkillCount > 0)
	{
		// Example: 3 skills give 12 bytes. The ints are copied raw into tmpBuf, byte-converted in
		// 4-byte units, and then written as one block. unpack reverses these steps in the opposite
		// order.
		int iLen = iSkillCount * 4;
		byte[] tmpBuf = new byte[iLen];
		Buffer.BlockCopy(this.SkillArray,0,tmpBuf,0,iLen);
		TdrBufUtil.covertBytesOrder(tmpBuf, 4);
		iRet = destBuf.writeBytes(ref tmpBuf, iLen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	}
}
		// The nested record is written with the same clamped cutVer. It needs stSkillInfo to be
		// set, that is, the object must be in use.
		iRet = this.stSkillInfo.pack(ref destBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
{
	// Same length-prefix pattern, for szAttrNote.
	int iBegin0 = destBuf.getUsedSize();
	iRet = destBuf.reserve(4);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	int iBegin1 = destBuf.getUsedSize();
	iRet = destBuf.writeCString(ref this.szAttrNote,(int)LENGTH_szAttrNote);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	iRet = destBuf.writeUInt8(new byte());
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	int iUsed = destBuf.getUsedSize() - iBegin1;
	iRet = destBuf.writeUInt32((uint)iUsed,iBegin0);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
}
		return iRet;
	}

	/// <summary>
	/// Unlike pack, usedSize is set even on failure, so it shows how far reading got. buffer itself
	/// is never replaced.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet; 
	}

	/// <summary>
	/// Reads the fields in the same order pack writes them. On an error, fields read before it keep
	/// their new values.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readInt32(ref this.iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readInt32(ref this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readInt32(ref this.iIcon);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
{
	// The prefix must fit in the bytes left and not exceed LENGTH_szName. It must also be at least
	// 1, because it always includes the terminator.
	uint cstrSize = 0;
	iRet = srcBuf.readUInt32(ref cstrSize);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	if ((int)cstrSize > srcBuf.getLeftSize()) {
		return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	}
	if ((int)cstrSize > LENGTH_szName) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	}
	if (1 > cstrSize) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	}
	iRet = srcBuf.readCString(ref this.szName,(int)cstrSize);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	// Example: prefix 3 on the bytes 'a','b',0 reads "ab\0"; the check passes and the zero is
	// removed, leaving "ab".
	if (this.szName[this.szName.Length-1] != 0) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	this.szName =  this.szName.Remove(this.szName.Length-1, 1);
}
{
	// Same prefix checks and terminator stripping as szName, limited by LENGTH_szContent.
	uint cstrSize = 0;
	iRet = srcBuf.readUInt32(ref cstrSize);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	if ((int)cstrSize > srcBuf.getLeftSize()) {
		return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	}
	if ((int)cstrSize > LENGTH_szContent) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	}
	if (1 > cstrSize) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	}
	iRet = srcBuf.readCString(ref this.szContent,(int)cstrSize);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	if (this.szContent[this.szContent.Length-1] != 0) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	this.szContent =  this.szContent.Remove(this.szContent.Length-1, 1);
}
		iRet = srcBuf.readInt32(ref this.iRareType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
{
	// Same prefix checks and terminator stripping, limited by LENGTH_szGetPath.
	uint cstrSize = 0;
	iRet = srcBuf.readUInt32(ref cstrSize);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	if ((int)cstrSize > srcBuf.getLeftSize()) {
		return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	}
	if ((int)cstrSize > LENGTH_szGetPath) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	}
	if (1 > cstrSize) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	}
	iRet = srcBuf.readCString(ref this.szGetPath,(int)cstrSize);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	if (this.szGetPath[this.szGetPath.Length-1] != 0) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	this.szGetPath =  this.szGetPath.Remove(this.szGetPath.Length-1, 1);
}
		iRet = srcBuf.readUInt64(ref this.ullValidPeriod);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readInt32(ref this.iSkillCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
{
	// Same 0 to 4 bounds as pack. The array is grown only if it is shorter than the count. Entries
	// past iSkillCount keep whatever values they held before.
	int iSkillCount = this.iSkillCount;
	if (0 > iSkillCount)
	{
		return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	}
	if (4 < iSkillCount)
	{
		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	}
	if (this.SkillArray.Length < iSkillCount)
	{
		this.SkillArray = new int[iSkillCount];
	}
	if (iSkillCount > 0)
	{
		int iLen = iSkillCount * 4;
		byte[] tmpBuf = new byte[iLen];
		iRet = srcBuf.readBytes(ref tmpBuf, iLen);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
		TdrBufUtil.covertBytesOrder(tmpBuf, 4);
		Buffer.BlockCopy(tmpBuf,0,this.SkillArray,0,iLen);
	}
}
		// Nested record read with the same cutVer. It needs stSkillInfo to be set.
		iRet = this.stSkillInfo.unpack(ref srcBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
{
	// Same prefix checks and terminator stripping, limited by LENGTH_szAttrNote.
	uint cstrSize = 0;
	iRet = srcBuf.readUInt32(ref cstrSize);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	if ((int)cstrSize > srcBuf.getLeftSize()) {
		return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
	}
	if ((int)cstrSize > LENGTH_szAttrNote) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
	}
	if (1 > cstrSize) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
	}
	iRet = srcBuf.readCString(ref this.szAttrNote,(int)cstrSize);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
		return iRet;
	}
	if (this.szAttrNote[this.szAttrNote.Length-1] != 0) {
		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	this.szAttrNote =  this.szAttrNote.Remove(this.szAttrNote.Length-1, 1);
}
		return iRet;
	}

	/// <summary>
	/// Same validation as unpack; usedSize is reported even on failure.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return iRet;
	}

	/// <summary>
	/// Fixed-layout read with endian conversion disabled. There are no length prefixes: each string
	/// takes exactly its LENGTH_ width, and all four skill ints are read whatever iSkillCount says.
	/// iSkillCount is not range-checked here.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer) {
		srcBuf.disableEndian();
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer) {
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer) {
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		iRet = srcBuf.readInt32(ref this.iId);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readInt32(ref this.iType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readInt32(ref this.iIcon);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		// Reads a fixed 128-byte field, not a prefixed one.
		int cstrSize0 = (int)LENGTH_szName;
		iRet = srcBuf.readCString(ref this.szName, cstrSize0);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		int cstrSize1 = (int)LENGTH_szContent;
		iRet = srcBuf.readCString(ref this.szContent, cstrSize1);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readInt32(ref this.iRareType);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		int cstrSize2 = (int)LENGTH_szGetPath;
		iRet = srcBuf.readCString(ref this.szGetPath, cstrSize2);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readUInt64(ref this.ullValidPeriod);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = srcBuf.readInt32(ref this.iSkillCount);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		// Makes sure there are four slots before the loop reads into indices 0 to 3.
		if (this.SkillArray.Length < 4) {
			this.SkillArray = new int[4];
		}
		for(int iLoop0=0; iLoop0<4;iLoop0++) {
			iRet = srcBuf.readInt32(ref this.SkillArray[iLoop0]);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		}
		// Nested record read in the same fixed layout.
		iRet = this.stSkillInfo.load(ref srcBuf,cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		int cstrSize3 = (int)LENGTH_szAttrNote;
		iRet = srcBuf.readCString(ref this.szAttrNote, cstrSize3);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// Uses a fresh TdrVisualBuf, not a pooled one. buffer receives whatever text was produced,
	/// even on failure.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType iRet = this.visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return iRet;
	}

	/// <summary>
	/// Prints the fields in pack order and stops at the first error.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator) {
		TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iId]","{0:d}",new object[]{this.iId});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iType]","{0:d}",new object[]{this.iType});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iIcon]","{0:d}",new object[]{this.iIcon});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szName]",ref this.szName);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szContent]",ref this.szContent);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iRareType]","{0:d}",new object[]{this.iRareType});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szGetPath]",ref this.szGetPath);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[ullValidPeriod]","{0:d}",new object[]{this.ullValidPeriod});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iSkillCount]","{0:d}",new object[]{this.iSkillCount});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
{
	// Applies the same 0 to 4 bound as pack. Prints only the first iSkillCount entries, then ends
	// the array line with the separator.
	int iSkillCount = this.iSkillCount;
	if (0 > iSkillCount)
	{
		return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
	}
	if (4 < iSkillCount)
	{
		return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
	}
	iRet = TdrBufUtil.printArray(ref destBuf,  indent, separator, "[SkillArray]", iSkillCount);
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
	for (int iSkillArrayLoop = 0; iSkillArrayLoop < iSkillCount; iSkillArrayLoop ++)
	{
		iRet = destBuf.sprintf("{0:d}", new object[]{this.SkillArray[iSkillArrayLoop]});
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
		{
			return iRet;
		}
	}
	iRet = destBuf.sprintf("{0}",new object[]{separator});
	if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
	{
		return iRet;
	}
}
		// Prints a header for the nested record, then prints that record one level deeper. A
		// negative indent is passed through unchanged.
		iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[stSkillInfo]",true);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		if (0 > indent) {
			iRet = this.stSkillInfo.visualize(ref destBuf, indent, separator);
		} else {
			iRet = this.stSkillInfo.visualize(ref destBuf, indent + 1, separator);
		}
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szAttrNote]",ref this.szAttrNote);
		if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			return iRet;
		}
		return iRet;
	}

	/// <summary>
	/// Validates the buffer and then defers to the overload below, so it only ever returns an
	/// error.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
		return iRet;
	}

	/// <summary>
	/// This record has no size-info field, so it always reports TDR_ERR_HAVE_NOT_SET_SIZEINFO.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo) {
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	override public int getClassId() {
		return CLASS_ID;
	}
	/// reset members to initial values
	protected override void onRelease() {
		// SkillArray keeps its contents. With iSkillCount at 0, none of them are packed.
		this.iId = 0;
		this.iType = 0;
		this.iIcon = 0;
		this.szName = string.Empty;
		this.szContent = string.Empty;
		this.iRareType = 0;
		this.szGetPath = string.Empty;
		this.ullValidPeriod = 0;
		this.iSkillCount = 0;
		if (this.stSkillInfo != null)
		{
			// Returns the nested record to the pool; the null afterwards lets onUse borrow a new
			// one.
			this.stSkillInfo.release();
			this.stSkillInfo = null;
		}
		this.szAttrNote = string.Empty;
	}
    protected override void onUse() {
		// Borrows a new nested record after a release, so pack, unpack, load and visualize can
		// reach it again.
		if (this.stSkillInfo == null) {
		this.stSkillInfo = TPool.Get<SkillInfo>(SkillInfo.CLASS_ID);
}	}
    public static int usereflection = 0;
}

}
