/*
 * Holds two strings (mail title and content, per the field comments) and converts them to and from
 * TDR binary form. pack writes each string as a 4-byte length, its characters and a zero byte, and
 * fills in the length only after the string is written. unpack reads that same layout back and
 * strips the zero. load instead reads two fixed C strings limited to 1024, with no length prefix
 * and with endian conversion turned off. The byte-array overloads take a pooled buffer from TPool
 * and pass the work to the buffer-based overloads.
 */
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 642
using System;
using System.Collections.Generic;

using tsf4g_tdr_csharp;
using Protocol;


namespace Protocol
{
/// <summary>
/// pack, unpack, load and visualize all handle szSrcItem before szDstItem, so the field order must
/// match on both sides of any exchange.
/// </summary>
public class GameMoneyExchangeConf : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	//default construct
	public GameMoneyExchangeConf()
	{
		// Both strings start empty rather than null, so a new object can be packed or visualized
		// without first setting its fields.
		szSrcItem = string.Empty;
		szDstItem = string.Empty;
	}

	/// <summary>
	/// getClassId returns this value; ReportFeedbackMailText uses 174.
	/// </summary>
	public static readonly int CLASS_ID = 173;

	// <summary>Version infomation</summary>
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// Both version constants are 1. After the clamp, every cutVer becomes 1, so the BASEVERSION
	/// check in pack, unpack and load never rejects.
	/// </summary>
	public static readonly uint CURRVERSION = 1;

	// <summary>member info and size info</summary>
	// <summary>string:源物品ID</summary>
	public string szSrcItem;
	/// <summary>
	/// Passed to writeCString as the limit when packing. It is also the largest length prefix
	/// unpack accepts, and that prefix includes the trailing zero byte. load uses the literal 128
	/// instead.
	/// </summary>
	public static readonly uint LENGTH_szSrcItem = 128;
	// <summary>string:目标物品ID</summary>
	public string szDstItem;
	public static readonly uint LENGTH_szDstItem = 128;

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	/// <summary>
	/// Rejects a null or empty buffer, or a size larger than the buffer, then packs into a pooled
	/// TdrWriteBuf. buffer and usedSize change only on success; on failure the caller's values stay
	/// as they were.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if (ret == TdrError.ErrorType.TDR_NO_ERROR)
		{
      		// The caller's array reference is replaced with the write buffer's array, so callers
      		// should read the result from the returned buffer.
      		buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return  ret;
	}
	/// <summary>
	/// Writes each field as [uint32 length][characters][zero byte]. It returns at the first failed
	/// write, leaving destBuf partly written.
	/// </summary>
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	// if cutver == 0 or CURRVERSION < cutver, then set cutver = CURRVERSION
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

	if (BASEVERSION > cutVer)
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	// pack string enclosed by \0
		int szSrcItem_TDRSBUFLEN = destBuf.getUsedSize();
		// Reserves the 4-byte length slot now and saves its offset above. The real length is
		// written into it once the string's byte count is known.
		ret = destBuf.reserve(4);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		int szSrcItem_SKIPLEN = destBuf.getUsedSize();
	ret = destBuf.writeCString(ref szSrcItem, (int)LENGTH_szSrcItem); // normal sytle
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	ret = destBuf.writeUInt8(0); // '\0'
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		// Counts the bytes since the slot: the string plus its terminator. If writeCString emits 5
		// bytes for a 5-character ID, the prefix is 6.
		int szSrcItem_USEDLEN = destBuf.getUsedSize() - szSrcItem_SKIPLEN;
		// Writes into the reserved slot at the saved offset instead of appending.
		ret = destBuf.writeUInt32((uint)szSrcItem_USEDLEN, szSrcItem_TDRSBUFLEN);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
// the last member
	// pack string enclosed by \0
		int szDstItem_TDRSBUFLEN = destBuf.getUsedSize();
		ret = destBuf.reserve(4);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		int szDstItem_SKIPLEN = destBuf.getUsedSize();
	ret = destBuf.writeCString(ref szDstItem, (int)LENGTH_szDstItem); // normal sytle
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	ret = destBuf.writeUInt8(0); // '\0'
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		int szDstItem_USEDLEN = destBuf.getUsedSize() - szDstItem_SKIPLEN;
		ret = destBuf.writeUInt32((uint)szDstItem_USEDLEN, szDstItem_TDRSBUFLEN);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		return ret;
	}
	/// <summary>
	/// usedSize is set even when unpack fails, so it shows how far reading got.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return  ret;
	}
	/// <summary>
	/// Reverses pack. For each field it reads the uint32 prefix, checks it against the unread
	/// bytes, the 128 limit and a minimum of 1, reads that many characters, then requires and
	/// strips a trailing zero.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	// if cutver == 0 or CURRVERSION < cutver, then set cutver = CURRVERSION
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

	if (BASEVERSION > cutVer)
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
	// unpack string enclosed by \0
	uint szSrcItem_VSIZE = 0;
	ret = srcBuf.readUInt32(ref szSrcItem_VSIZE);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	if ((int)szSrcItem_VSIZE > srcBuf.getLeftSize())
		return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		// The limit counts the terminator, so after the strip below at most 127 characters remain.
		if ((int)szSrcItem_VSIZE > LENGTH_szSrcItem)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		// Even an empty string carries its terminator, so 1 is the smallest valid prefix.
		if (1 > szSrcItem_VSIZE)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		// read string, srcBuf will consume " used size" = sizeof(char) * (tmp_len + 1)
		ret = srcBuf.readCString (ref szSrcItem, (int)szSrcItem_VSIZE); // length include '\0'
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
	// check '\0'
	if (szSrcItem[szSrcItem.Length - 1] != 0)
	{
		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	// Removes the terminator; a prefix of 6 gives a 5-character string.
	szSrcItem = szSrcItem.Remove(szSrcItem.Length - 1, 1);

	// If the second field fails, szSrcItem already holds its newly decoded value.
	uint szDstItem_VSIZE = 0;
	ret = srcBuf.readUInt32(ref szDstItem_VSIZE);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	if ((int)szDstItem_VSIZE > srcBuf.getLeftSize())
		return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		if ((int)szDstItem_VSIZE > LENGTH_szDstItem)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > szDstItem_VSIZE)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		// read string, srcBuf will consume " used size" = sizeof(char) * (tmp_len + 1)
		ret = srcBuf.readCString (ref szDstItem, (int)szDstItem_VSIZE); // length include '\0'
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
	// check '\0'
	if (szDstItem[szDstItem.Length - 1] != 0)
	{
		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	szDstItem = szDstItem.Remove(szDstItem.Length - 1, 1);
	return ret;
	}
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return  ret;
	}
	/// <summary>
	/// Reads the fixed layout: no length prefixes, and each string goes through readCString with a
	/// limit of 128. Unlike unpack, it does not check for or strip a trailing zero.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
	// Changes the caller's srcBuf and is never undone here, so the buffer stays in this mode after
	// load returns.
	srcBuf.disableEndian();
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	// if cutver == 0 or CURRVERSION < cutver, then set cutver = CURRVERSION
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

	if (BASEVERSION > cutVer)
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		int szSrcItem_VSIZE = 128;
		// read string, srcBuf will consume " used size" = sizeof(char) * (tmp_len + 1)

		ret = srcBuf.readCString(ref szSrcItem, szSrcItem_VSIZE); // length include '\0'
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		int szDstItem_VSIZE = 128;
		// read string, srcBuf will consume " used size" = sizeof(char) * (tmp_len + 1)

		ret = srcBuf.readCString(ref szDstItem, szDstItem_VSIZE); // length include '\0'
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
	return ret;
	}
	/// <summary>
	/// Copies the rendered text into buffer even when printing a field failed.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return  ret;
	}
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// visualize string
		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szSrcItem]", ref szSrcItem);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// visualize string
		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDstItem]", ref szDstItem);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		return ret;
	}
	/// <summary>
	/// Once the bounds checks pass, the result is always TDR_ERR_HAVE_NOT_SET_SIZEINFO, and
	/// sizeInfo is left unchanged.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrReadBuf trb = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = getSizeInfo( trb, ref sizeInfo);
		return  ret;
	}
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	public override int getClassId()
	{
		return CLASS_ID;
	}

	/// <summary>
	/// Resets both strings to the empty state the constructor sets; onUse adds nothing.
	/// </summary>
	protected override void onRelease()
	{
	// release data member of composed type
			szSrcItem = string.Empty;
			szDstItem = string.Empty;
	}	
	protected override void onUse()
	{
	}	
	// reflection info
	public static int usereflection = 0;
}
}
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 642
