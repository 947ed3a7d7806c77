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
/// Every method handles szMailTitle first and szMailContent second, and the two sides of an
/// exchange must agree on this order.
/// </summary>
public class ReportFeedbackMailText : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface
{
	//default construct
	public ReportFeedbackMailText()
	{
		// Empty instead of null, so pack and visualize work on a new object whose fields were
		// never set.
		szMailTitle = string.Empty;
		szMailContent = string.Empty;
	}

	/// <summary>
	/// getClassId returns this value; GameMoneyExchangeConf uses 173.
	/// </summary>
	public static readonly int CLASS_ID = 174;

	// <summary>Version infomation</summary>
	public static readonly uint BASEVERSION = 1;
	/// <summary>
	/// With both constants at 1, the clamp below turns every cutVer into 1, so the BASEVERSION
	/// check never rejects.
	/// </summary>
	public static readonly uint CURRVERSION = 1;

	// <summary>member info and size info</summary>
	// <summary>string:邮件标题</summary>
	public string szMailTitle;
	/// <summary>
	/// The write limit for pack and the largest prefix unpack accepts, counting the trailing zero
	/// byte. load uses the literal 1024 instead.
	/// </summary>
	public static readonly uint LENGTH_szMailTitle = 1024;
	// <summary>string:邮件内容</summary>
	public string szMailContent;
	public static readonly uint LENGTH_szMailContent = 1024;

	public TdrError.ErrorType construct()
	{
		return TdrError.ErrorType.TDR_NO_ERROR;
	}
	/// <summary>
	/// Rejects a null or empty buffer, or a size larger than the buffer. buffer and usedSize change
	/// only when packing succeeds.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if (ret == TdrError.ErrorType.TDR_NO_ERROR)
		{
      		// Replaces the caller's array reference with the write buffer's array; use the
      		// returned buffer after the call.
      		buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return  ret;
	}
	/// <summary>
	/// Writes [uint32 length][characters][zero byte] for the title, then the same for the content.
	/// The first failed write ends the method and leaves destBuf partly filled.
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
		int szMailTitle_TDRSBUFLEN = destBuf.getUsedSize();
		// Reserves 4 bytes for the length at the saved offset; they are filled in once the string
		// has been written.
		ret = destBuf.reserve(4);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		int szMailTitle_SKIPLEN = destBuf.getUsedSize();
	ret = destBuf.writeCString(ref szMailTitle, (int)LENGTH_szMailTitle); // normal sytle
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	ret = destBuf.writeUInt8(0); // '\0'
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		// Counts the title bytes plus the terminator. For a title written as 20 bytes, the prefix
		// is 21.
		int szMailTitle_USEDLEN = destBuf.getUsedSize() - szMailTitle_SKIPLEN;
		// Writes the length into the reserved slot instead of appending it.
		ret = destBuf.writeUInt32((uint)szMailTitle_USEDLEN, szMailTitle_TDRSBUFLEN);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
// the last member
	// pack string enclosed by \0
		int szMailContent_TDRSBUFLEN = destBuf.getUsedSize();
		ret = destBuf.reserve(4);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		int szMailContent_SKIPLEN = destBuf.getUsedSize();
	ret = destBuf.writeCString(ref szMailContent, (int)LENGTH_szMailContent); // normal sytle
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	ret = destBuf.writeUInt8(0); // '\0'
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		int szMailContent_USEDLEN = destBuf.getUsedSize() - szMailContent_SKIPLEN;
		ret = destBuf.writeUInt32((uint)szMailContent_USEDLEN, szMailContent_TDRSBUFLEN);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
		return ret;
	}
	/// <summary>
	/// Sets usedSize whether or not unpack succeeded.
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
	/// For each field it reads the prefix, checks it against the remaining bytes, the 1024 limit
	/// and a minimum of 1, reads the string, then requires a final zero and removes it.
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
	uint szMailTitle_VSIZE = 0;
	ret = srcBuf.readUInt32(ref szMailTitle_VSIZE);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	// The prefix is checked against the unread bytes before the string is read.
	if ((int)szMailTitle_VSIZE > srcBuf.getLeftSize())
		return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		// A prefix of 1024 includes the terminator, so at most 1023 characters are kept.
		if ((int)szMailTitle_VSIZE > LENGTH_szMailTitle)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		// A zero prefix is invalid because even an empty title carries its terminator.
		if (1 > szMailTitle_VSIZE)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		// read string, srcBuf will consume " used size" = sizeof(char) * (tmp_len + 1)
		ret = srcBuf.readCString (ref szMailTitle, (int)szMailTitle_VSIZE); // length include '\0'
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
	// check '\0'
	if (szMailTitle[szMailTitle.Length - 1] != 0)
	{
		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	// Drops the terminator; a prefix of 21 leaves a 20-character title.
	szMailTitle = szMailTitle.Remove(szMailTitle.Length - 1, 1);

	// If the content field fails, szMailTitle has already been overwritten with the decoded title.
	uint szMailContent_VSIZE = 0;
	ret = srcBuf.readUInt32(ref szMailContent_VSIZE);
	if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		return ret;
	if ((int)szMailContent_VSIZE > srcBuf.getLeftSize())
		return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		if ((int)szMailContent_VSIZE > LENGTH_szMailContent)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (1 > szMailContent_VSIZE)
		{
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		// read string, srcBuf will consume " used size" = sizeof(char) * (tmp_len + 1)
		ret = srcBuf.readCString (ref szMailContent, (int)szMailContent_VSIZE); // length include '\0'
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
	// check '\0'
	if (szMailContent[szMailContent.Length - 1] != 0)
	{
		return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
	}
	szMailContent = szMailContent.Remove(szMailContent.Length - 1, 1);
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
	/// Reads two strings through readCString with a limit of 1024 each and no length prefix. No
	/// trailing zero is checked or removed, unlike unpack.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
	// Endian conversion is disabled on the caller's buffer and stays off after return.
	srcBuf.disableEndian();
	TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
	// if cutver == 0 or CURRVERSION < cutver, then set cutver = CURRVERSION
		if (cutVer == 0 || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

	if (BASEVERSION > cutVer)
		return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		int szMailTitle_VSIZE = 1024;
		// read string, srcBuf will consume " used size" = sizeof(char) * (tmp_len + 1)

		ret = srcBuf.readCString(ref szMailTitle, szMailTitle_VSIZE); // length include '\0'
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
		int szMailContent_VSIZE = 1024;
		// read string, srcBuf will consume " used size" = sizeof(char) * (tmp_len + 1)

		ret = srcBuf.readCString(ref szMailContent, szMailContent_VSIZE); // length include '\0'
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;
	return ret;
	}
	/// <summary>
	/// Returns the collected text in buffer even if a field failed to print.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return  ret;
	}
	/// <summary>
	/// Prints the title, then the content, under their bracketed names, and stops at the first
	/// error.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// visualize string
		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailTitle]", ref szMailTitle);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		// visualize string
		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szMailContent]", ref szMailContent);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			return ret;

		return ret;
	}
	/// <summary>
	/// Checks the buffer bounds only. The inner overload always returns
	/// TDR_ERR_HAVE_NOT_SET_SIZEINFO without touching sizeInfo.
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
	/// Returns both strings to the empty state the constructor sets; onUse does nothing.
	/// </summary>
	protected override void onRelease()
	{
	// release data member of composed type
			szMailTitle = string.Empty;
			szMailContent = string.Empty;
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
