/*
 * Serializes one chosen member of a ProtocolBody into a TDR write buffer, with one private static
 * helper per member covering share awards, activities, image signatures and images, forced guides,
 * next-day login awards and recommend codes. Every helper follows the same path: it takes the
 * body, the destination buffer by reference and a version value, returns
 * TDR_ERR_UNION_SELECTE_FIELD_IS_NULL when its member is null, and otherwise hands the buffer and
 * version to that member's own pack method. The only state involved is the member being read and
 * the buffer being written, and no helper calls another.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// Writes stGSShareAwardReq. The helper is static and receives the body as obj, so every
		/// helper here has the same signature and reads nothing from obj except its one member.
		/// </summary>
		private static TdrError.ErrorType pack_stGSShareAwardReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			// Starts at success, but every path that returns this variable has first replaced it
			// with the member's pack result.
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A null member means the selected field holds no value. Returning here means this
			// helper writes nothing to destBuf.
			if (obj.stGSShareAwardReq == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			// destBuf is passed on by ref, so any advance or reassignment the member's pack makes
			// reaches the caller. cutVer is forwarded unchanged.
			iRet = obj.stGSShareAwardReq .pack(ref destBuf, cutVer);
			// Whether pack succeeds or fails, its status is returned as is, so the caller sees the
			// member's own error code rather than one chosen here.
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Writes stGSShareAwardRes. A null member gives TDR_ERR_UNION_SELECTE_FIELD_IS_NULL.
		/// Otherwise the member's pack status is returned.
		/// </summary>
		private static TdrError.ErrorType pack_stGSShareAwardRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSShareAwardRes == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSShareAwardRes .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSGetActivityInfoReq. The null check runs before any call into the member, so an
		/// unset member adds nothing to destBuf.
		/// </summary>
		private static TdrError.ErrorType pack_stGSGetActivityInfoReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetActivityInfoReq == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSGetActivityInfoReq .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSGetActivityInfoRes. Any error from the member's pack is returned without being
		/// translated into a different code.
		/// </summary>
		private static TdrError.ErrorType pack_stGSGetActivityInfoRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetActivityInfoRes == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSGetActivityInfoRes .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSActivityInfoNtf. The buffer and cutVer go straight to the member, which
		/// decides what bytes are written.
		/// </summary>
		private static TdrError.ErrorType pack_stGSActivityInfoNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSActivityInfoNtf == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSActivityInfoNtf .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSSubActivityInfoNtf. The only failure this helper produces itself is the
		/// null-member error. All other errors come from the member.
		/// </summary>
		private static TdrError.ErrorType pack_stGSSubActivityInfoNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSSubActivityInfoNtf == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSSubActivityInfoNtf .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSGetActivityRewardReq. On success the buffer holds whatever the member
		/// appended, and TDR_NO_ERROR is returned.
		/// </summary>
		private static TdrError.ErrorType pack_stGSGetActivityRewardReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetActivityRewardReq == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSGetActivityRewardReq .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSGetActivityRewardRes. It follows the same null-check-then-delegate steps as
		/// the other helpers.
		/// </summary>
		private static TdrError.ErrorType pack_stGSGetActivityRewardRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetActivityRewardRes == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSGetActivityRewardRes .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSActivitySortNtf. obj is only read here. The helper does not assign or clear
		/// the member.
		/// </summary>
		private static TdrError.ErrorType pack_stGSActivitySortNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSActivitySortNtf == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSActivitySortNtf .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSNotifyAppleViewJumpInfo. A null member is reported with the union-field error
		/// instead of reaching a null dereference in pack.
		/// </summary>
		private static TdrError.ErrorType pack_stGSNotifyAppleViewJumpInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNotifyAppleViewJumpInfo == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSNotifyAppleViewJumpInfo .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSReqImageSignature. cutVer is not checked or altered here. Any version handling
		/// happens inside the member's pack.
		/// </summary>
		private static TdrError.ErrorType pack_stGSReqImageSignature(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqImageSignature == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSReqImageSignature .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSResImageSignature. The result is TDR_ERR_UNION_SELECTE_FIELD_IS_NULL when
		/// unset, otherwise the member's pack status.
		/// </summary>
		private static TdrError.ErrorType pack_stGSResImageSignature(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSResImageSignature == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSResImageSignature .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSImageSignatureNotify. Because destBuf is by ref, the caller's buffer variable
		/// reflects the member's writes after return.
		/// </summary>
		private static TdrError.ErrorType pack_stGSImageSignatureNotify(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSImageSignatureNotify == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSImageSignatureNotify .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSReqAddImage. No bytes of its own, such as a tag or length, are written here.
		/// Only the member writes.
		/// </summary>
		private static TdrError.ErrorType pack_stGSReqAddImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqAddImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSReqAddImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSResAddImage. The null check is the single guard. The member's contents are not
		/// inspected before pack.
		/// </summary>
		private static TdrError.ErrorType pack_stGSResAddImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSResAddImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSResAddImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSReqRemoveImage. An unset member stops packing with the null-field error before
		/// destBuf is touched.
		/// </summary>
		private static TdrError.ErrorType pack_stGSReqRemoveImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqRemoveImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSReqRemoveImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSResRemoveImage. The member's status is passed back unchanged, including
		/// TDR_NO_ERROR on success.
		/// </summary>
		private static TdrError.ErrorType pack_stGSResRemoveImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSResRemoveImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSResRemoveImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSImageInfoNotify. The helper keeps no state, so calling it twice writes the
		/// member twice into destBuf.
		/// </summary>
		private static TdrError.ErrorType pack_stGSImageInfoNotify(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSImageInfoNotify == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSImageInfoNotify .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSReqGetImageInfo. It depends only on obj, destBuf and cutVer, with no shared or
		/// static data.
		/// </summary>
		private static TdrError.ErrorType pack_stGSReqGetImageInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqGetImageInfo == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSReqGetImageInfo .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSResGetImageInfo. A null member yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL.
		/// Otherwise the outcome is decided by the member's pack.
		/// </summary>
		private static TdrError.ErrorType pack_stGSResGetImageInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSResGetImageInfo == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSResGetImageInfo .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSSetForceGuideInfoReq. The same cutVer value the caller passed is handed
		/// through to the member.
		/// </summary>
		private static TdrError.ErrorType pack_stGSSetForceGuideInfoReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSSetForceGuideInfoReq == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSSetForceGuideInfoReq .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSSetForceGuideInfoRes. Errors stop at the first failing step: the null check,
		/// then the member's pack.
		/// </summary>
		private static TdrError.ErrorType pack_stGSSetForceGuideInfoRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSSetForceGuideInfoRes == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSSetForceGuideInfoRes .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSReqGetUncheckImageInfo. When the member is set, the outcome depends entirely
		/// on its own pack method.
		/// </summary>
		private static TdrError.ErrorType pack_stGSReqGetUncheckImageInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqGetUncheckImageInfo == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSReqGetUncheckImageInfo .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSResGetUnckeckImageInfo. The member is used under its spelling as declared, and
		/// the helper name matches it.
		/// </summary>
		private static TdrError.ErrorType pack_stGSResGetUnckeckImageInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSResGetUnckeckImageInfo == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSResGetUnckeckImageInfo .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSUnckeckImageInfoNotiry. The helper and member names must stay in step with the
		/// field as declared on ProtocolBody.
		/// </summary>
		private static TdrError.ErrorType pack_stGSUnckeckImageInfoNotiry(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSUnckeckImageInfoNotiry == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSUnckeckImageInfoNotiry .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSReqReportUncheckImageResult. The null check guards the pack call, which would
		/// otherwise be made on a null reference.
		/// </summary>
		private static TdrError.ErrorType pack_stGSReqReportUncheckImageResult(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqReportUncheckImageResult == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSReqReportUncheckImageResult .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSResReportUncheckImageResult. The result is either the null-field error or
		/// exactly what the member's pack returned.
		/// </summary>
		private static TdrError.ErrorType pack_stGSResReportUncheckImageResult(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSResReportUncheckImageResult == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSResReportUncheckImageResult .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stCSOptimizeGuideNtf, one of the CS-prefixed members. It uses the same steps and
		/// error handling as the GS-prefixed ones.
		/// </summary>
		private static TdrError.ErrorType pack_stCSOptimizeGuideNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSOptimizeGuideNtf == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stCSOptimizeGuideNtf .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSAllActivitySortNtf. It is a separate member from stGSActivitySortNtf and has
		/// its own helper and null check.
		/// </summary>
		private static TdrError.ErrorType pack_stGSAllActivitySortNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSAllActivitySortNtf == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSAllActivitySortNtf .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSActivityCanRewardNtf. If this member is unset, the null-field error is
		/// returned and nothing is written by this helper.
		/// </summary>
		private static TdrError.ErrorType pack_stGSActivityCanRewardNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSActivityCanRewardNtf == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSActivityCanRewardNtf .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSReqWatchImage. The ref buffer lets the member's writes land in the caller's
		/// buffer without a copy-back step here.
		/// </summary>
		private static TdrError.ErrorType pack_stGSReqWatchImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqWatchImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSReqWatchImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSResWatchImage. Only a non-null member is packed. Its status returns unchanged
		/// to the caller.
		/// </summary>
		private static TdrError.ErrorType pack_stGSResWatchImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSResWatchImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSResWatchImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSReqThumbsupImage. As in every helper here, cutVer goes to the member
		/// untouched.
		/// </summary>
		private static TdrError.ErrorType pack_stGSReqThumbsupImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqThumbsupImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSReqThumbsupImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSResThumbsupImage. A failure inside the member's pack is reported as that
		/// member's own error code.
		/// </summary>
		private static TdrError.ErrorType pack_stGSResThumbsupImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSResThumbsupImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSResThumbsupImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSReqReportInvalidImage. The member must be assigned before this runs, or
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL comes back.
		/// </summary>
		private static TdrError.ErrorType pack_stGSReqReportInvalidImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqReportInvalidImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSReqReportInvalidImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSResReportInvalidImage. The helper neither reads nor changes any other member
		/// of obj.
		/// </summary>
		private static TdrError.ErrorType pack_stGSResReportInvalidImage(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSResReportInvalidImage == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSResReportInvalidImage .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSChooseNextDayLoginAwardReq. The helper checks for null and otherwise leaves
		/// all checks on the member's contents to its pack.
		/// </summary>
		private static TdrError.ErrorType pack_stGSChooseNextDayLoginAwardReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSChooseNextDayLoginAwardReq == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSChooseNextDayLoginAwardReq .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSChooseNextDayLoginAwardRes. It returns TDR_NO_ERROR only when the member
		/// exists and its pack succeeds.
		/// </summary>
		private static TdrError.ErrorType pack_stGSChooseNextDayLoginAwardRes(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSChooseNextDayLoginAwardRes == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSChooseNextDayLoginAwardRes .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stGSNextDayLoginInfoNtf. The null-member error is the one status this helper
		/// creates itself.
		/// </summary>
		private static TdrError.ErrorType pack_stGSNextDayLoginInfoNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNextDayLoginInfoNtf == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stGSNextDayLoginInfoNtf .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stCSRecommendAwardsInfo. The bytes written are whatever its pack emits for the
		/// given cutVer.
		/// </summary>
		private static TdrError.ErrorType pack_stCSRecommendAwardsInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRecommendAwardsInfo == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stCSRecommendAwardsInfo .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stCSActiveRecommendCodeReq. An unset member is reported before pack is reached, so
		/// nothing is written by this helper.
		/// </summary>
		private static TdrError.ErrorType pack_stCSActiveRecommendCodeReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSActiveRecommendCodeReq == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stCSActiveRecommendCodeReq .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

		/// <summary>
		/// Packs stCSActiveRecommendCodeRsp, the last helper here. It uses the same rules: null
		/// gives the union-field error, otherwise the member's pack status is returned.
		/// </summary>
		private static TdrError.ErrorType pack_stCSActiveRecommendCodeRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSActiveRecommendCodeRsp == null)
				return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;

			iRet = obj.stCSActiveRecommendCodeRsp .pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			return iRet;
		}

	} //public class ProtocolBody
} //namespace Protocol
