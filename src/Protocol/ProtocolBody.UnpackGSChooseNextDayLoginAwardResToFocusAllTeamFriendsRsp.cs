/*
 * Decodes nested message payloads into the matching members of a ProtocolBody, with one private
 * static helper per member. Every helper follows the same path. If the target member is null, it
 * is filled with an instance taken from TPool under that type's CLASS_ID. The member's own unpack
 * then reads from the shared TdrReadBuf using the caller's cutVer, and the resulting TdrError code
 * is returned unchanged. Because the buffer is passed by ref, the caller continues from the read
 * position the nested unpack leaves behind. Members that already hold an object are reused rather
 * than replaced, so repeated decoding into the same ProtocolBody goes to the pool only while a
 * member is still null.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
public partial class ProtocolBody: WTdrObject
{
/// <summary>
/// Takes the target object as a parameter instead of using this, so the caller decides which
/// ProtocolBody receives the payload. The result is the nested unpack's error code.
/// </summary>
private static TdrError.ErrorType unpack_stGSChooseNextDayLoginAwardRes(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	// This starting value is never what gets returned, because the unpack call below overwrites
	// iRet before either return is reached.
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	// The do/while(false) runs its body once and contains no break, so it acts as a plain block.
	// The return inside it leaves the whole method.
	do
	{
		if (null == obj.stGSChooseNextDayLoginAwardRes)
		{
			// The cast inside TPool.Get depends on the pool handing back an object of the type
			// registered under this CLASS_ID. A wrong id would throw an InvalidCastException here,
			// before any bytes are read.
			obj.stGSChooseNextDayLoginAwardRes = TPool.Get<GSChooseNextDayLoginAwardRes>(GSChooseNextDayLoginAwardRes.CLASS_ID);
		}
		// srcBuf is handed on by ref, so the nested unpack moves the caller's read position
		// directly. cutVer is forwarded untouched, with no version check at this level.
		iRet = obj.stGSChooseNextDayLoginAwardRes.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	// Reached only when the nested unpack returned TDR_NO_ERROR, so this path reports success.
	return iRet;
}

/// <summary>
/// Example: decoding two notices in a row into one ProtocolBody calls TPool.Get only for the first.
/// The second unpack writes into the object already held in stGSNextDayLoginInfoNtf.
/// </summary>
private static TdrError.ErrorType unpack_stGSNextDayLoginInfoNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		// This null test is what lets a member that is already set be reused instead of fetched
		// from the pool again.
		if (null == obj.stGSNextDayLoginInfoNtf)
		{
			obj.stGSNextDayLoginInfoNtf = TPool.Get<GSNextDayLoginInfoNtf>(GSNextDayLoginInfoNtf.CLASS_ID);
		}
		iRet = obj.stGSNextDayLoginInfoNtf.unpack(ref srcBuf,cutVer);
		// On a failed read, the member keeps the pooled object it was given, so a later call skips
		// allocation and unpacks into that object again.
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// All decoding of stCSRecommendAwardsInfo is left to that object's unpack. This wrapper adds only
/// the lazy allocation and the passing back of the error code.
/// </summary>
private static TdrError.ErrorType unpack_stCSRecommendAwardsInfo(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		// A member left over from an earlier decode is not reset here before it is read into
		// again.
		if (null == obj.stCSRecommendAwardsInfo)
		{
			obj.stCSRecommendAwardsInfo = TPool.Get<CSRecommendAwardsInfo>(CSRecommendAwardsInfo.CLASS_ID);
		}
		iRet = obj.stCSRecommendAwardsInfo.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// obj.stCSActiveRecommendCodeReq may arrive null or already set. Both cases end in exactly one
/// unpack call on that member.
/// </summary>
private static TdrError.ErrorType unpack_stCSActiveRecommendCodeReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stCSActiveRecommendCodeReq)
		{
			obj.stCSActiveRecommendCodeReq = TPool.Get<CSActiveRecommendCodeReq>(CSActiveRecommendCodeReq.CLASS_ID);
		}
		// Whatever code this unpack yields becomes the method's result. Nothing is logged or
		// retried here.
		iRet = obj.stCSActiveRecommendCodeReq.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// A failure code from the nested unpack is passed upward unchanged, so the caller sees the same
/// TdrError value the payload type produced.
/// </summary>
private static TdrError.ErrorType unpack_stCSActiveRecommendCodeRsp(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stCSActiveRecommendCodeRsp)
		{
			obj.stCSActiveRecommendCodeRsp = TPool.Get<CSActiveRecommendCodeRsp>(CSActiveRecommendCodeRsp.CLASS_ID);
		}
		iRet = obj.stCSActiveRecommendCodeRsp.unpack(ref srcBuf,cutVer);
		// Returning early here skips nothing, since no statement follows inside the single-pass
		// block. The method returns the same value either way.
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Trace for a fresh ProtocolBody: stCSRecommendAwardsInfoReq is null, TPool.Get supplies an
/// instance, unpack fills it, and its code, TDR_NO_ERROR on success, comes back.
/// </summary>
private static TdrError.ErrorType unpack_stCSRecommendAwardsInfoReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stCSRecommendAwardsInfoReq)
		{
			obj.stCSRecommendAwardsInfoReq = TPool.Get<CSRecommendAwardsInfoReq>(CSRecommendAwardsInfoReq.CLASS_ID);
		}
		// The instance being read into stays attached to obj whether this read succeeds or fails.
		iRet = obj.stCSRecommendAwardsInfoReq.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Allocation for stGSReqShopPurchase happens only while the member is null. After that, every call
/// on the same obj goes straight to unpack.
/// </summary>
private static TdrError.ErrorType unpack_stGSReqShopPurchase(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSReqShopPurchase)
		{
			obj.stGSReqShopPurchase = TPool.Get<GSReqShopPurchase>(GSReqShopPurchase.CLASS_ID);
		}
		iRet = obj.stGSReqShopPurchase.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// In every path that does not throw, the return value equals the result of
/// stGSRspShopPurchase.unpack.
/// </summary>
private static TdrError.ErrorType unpack_stGSRspShopPurchase(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSRspShopPurchase)
		{
			obj.stGSRspShopPurchase = TPool.Get<GSRspShopPurchase>(GSRspShopPurchase.CLASS_ID);
		}
		// Reading starts at srcBuf's current position, so the bytes for this payload must begin
		// where the previous read stopped.
		iRet = obj.stGSRspShopPurchase.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// If TPool.Get throws, the member stays null and this method reads no bytes from srcBuf.
/// </summary>
private static TdrError.ErrorType unpack_stGSShopInfoNotify(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSShopInfoNotify)
		{
			obj.stGSShopInfoNotify = TPool.Get<GSShopInfoNotify>(GSShopInfoNotify.CLASS_ID);
		}
		iRet = obj.stGSShopInfoNotify.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// The allocation and unpack steps are written out inline in every helper here. A change to how
/// pooled members are obtained must therefore be repeated in each helper.
/// </summary>
private static TdrError.ErrorType unpack_stAchiveInfoReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stAchiveInfoReq)
		{
			obj.stAchiveInfoReq = TPool.Get<AchiveInfoReq>(AchiveInfoReq.CLASS_ID);
		}
		// The nested type decodes against whatever version value the caller passed as cutVer. This
		// wrapper never alters it.
		iRet = obj.stAchiveInfoReq.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stAllAchiveSimpleInfoRsp. On success, obj holds the decoded data in that member for
/// the caller to read.
/// </summary>
private static TdrError.ErrorType unpack_stAllAchiveSimpleInfoRsp(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stAllAchiveSimpleInfoRsp)
		{
			obj.stAllAchiveSimpleInfoRsp = TPool.Get<AllAchiveSimpleInfoRsp>(AllAchiveSimpleInfoRsp.CLASS_ID);
		}
		// A non-zero position change in srcBuf after this call comes only from the nested unpack.
		// The wrapper itself consumes nothing.
		iRet = obj.stAllAchiveSimpleInfoRsp.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Same flow as the other helpers: fetch from the pool on null, unpack, and hand back the error
/// code.
/// </summary>
private static TdrError.ErrorType unpack_stAchiveDetailInfoReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stAchiveDetailInfoReq)
		{
			obj.stAchiveDetailInfoReq = TPool.Get<AchiveDetailInfoReq>(AchiveDetailInfoReq.CLASS_ID);
		}
		// Because iRet is reassigned here, the earlier TDR_NO_ERROR initialisation has no effect
		// on the outcome.
		iRet = obj.stAchiveDetailInfoReq.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// The ProtocolBody passed in must not be null. The first access to obj.stAchiveDetailInfoRsp would
/// throw before any decoding starts.
/// </summary>
private static TdrError.ErrorType unpack_stAchiveDetailInfoRsp(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stAchiveDetailInfoRsp)
		{
			obj.stAchiveDetailInfoRsp = TPool.Get<AchiveDetailInfoRsp>(AchiveDetailInfoRsp.CLASS_ID);
		}
		iRet = obj.stAchiveDetailInfoRsp.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Fills stGetNewAchivementNotify in place. Callers that keep a reference to this member see it
/// overwritten by the next decode into the same obj.
/// </summary>
private static TdrError.ErrorType unpack_stGetNewAchivementNotify(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGetNewAchivementNotify)
		{
			obj.stGetNewAchivementNotify = TPool.Get<GetNewAchivementNotify>(GetNewAchivementNotify.CLASS_ID);
		}
		// An error from this call stops the helper at once. Error handling or cleanup of the
		// partly filled member is left to the caller.
		iRet = obj.stGetNewAchivementNotify.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Two consecutive decodes into one obj share the same stGetNewAchiveLevelNotify instance; only the
/// first goes through TPool.Get.
/// </summary>
private static TdrError.ErrorType unpack_stGetNewAchiveLevelNotify(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGetNewAchiveLevelNotify)
		{
			obj.stGetNewAchiveLevelNotify = TPool.Get<GetNewAchiveLevelNotify>(GetNewAchiveLevelNotify.CLASS_ID);
		}
		iRet = obj.stGetNewAchiveLevelNotify.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes the request payload into stGetLevelAwardsReq, creating that member from the pool on
/// first use.
/// </summary>
private static TdrError.ErrorType unpack_stGetLevelAwardsReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGetLevelAwardsReq)
		{
			obj.stGetLevelAwardsReq = TPool.Get<GetLevelAwardsReq>(GetLevelAwardsReq.CLASS_ID);
		}
		iRet = obj.stGetLevelAwardsReq.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stGetLevelAwardsRsp. The returned TdrError is the only signal of whether the member
/// now holds complete data.
/// </summary>
private static TdrError.ErrorType unpack_stGetLevelAwardsRsp(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGetLevelAwardsRsp)
		{
			obj.stGetLevelAwardsRsp = TPool.Get<GetLevelAwardsRsp>(GetLevelAwardsRsp.CLASS_ID);
		}
		iRet = obj.stGetLevelAwardsRsp.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Lazy allocation here means a ProtocolBody that never receives this payload never holds an
/// instance in stQueryAllLevelAwardsReq.
/// </summary>
private static TdrError.ErrorType unpack_stQueryAllLevelAwardsReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stQueryAllLevelAwardsReq)
		{
			obj.stQueryAllLevelAwardsReq = TPool.Get<QueryAllLevelAwardsReq>(QueryAllLevelAwardsReq.CLASS_ID);
		}
		iRet = obj.stQueryAllLevelAwardsReq.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Result example: if the nested unpack reports an error, that exact code is returned from inside
/// the block. Otherwise TDR_NO_ERROR is returned at the end.
/// </summary>
private static TdrError.ErrorType unpack_stQueryAllLevelAwardsRsp(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stQueryAllLevelAwardsRsp)
		{
			obj.stQueryAllLevelAwardsRsp = TPool.Get<QueryAllLevelAwardsRsp>(QueryAllLevelAwardsRsp.CLASS_ID);
		}
		iRet = obj.stQueryAllLevelAwardsRsp.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stGSAdornCfgInfoNtf via its own unpack, passing the shared buffer and version
/// through.
/// </summary>
private static TdrError.ErrorType unpack_stGSAdornCfgInfoNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSAdornCfgInfoNtf)
		{
			obj.stGSAdornCfgInfoNtf = TPool.Get<GSAdornCfgInfoNtf>(GSAdornCfgInfoNtf.CLASS_ID);
		}
		iRet = obj.stGSAdornCfgInfoNtf.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Same lazy-allocate-then-unpack sequence, applied to stGSSliceCfgInfoNtf.
/// </summary>
private static TdrError.ErrorType unpack_stGSSliceCfgInfoNtf(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSSliceCfgInfoNtf)
		{
			obj.stGSSliceCfgInfoNtf = TPool.Get<GSSliceCfgInfoNtf>(GSSliceCfgInfoNtf.CLASS_ID);
		}
		iRet = obj.stGSSliceCfgInfoNtf.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// The pool id and the generic type argument must name the same class. That pairing is repeated by
/// hand in each helper.
/// </summary>
private static TdrError.ErrorType unpack_stGSReqChangeAdorn(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSReqChangeAdorn)
		{
			obj.stGSReqChangeAdorn = TPool.Get<GSReqChangeAdorn>(GSReqChangeAdorn.CLASS_ID);
		}
		iRet = obj.stGSReqChangeAdorn.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stGSRspChangeAdorn. The success and failure paths differ only in where the return
/// statement sits.
/// </summary>
private static TdrError.ErrorType unpack_stGSRspChangeAdorn(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSRspChangeAdorn)
		{
			obj.stGSRspChangeAdorn = TPool.Get<GSRspChangeAdorn>(GSRspChangeAdorn.CLASS_ID);
		}
		iRet = obj.stGSRspChangeAdorn.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stClearNewAchiveRedPoint, reusing the existing instance when obj already holds one.
/// </summary>
private static TdrError.ErrorType unpack_stClearNewAchiveRedPoint(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stClearNewAchiveRedPoint)
		{
			obj.stClearNewAchiveRedPoint = TPool.Get<ClearNewAchiveRedPoint>(ClearNewAchiveRedPoint.CLASS_ID);
		}
		iRet = obj.stClearNewAchiveRedPoint.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Like the others, this helper never sets the member back to null, even when decoding fails.
/// </summary>
private static TdrError.ErrorType unpack_stClearNewAchiveRedPointRsp(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stClearNewAchiveRedPointRsp)
		{
			obj.stClearNewAchiveRedPointRsp = TPool.Get<ClearNewAchiveRedPointRsp>(ClearNewAchiveRedPointRsp.CLASS_ID);
		}
		iRet = obj.stClearNewAchiveRedPointRsp.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stBattleQualityEndReport. Reads beyond this payload are up to the caller, which
/// resumes from the advanced srcBuf.
/// </summary>
private static TdrError.ErrorType unpack_stBattleQualityEndReport(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stBattleQualityEndReport)
		{
			obj.stBattleQualityEndReport = TPool.Get<BattleQualityEndReport>(BattleQualityEndReport.CLASS_ID);
		}
		iRet = obj.stBattleQualityEndReport.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stGSReqClearShopRedPoint using the shared pooled-member pattern.
/// </summary>
private static TdrError.ErrorType unpack_stGSReqClearShopRedPoint(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSReqClearShopRedPoint)
		{
			obj.stGSReqClearShopRedPoint = TPool.Get<GSReqClearShopRedPoint>(GSReqClearShopRedPoint.CLASS_ID);
		}
		iRet = obj.stGSReqClearShopRedPoint.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stGSRspClearShopRedPoint. The error code returned is the nested type's own.
/// </summary>
private static TdrError.ErrorType unpack_stGSRspClearShopRedPoint(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSRspClearShopRedPoint)
		{
			obj.stGSRspClearShopRedPoint = TPool.Get<GSRspClearShopRedPoint>(GSRspClearShopRedPoint.CLASS_ID);
		}
		iRet = obj.stGSRspClearShopRedPoint.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stGSReqOpenQQMember, allocating from the pool only when the member is null.
/// </summary>
private static TdrError.ErrorType unpack_stGSReqOpenQQMember(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSReqOpenQQMember)
		{
			obj.stGSReqOpenQQMember = TPool.Get<GSReqOpenQQMember>(GSReqOpenQQMember.CLASS_ID);
		}
		iRet = obj.stGSReqOpenQQMember.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stGSRspOpenQQMember. A partial read leaves the member allocated but with whatever
/// the nested unpack had written so far.
/// </summary>
private static TdrError.ErrorType unpack_stGSRspOpenQQMember(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGSRspOpenQQMember)
		{
			obj.stGSRspOpenQQMember = TPool.Get<GSRspOpenQQMember>(GSRspOpenQQMember.CLASS_ID);
		}
		iRet = obj.stGSRspOpenQQMember.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stGetForceGuideFinishAwdsReq with the same buffer and version arguments the caller
/// supplied.
/// </summary>
private static TdrError.ErrorType unpack_stGetForceGuideFinishAwdsReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGetForceGuideFinishAwdsReq)
		{
			obj.stGetForceGuideFinishAwdsReq = TPool.Get<GetForceGuideFinishAwdsReq>(GetForceGuideFinishAwdsReq.CLASS_ID);
		}
		iRet = obj.stGetForceGuideFinishAwdsReq.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stGetForceGuideFinishAwdsRsp. Success is reported only when the nested unpack
/// itself returns TDR_NO_ERROR.
/// </summary>
private static TdrError.ErrorType unpack_stGetForceGuideFinishAwdsRsp(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stGetForceGuideFinishAwdsRsp)
		{
			obj.stGetForceGuideFinishAwdsRsp = TPool.Get<GetForceGuideFinishAwdsRsp>(GetForceGuideFinishAwdsRsp.CLASS_ID);
		}
		iRet = obj.stGetForceGuideFinishAwdsRsp.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stNewerGuideNotify, reusing any instance left from an earlier message.
/// </summary>
private static TdrError.ErrorType unpack_stNewerGuideNotify(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stNewerGuideNotify)
		{
			obj.stNewerGuideNotify = TPool.Get<NewerGuideNotify>(NewerGuideNotify.CLASS_ID);
		}
		iRet = obj.stNewerGuideNotify.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stBanFoucusRecommendGuideTodayTips. The member and type names are used exactly as
/// declared elsewhere in ProtocolBody.
/// </summary>
private static TdrError.ErrorType unpack_stBanFoucusRecommendGuideTodayTips(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stBanFoucusRecommendGuideTodayTips)
		{
			obj.stBanFoucusRecommendGuideTodayTips = TPool.Get<BanFoucusRecommendGuideTodayTips>(BanFoucusRecommendGuideTodayTips.CLASS_ID);
		}
		iRet = obj.stBanFoucusRecommendGuideTodayTips.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stFoucusRecommendGuideNotify through the same pool-then-unpack steps.
/// </summary>
private static TdrError.ErrorType unpack_stFoucusRecommendGuideNotify(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stFoucusRecommendGuideNotify)
		{
			obj.stFoucusRecommendGuideNotify = TPool.Get<FoucusRecommendGuideNotify>(FoucusRecommendGuideNotify.CLASS_ID);
		}
		iRet = obj.stFoucusRecommendGuideNotify.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stFocusAllTeamFriendsReq, creating the member from the pool on first use.
/// </summary>
private static TdrError.ErrorType unpack_stFocusAllTeamFriendsReq(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stFocusAllTeamFriendsReq)
		{
			obj.stFocusAllTeamFriendsReq = TPool.Get<FocusAllTeamFriendsReq>(FocusAllTeamFriendsReq.CLASS_ID);
		}
		iRet = obj.stFocusAllTeamFriendsReq.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

/// <summary>
/// Decodes into stFocusAllTeamFriendsRsp. Like every helper here, it returns the nested unpack's
/// code and leaves srcBuf where that unpack stopped.
/// </summary>
private static TdrError.ErrorType unpack_stFocusAllTeamFriendsRsp(ProtocolBody obj,ref TdrReadBuf srcBuf,uint cutVer)
{
	TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
	do
	{
		if (null == obj.stFocusAllTeamFriendsRsp)
		{
			obj.stFocusAllTeamFriendsRsp = TPool.Get<FocusAllTeamFriendsRsp>(FocusAllTeamFriendsRsp.CLASS_ID);
		}
		iRet = obj.stFocusAllTeamFriendsRsp.unpack(ref srcBuf,cutVer);
		if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
			return iRet;
	}while(false);
	return iRet;
}

}
}
