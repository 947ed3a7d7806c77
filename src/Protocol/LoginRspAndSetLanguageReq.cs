/*
 * Defines two binary messages on the tdr runtime: a login response carrying player, address,
 * device, privacy and payment fields, and a language request carrying one int. Each message's pack
 * writes its fields in one fixed order and unpack reads them back in that same order, so the two
 * bodies must change together. load reads another layout, where the client IP has no length prefix
 * and fills a fixed 64 bytes. Instances come from TPool by CLASS_ID, and the login response takes
 * its two nested objects from the same pool and gives them back in onRelease.
 */
using tsf4g_tdr_csharp;
using System.Collections.Generic;
namespace Protocol{
/// <summary>
/// Login response whose nested objects are written inline between its scalar fields. Every
/// serializing method stops at the first failing step and returns that error, leaving later fields
/// unwritten or unread.
/// </summary>
public class GSRspLogin : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface{

	/// <summary>
	/// Sets the IP to empty and takes both nested objects from the pool, so pack, unpack and load
	/// can call into them at once. construct is not run here, so the other fields keep their type
	/// defaults.
	/// </summary>
	public GSRspLogin ()
	{
		szClientIp = string.Empty;
		if (stServerAddressArr == null){
			stServerAddressArr = TPool.Get<ServerAddressArr>(ServerAddressArr.CLASS_ID);
		}
		if (stDeviceTypeConf == null){
			stDeviceTypeConf = TPool.Get<DeviceTypeConf>(DeviceTypeConf.CLASS_ID);
		}
	}
	/// <summary>
	/// Key passed to TPool.Get for this type and returned by getClassId.
	/// </summary>
	public static readonly int CLASS_ID = 349;
	/// <summary>
	/// BASEVERSION and CURRVERSION bound the cutVer taken by pack, unpack and load. With both at 1,
	/// every incoming cutVer ends up as 1.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	// Begin of [BIND_META]
	public int iNewPlayer;
	public sbyte chBindingFlag;
	public string szClientIp;
	/// <summary>
	/// Limit on the length prefix that unpack accepts, and that prefix counts the terminating zero
	/// byte. pack passes the same 64 to writeCString.
	/// </summary>
	public static readonly uint LENGTH_szClientIp = 64;
	public int iIdipAreaId;
	public sbyte chWorldId;
	/// <summary>
	/// Both nested objects are serialized in place between chWorldId and iClientLanguage, so their
	/// own layouts are part of this message's byte layout.
	/// </summary>
	public ServerAddressArr stServerAddressArr;
	public DeviceTypeConf stDeviceTypeConf;
	public int iClientLanguage;
	public int iPayEnv;
	public ulong ullServerTimestamp;
	public int iPrivacyPolicyNotified;
	public int iParentNotifyStatus;
	public int iPrivacyTermNotified;
	public int iAdvertisingConsentStatus;
	public ulong ullSessionId;
	public int iResetFlag;
	public int iIsUnderAge16;
	public int iIsEEACountry;
	public int iHasPaid;
	// End of [BIND_META]
	public TdrError.ErrorType construct()
	{
		// Resets fields to schema defaults, and szClientIp becomes the four-letter text "NULL",
		// not an empty string. If a nested construct fails, it returns at once and the fields
		// after it keep their old values.
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Begin of [CONSTRUCT_META]
		iNewPlayer = 0;
		chBindingFlag = 0;
		szClientIp = "NULL";
		iIdipAreaId = 0;
		chWorldId = 0;
		ret = stServerAddressArr.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = stDeviceTypeConf.construct();
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		iClientLanguage = 0;
		iPayEnv = 0;
		ullServerTimestamp = 0;
		iPrivacyPolicyNotified = 0;
		iParentNotifyStatus = 0;
		iPrivacyTermNotified = 0;
		iAdvertisingConsentStatus = 0;
		ullSessionId = 0;
		iResetFlag = 0;
		iIsUnderAge16 = 0;
		iIsEEACountry = 0;
		iHasPaid = 0;
		// End of [CONSTRUCT_META]
		return ret;
	}
	/// <summary>
	/// Wraps the caller's array in a pooled write buffer of size bytes. buffer and usedSize change
	/// only on success, so after a failure usedSize keeps its old value. buffer is reassigned from
	/// getBeginPtr, so the caller should use the returned reference.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		ret = pack(ref destBuf, cutVer);
		if (ret == TdrError.ErrorType.TDR_NO_ERROR){
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return ret;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// A cutVer of 0, or any value above CURRVERSION, falls back to CURRVERSION: 0 becomes 1
		// and 7 becomes 1. The adjusted value is what the nested pack calls receive.
		if ((cutVer == 0 || CURRVERSION < cutVer)){
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer){
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		int offset;
		// Begin of [PACK_META]
		ret = destBuf.writeInt32(iNewPlayer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt8(chBindingFlag);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// The IP is length-prefixed. offset records where a 4-byte slot is reserved, then the
		// string and a zero byte are written, and the slot is filled with the byte count since
		// refBegin. If writeCString emits 8 bytes, the prefix is 9.
		offset = destBuf.getUsedSize();
		ret = destBuf.reserve(4);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		int refBegin;
		int refDelta;
		refBegin = destBuf.getUsedSize();
		ret = destBuf.writeCString(ref szClientIp, 64);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// This terminator is counted in refDelta, and unpack rejects a string whose last character
		// is not zero.
		ret = destBuf.writeUInt8(0x00);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		refDelta = destBuf.getUsedSize() - refBegin;
		// Writes into the reserved slot at offset instead of appending, so the prefix ends up
		// ahead of the string bytes.
		ret = destBuf.writeUInt32((uint)refDelta, offset);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iIdipAreaId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt8(chWorldId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// Nested objects get no length prefix here, so their exact size decides where the
		// following fields start.
		ret = stServerAddressArr.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = stDeviceTypeConf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// The rest are fixed-width values, ten 32-bit and two 64-bit, 48 bytes in all. unpack and
		// load read them in this exact order.
		ret = destBuf.writeInt32(iClientLanguage);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iPayEnv);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeUInt64(ullServerTimestamp);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iPrivacyPolicyNotified);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iParentNotifyStatus);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iPrivacyTermNotified);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iAdvertisingConsentStatus);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeUInt64(ullSessionId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iResetFlag);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iIsUnderAge16);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iIsEEACountry);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = destBuf.writeInt32(iHasPaid);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// End of [PACK_META]
		return ret;
	}
	/// <summary>
	/// Unlike the pack wrapper, it sets usedSize from the read buffer even when unpack fails.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0 || CURRVERSION < cutVer)){
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer){
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Begin of [UNPACK_META]
		ret = srcBuf.readInt32(ref iNewPlayer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt8(ref chBindingFlag);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// Reads the 4-byte length written by pack and checks it before reading. It must fit in the
		// bytes left, must not exceed 64, and must be at least 1, enough for the zero byte alone.
		uint refSize = 0;
		ret = srcBuf.readUInt32(ref refSize);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		if ((refSize > srcBuf.getLeftSize())){
			return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
		}
		if (refSize > LENGTH_szClientIp){
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
		}
		if (refSize < 1){
			return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
		}
		ret = srcBuf.readCString(ref szClientIp, (int)refSize);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// The last character read must be the zero terminator, which is then removed. A prefix of
		// 9 yields an 8-character string, and a prefix of 1 yields an empty one.
		if (szClientIp[szClientIp.Length - 1] != 0x00){
			return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
		}
		szClientIp = szClientIp.Remove(szClientIp.Length - 1,1);
		ret = srcBuf.readInt32(ref iIdipAreaId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt8(ref chWorldId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// The adjusted cutVer and the same read buffer go on to the nested objects, which continue
		// from the current read position.
		ret = stServerAddressArr.unpack(ref srcBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = stDeviceTypeConf.unpack(ref srcBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iClientLanguage);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iPayEnv);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readUInt64(ref ullServerTimestamp);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iPrivacyPolicyNotified);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iParentNotifyStatus);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iPrivacyTermNotified);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iAdvertisingConsentStatus);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readUInt64(ref ullSessionId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iResetFlag);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iIsUnderAge16);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iIsEEACountry);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iHasPaid);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// End of [UNPACK_META]
		return ret;
	}
	/// <summary>
	/// Same wrapper shape as unpack: the arguments are validated, a pooled read buffer is used, and
	/// usedSize is reported whatever the result.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Turns off byte-order conversion on the read buffer before anything is read. The nested
		// load calls then get that same buffer with this setting.
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0 || CURRVERSION < cutVer)){
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer){
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Begin of [LOAD_META]
		ret = srcBuf.readInt32(ref iNewPlayer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt8(ref chBindingFlag);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// No length prefix here: the IP is read as a fixed 64-byte field. From this point on, the
		// bytes written by pack are laid out differently from what load expects.
		int refSize = 64;
		ret = srcBuf.readCString(ref szClientIp, refSize);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iIdipAreaId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt8(ref chWorldId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// The nested load calls replace the nested unpack calls and use the same buffer and
		// cutVer.
		ret = stServerAddressArr.load(ref srcBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = stDeviceTypeConf.load(ref srcBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iClientLanguage);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iPayEnv);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readUInt64(ref ullServerTimestamp);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iPrivacyPolicyNotified);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iParentNotifyStatus);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iPrivacyTermNotified);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iAdvertisingConsentStatus);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readUInt64(ref ullSessionId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iResetFlag);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iIsUnderAge16);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iIsEEACountry);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = srcBuf.readInt32(ref iHasPaid);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// End of [LOAD_META]
		return ret;
	}
	/// <summary>
	/// Renders into a new visual buffer, and buffer receives its text even when a field fails
	/// partway through.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return ret;
	}
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Begin of [VISUALIZE_META]
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iNewPlayer]",  "{0:d}", iNewPlayer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// Signed bytes print as two hex digits, so a chWorldId of -1 shows as 0xff.
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chBindingFlag]",  "0x{0:x2}", chBindingFlag);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printString(ref destBuf, indent, separator, "[szClientIp]", ref szClientIp);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIdipAreaId]",  "{0:d}", iIdipAreaId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[chWorldId]",  "0x{0:x2}", chWorldId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// Each nested object prints a header line and then its fields one level deeper. A negative
		// indent is passed through unchanged instead of being incremented.
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stServerAddressArr]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		if (0 > indent){
			ret = stServerAddressArr.visualize(ref destBuf, indent, separator);
		}else{
			ret = stServerAddressArr.visualize(ref destBuf, indent + 1, separator);
		}
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[stDeviceTypeConf]", true);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		if (0 > indent){
			ret = stDeviceTypeConf.visualize(ref destBuf, indent, separator);
		}else{
			ret = stDeviceTypeConf.visualize(ref destBuf, indent + 1, separator);
		}
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iClientLanguage]",  "{0:d}", iClientLanguage);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPayEnv]",  "{0:d}", iPayEnv);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullServerTimestamp]",  "{0:d}", ullServerTimestamp);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPrivacyPolicyNotified]",  "{0:d}", iPrivacyPolicyNotified);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iParentNotifyStatus]",  "{0:d}", iParentNotifyStatus);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iPrivacyTermNotified]",  "{0:d}", iPrivacyTermNotified);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iAdvertisingConsentStatus]",  "{0:d}", iAdvertisingConsentStatus);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[ullSessionId]",  "{0:d}", ullSessionId);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iResetFlag]",  "{0:d}", iResetFlag);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsUnderAge16]",  "{0:d}", iIsUnderAge16);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iIsEEACountry]",  "{0:d}", iIsEEACountry);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iHasPaid]",  "{0:d}", iHasPaid);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// End of [VISUALIZE_META]
		return ret;
	}
	/// <summary>
	/// Checks the array's length and wraps it, but the result always comes from the overload below.
	/// That overload reports that no size information is set for this type.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		TdrReadBuf refBuf = TPool.TdrReadBufGet(ref buffer, size);
		ret = getSizeInfo(refBuf, ref sizeInfo);
		return ret;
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
	/// Returns the object to a blank state for the pool. Scalars go to zero, the IP goes to empty,
	/// and both nested objects are released and set to null. onUse must run before this instance is
	/// packed, unpacked, loaded or visualized again.
	/// </summary>
	protected override void onRelease()
	{
		// Begin of [RELEASE_META]
		iNewPlayer = 0;
		chBindingFlag = 0;
		szClientIp =  string.Empty;
		iIdipAreaId = 0;
		chWorldId = 0;
		if (stServerAddressArr != null){
			stServerAddressArr.release();
			stServerAddressArr = null;
		}
		if (stDeviceTypeConf != null){
			stDeviceTypeConf.release();
			stDeviceTypeConf = null;
		}
		iClientLanguage = 0;
		iPayEnv = 0;
		ullServerTimestamp = 0;
		iPrivacyPolicyNotified = 0;
		iParentNotifyStatus = 0;
		iPrivacyTermNotified = 0;
		iAdvertisingConsentStatus = 0;
		ullSessionId = 0;
		iResetFlag = 0;
		iIsUnderAge16 = 0;
		iIsEEACountry = 0;
		iHasPaid = 0;
		// End of [RELEASE_META]
	}
	/// <summary>
	/// Takes back the nested objects dropped by onRelease. The null checks keep the ones the
	/// constructor already fetched.
	/// </summary>
	protected override void onUse()
	{
		if (stServerAddressArr == null){
			stServerAddressArr = TPool.Get<ServerAddressArr>(ServerAddressArr.CLASS_ID);
		}
		if (stDeviceTypeConf == null){
			stDeviceTypeConf = TPool.Get<DeviceTypeConf>(DeviceTypeConf.CLASS_ID);
		}
	}
public static int usereflection = 0;
}
/// <summary>
/// Request with a single 32-bit iLanguage. pack, unpack and load all use the same 4-byte layout,
/// since there is no string or nested object to differ on.
/// </summary>
public class CSSetLanguageReq : WTdrObject, IPackable, IUnpackable, tsf4g_csharp_interface{

	public CSSetLanguageReq ()
	{
	}
	public static readonly int CLASS_ID = 350;
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	// Begin of [BIND_META]
	public int iLanguage;
	// End of [BIND_META]
	public TdrError.ErrorType construct()
	{
		// construct leaves iLanguage as it is, and only onRelease sets it to zero.
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		return ret;
	}
	/// <summary>
	/// The caller's array is wrapped and packed, and buffer and usedSize are updated only when
	/// writing succeeds.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		TdrWriteBuf destBuf = TPool.TdrWriteBufGet(ref buffer, size);
		ret = pack(ref destBuf, cutVer);
		if (ret == TdrError.ErrorType.TDR_NO_ERROR){
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}
		return ret;
	}
	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// With both version constants at 1, every cutVer becomes 1 here, as in the login response.
		if ((cutVer == 0 || CURRVERSION < cutVer)){
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer){
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Begin of [PACK_META]
		ret = destBuf.writeInt32(iLanguage);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// End of [PACK_META]
		return ret;
	}
	/// <summary>
	/// usedSize is set from the read buffer whether or not the read succeeds.
	/// </summary>
	public TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		ret = unpack(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0 || CURRVERSION < cutVer)){
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer){
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Begin of [UNPACK_META]
		ret = srcBuf.readInt32(ref iLanguage);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// End of [UNPACK_META]
		return ret;
	}
	public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
	{
		if (buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		TdrReadBuf srcBuf = TPool.TdrReadBufGet(ref buffer, size);
		ret = load(ref srcBuf, cutVer);
		usedSize = srcBuf.getUsedSize();
		return ret;
	}
	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Byte-order conversion is turned off before the single int is read, matching the login
		// response's load.
		srcBuf.disableEndian();
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		if ((cutVer == 0 || CURRVERSION < cutVer)){
			cutVer = CURRVERSION;
		}
		if (BASEVERSION > cutVer){
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}
		// Begin of [LOAD_META]
		ret = srcBuf.readInt32(ref iLanguage);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// End of [LOAD_META]
		return ret;
	}
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType ret = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return ret;
	}
	/// <summary>
	/// Writes one labeled line for iLanguage in decimal at the given indent.
	/// </summary>
	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent, char separator)
	{
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		// Begin of [VISUALIZE_META]
		ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iLanguage]",  "{0:d}", iLanguage);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR){
			return ret;
		}
		// End of [VISUALIZE_META]
		return ret;
	}
	/// <summary>
	/// The array is validated and wrapped, but the answer always comes from the overload below,
	/// which reports that size information is not set.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref uint sizeInfo)
	{
		if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)){
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}
		TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
		TdrReadBuf refBuf = TPool.TdrReadBufGet(ref buffer, size);
		ret = getSizeInfo(refBuf, ref sizeInfo);
		return ret;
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
	/// Zeroes the only field before the object goes back to the pool.
	/// </summary>
	protected override void onRelease()
	{
		// Begin of [RELEASE_META]
		iLanguage = 0;
		// End of [RELEASE_META]
	}
	/// <summary>
	/// Empty, because there are no nested objects to take from the pool.
	/// </summary>
	protected override void onUse()
	{
	}
public static int usereflection = 0;
}
}
