/*
 * Moves a ulong room id and a string of at most 128 (LENGTH_szName) to and from bytes. pack writes
 * the id, reserves a 4-byte length slot, writes the string and a zero byte, and then fills the
 * slot with the byte count. unpack reads that prefix, checks it against the remaining bytes and
 * the 128 cap, reads the string and strips the trailing zero. load uses a fixed 128-wide field
 * with no prefix, read with endian conversion off.
 */
using System.Collections.Generic;
using tsf4g_tdr_csharp;

namespace Protocol {
public class GSSetChatNameReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface {
	public ulong ullRoom_id;
	/// <summary>
	/// Held in memory without the terminator. pack adds the zero byte and unpack removes it.
	/// </summary>
	public string szName;//Size(128)
	public static int usereflection = 0;
	public GSSetChatNameReq() {
		szName = string.Empty;
	}

	public static readonly int CLASS_ID = 457;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public static readonly uint LENGTH_szName = 128;

	/// <summary>
	/// Changes no fields, so ullRoom_id and szName keep their current values.
	/// </summary>
	public TdrError.ErrorType construct(){
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}

	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);

		TdrError.ErrorType ret = pack(ref destBuf, cutVer);
		if (TdrError.ErrorType.TDR_NO_ERROR == ret) {
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return ret;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer){
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || CURRVERSION < cutVer ){
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		do
		{
			ret = destBuf.writeUInt64 (ullRoom_id);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
#pragma warning disable 219
			int lenPos = 0, dataPos = 0;
#pragma warning restore
			// lenPos marks the 4-byte slot that reserve skips over. dataPos marks where the string
			// bytes begin, so the prefix can be filled in once their length is known.
			lenPos = destBuf.getUsedSize();
			ret = destBuf.reserve(4);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			dataPos = destBuf.getUsedSize();
			ret = destBuf.writeCString (ref szName, (int)LENGTH_szName);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			ret = destBuf.writeUInt8(0);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// Counts every byte written since dataPos, which is the string's bytes plus the 1 zero
			// byte.
			int dataLen = destBuf.getUsedSize() - dataPos;
			// Writes the length at lenPos, into the slot reserved earlier, rather than at the
			// current end.
			ret = destBuf.writeUInt32((uint)dataLen, lenPos);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		return ret;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize ();
		return ret;
	}

	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer){
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || CURRVERSION < cutVer ){
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		do
		{
			ret = srcBuf.readUInt64 (ref ullRoom_id);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			uint dataLen = 0;
			ret = srcBuf.readUInt32 (ref dataLen);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// The prefix must not exceed the bytes left, must not exceed 128, and must be at least
			// 1. For example, 129 fails as too big, and 1 means only the terminator, which gives
			// an empty string.
			if ((int)dataLen > srcBuf.getLeftSize()) {
				ret = TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				break;
			}
			if ((int)dataLen > LENGTH_szName) {
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				break;
			}
			if(1 > dataLen){
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				break;
			}
			ret = srcBuf.readCString (ref szName, (int)dataLen);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			// The last character read must be the zero terminator. It is then removed, so a prefix
			// of 4 over "abc" plus zero leaves "abc".
			if(szName[szName.Length-1] != 0)
			{
				ret = TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				break;
			}
			szName = szName.Remove(szName.Length-1, 1);
		}while(false);
		return ret;
	}

	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
		if (null == buffer || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);

		TdrError.ErrorType ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize ();
		return ret;
	}

	/// <summary>
	/// There is no length prefix or terminator handling here. readCString is given the full 128
	/// width, and endian conversion is turned off first.
	/// </summary>
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer){
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if(cutVer == 0 || CURRVERSION < cutVer ){
			cutVer = CURRVERSION;
		}
		if(BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		do
		{
			ret = srcBuf.readUInt64 (ref ullRoom_id);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
			int strLen = (int)LENGTH_szName;
			ret = srcBuf.readCString (ref szName, strLen);
			if(ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				break;
			}
		}while(false);
		return ret;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator) {
		TdrVisualBuf destBuf = new TdrVisualBuf();

		TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);

		buffer = destBuf.getVisualBuf();
		return ret;
	}

	/// <summary>
	/// Prints the id, then the string with its label.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator){
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullRoom_id]", "{0:d}", ullRoom_id);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", ref szName);
		if(ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo) {
		if(buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		TdrError.ErrorType ret = getSizeInfo(srcBuf, ref sizeInfo);
		return ret;
	}

	/// <summary>
	/// Returns the not-set error for any input.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo){
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
	public override int getClassId(){ return CLASS_ID; }

	/// <summary>
	/// Resets both fields. There are no pooled children, so onUse has nothing to restore.
	/// </summary>
	protected override void onRelease(){
		ullRoom_id = 0;
		szName = string.Empty;
	}
	protected override void onUse(){
	}
}
}
