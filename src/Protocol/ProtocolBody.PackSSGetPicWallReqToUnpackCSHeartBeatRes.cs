/*
 * Serializes and deserializes whichever member of the ProtocolBody union a selector picks, by
 * handing the work to that member's own pack or unpack. Each pack_ helper rejects a null member
 * with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and otherwise passes the write buffer and cut version
 * to the member. The public unpack overloads run in a chain. The byte-array form checks and wraps
 * the raw buffer. The TdrReadBuf form normalizes the cut version and finds a static unpack_ helper
 * in unpackDict by selector. That helper takes the member from TPool if it is null, then unpacks
 * into it. Errors from nested calls are returned unchanged.
 */
namespace Protocol
{
	public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
	{
		/// <summary>
		/// Packs the stSSGetPicWallReq member into destBuf. It reports a missing member as a union
		/// error instead of writing an empty record, so a union whose selected member was never
		/// assigned cannot be encoded by accident.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSGetPicWallReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Returning here means this helper writes nothing to destBuf and never touches the
			// nested pack, so the caller's buffer is left as it was.
			if (obj.stSSGetPicWallReq == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			// cutVer is passed through unchanged. The nested pack alone decides which of its
			// fields that version includes.
			ret = obj.stSSGetPicWallReq.pack(ref destBuf, cutVer);
			// The early return and the final return give the same value, so the helper's result is
			// exactly what the nested pack reported, success or failure.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Same null check and pass-through as the helper above, applied to the stSSGetPicWallRsp
		/// member.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSGetPicWallRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGetPicWallRsp == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSGetPicWallRsp.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSChangeRoomTargetNtf. It fails with the union-null error if that member is
		/// unset and otherwise returns the nested pack's result.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSChangeRoomTargetNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSChangeRoomTargetNtf == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSChangeRoomTargetNtf.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSZoneGetFlowerRank. It follows the same contract: a null member gives
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, and anything else is the member's own pack result.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSZoneGetFlowerRank(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSZoneGetFlowerRank == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSZoneGetFlowerRank.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSZoneGetFlowerRankRsp the same way. Assign the member before packing, or this
		/// returns the union-null error.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSZoneGetFlowerRankRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSZoneGetFlowerRankRsp == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSZoneGetFlowerRankRsp.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSZoneUpdateFlowerRank. It only reads obj; the member is never created here,
		/// unlike the unpack_ helpers, which take one from the pool.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSZoneUpdateFlowerRank(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSZoneUpdateFlowerRank == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSZoneUpdateFlowerRank.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSNewRecentNtf with the shared null check. Any error from the nested pack goes
		/// straight to the caller.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSNewRecentNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSNewRecentNtf == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSNewRecentNtf.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSNoticeMessageNtf. A null member stops packing before any bytes for it are
		/// written.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSNoticeMessageNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSNoticeMessageNtf == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSNoticeMessageNtf.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSPayForMonthlyCardSuccNtf under the same rule: a set member is required, and
		/// the cut version is forwarded as given.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSPayForMonthlyCardSuccNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSPayForMonthlyCardSuccNtf == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSPayForMonthlyCardSuccNtf.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSGameShareNtf. Success here means only that the nested pack returned
		/// TDR_NO_ERROR.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSGameShareNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGameShareNtf == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSGameShareNtf.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stNewFansMailNtf. The member name has no SS prefix, but the helper behaves exactly
		/// like its neighbours.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stNewFansMailNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stNewFansMailNtf == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stNewFansMailNtf.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSGuildWishNtf with the standard null check and nested pack.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSGuildWishNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSGuildWishNtf == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSGuildWishNtf.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSSendGuildWishReq. Its response counterpart follows and uses the same contract.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSSendGuildWishReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSSendGuildWishReq == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSSendGuildWishReq.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSSendGuildWishRsp. A null member yields the union-null error; otherwise the
		/// nested result is returned.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSSendGuildWishRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSSendGuildWishRsp == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSSendGuildWishRsp.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSReadGuildDonateNtf with the same guard and pass-through.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSReadGuildDonateNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSReadGuildDonateNtf == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSReadGuildDonateNtf.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSDonateGuildWishReq. As with every pack_ helper shown, obj must already hold
		/// this member.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSDonateGuildWishReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSDonateGuildWishReq == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSDonateGuildWishReq.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSDonateGuildWishRsp, returning the union-null error when the member is unset.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSDonateGuildWishRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSDonateGuildWishRsp == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSDonateGuildWishRsp.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSOnGuildActChgNtf with the shared null guard and forwarded cut version.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSOnGuildActChgNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSOnGuildActChgNtf == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSOnGuildActChgNtf.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSReceiveGuildWishDonateRsp. The nested pack's error code is returned unchanged.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSReceiveGuildWishDonateRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSReceiveGuildWishDonateRsp == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSReceiveGuildWishDonateRsp.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSUseBattleItemReq. The matching response helper follows.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSUseBattleItemReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSUseBattleItemReq == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSUseBattleItemReq.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Packs stSSUseBattleItemRsp, the last pack_ helper here, with the same null check and
		/// delegation.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSUseBattleItemRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSSUseBattleItemRsp == null) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;;
			}
			ret = obj.stSSUseBattleItemRsp.pack(ref destBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Entry point for unpacking from a raw byte array. It checks the array, wraps it in a
		/// TdrReadBuf limited to size bytes, runs the selector-based unpack, and reports how many
		/// bytes were read.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// An empty array is rejected whatever size is. For example, a 16-byte array with size
			// 20 is rejected, while size 16 passes.
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			// The read buffer is limited to size bytes, so the nested unpack cannot read past that
			// length even when the array is longer.
			tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
			tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack(selector, ref srcBuf, cutVer);
			// usedSize is written whether iRet is success or an error, so on failure it shows how
			// far reading got before it stopped.
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}

		/// <summary>
		/// Unpacks the member that selector names. It first settles the cut version, then
		/// dispatches through unpackDict to the matching static unpack_ helper, passing this as
		/// obj.
		/// </summary>
		public tsf4g_tdr_csharp.TdrError.ErrorType unpack(long selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Zero means no version limit: a caller passing 0 gets CURRVERSION. A request above
			// CURRVERSION, such as CURRVERSION + 1, is lowered to CURRVERSION because newer fields
			// cannot be decoded.
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			// This check runs after the clamp, so only an explicit nonzero version below
			// BASEVERSION can fail here.
			if (BASEVERSION > cutVer) {
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			DelegateUnpack unpackFunc = null;
			// TryGetValue leaves unpackFunc null when the selector has no entry, so an unknown
			// selector falls through to the check below.
			unpackDict.TryGetValue(selector, out unpackFunc);

			// An unregistered selector is treated as success and nothing is read. Through the
			// byte-array overload, usedSize then shows no bytes consumed by this call.
			if (null == unpackFunc)
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

			// Each unpack_ helper has the DelegateUnpack signature (obj, ref srcBuf, cutVer). The
			// read position therefore moves on the same srcBuf the caller passed in.
			return unpackFunc(this, ref srcBuf, cutVer);
		}

		/// <summary>
		/// Unpacks stGSReqLogin into obj. If the member is null, an instance is taken from TPool
		/// first; otherwise the existing instance is reused and unpacked into again.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqLogin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// The pool is used only when the member is null. A ProtocolBody unpacked many times
			// keeps the same member object and does not take a new one each time.
			if (obj.stGSReqLogin == null) {
				// The type argument and CLASS_ID go together. TPool.Get receives both, so both
				// must name the member's type.
				obj.stGSReqLogin = tsf4g_tdr_csharp.TPool.Get<GSReqLogin>(GSReqLogin.CLASS_ID);
			}
			// The member is assigned to obj before this call, so if unpacking fails it stays
			// attached to obj, partly filled.
			ret = obj.stGSReqLogin.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSRspLogin. It takes a GSRspLogin from the pool when the member is null, then
		/// returns that member's unpack result.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspLogin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspLogin == null) {
				obj.stGSRspLogin = tsf4g_tdr_csharp.TPool.Get<GSRspLogin>(GSRspLogin.CLASS_ID);
			}
			ret = obj.stGSRspLogin.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSReqCheckName, following the same pattern of pooling on null and then
		/// unpacking.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqCheckName(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqCheckName == null) {
				obj.stGSReqCheckName = tsf4g_tdr_csharp.TPool.Get<GSReqCheckName>(GSReqCheckName.CLASS_ID);
			}
			ret = obj.stGSReqCheckName.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSRspCheckName into a pooled or existing GSRspCheckName.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspCheckName(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspCheckName == null) {
				obj.stGSRspCheckName = tsf4g_tdr_csharp.TPool.Get<GSRspCheckName>(GSRspCheckName.CLASS_ID);
			}
			ret = obj.stGSRspCheckName.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSGetBattleInfo. An error from the nested unpack is returned, and the member
		/// stays assigned.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetBattleInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetBattleInfo == null) {
				obj.stGSGetBattleInfo = tsf4g_tdr_csharp.TPool.Get<GSGetBattleInfo>(GSGetBattleInfo.CLASS_ID);
			}
			ret = obj.stGSGetBattleInfo.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSRspGetBattleInfo with the same pool-on-null rule.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspGetBattleInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspGetBattleInfo == null) {
				obj.stGSRspGetBattleInfo = tsf4g_tdr_csharp.TPool.Get<GSRspGetBattleInfo>(GSRspGetBattleInfo.CLASS_ID);
			}
			ret = obj.stGSRspGetBattleInfo.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSNotifyBattleInfo, reusing any instance already stored on obj.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSNotifyBattleInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNotifyBattleInfo == null) {
				obj.stGSNotifyBattleInfo = tsf4g_tdr_csharp.TPool.Get<GSNotifyBattleInfo>(GSNotifyBattleInfo.CLASS_ID);
			}
			ret = obj.stGSNotifyBattleInfo.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSGetRankReq. The pooled type GSGetRankReq matches the member name.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetRankReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetRankReq == null) {
				obj.stGSGetRankReq = tsf4g_tdr_csharp.TPool.Get<GSGetRankReq>(GSGetRankReq.CLASS_ID);
			}
			ret = obj.stGSGetRankReq.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSGetRankRes into a pooled or existing GSGetRankRes.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetRankRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetRankRes == null) {
				obj.stGSGetRankRes = tsf4g_tdr_csharp.TPool.Get<GSGetRankRes>(GSGetRankRes.CLASS_ID);
			}
			ret = obj.stGSGetRankRes.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSGetRankNtf the same way and passes cutVer through unchanged.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetRankNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetRankNtf == null) {
				obj.stGSGetRankNtf = tsf4g_tdr_csharp.TPool.Get<GSGetRankNtf>(GSGetRankNtf.CLASS_ID);
			}
			ret = obj.stGSGetRankNtf.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSReqGetRoleData. Its pooled type is GSReqRoleData, as the comment inside
		/// notes.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqGetRoleData(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqGetRoleData == null) {
				// The field name stGSReqGetRoleData and the pooled type GSReqRoleData differ; the
				// type argument and CLASS_ID must both match the field's declared type or the cast
				// inside TPool.Get fails at run time.
				obj.stGSReqGetRoleData = tsf4g_tdr_csharp.TPool.Get<GSReqRoleData>(GSReqRoleData.CLASS_ID);
			}
			// Unpacking runs on whatever object the member holds, whether just pooled or left from
			// earlier.
			ret = obj.stGSReqGetRoleData.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSRspGetRoleData. As with the request, the pooled type is GSRspRoleData, not a
		/// name built from the member.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspGetRoleData(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspGetRoleData == null) {
				obj.stGSRspGetRoleData = tsf4g_tdr_csharp.TPool.Get<GSRspRoleData>(GSRspRoleData.CLASS_ID);
			}
			ret = obj.stGSRspGetRoleData.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSNotifyAccountInfo, taking an instance from the pool only when the member is
		/// null.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSNotifyAccountInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNotifyAccountInfo == null) {
				obj.stGSNotifyAccountInfo = tsf4g_tdr_csharp.TPool.Get<GSNotifyAccountInfo>(GSNotifyAccountInfo.CLASS_ID);
			}
			ret = obj.stGSNotifyAccountInfo.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSKickOffNtf with the shared pool-then-unpack sequence.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSKickOffNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSKickOffNtf == null) {
				obj.stGSKickOffNtf = tsf4g_tdr_csharp.TPool.Get<GSKickOffNtf>(GSKickOffNtf.CLASS_ID);
			}
			ret = obj.stGSKickOffNtf.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stCSHeartBeatReq. It uses the CS-prefixed type CSHeartBeatReq and its CLASS_ID.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSHeartBeatReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSHeartBeatReq == null) {
				obj.stCSHeartBeatReq = tsf4g_tdr_csharp.TPool.Get<CSHeartBeatReq>(CSHeartBeatReq.CLASS_ID);
			}
			ret = obj.stCSHeartBeatReq.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSNotifyClientConfInfo into a pooled or reused GSNotifyClientConfInfo.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSNotifyClientConfInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNotifyClientConfInfo == null) {
				obj.stGSNotifyClientConfInfo = tsf4g_tdr_csharp.TPool.Get<GSNotifyClientConfInfo>(GSNotifyClientConfInfo.CLASS_ID);
			}
			ret = obj.stGSNotifyClientConfInfo.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stGSNotifyRankConfInfo. A nested error is returned as is.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSNotifyRankConfInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNotifyRankConfInfo == null) {
				obj.stGSNotifyRankConfInfo = tsf4g_tdr_csharp.TPool.Get<GSNotifyRankConfInfo>(GSNotifyRankConfInfo.CLASS_ID);
			}
			ret = obj.stGSNotifyRankConfInfo.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}
		/// <summary>
		/// Unpacks stCSHeartBeatRes, the last unpack_ helper here, with the same lazy pool
		/// allocation and pass-through of the nested result.
		/// </summary>
		static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSHeartBeatRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSHeartBeatRes == null) {
				obj.stCSHeartBeatRes = tsf4g_tdr_csharp.TPool.Get<CSHeartBeatRes>(CSHeartBeatRes.CLASS_ID);
			}
			ret = obj.stCSHeartBeatRes.unpack(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret) {
				return ret;
			}
			return ret;
		}

	}
}
