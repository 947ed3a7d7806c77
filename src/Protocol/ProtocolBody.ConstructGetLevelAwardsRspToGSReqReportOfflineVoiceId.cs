/*
 * Prepares single message members of a ProtocolBody, one private static helper per member. Each
 * helper receives the body as obj. If the member it is named after is still null, the helper fills
 * it from TPool.Get with that type's CLASS_ID; otherwise it keeps the instance already there. It
 * then calls construct() on the member and returns whatever TdrError.ErrorType that call produced.
 * The helpers share no state and each touches only its own field, so they can run in any order and
 * be repeated.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject 
    {
		// stGetLevelAwardsRsp
		private static TdrError.ErrorType construct_stGetLevelAwardsRsp(ProtocolBody obj)
		{
			// Starts as success, but the value is always overwritten by construct() below, so no
			// code path returns this initial value.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			// The null test makes the pool fetch lazy: on a fresh body the field is filled once,
			// and later calls reuse the same instance instead of drawing another one from the
			// pool.
			if (obj.stGetLevelAwardsRsp == null) {
				// The pool is keyed by CLASS_ID and TPool.Get casts the result to its type argument, so the
				// CLASS_ID passed here must belong to GetLevelAwardsRsp. Passing another type's id
				// would make that cast throw, or would hand back an instance of the wrong kind.
				obj.stGetLevelAwardsRsp = TPool.Get< GetLevelAwardsRsp>(GetLevelAwardsRsp.CLASS_ID);
			}
			// construct() runs on both paths, so a member that already existed is passed through
			// construct() again rather than skipped. Example: a first call on a fresh body fetches
			// and constructs; a second call only constructs.
			@ret = obj.stGetLevelAwardsRsp.construct();
			// On failure the error from the member is handed straight back without being wrapped
			// or translated, so callers see the member's own error code.
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			// Reached only when construct() returned TDR_NO_ERROR, so here the helper reports
			// success and the field is left non-null.
			return @ret;
		}
		// stQueryAllLevelAwardsReq
		private static TdrError.ErrorType construct_stQueryAllLevelAwardsReq(ProtocolBody obj)
		{
			// obj must be non-null; reading obj.stQueryAllLevelAwardsReq on a null body throws
			// NullReferenceException before any pool access.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stQueryAllLevelAwardsReq == null) {
				// Same rule as the other helpers: the CLASS_ID must belong to
				// QueryAllLevelAwardsReq, or the cast inside TPool.Get fails.
				obj.stQueryAllLevelAwardsReq = TPool.Get< QueryAllLevelAwardsReq>(QueryAllLevelAwardsReq.CLASS_ID);
			}
			// A failing construct() still leaves the pooled instance assigned to
			// obj.stQueryAllLevelAwardsReq, so the field is non-null after either outcome.
			@ret = obj.stQueryAllLevelAwardsReq.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stQueryAllLevelAwardsRsp
		private static TdrError.ErrorType construct_stQueryAllLevelAwardsRsp(ProtocolBody obj)
		{
			// Same lazy pattern for the response member; the request helper above and this one
			// fill separate fields and do not depend on each other.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stQueryAllLevelAwardsRsp == null) {
				obj.stQueryAllLevelAwardsRsp = TPool.Get< QueryAllLevelAwardsRsp>(QueryAllLevelAwardsRsp.CLASS_ID);
			}
			// The result returned to the caller is exactly this call's result; nothing from the
			// allocation step feeds into the error code.
			@ret = obj.stQueryAllLevelAwardsRsp.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSAdornCfgInfoNtf
		private static TdrError.ErrorType construct_stGSAdornCfgInfoNtf(ProtocolBody obj)
		{
			// Being static with obj passed in, the helper reads and writes only
			// obj.stGSAdornCfgInfoNtf and no other field of the body.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSAdornCfgInfoNtf == null) {
				obj.stGSAdornCfgInfoNtf = TPool.Get< GSAdornCfgInfoNtf>(GSAdornCfgInfoNtf.CLASS_ID);
			}
			// Calling this helper twice in a row gives one pool fetch and two construct() calls on
			// the same object.
			@ret = obj.stGSAdornCfgInfoNtf.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSSliceCfgInfoNtf
		private static TdrError.ErrorType construct_stGSSliceCfgInfoNtf(ProtocolBody obj)
		{
			// The null check is the only guard; a field set by other code to any non-null instance
			// is kept and constructed as is.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSSliceCfgInfoNtf == null) {
				obj.stGSSliceCfgInfoNtf = TPool.Get< GSSliceCfgInfoNtf>(GSSliceCfgInfoNtf.CLASS_ID);
			}
			@ret = obj.stGSSliceCfgInfoNtf.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSReqChangeAdorn
		private static TdrError.ErrorType construct_stGSReqChangeAdorn(ProtocolBody obj)
		{
			// Request and response members for this exchange are separate fields, each filled only
			// by its own helper.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqChangeAdorn == null) {
				obj.stGSReqChangeAdorn = TPool.Get< GSReqChangeAdorn>(GSReqChangeAdorn.CLASS_ID);
			}
			@ret = obj.stGSReqChangeAdorn.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSRspChangeAdorn
		private static TdrError.ErrorType construct_stGSRspChangeAdorn(ProtocolBody obj)
		{
			// Until this helper has run, obj.stGSRspChangeAdorn may still be null, so code reading
			// the field depends on this call having happened first.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspChangeAdorn == null) {
				obj.stGSRspChangeAdorn = TPool.Get< GSRspChangeAdorn>(GSRspChangeAdorn.CLASS_ID);
			}
			@ret = obj.stGSRspChangeAdorn.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stClearNewAchiveRedPoint
		private static TdrError.ErrorType construct_stClearNewAchiveRedPoint(ProtocolBody obj)
		{
			// The instance comes from the pool keyed by ClearNewAchiveRedPoint.CLASS_ID; the
			// matching response type below uses its own id and field.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stClearNewAchiveRedPoint == null) {
				obj.stClearNewAchiveRedPoint = TPool.Get< ClearNewAchiveRedPoint>(ClearNewAchiveRedPoint.CLASS_ID);
			}
			@ret = obj.stClearNewAchiveRedPoint.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stClearNewAchiveRedPointRsp
		private static TdrError.ErrorType construct_stClearNewAchiveRedPointRsp(ProtocolBody obj)
		{
			// Same fetch-then-construct order: construct() needs an object to run on, so the pool
			// step must come first.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stClearNewAchiveRedPointRsp == null) {
				obj.stClearNewAchiveRedPointRsp = TPool.Get< ClearNewAchiveRedPointRsp>(ClearNewAchiveRedPointRsp.CLASS_ID);
			}
			@ret = obj.stClearNewAchiveRedPointRsp.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stBattleQualityEndReport
		private static TdrError.ErrorType construct_stBattleQualityEndReport(ProtocolBody obj)
		{
			// Filling happens only on null, so an instance already present keeps its identity;
			// references to it held elsewhere still point at the same object.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleQualityEndReport == null) {
				obj.stBattleQualityEndReport = TPool.Get< BattleQualityEndReport>(BattleQualityEndReport.CLASS_ID);
			}
			@ret = obj.stBattleQualityEndReport.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSReqClearShopRedPoint
		private static TdrError.ErrorType construct_stGSReqClearShopRedPoint(ProtocolBody obj)
		{
			// obj.stGSReqClearShopRedPoint gets a pooled instance only the first time; later calls
			// skip straight to construct().
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqClearShopRedPoint == null) {
				obj.stGSReqClearShopRedPoint = TPool.Get< GSReqClearShopRedPoint>(GSReqClearShopRedPoint.CLASS_ID);
			}
			@ret = obj.stGSReqClearShopRedPoint.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSRspClearShopRedPoint
		private static TdrError.ErrorType construct_stGSRspClearShopRedPoint(ProtocolBody obj)
		{
			// The response member is independent of the request member above; constructing one
			// does not touch the other.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspClearShopRedPoint == null) {
				obj.stGSRspClearShopRedPoint = TPool.Get< GSRspClearShopRedPoint>(GSRspClearShopRedPoint.CLASS_ID);
			}
			@ret = obj.stGSRspClearShopRedPoint.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSReqOpenQQMember
		private static TdrError.ErrorType construct_stGSReqOpenQQMember(ProtocolBody obj)
		{
			// The type argument and the CLASS_ID both name GSReqOpenQQMember, matching the field
			// being filled.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqOpenQQMember == null) {
				obj.stGSReqOpenQQMember = TPool.Get< GSReqOpenQQMember>(GSReqOpenQQMember.CLASS_ID);
			}
			@ret = obj.stGSReqOpenQQMember.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSRspOpenQQMember
		private static TdrError.ErrorType construct_stGSRspOpenQQMember(ProtocolBody obj)
		{
			// After a successful return the field holds an instance whose construct() reported
			// TDR_NO_ERROR.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspOpenQQMember == null) {
				obj.stGSRspOpenQQMember = TPool.Get< GSRspOpenQQMember>(GSRspOpenQQMember.CLASS_ID);
			}
			@ret = obj.stGSRspOpenQQMember.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGetForceGuideFinishAwdsReq
		private static TdrError.ErrorType construct_stGetForceGuideFinishAwdsReq(ProtocolBody obj)
		{
			// Lazy fill for the request member; a body that never calls this helper keeps the
			// field null.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGetForceGuideFinishAwdsReq == null) {
				obj.stGetForceGuideFinishAwdsReq = TPool.Get< GetForceGuideFinishAwdsReq>(GetForceGuideFinishAwdsReq.CLASS_ID);
			}
			@ret = obj.stGetForceGuideFinishAwdsReq.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGetForceGuideFinishAwdsRsp
		private static TdrError.ErrorType construct_stGetForceGuideFinishAwdsRsp(ProtocolBody obj)
		{
			// Any error from construct() is returned unchanged, with the field still assigned to
			// the pooled object.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGetForceGuideFinishAwdsRsp == null) {
				obj.stGetForceGuideFinishAwdsRsp = TPool.Get< GetForceGuideFinishAwdsRsp>(GetForceGuideFinishAwdsRsp.CLASS_ID);
			}
			@ret = obj.stGetForceGuideFinishAwdsRsp.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stNewerGuideNotify
		private static TdrError.ErrorType construct_stNewerGuideNotify(ProtocolBody obj)
		{
			// Notification members follow the same pattern as request and response members;
			// nothing here tells them apart.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stNewerGuideNotify == null) {
				obj.stNewerGuideNotify = TPool.Get< NewerGuideNotify>(NewerGuideNotify.CLASS_ID);
			}
			@ret = obj.stNewerGuideNotify.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stBanFoucusRecommendGuideTodayTips
		private static TdrError.ErrorType construct_stBanFoucusRecommendGuideTodayTips(ProtocolBody obj)
		{
			// The type name is used as it stands for both the generic argument and the CLASS_ID
			// lookup.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBanFoucusRecommendGuideTodayTips == null) {
				obj.stBanFoucusRecommendGuideTodayTips = TPool.Get< BanFoucusRecommendGuideTodayTips>(BanFoucusRecommendGuideTodayTips.CLASS_ID);
			}
			@ret = obj.stBanFoucusRecommendGuideTodayTips.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFoucusRecommendGuideNotify
		private static TdrError.ErrorType construct_stFoucusRecommendGuideNotify(ProtocolBody obj)
		{
			// One pool fetch at most per body for this field, however many times the helper is
			// called.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFoucusRecommendGuideNotify == null) {
				obj.stFoucusRecommendGuideNotify = TPool.Get< FoucusRecommendGuideNotify>(FoucusRecommendGuideNotify.CLASS_ID);
			}
			@ret = obj.stFoucusRecommendGuideNotify.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFocusAllTeamFriendsReq
		private static TdrError.ErrorType construct_stFocusAllTeamFriendsReq(ProtocolBody obj)
		{
			// Request member only; FocusAllTeamFriendsRsp is filled by the next helper into its
			// own field.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFocusAllTeamFriendsReq == null) {
				obj.stFocusAllTeamFriendsReq = TPool.Get< FocusAllTeamFriendsReq>(FocusAllTeamFriendsReq.CLASS_ID);
			}
			@ret = obj.stFocusAllTeamFriendsReq.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFocusAllTeamFriendsRsp
		private static TdrError.ErrorType construct_stFocusAllTeamFriendsRsp(ProtocolBody obj)
		{
			// obj is not checked for null here; the caller must pass a live body.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFocusAllTeamFriendsRsp == null) {
				obj.stFocusAllTeamFriendsRsp = TPool.Get< FocusAllTeamFriendsRsp>(FocusAllTeamFriendsRsp.CLASS_ID);
			}
			@ret = obj.stFocusAllTeamFriendsRsp.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSReqRewardMode
		private static TdrError.ErrorType construct_stCSReqRewardMode(ProtocolBody obj)
		{
			// Fills obj.stCSReqRewardMode on first use; the reward-mode helpers that follow each
			// manage a different field.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReqRewardMode == null) {
				obj.stCSReqRewardMode = TPool.Get< CSReqRewardMode>(CSReqRewardMode.CLASS_ID);
			}
			@ret = obj.stCSReqRewardMode.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSRspRewardMode
		private static TdrError.ErrorType construct_stCSRspRewardMode(ProtocolBody obj)
		{
			// Success here depends only on CSRspRewardMode.construct(); no other member is
			// consulted.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRspRewardMode == null) {
				obj.stCSRspRewardMode = TPool.Get< CSRspRewardMode>(CSRspRewardMode.CLASS_ID);
			}
			@ret = obj.stCSRspRewardMode.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSRewardModeMatchInfo
		private static TdrError.ErrorType construct_stCSRewardModeMatchInfo(ProtocolBody obj)
		{
			// Once this field is non-null it is never replaced by this helper, only
			// re-constructed.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRewardModeMatchInfo == null) {
				obj.stCSRewardModeMatchInfo = TPool.Get< CSRewardModeMatchInfo>(CSRewardModeMatchInfo.CLASS_ID);
			}
			@ret = obj.stCSRewardModeMatchInfo.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSRewardModeBattleInfoNtf
		private static TdrError.ErrorType construct_stCSRewardModeBattleInfoNtf(ProtocolBody obj)
		{
			// As with the other notification helpers, the field is filled on demand and then
			// constructed.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRewardModeBattleInfoNtf == null) {
				obj.stCSRewardModeBattleInfoNtf = TPool.Get< CSRewardModeBattleInfoNtf>(CSRewardModeBattleInfoNtf.CLASS_ID);
			}
			@ret = obj.stCSRewardModeBattleInfoNtf.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stEggClickReq
		private static TdrError.ErrorType construct_stEggClickReq(ProtocolBody obj)
		{
			// First call on a fresh body: field null, so a pooled EggClickReq is assigned, then
			// constructed, returning its result.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stEggClickReq == null) {
				obj.stEggClickReq = TPool.Get< EggClickReq>(EggClickReq.CLASS_ID);
			}
			@ret = obj.stEggClickReq.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stEggClickRsp
		private static TdrError.ErrorType construct_stEggClickRsp(ProtocolBody obj)
		{
			// The response field is separate from the request field; each needs its own helper
			// call.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stEggClickRsp == null) {
				obj.stEggClickRsp = TPool.Get< EggClickRsp>(EggClickRsp.CLASS_ID);
			}
			@ret = obj.stEggClickRsp.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSReqReportRewardModeInfo
		private static TdrError.ErrorType construct_stCSReqReportRewardModeInfo(ProtocolBody obj)
		{
			// Lazy fill; skipping this helper leaves obj.stCSReqReportRewardModeInfo as it was.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReqReportRewardModeInfo == null) {
				obj.stCSReqReportRewardModeInfo = TPool.Get< CSReqReportRewardModeInfo>(CSReqReportRewardModeInfo.CLASS_ID);
			}
			@ret = obj.stCSReqReportRewardModeInfo.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stEggInfoNtf
		private static TdrError.ErrorType construct_stEggInfoNtf(ProtocolBody obj)
		{
			// Pooled instance is fetched with EggInfoNtf.CLASS_ID only when the field is empty.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stEggInfoNtf == null) {
				obj.stEggInfoNtf = TPool.Get< EggInfoNtf>(EggInfoNtf.CLASS_ID);
			}
			@ret = obj.stEggInfoNtf.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSRewardModeResultStatusReport
		private static TdrError.ErrorType construct_stCSRewardModeResultStatusReport(ProtocolBody obj)
		{
			// The status report member is handled exactly like its neighbours: fill if null,
			// construct, return the code.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRewardModeResultStatusReport == null) {
				obj.stCSRewardModeResultStatusReport = TPool.Get< CSRewardModeResultStatusReport>(CSRewardModeResultStatusReport.CLASS_ID);
			}
			@ret = obj.stCSRewardModeResultStatusReport.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSReqRewardInfo
		private static TdrError.ErrorType construct_stCSReqRewardInfo(ProtocolBody obj)
		{
			// The request and response for reward info are prepared by two independent helpers.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReqRewardInfo == null) {
				obj.stCSReqRewardInfo = TPool.Get< CSReqRewardInfo>(CSReqRewardInfo.CLASS_ID);
			}
			@ret = obj.stCSReqRewardInfo.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSRspRewardInfo
		private static TdrError.ErrorType construct_stCSRspRewardInfo(ProtocolBody obj)
		{
			// An existing instance is kept and passed through construct() again rather than
			// replaced.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRspRewardInfo == null) {
				obj.stCSRspRewardInfo = TPool.Get< CSRspRewardInfo>(CSRspRewardInfo.CLASS_ID);
			}
			@ret = obj.stCSRspRewardInfo.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSRewardModeInfo
		private static TdrError.ErrorType construct_stCSRewardModeInfo(ProtocolBody obj)
		{
			// Field obj.stCSRewardModeInfo is the only state this helper reads or writes.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRewardModeInfo == null) {
				obj.stCSRewardModeInfo = TPool.Get< CSRewardModeInfo>(CSRewardModeInfo.CLASS_ID);
			}
			@ret = obj.stCSRewardModeInfo.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFlowerSendReq
		private static TdrError.ErrorType construct_stFlowerSendReq(ProtocolBody obj)
		{
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFlowerSendReq == null) {
				// For the flower messages, each Req, Rsp and Ntf type takes its own CLASS_ID.
				// Copying a block without changing both the type and the id gives a mismatched
				// cast inside TPool.Get.
				obj.stFlowerSendReq = TPool.Get< FlowerSendReq>(FlowerSendReq.CLASS_ID);
			}
			// Runs on the freshly fetched or the existing FlowerSendReq alike.
			@ret = obj.stFlowerSendReq.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFlowerSendRsp
		private static TdrError.ErrorType construct_stFlowerSendRsp(ProtocolBody obj)
		{
			// The response member is filled on demand in its own field; constructing the request
			// does not prepare it.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFlowerSendRsp == null) {
				obj.stFlowerSendRsp = TPool.Get< FlowerSendRsp>(FlowerSendRsp.CLASS_ID);
			}
			@ret = obj.stFlowerSendRsp.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFlowerRoleDataReq
		private static TdrError.ErrorType construct_stFlowerRoleDataReq(ProtocolBody obj)
		{
			// Fill-on-null keeps one instance per body for this field across repeated calls.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFlowerRoleDataReq == null) {
				obj.stFlowerRoleDataReq = TPool.Get< FlowerRoleDataReq>(FlowerRoleDataReq.CLASS_ID);
			}
			@ret = obj.stFlowerRoleDataReq.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFlowerRoleDataRsp
		private static TdrError.ErrorType construct_stFlowerRoleDataRsp(ProtocolBody obj)
		{
			// A failed construct() returns its code while leaving the pooled object in the field.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFlowerRoleDataRsp == null) {
				obj.stFlowerRoleDataRsp = TPool.Get< FlowerRoleDataRsp>(FlowerRoleDataRsp.CLASS_ID);
			}
			@ret = obj.stFlowerRoleDataRsp.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFlowerLogReq
		private static TdrError.ErrorType construct_stFlowerLogReq(ProtocolBody obj)
		{
			// Same pattern for the log request; the field stays null until this helper runs.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFlowerLogReq == null) {
				obj.stFlowerLogReq = TPool.Get< FlowerLogReq>(FlowerLogReq.CLASS_ID);
			}
			@ret = obj.stFlowerLogReq.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFlowerLogRsp
		private static TdrError.ErrorType construct_stFlowerLogRsp(ProtocolBody obj)
		{
			// Result is the value from FlowerLogRsp.construct(), passed back unchanged.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFlowerLogRsp == null) {
				obj.stFlowerLogRsp = TPool.Get< FlowerLogRsp>(FlowerLogRsp.CLASS_ID);
			}
			@ret = obj.stFlowerLogRsp.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFlowerConfNtf
		private static TdrError.ErrorType construct_stFlowerConfNtf(ProtocolBody obj)
		{
			// Notification members are created lazily like the rest.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFlowerConfNtf == null) {
				obj.stFlowerConfNtf = TPool.Get< FlowerConfNtf>(FlowerConfNtf.CLASS_ID);
			}
			@ret = obj.stFlowerConfNtf.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stFlowerRoleDataNtf
		private static TdrError.ErrorType construct_stFlowerRoleDataNtf(ProtocolBody obj)
		{
			// The role data notification has its own field, separate from the role data request
			// and response.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stFlowerRoleDataNtf == null) {
				obj.stFlowerRoleDataNtf = TPool.Get< FlowerRoleDataNtf>(FlowerRoleDataNtf.CLASS_ID);
			}
			@ret = obj.stFlowerRoleDataNtf.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stCSReqVoipAuthInfo
		private static TdrError.ErrorType construct_stCSReqVoipAuthInfo(ProtocolBody obj)
		{
			// Lazy fill of the request member, keyed by CSReqVoipAuthInfo.CLASS_ID.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReqVoipAuthInfo == null) {
				obj.stCSReqVoipAuthInfo = TPool.Get< CSReqVoipAuthInfo>(CSReqVoipAuthInfo.CLASS_ID);
			}
			@ret = obj.stCSReqVoipAuthInfo.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSRspVoipAuthInfo
		private static TdrError.ErrorType construct_stGSRspVoipAuthInfo(ProtocolBody obj)
		{
			// The response member is filled independently of the request member above.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspVoipAuthInfo == null) {
				obj.stGSRspVoipAuthInfo = TPool.Get< GSRspVoipAuthInfo>(GSRspVoipAuthInfo.CLASS_ID);
			}
			@ret = obj.stGSRspVoipAuthInfo.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSVoipAuthInfoNotify
		private static TdrError.ErrorType construct_stGSVoipAuthInfoNotify(ProtocolBody obj)
		{
			// Fetched from the pool only when empty, then constructed on every call.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSVoipAuthInfoNotify == null) {
				obj.stGSVoipAuthInfoNotify = TPool.Get< GSVoipAuthInfoNotify>(GSVoipAuthInfoNotify.CLASS_ID);
			}
			@ret = obj.stGSVoipAuthInfoNotify.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			return @ret;
		}
		// stGSReqReportOfflineVoiceId
		private static TdrError.ErrorType construct_stGSReqReportOfflineVoiceId(ProtocolBody obj)
		{
			// obj.stGSReqReportOfflineVoiceId is filled on first use and reused afterwards.
			TdrError.ErrorType @ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqReportOfflineVoiceId == null) {
				obj.stGSReqReportOfflineVoiceId = TPool.Get< GSReqReportOfflineVoiceId>(GSReqReportOfflineVoiceId.CLASS_ID);
			}
			// As elsewhere, construct() runs whether the instance was just fetched or already
			// present.
			@ret = obj.stGSReqReportOfflineVoiceId.construct();
			if (@ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return @ret;
			}
			
			// Reached only when construct() succeeded, so callers get TDR_NO_ERROR and a non-null
			// field.
			return @ret;
		}
	}
} 
