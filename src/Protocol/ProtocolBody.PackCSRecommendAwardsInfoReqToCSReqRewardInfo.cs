/*
 * Serializes one selected message member of a ProtocolBody into a write buffer. Each private
 * static helper reads a single field of the object it is given. When that field is set, the helper
 * passes the buffer and the version cut to the field's own pack method and returns its result.
 * When the field is null, the helper returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before anything
 * is written. The helpers share no state beyond the ProtocolBody and the buffer, which is passed
 * by reference, so a reassignment of destBuf inside a nested pack reaches the caller's variable.
 */
namespace Protocol
{
	public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
	{
		/// <summary>
		/// Packs obj.stCSRecommendAwardsInfoReq into destBuf. obj itself is not tested, so a null
		/// obj throws NullReferenceException at the field read instead of returning an error code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSRecommendAwardsInfoReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// The null test comes before any write, so an unset member leaves destBuf untouched
			// and the method yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL.
			if(obj.stCSRecommendAwardsInfoReq == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// cutVer is forwarded unchanged, so the nested pack alone decides how the version cut
			// shapes its output.
			rt_code = obj.stCSRecommendAwardsInfoReq.pack(ref destBuf, cutVer);
			// Whatever error the nested pack reports is passed up as is, so the caller gets
			// TDR_NO_ERROR only when pack returned it.
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSReqShopPurchase. Success is signalled only by the returned code, because a
		/// null member produces an error value rather than an exception.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSReqShopPurchase(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGSReqShopPurchase == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// destBuf goes on by ref, so any reassignment made inside stGSReqShopPurchase.pack is
			// visible in the caller's buffer variable.
			rt_code = obj.stGSReqShopPurchase.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSRspShopPurchase. For example, if that field is null, the method returns
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and stGSRspShopPurchase.pack is never called.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSRspShopPurchase(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGSRspShopPurchase == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The result of the nested pack becomes this method's result, because both remaining
			// paths return rt_code.
			rt_code = obj.stGSRspShopPurchase.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSShopInfoNotify. Only this one field of obj is read, so the values held in
		/// the other members have no effect on the output.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSShopInfoNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A null stGSShopInfoNotify makes the method stop with the null-field error, and
			// nothing is written for it.
			if(obj.stGSShopInfoNotify == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stGSShopInfoNotify.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stAchiveInfoReq with the same null test and delegation. The caller must check
		/// the returned code, because a failure here does not throw.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stAchiveInfoReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stAchiveInfoReq == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The same destBuf reference and cutVer that this method received are passed straight
			// to stAchiveInfoReq.pack.
			rt_code = obj.stAchiveInfoReq.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stAllAchiveSimpleInfoRsp. The bytes written come entirely from that member's
		/// own pack method, since this method writes nothing itself.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stAllAchiveSimpleInfoRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// An unset stAllAchiveSimpleInfoRsp is reported as TDR_ERR_UNION_SELECTE_FIELD_IS_NULL
			// rather than being packed as empty.
			if(obj.stAllAchiveSimpleInfoRsp == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stAllAchiveSimpleInfoRsp.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stAchiveDetailInfoReq. It returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL when
		/// that field is null, and otherwise returns the code produced by its pack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stAchiveDetailInfoReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stAchiveDetailInfoReq == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// cutVer passes through untouched, so the version limit is the same one the caller
			// supplied.
			rt_code = obj.stAchiveDetailInfoReq.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stAchiveDetailInfoRsp. Because destBuf is a ref parameter, the caller must
		/// pass a variable, not a temporary value.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stAchiveDetailInfoRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stAchiveDetailInfoRsp == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// Any non-success code from stAchiveDetailInfoRsp.pack is returned immediately, with
			// no retry or cleanup here.
			rt_code = obj.stAchiveDetailInfoRsp.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGetNewAchivementNotify. Nothing is written before the null test, so on that
		/// error the buffer is exactly as the caller left it.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGetNewAchivementNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGetNewAchivementNotify == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The nested pack receives the caller's buffer by ref and appends or updates it in its
			// own way.
			rt_code = obj.stGetNewAchivementNotify.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGetNewAchiveLevelNotify. Only a null reference counts as missing; a set
		/// field is packed whatever its contents.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGetNewAchiveLevelNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGetNewAchiveLevelNotify == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The code returned by stGetNewAchiveLevelNotify.pack is stored in rt_code and becomes
			// the method's result on both remaining paths.
			rt_code = obj.stGetNewAchiveLevelNotify.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGetLevelAwardsReq. For example, with the field set and its pack returning
		/// TDR_NO_ERROR, the method returns TDR_NO_ERROR.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGetLevelAwardsReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A missing stGetLevelAwardsReq cannot be packed, so the method reports the null-field
			// error code.
			if(obj.stGetLevelAwardsReq == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stGetLevelAwardsReq.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGetLevelAwardsRsp by delegating to that object's pack method with the same
		/// buffer and version cut.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGetLevelAwardsRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGetLevelAwardsRsp == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// If stGetLevelAwardsRsp.pack fails, its exact error code reaches the caller
			// unchanged.
			rt_code = obj.stGetLevelAwardsRsp.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stQueryAllLevelAwardsReq. The method is static and receives the target object
		/// explicitly, so it reads no instance state of its own.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stQueryAllLevelAwardsReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// The null check guards the dereference that follows; without it, a null member would
			// throw instead of returning an error code.
			if(obj.stQueryAllLevelAwardsReq == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stQueryAllLevelAwardsReq.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stQueryAllLevelAwardsRsp. The method returns
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL when that member is unset, and otherwise returns the
		/// nested result.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stQueryAllLevelAwardsRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stQueryAllLevelAwardsRsp == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// Passing destBuf by ref lets stQueryAllLevelAwardsRsp.pack advance or replace the
			// buffer on the caller's behalf.
			rt_code = obj.stQueryAllLevelAwardsRsp.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSAdornCfgInfoNtf. This member alone determines the output; obj's other
		/// fields are not consulted.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSAdornCfgInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGSAdornCfgInfoNtf == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// cutVer is handed on as received, so no version adjustment happens at this level.
			rt_code = obj.stGSAdornCfgInfoNtf.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSSliceCfgInfoNtf. A null field returns early with the null-field code, so
		/// the pack call is reached only when the field is set.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSSliceCfgInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGSSliceCfgInfoNtf == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The result of stGSSliceCfgInfoNtf.pack is returned directly, whether it is success
			// or an error.
			rt_code = obj.stGSSliceCfgInfoNtf.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSReqChangeAdorn. The return code is the only report of failure, so callers
		/// must test it.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSReqChangeAdorn(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Testing for null before the call prevents a NullReferenceException and turns the
			// missing member into an error code.
			if(obj.stGSReqChangeAdorn == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stGSReqChangeAdorn.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSRspChangeAdorn with the same pattern: a null test, delegation to the
		/// member's pack, then its code returned.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSRspChangeAdorn(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGSRspChangeAdorn == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The caller's buffer and cutVer go straight through to stGSRspChangeAdorn.pack.
			rt_code = obj.stGSRspChangeAdorn.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stClearNewAchiveRedPoint. When that field is null, the return value is
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and destBuf is not touched.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stClearNewAchiveRedPoint(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stClearNewAchiveRedPoint == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// Any error from stClearNewAchiveRedPoint.pack ends the method with that same code.
			rt_code = obj.stClearNewAchiveRedPoint.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stClearNewAchiveRedPointRsp. The work is done by the member's pack; this
		/// method only guards and forwards.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stClearNewAchiveRedPointRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A null stClearNewAchiveRedPointRsp is reported instead of dereferenced.
			if(obj.stClearNewAchiveRedPointRsp == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stClearNewAchiveRedPointRsp.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stBattleQualityEndReport. For example, a failing nested pack makes the method
		/// return that pack's error code, not the null-field code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stBattleQualityEndReport(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stBattleQualityEndReport == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// destBuf is shared by ref with stBattleQualityEndReport.pack, so its changes persist
			// for the caller.
			rt_code = obj.stBattleQualityEndReport.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSReqClearShopRedPoint. An unset member yields the null-field error before
		/// any write.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSReqClearShopRedPoint(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGSReqClearShopRedPoint == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// cutVer is forwarded untouched to stGSReqClearShopRedPoint.pack.
			rt_code = obj.stGSReqClearShopRedPoint.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSRspClearShopRedPoint. The method returns whatever that member's pack
		/// returns once the field is known to be set.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSRspClearShopRedPoint(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGSRspClearShopRedPoint == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stGSRspClearShopRedPoint.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSReqOpenQQMember. Only a null reference triggers the null-field error here.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSReqOpenQQMember(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGSReqOpenQQMember == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The nested result is kept in rt_code and returned unchanged, so success and failure
			// both come from stGSReqOpenQQMember.pack.
			rt_code = obj.stGSReqOpenQQMember.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGSRspOpenQQMember. If the field is null, the method returns
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL without calling pack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSRspOpenQQMember(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGSRspOpenQQMember == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stGSRspOpenQQMember.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGetForceGuideFinishAwdsReq. It uses the caller's buffer by ref and version
		/// cut, and returns the nested pack's code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGetForceGuideFinishAwdsReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A null stGetForceGuideFinishAwdsReq stops the method before the buffer is used.
			if(obj.stGetForceGuideFinishAwdsReq == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stGetForceGuideFinishAwdsReq.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stGetForceGuideFinishAwdsRsp. Errors are returned, not thrown, so a failed
		/// pack leaves the decision to the caller.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGetForceGuideFinishAwdsRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stGetForceGuideFinishAwdsRsp == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stGetForceGuideFinishAwdsRsp.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stNewerGuideNotify. The method itself writes no bytes; all output comes from
		/// stNewerGuideNotify.pack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stNewerGuideNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stNewerGuideNotify == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The same destBuf and cutVer reach the nested pack, so the caller's version limit
			// applies there too.
			rt_code = obj.stNewerGuideNotify.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stBanFoucusRecommendGuideTodayTips. A null field returns the null-field code;
		/// otherwise the member's pack result is returned.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stBanFoucusRecommendGuideTodayTips(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stBanFoucusRecommendGuideTodayTips == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stBanFoucusRecommendGuideTodayTips.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stFoucusRecommendGuideNotify. Only that field of obj is read.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stFoucusRecommendGuideNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// Without this null test, the following pack call would throw on an unset member.
			if(obj.stFoucusRecommendGuideNotify == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stFoucusRecommendGuideNotify.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stFocusAllTeamFriendsReq. For example, a set field whose pack returns
		/// TDR_NO_ERROR makes this method return TDR_NO_ERROR as well.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stFocusAllTeamFriendsReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stFocusAllTeamFriendsReq == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stFocusAllTeamFriendsReq.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stFocusAllTeamFriendsRsp, using the null test and then passing the buffer to
		/// the member's pack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stFocusAllTeamFriendsRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stFocusAllTeamFriendsRsp == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// Because destBuf is a ref parameter, the caller sees the buffer as
			// stFocusAllTeamFriendsRsp.pack left it.
			rt_code = obj.stFocusAllTeamFriendsRsp.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stCSReqRewardMode. An unset member is reported as
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSReqRewardMode(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stCSReqRewardMode == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// cutVer passes straight to stCSReqRewardMode.pack, which applies it to its own
			// fields.
			rt_code = obj.stCSReqRewardMode.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stCSRspRewardMode. The returned code is the nested pack's code whenever the
		/// field is set.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSRspRewardMode(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stCSRspRewardMode == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stCSRspRewardMode.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stCSRewardModeMatchInfo. The method returns early on a null member, so nothing
		/// is written in that case.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSRewardModeMatchInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stCSRewardModeMatchInfo == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// An error from stCSRewardModeMatchInfo.pack passes up unchanged to the caller.
			rt_code = obj.stCSRewardModeMatchInfo.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stCSRewardModeBattleInfoNtf by guarding against null and then delegating to
		/// the member's pack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSRewardModeBattleInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stCSRewardModeBattleInfoNtf == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stCSRewardModeBattleInfoNtf.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stEggClickReq. For example, if stEggClickReq is null, the result is
		/// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and destBuf is left as passed in.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stEggClickReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stEggClickReq == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stEggClickReq.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stEggClickRsp. Only a successful nested pack lets the method return
		/// TDR_NO_ERROR.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stEggClickRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stEggClickRsp == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The buffer goes by ref to stEggClickRsp.pack, so the caller keeps any reassignment
			// made there.
			rt_code = obj.stEggClickRsp.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stCSReqReportRewardModeInfo. It returns the null-field code for an unset
		/// member, and otherwise returns the nested result.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSReqReportRewardModeInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stCSReqReportRewardModeInfo == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			rt_code = obj.stCSReqReportRewardModeInfo.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stEggInfoNtf. The method reads no field of obj other than stEggInfoNtf.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stEggInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stEggInfoNtf == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// cutVer is not altered before it is forwarded to stEggInfoNtf.pack.
			rt_code = obj.stEggInfoNtf.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stCSRewardModeResultStatusReport. A null member is turned into an error code
		/// instead of an exception.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSRewardModeResultStatusReport(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stCSRewardModeResultStatusReport == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The return value of stCSRewardModeResultStatusReport.pack becomes this method's
			// return value.
			rt_code = obj.stCSRewardModeResultStatusReport.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}

		/// <summary>
		/// Packs obj.stCSReqRewardInfo. It returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL when that
		/// field is null, and otherwise returns the code produced by stCSReqRewardInfo.pack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSReqRewardInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			tsf4g_tdr_csharp.TdrError.ErrorType rt_code = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if(obj.stCSReqRewardInfo == null)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
			}
			// The caller's buffer and version cut go through unchanged, so the nested pack writes
			// directly into the caller's buffer.
			rt_code = obj.stCSReqRewardInfo.pack(ref destBuf, cutVer);
			if(rt_code != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			{
				return rt_code;
			}
			return rt_code;
		}
	}
}
