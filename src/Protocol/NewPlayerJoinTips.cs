/*
 * Serializes one newly seated player record made of uin, team number and name. pack and unpack use
 * the variable form, in which the name follows a 4-byte length that counts its terminating zero.
 * load reads the fixed form, in which the name has no prefix and takes its full fixed width.
 * CSNewPlayerJoinTipsNtf calls these methods on each entry in turn against one shared buffer, so
 * each call must consume exactly its own bytes. onRelease clears the fields before the object goes
 * back to TPool.
 */
using System.Collections.Generic;

namespace Protocol
{
/// <summary>
/// One newly seated player: uin, team and a name of at most 64 bytes including the terminator.
/// </summary>
public class NewPlayerJoinTips : tsf4g_tdr_csharp.WTdrObject, tsf4g_tdr_csharp.IPackable, tsf4g_tdr_csharp.IUnpackable, tsf4g_tdr_csharp.tsf4g_csharp_interface
{
	/// <summary>
	/// CSNewPlayerJoinTipsNtf passes this id to TPool.Get when it fetches entries of this class.
	/// </summary>
	public static readonly int CLASS_ID = 325;
	public ulong ullUin;	// 新入座玩家的uin 
	public int iTeam;	// 玩家队伍编号, 0~3 
	/// <summary>
	/// pack passes this as the limit to writeCString, unpack uses it as the largest accepted length
	/// prefix, and load uses it as the fixed name width.
	/// </summary>
	public static readonly uint LENGTH_szName = 64;
	public string szName;	// 新入座玩家的名字 
	public NewPlayerJoinTips()
	{
		// Starts as an empty string so that pack, visualize and the unpack checks never deal with
		// a null name.
		szName = string.Empty;
	}


	/// <summary>
	/// Same cutVer rules as the notification: 0, or a value above CURRVERSION, means CURRVERSION,
	/// and a value below BASEVERSION is refused.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public tsf4g_tdr_csharp.TdrError.ErrorType construct()
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
	}

	/// <summary>
	/// Packs one entry into a caller array; buffer and usedSize change only when packing succeeds.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrWriteBuf destBuf = tsf4g_tdr_csharp.TPool.TdrWriteBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if (ret == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
		{
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return ret;
	}

	/// <summary>
	/// The order ullUin, iTeam, length, name is the layout unpack reads back, so reordering it on
	/// one side breaks the other.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;



		ret = destBuf.writeUInt64(this.ullUin);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		ret = destBuf.writeInt32(this.iTeam);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		// The name length is unknown until the string is written, so four bytes are reserved here
		// and filled in once the string and its terminator are done.
		int cutVerSzSizePos = destBuf.getUsedSize();
		// Moves past four bytes without a value in them; the length is written into them later at
		// cutVerSzSizePos.
		ret = destBuf.reserve(sizeof(uint));
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
		// Start of the string bytes. The distance from here to the position after the terminator
		// is the length that goes into the reserved slot.
		int strCount1 = destBuf.getUsedSize();
		ret = destBuf.writeCString(ref this.szName, (int)NewPlayerJoinTips.LENGTH_szName);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
		ret = destBuf.writeUInt8(0);	// 添加\0结束符 
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
		// The length counts the trailing zero byte: a 5-byte name gives strLen1 = 6.
		uint strLen1 = (uint)(destBuf.getUsedSize() - strCount1);
		// Writes at the saved offset, filling the four bytes reserved earlier instead of
		// appending.
		ret = destBuf.writeUInt32(strLen1, cutVerSzSizePos);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;


		return ret;
	}

	/// <summary>
	/// usedSize is set even when unpack fails, showing where reading stopped.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return ret;
	}

	/// <summary>
	/// Reads the uin, the team and then the length-prefixed name. If a later step fails, the fields
	/// already read keep their new values.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		ret = srcBuf.readUInt64(ref this.ullUin);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		ret = srcBuf.readInt32(ref this.iTeam);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		uint strLen1 = 0;
		ret = srcBuf.readUInt32(ref strLen1);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
		// The length prefix must fit in the rest of the buffer, be at most 64 and at least 1 (the
		// terminator alone) before any string is read.
		if (((int)strLen1) > srcBuf.getLeftSize())
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		// A prefix of 65 fails here, while 64 allows 63 bytes of name plus the terminator.
		if (((int)strLen1) > NewPlayerJoinTips.LENGTH_szName)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		// A prefix of 0 would leave no terminator to check and nothing to strip.
		if (1 > strLen1)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		ret = srcBuf.readCString(ref this.szName, (int)strLen1);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;
		// The last character read must be the terminator; if it isn't, the length prefix and the
		// string don't match.
		if (this.szName[this.szName.Length - 1] != 0)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;

		// Drops the terminator confirmed above so that szName holds only the name; a prefix of 6
		// with single-byte characters leaves 5 characters.
		this.szName = this.szName.Remove(this.szName.Length - 1, 1);	// 去掉\0结束符 

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();

		return ret;
	}

	/// <summary>
	/// Reads uin and team the same way unpack does, but there is no length prefix before the name,
	/// and no terminator check or removal happens here.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
	{
		// Called on the shared buffer before reading, matching the call the containing message's
		// load makes first.
		srcBuf.disableEndian();

		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
			cutVer = CURRVERSION;

		if (BASEVERSION > cutVer)
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

		ret = srcBuf.readUInt64(ref this.ullUin);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		ret = srcBuf.readInt32(ref this.iTeam);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		// The fixed-size form has no length prefix; the name always takes the full 64 bytes.
		int strLen1 = (int)NewPlayerJoinTips.LENGTH_szName;
		ret = srcBuf.readCString(ref this.szName, strLen1);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrVisualBuf vBuf = new tsf4g_tdr_csharp.TdrVisualBuf();
		tsf4g_tdr_csharp.TdrError.ErrorType ret = visualize(ref vBuf, indent, separator);
		buffer = vBuf.getVisualBuf();
		return ret;
	}

	/// <summary>
	/// Prints uin, team and name in wire order; szName is passed by ref because printString takes
	/// it that way.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
	{
		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullUin]", "{0:d}", this.ullUin);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		ret = tsf4g_tdr_csharp.TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTeam]", "{0:d}", this.iTeam);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		ret = tsf4g_tdr_csharp.TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref this.szName);
		if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			return ret;

		return ret;
	}

	/// <summary>
	/// Forwards to the overload below, which has no size field to report.
	/// </summary>
	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;

		tsf4g_tdr_csharp.TdrReadBuf srcBuf = tsf4g_tdr_csharp.TPool.TdrReadBufGet(ref buffer, size);
		tsf4g_tdr_csharp.TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
		return ret;
	}

	public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(tsf4g_tdr_csharp.TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}

	public static int usereflection;

	public override int getClassId() {
		return CLASS_ID;
	}

	/// <summary>
	/// Resets to the constructor's state so a pooled object does not carry an earlier player's
	/// data.
	/// </summary>
	protected override void onRelease() {
		ullUin = 0;
		iTeam = 0;
		szName = string.Empty;
	}

	protected override void onUse() {
	}

}
}
