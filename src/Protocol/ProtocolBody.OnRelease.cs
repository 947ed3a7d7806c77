/*
 * Releases a ProtocolBody's child message objects so that none of them stays attached to it. The
 * single override, onRelease, walks a fixed list of fields. For each field that is not null, it
 * calls release() on that child and then sets the field to null, so the parent drops its reference
 * only after the child has been released. No block reads any other field, so the order of the list
 * matters only when a release call throws partway through. Because each released field ends up
 * null, a repeated onRelease finds nothing to release and makes no further calls.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
    public partial class ProtocolBody : WTdrObject {
        /// <summary>
        /// Overrides the WTdrObject hook named onRelease. Each block below has the same shape: test
        /// the field, release the child, clear the field. A field that was never filled stays null
        /// and costs only the comparison. For example, a body that carries only stGSRspLogin makes
        /// exactly one release call across the whole method, and every other block is skipped at
        /// its test.
        /// </summary>
        protected override void onRelease() {
            // Any field may be null here. Calling release() on a null reference would throw
            // NullReferenceException, and the exception would stop every remaining block from
            // running. The test keeps an unset field from cutting the teardown short.
            if (stGSReqLogin != null) {
                // release() runs before the field is cleared, so the child is still reachable when
                // it is released. If the two lines were swapped, the field would be nulled first
                // and the release call would then throw on a null reference.
                stGSReqLogin.release();
                // Clearing the field after release means a second onRelease sees null and skips
                // this block. The child is not released twice, and the parent keeps no reference
                // to it. If release() throws, this assignment is never reached and the field keeps
                // its reference.
                stGSReqLogin = null;
            }
            // stGSRspLogin gets its own block rather than sharing one with stGSReqLogin. Each
            // field is tested separately, so when only the Rsp field is set, the Req block is
            // skipped and this one still runs. The reverse case works the same way.
            if (stGSRspLogin != null) {
                stGSRspLogin.release();
                stGSRspLogin = null;
            }
            // Worked trace for the first four blocks: stGSReqLogin and stGSReqCheckName are set,
            // while stGSRspLogin and stGSRspCheckName are null. The method calls release() twice,
            // once per set field. Afterwards all four fields are null; the two that were null on
            // entry simply stay that way.
            if (stGSReqCheckName != null) {
                stGSReqCheckName.release();
                stGSReqCheckName = null;
            }
            if (stGSRspCheckName != null) {
                stGSRspCheckName.release();
                stGSRspCheckName = null;
            }
            // stGSGetBattleInfo and the stGSRspGetBattleInfo block after it are tested
            // independently. Neither block reads the other field, so a set response field is
            // released even when the matching request field was never filled.
            if (stGSGetBattleInfo != null) {
                stGSGetBattleInfo.release();
                stGSGetBattleInfo = null;
            }
            if (stGSRspGetBattleInfo != null) {
                stGSRspGetBattleInfo.release();
                stGSRspGetBattleInfo = null;
            }
            // Together with the two blocks above, this makes three battle-info fields. Their
            // relative order matters only if one release() throws. In that case, the blocks before
            // it have already released and cleared their fields, while the failing block and all
            // later blocks are left untouched.
            if (stGSNotifyBattleInfo != null) {
                stGSNotifyBattleInfo.release();
                stGSNotifyBattleInfo = null;
            }
            // The three rank blocks, stGSGetRankReq, stGSGetRankRes and stGSGetRankNtf, show that
            // the ending of a field name does not change the handling. Req, Res and Ntf fields all
            // get the same test, release and clear.
            if (stGSGetRankReq != null) {
                stGSGetRankReq.release();
                stGSGetRankReq = null;
            }
            if (stGSGetRankRes != null) {
                stGSGetRankRes.release();
                stGSGetRankRes = null;
            }
            if (stGSGetRankNtf != null) {
                stGSGetRankNtf.release();
                stGSGetRankNtf = null;
            }
            // Role-data fields follow the same rule as the rest. A ProtocolBody that arrives with
            // stGSReqGetRoleData set leaves the method with it null. Any code that reads the field
            // after onRelease must therefore expect null, not the object that was there before.
            if (stGSReqGetRoleData != null) {
                stGSReqGetRoleData.release();
                stGSReqGetRoleData = null;
            }
            if (stGSRspGetRoleData != null) {
                stGSRspGetRoleData.release();
                stGSRspGetRoleData = null;
            }
            if (stGSNotifyAccountInfo != null) {
                stGSNotifyAccountInfo.release();
                stGSNotifyAccountInfo = null;
            }
            // No block depends on a shared condition, so stGSKickOffNtf is released purely on its
            // own null test. The method has no return statement, so control reaches the last block
            // unless a release call throws.
            if (stGSKickOffNtf != null) {
                stGSKickOffNtf.release();
                stGSKickOffNtf = null;
            }
            // stCSHeartBeatReq carries a CS prefix while its neighbours carry GS. The prefix plays
            // no part in this method: fields with CS, GS or SS prefixes, and fields such as
            // stUIAction with none, are all released the same way.
            if (stCSHeartBeatReq != null) {
                stCSHeartBeatReq.release();
                stCSHeartBeatReq = null;
            }
            if (stGSNotifyClientConfInfo != null) {
                stGSNotifyClientConfInfo.release();
                stGSNotifyClientConfInfo = null;
            }
            if (stGSNotifyRankConfInfo != null) {
                stGSNotifyRankConfInfo.release();
                stGSNotifyRankConfInfo = null;
            }
            // stCSHeartBeatRes sits three blocks after stCSHeartBeatReq, not next to it. Since no
            // block depends on another, the distance between related fields has no effect on the
            // outcome when every release call returns normally.
            if (stCSHeartBeatRes != null) {
                stCSHeartBeatRes.release();
                stCSHeartBeatRes = null;
            }
            // stGSReqBindingCheck and stGSRspBindingCheck are two separate fields with two
            // separate tests. When only one of them holds an object, exactly one release call
            // happens across this pair.
            if (stGSReqBindingCheck != null) {
                stGSReqBindingCheck.release();
                stGSReqBindingCheck = null;
            }
            if (stGSRspBindingCheck != null) {
                stGSRspBindingCheck.release();
                stGSRspBindingCheck = null;
            }
            // The six blocks from stGSMailNtf down to stGSMailCountNtf run back to back. Suppose
            // stGSGetMailListRes and stGSMailCountNtf are set and the other four are null: two
            // release calls happen here, and all six fields are null when control moves on to
            // stGSInBattleInfoNotify.
            if (stGSMailNtf != null) {
                stGSMailNtf.release();
                stGSMailNtf = null;
            }
            if (stGSGetMailListReq != null) {
                stGSGetMailListReq.release();
                stGSGetMailListReq = null;
            }
            if (stGSGetMailListRes != null) {
                stGSGetMailListRes.release();
                stGSGetMailListRes = null;
            }
            if (stGSReceiveMailReq != null) {
                stGSReceiveMailReq.release();
                stGSReceiveMailReq = null;
            }
            if (stGSReceiveMailRes != null) {
                stGSReceiveMailRes.release();
                stGSReceiveMailRes = null;
            }
            if (stGSMailCountNtf != null) {
                stGSMailCountNtf.release();
                stGSMailCountNtf = null;
            }
            // stGSInBattleInfoNotify is handled like every other field. Holding an object means
            // one release call followed by a clear; holding null means nothing happens beyond the
            // comparison.
            if (stGSInBattleInfoNotify != null) {
                stGSInBattleInfoNotify.release();
                stGSInBattleInfoNotify = null;
            }
            if (stGSGetShareConfReq != null) {
                stGSGetShareConfReq.release();
                stGSGetShareConfReq = null;
            }
            if (stGSGetShareConfRes != null) {
                stGSGetShareConfRes.release();
                stGSGetShareConfRes = null;
            }
            // stClientSwitchNtf has no GS or CS prefix, but the block is built exactly like the
            // prefixed ones. A new field added to ProtocolBody needs a block of this same shape
            // here, or onRelease leaves that field's reference in place.
            if (stClientSwitchNtf != null) {
                stClientSwitchNtf.release();
                stClientSwitchNtf = null;
            }
            // stAcitveSkinNtf is used under that exact spelling. The block names the field three
            // times, so a rename of the field has to change all three places here.
            // stActiveSkinEquipReq and stActiveSkinEquipRsp below are different fields.
            if (stAcitveSkinNtf != null) {
                stAcitveSkinNtf.release();
                stAcitveSkinNtf = null;
            }
            if (stActiveSkinEquipReq != null) {
                stActiveSkinEquipReq.release();
                stActiveSkinEquipReq = null;
            }
            if (stActiveSkinEquipRsp != null) {
                stActiveSkinEquipRsp.release();
                stActiveSkinEquipRsp = null;
            }
            // stGSReqChangeName and stGSRspChangeName are separate fields from
            // stGSReqChangeNickName and stGSRspChangeNickName further down. Each of the four has
            // its own block, so releasing one pair does not touch the other.
            if (stGSReqChangeName != null) {
                stGSReqChangeName.release();
                stGSReqChangeName = null;
            }
            if (stGSRspChangeName != null) {
                stGSRspChangeName.release();
                stGSRspChangeName = null;
            }
            if (stGSPVEInfoNotify != null) {
                stGSPVEInfoNotify.release();
                stGSPVEInfoNotify = null;
            }
            // Ten skin-related blocks follow, from stGSSkinCfgNotify to stGSRspLevelUpSkin. Worked
            // example: if only stGSReqPurchaseSkin and stGSRspPurchaseSkin are set, this run makes
            // two release calls and eight plain null comparisons.
            if (stGSSkinCfgNotify != null) {
                stGSSkinCfgNotify.release();
                stGSSkinCfgNotify = null;
            }
            if (stGSSkinSliceCfgNotify != null) {
                stGSSkinSliceCfgNotify.release();
                stGSSkinSliceCfgNotify = null;
            }
            if (stGSReqChangeSkin != null) {
                stGSReqChangeSkin.release();
                stGSReqChangeSkin = null;
            }
            if (stGSRspChangeSkin != null) {
                stGSRspChangeSkin.release();
                stGSRspChangeSkin = null;
            }
            // The purchase pair is released request first, then response, because that is the
            // order the blocks are written in. Nothing in the method uses the result of one
            // release to decide another, so swapping these two blocks would change only the call
            // sequence.
            if (stGSReqPurchaseSkin != null) {
                stGSReqPurchaseSkin.release();
                stGSReqPurchaseSkin = null;
            }
            if (stGSRspPurchaseSkin != null) {
                stGSRspPurchaseSkin.release();
                stGSRspPurchaseSkin = null;
            }
            if (stGSReqComposeSkin != null) {
                stGSReqComposeSkin.release();
                stGSReqComposeSkin = null;
            }
            if (stGSRspComposeSkin != null) {
                stGSRspComposeSkin.release();
                stGSRspComposeSkin = null;
            }
            if (stGSReqLevelUpSkin != null) {
                stGSReqLevelUpSkin.release();
                stGSReqLevelUpSkin = null;
            }
            if (stGSRspLevelUpSkin != null) {
                stGSRspLevelUpSkin.release();
                stGSRspLevelUpSkin = null;
            }
            // Five add-up-sign blocks start here and end with stGSGetAddupSignInfoRes. Each block
            // clears only the field it released, so a failure inside one release leaves the fields
            // after it in this run still holding their objects.
            if (stGSAddupSignNtf != null) {
                stGSAddupSignNtf.release();
                stGSAddupSignNtf = null;
            }
            if (stGSAddupSignAwardReq != null) {
                stGSAddupSignAwardReq.release();
                stGSAddupSignAwardReq = null;
            }
            if (stGSAddupSignAwardRes != null) {
                stGSAddupSignAwardRes.release();
                stGSAddupSignAwardRes = null;
            }
            if (stGSGetAddupSignInfoReq != null) {
                stGSGetAddupSignInfoReq.release();
                stGSGetAddupSignInfoReq = null;
            }
            if (stGSGetAddupSignInfoRes != null) {
                stGSGetAddupSignInfoRes.release();
                stGSGetAddupSignInfoRes = null;
            }
            // stGSPlayerEnterPve and stGSPlayerLeavePve are released independently. A body holding
            // both fields makes two release calls here, in enter-then-leave order.
            if (stGSPlayerEnterPve != null) {
                stGSPlayerEnterPve.release();
                stGSPlayerEnterPve = null;
            }
            if (stGSPlayerLeavePve != null) {
                stGSPlayerLeavePve.release();
                stGSPlayerLeavePve = null;
            }
            // stBattleQualityReport is a different field from stBattleQualityEndReport further
            // down. Each has its own block, so clearing one leaves the other for its own test.
            if (stBattleQualityReport != null) {
                stBattleQualityReport.release();
                stBattleQualityReport = null;
            }
            if (stSkillEffectConf != null) {
                stSkillEffectConf.release();
                stSkillEffectConf = null;
            }
            // Five share-related blocks run from stGSShareActivityInfoNtf to stGSShareAwardRes.
            // The Ntf, Req and Res endings make no difference: each field that holds an object is
            // released and then set to null.
            if (stGSShareActivityInfoNtf != null) {
                stGSShareActivityInfoNtf.release();
                stGSShareActivityInfoNtf = null;
            }
            if (stGSShareActivityInfoReq != null) {
                stGSShareActivityInfoReq.release();
                stGSShareActivityInfoReq = null;
            }
            if (stGSShareActivityInfoRes != null) {
                stGSShareActivityInfoRes.release();
                stGSShareActivityInfoRes = null;
            }
            if (stGSShareAwardReq != null) {
                stGSShareAwardReq.release();
                stGSShareAwardReq = null;
            }
            if (stGSShareAwardRes != null) {
                stGSShareAwardRes.release();
                stGSShareAwardRes = null;
            }
            // Seven activity blocks follow, ending at stGSActivitySortNtf. stGSAllActivitySortNtf,
            // further down, is a separate field with its own block, so both are released when both
            // are set.
            if (stGSGetActivityInfoReq != null) {
                stGSGetActivityInfoReq.release();
                stGSGetActivityInfoReq = null;
            }
            if (stGSGetActivityInfoRes != null) {
                stGSGetActivityInfoRes.release();
                stGSGetActivityInfoRes = null;
            }
            if (stGSActivityInfoNtf != null) {
                stGSActivityInfoNtf.release();
                stGSActivityInfoNtf = null;
            }
            if (stGSSubActivityInfoNtf != null) {
                stGSSubActivityInfoNtf.release();
                stGSSubActivityInfoNtf = null;
            }
            if (stGSGetActivityRewardReq != null) {
                stGSGetActivityRewardReq.release();
                stGSGetActivityRewardReq = null;
            }
            if (stGSGetActivityRewardRes != null) {
                stGSGetActivityRewardRes.release();
                stGSGetActivityRewardRes = null;
            }
            if (stGSActivitySortNtf != null) {
                stGSActivitySortNtf.release();
                stGSActivitySortNtf = null;
            }
            // stGSNotifyAppleViewJumpInfo goes through the same test, release and clear as its
            // neighbours. The method treats a configuration-style notify exactly like a request or
            // response field.
            if (stGSNotifyAppleViewJumpInfo != null) {
                stGSNotifyAppleViewJumpInfo.release();
                stGSNotifyAppleViewJumpInfo = null;
            }
            // Ten image blocks run from stGSReqImageSignature to stGSResGetImageInfo. A body with
            // all ten set makes ten release calls in this run, and a body with none set makes ten
            // comparisons and no calls.
            if (stGSReqImageSignature != null) {
                stGSReqImageSignature.release();
                stGSReqImageSignature = null;
            }
            if (stGSResImageSignature != null) {
                stGSResImageSignature.release();
                stGSResImageSignature = null;
            }
            if (stGSImageSignatureNotify != null) {
                stGSImageSignatureNotify.release();
                stGSImageSignatureNotify = null;
            }
            if (stGSReqAddImage != null) {
                stGSReqAddImage.release();
                stGSReqAddImage = null;
            }
            if (stGSResAddImage != null) {
                stGSResAddImage.release();
                stGSResAddImage = null;
            }
            if (stGSReqRemoveImage != null) {
                stGSReqRemoveImage.release();
                stGSReqRemoveImage = null;
            }
            if (stGSResRemoveImage != null) {
                stGSResRemoveImage.release();
                stGSResRemoveImage = null;
            }
            if (stGSImageInfoNotify != null) {
                stGSImageInfoNotify.release();
                stGSImageInfoNotify = null;
            }
            if (stGSReqGetImageInfo != null) {
                stGSReqGetImageInfo.release();
                stGSReqGetImageInfo = null;
            }
            if (stGSResGetImageInfo != null) {
                stGSResGetImageInfo.release();
                stGSResGetImageInfo = null;
            }
            // stGSSetForceGuideInfoReq and stGSSetForceGuideInfoRes are separate from
            // stGetForceGuideFinishAwdsReq and stGetForceGuideFinishAwdsRsp below. The four fields
            // are tested one by one, with no shared condition between them.
            if (stGSSetForceGuideInfoReq != null) {
                stGSSetForceGuideInfoReq.release();
                stGSSetForceGuideInfoReq = null;
            }
            if (stGSSetForceGuideInfoRes != null) {
                stGSSetForceGuideInfoRes.release();
                stGSSetForceGuideInfoRes = null;
            }
            if (stGSReqGetUncheckImageInfo != null) {
                stGSReqGetUncheckImageInfo.release();
                stGSReqGetUncheckImageInfo = null;
            }
            // stGSResGetUnckeckImageInfo and stGSUnckeckImageInfoNotiry keep their own spellings,
            // which differ from stGSReqGetUncheckImageInfo just above. Each block names only its
            // own field, so a change to one field's name touches only its own block.
            if (stGSResGetUnckeckImageInfo != null) {
                stGSResGetUnckeckImageInfo.release();
                stGSResGetUnckeckImageInfo = null;
            }
            if (stGSUnckeckImageInfoNotiry != null) {
                stGSUnckeckImageInfoNotiry.release();
                stGSUnckeckImageInfoNotiry = null;
            }
            if (stGSReqReportUncheckImageResult != null) {
                stGSReqReportUncheckImageResult.release();
                stGSReqReportUncheckImageResult = null;
            }
            if (stGSResReportUncheckImageResult != null) {
                stGSResReportUncheckImageResult.release();
                stGSResReportUncheckImageResult = null;
            }
            // stCSOptimizeGuideNtf sits between the image fields and the activity-sort fields. The
            // placement has no effect, because each block reads and writes only the one field it
            // names.
            if (stCSOptimizeGuideNtf != null) {
                stCSOptimizeGuideNtf.release();
                stCSOptimizeGuideNtf = null;
            }
            if (stGSAllActivitySortNtf != null) {
                stGSAllActivitySortNtf.release();
                stGSAllActivitySortNtf = null;
            }
            if (stGSActivityCanRewardNtf != null) {
                stGSActivityCanRewardNtf.release();
                stGSActivityCanRewardNtf = null;
            }
            // Six blocks cover watch, thumbs-up and report-invalid image fields, each with a
            // request and a result. When only the three Req fields are set, three release calls
            // happen here and the three Res fields stay null.
            if (stGSReqWatchImage != null) {
                stGSReqWatchImage.release();
                stGSReqWatchImage = null;
            }
            if (stGSResWatchImage != null) {
                stGSResWatchImage.release();
                stGSResWatchImage = null;
            }
            if (stGSReqThumbsupImage != null) {
                stGSReqThumbsupImage.release();
                stGSReqThumbsupImage = null;
            }
            if (stGSResThumbsupImage != null) {
                stGSResThumbsupImage.release();
                stGSResThumbsupImage = null;
            }
            if (stGSReqReportInvalidImage != null) {
                stGSReqReportInvalidImage.release();
                stGSReqReportInvalidImage = null;
            }
            if (stGSResReportInvalidImage != null) {
                stGSResReportInvalidImage.release();
                stGSResReportInvalidImage = null;
            }
            // The three next-day-login blocks run in Req, Res, Ntf order. As elsewhere, a throw
            // from the stGSChooseNextDayLoginAwardRes release would leave that field still set and
            // stGSNextDayLoginInfoNtf not yet reached.
            if (stGSChooseNextDayLoginAwardReq != null) {
                stGSChooseNextDayLoginAwardReq.release();
                stGSChooseNextDayLoginAwardReq = null;
            }
            if (stGSChooseNextDayLoginAwardRes != null) {
                stGSChooseNextDayLoginAwardRes.release();
                stGSChooseNextDayLoginAwardRes = null;
            }
            if (stGSNextDayLoginInfoNtf != null) {
                stGSNextDayLoginInfoNtf.release();
                stGSNextDayLoginInfoNtf = null;
            }
            // Four recommend blocks follow. stCSRecommendAwardsInfo and stCSRecommendAwardsInfoReq
            // are distinct fields, so holding an object in one does not cause the other to be
            // released.
            if (stCSRecommendAwardsInfo != null) {
                stCSRecommendAwardsInfo.release();
                stCSRecommendAwardsInfo = null;
            }
            if (stCSActiveRecommendCodeReq != null) {
                stCSActiveRecommendCodeReq.release();
                stCSActiveRecommendCodeReq = null;
            }
            if (stCSActiveRecommendCodeRsp != null) {
                stCSActiveRecommendCodeRsp.release();
                stCSActiveRecommendCodeRsp = null;
            }
            if (stCSRecommendAwardsInfoReq != null) {
                stCSRecommendAwardsInfoReq.release();
                stCSRecommendAwardsInfoReq = null;
            }
            // stGSShopInfoNotify is a different field from stGSShopInfoNotifyRewrite much further
            // down. Both need their own block, and each is cleared only when its own test passes.
            if (stGSReqShopPurchase != null) {
                stGSReqShopPurchase.release();
                stGSReqShopPurchase = null;
            }
            if (stGSRspShopPurchase != null) {
                stGSRspShopPurchase.release();
                stGSRspShopPurchase = null;
            }
            if (stGSShopInfoNotify != null) {
                stGSShopInfoNotify.release();
                stGSShopInfoNotify = null;
            }
            // Ten achievement blocks run from stAchiveInfoReq to stQueryAllLevelAwardsRsp. Suppose
            // three of them are set, say stAchiveDetailInfoReq, stGetNewAchivementNotify and
            // stGetLevelAwardsRsp. This run makes three release calls, and all ten fields end up
            // null.
            if (stAchiveInfoReq != null) {
                stAchiveInfoReq.release();
                stAchiveInfoReq = null;
            }
            if (stAllAchiveSimpleInfoRsp != null) {
                stAllAchiveSimpleInfoRsp.release();
                stAllAchiveSimpleInfoRsp = null;
            }
            if (stAchiveDetailInfoReq != null) {
                stAchiveDetailInfoReq.release();
                stAchiveDetailInfoReq = null;
            }
            if (stAchiveDetailInfoRsp != null) {
                stAchiveDetailInfoRsp.release();
                stAchiveDetailInfoRsp = null;
            }
            if (stGetNewAchivementNotify != null) {
                stGetNewAchivementNotify.release();
                stGetNewAchivementNotify = null;
            }
            if (stGetNewAchiveLevelNotify != null) {
                stGetNewAchiveLevelNotify.release();
                stGetNewAchiveLevelNotify = null;
            }
            if (stGetLevelAwardsReq != null) {
                stGetLevelAwardsReq.release();
                stGetLevelAwardsReq = null;
            }
            if (stGetLevelAwardsRsp != null) {
                stGetLevelAwardsRsp.release();
                stGetLevelAwardsRsp = null;
            }
            if (stQueryAllLevelAwardsReq != null) {
                stQueryAllLevelAwardsReq.release();
                stQueryAllLevelAwardsReq = null;
            }
            if (stQueryAllLevelAwardsRsp != null) {
                stQueryAllLevelAwardsRsp.release();
                stQueryAllLevelAwardsRsp = null;
            }
            // The adorn and slice configuration notifies come before the stGSReqChangeAdorn pair.
            // stGSReqComposeAdorn and stGSRspComposeAdorn, near the end of the method, are
            // separate fields.
            if (stGSAdornCfgInfoNtf != null) {
                stGSAdornCfgInfoNtf.release();
                stGSAdornCfgInfoNtf = null;
            }
            if (stGSSliceCfgInfoNtf != null) {
                stGSSliceCfgInfoNtf.release();
                stGSSliceCfgInfoNtf = null;
            }
            if (stGSReqChangeAdorn != null) {
                stGSReqChangeAdorn.release();
                stGSReqChangeAdorn = null;
            }
            if (stGSRspChangeAdorn != null) {
                stGSRspChangeAdorn.release();
                stGSRspChangeAdorn = null;
            }
            // stClearNewAchiveRedPoint and stClearNewAchiveRedPointRsp are two fields. A body
            // holding only the Rsp object makes one release call across these two blocks.
            if (stClearNewAchiveRedPoint != null) {
                stClearNewAchiveRedPoint.release();
                stClearNewAchiveRedPoint = null;
            }
            if (stClearNewAchiveRedPointRsp != null) {
                stClearNewAchiveRedPointRsp.release();
                stClearNewAchiveRedPointRsp = null;
            }
            if (stBattleQualityEndReport != null) {
                stBattleQualityEndReport.release();
                stBattleQualityEndReport = null;
            }
            // stGSReqClearShopRedPoint and stGSRspClearShopRedPoint are handled like every other
            // pair. The request block runs first, then the response block.
            if (stGSReqClearShopRedPoint != null) {
                stGSReqClearShopRedPoint.release();
                stGSReqClearShopRedPoint = null;
            }
            if (stGSRspClearShopRedPoint != null) {
                stGSRspClearShopRedPoint.release();
                stGSRspClearShopRedPoint = null;
            }
            if (stGSReqOpenQQMember != null) {
                stGSReqOpenQQMember.release();
                stGSReqOpenQQMember = null;
            }
            if (stGSRspOpenQQMember != null) {
                stGSRspOpenQQMember.release();
                stGSRspOpenQQMember = null;
            }
            // Setting each field to null right after its release keeps the two steps together per
            // field. If a release call throws, only that field is left holding its object; the
            // fields handled before it are already cleared.
            if (stGetForceGuideFinishAwdsReq != null) {
                stGetForceGuideFinishAwdsReq.release();
                stGetForceGuideFinishAwdsReq = null;
            }
            if (stGetForceGuideFinishAwdsRsp != null) {
                stGetForceGuideFinishAwdsRsp.release();
                stGetForceGuideFinishAwdsRsp = null;
            }
            if (stNewerGuideNotify != null) {
                stNewerGuideNotify.release();
                stNewerGuideNotify = null;
            }
            // stBanFoucusRecommendGuideTodayTips and stFoucusRecommendGuideNotify are used under
            // those exact spellings. stFocusAllTeamFriendsReq below is spelled differently and is
            // a separate field.
            if (stBanFoucusRecommendGuideTodayTips != null) {
                stBanFoucusRecommendGuideTodayTips.release();
                stBanFoucusRecommendGuideTodayTips = null;
            }
            if (stFoucusRecommendGuideNotify != null) {
                stFoucusRecommendGuideNotify.release();
                stFoucusRecommendGuideNotify = null;
            }
            if (stFocusAllTeamFriendsReq != null) {
                stFocusAllTeamFriendsReq.release();
                stFocusAllTeamFriendsReq = null;
            }
            if (stFocusAllTeamFriendsRsp != null) {
                stFocusAllTeamFriendsRsp.release();
                stFocusAllTeamFriendsRsp = null;
            }
            // Twelve blocks in a row cover reward-mode and egg fields, from stCSReqRewardMode to
            // stCSRewardModeInfo. The egg fields are interleaved with the reward-mode ones, but
            // the interleaving does not matter because no block depends on another.
            if (stCSReqRewardMode != null) {
                stCSReqRewardMode.release();
                stCSReqRewardMode = null;
            }
            if (stCSRspRewardMode != null) {
                stCSRspRewardMode.release();
                stCSRspRewardMode = null;
            }
            if (stCSRewardModeMatchInfo != null) {
                stCSRewardModeMatchInfo.release();
                stCSRewardModeMatchInfo = null;
            }
            if (stCSRewardModeBattleInfoNtf != null) {
                stCSRewardModeBattleInfoNtf.release();
                stCSRewardModeBattleInfoNtf = null;
            }
            if (stEggClickReq != null) {
                stEggClickReq.release();
                stEggClickReq = null;
            }
            if (stEggClickRsp != null) {
                stEggClickRsp.release();
                stEggClickRsp = null;
            }
            if (stCSReqReportRewardModeInfo != null) {
                stCSReqReportRewardModeInfo.release();
                stCSReqReportRewardModeInfo = null;
            }
            // stEggInfoNtf is released here, while stEggCheck sits in the SS run near the end.
            // Both fields are tested on their own.
            if (stEggInfoNtf != null) {
                stEggInfoNtf.release();
                stEggInfoNtf = null;
            }
            if (stCSRewardModeResultStatusReport != null) {
                stCSRewardModeResultStatusReport.release();
                stCSRewardModeResultStatusReport = null;
            }
            if (stCSReqRewardInfo != null) {
                stCSReqRewardInfo.release();
                stCSReqRewardInfo = null;
            }
            if (stCSRspRewardInfo != null) {
                stCSRspRewardInfo.release();
                stCSRspRewardInfo = null;
            }
            if (stCSRewardModeInfo != null) {
                stCSRewardModeInfo.release();
                stCSRewardModeInfo = null;
            }
            // Eight flower blocks run from stFlowerSendReq to stFlowerRoleDataNtf. Worked example:
            // with stFlowerLogReq and stFlowerLogRsp set, this run makes two release calls, the
            // other six tests fail, and all eight fields end up null.
            if (stFlowerSendReq != null) {
                stFlowerSendReq.release();
                stFlowerSendReq = null;
            }
            if (stFlowerSendRsp != null) {
                stFlowerSendRsp.release();
                stFlowerSendRsp = null;
            }
            if (stFlowerRoleDataReq != null) {
                stFlowerRoleDataReq.release();
                stFlowerRoleDataReq = null;
            }
            if (stFlowerRoleDataRsp != null) {
                stFlowerRoleDataRsp.release();
                stFlowerRoleDataRsp = null;
            }
            if (stFlowerLogReq != null) {
                stFlowerLogReq.release();
                stFlowerLogReq = null;
            }
            if (stFlowerLogRsp != null) {
                stFlowerLogRsp.release();
                stFlowerLogRsp = null;
            }
            if (stFlowerConfNtf != null) {
                stFlowerConfNtf.release();
                stFlowerConfNtf = null;
            }
            if (stFlowerRoleDataNtf != null) {
                stFlowerRoleDataNtf.release();
                stFlowerRoleDataNtf = null;
            }
            // stCSReqVoipAuthInfo has a CS prefix while its response stGSRspVoipAuthInfo has a GS
            // prefix. Prefixes are irrelevant here; each field is released on its own null test.
            if (stCSReqVoipAuthInfo != null) {
                stCSReqVoipAuthInfo.release();
                stCSReqVoipAuthInfo = null;
            }
            if (stGSRspVoipAuthInfo != null) {
                stGSRspVoipAuthInfo.release();
                stGSRspVoipAuthInfo = null;
            }
            if (stGSVoipAuthInfoNotify != null) {
                stGSVoipAuthInfoNotify.release();
                stGSVoipAuthInfoNotify = null;
            }
            if (stGSReqReportOfflineVoiceId != null) {
                stGSReqReportOfflineVoiceId.release();
                stGSReqReportOfflineVoiceId = null;
            }
            if (stGSRspReportOfflineVoiceId != null) {
                stGSRspReportOfflineVoiceId.release();
                stGSRspReportOfflineVoiceId = null;
            }
            // The flower-rank request and response have mismatched prefixes, like the voip pair
            // above. stSSZoneGetFlowerRank in the SS run is yet another separate field.
            if (stCSReqGetFlowerRank != null) {
                stCSReqGetFlowerRank.release();
                stCSReqGetFlowerRank = null;
            }
            if (stGSRspGetFlowerRank != null) {
                stGSRspGetFlowerRank.release();
                stGSRspGetFlowerRank = null;
            }
            if (stGSFlowerRankInfoNotify != null) {
                stGSFlowerRankInfoNotify.release();
                stGSFlowerRankInfoNotify = null;
            }
            if (stGSReqChangeSigniture != null) {
                stGSReqChangeSigniture.release();
                stGSReqChangeSigniture = null;
            }
            if (stGSRspChangeSigniture != null) {
                stGSRspChangeSigniture.release();
                stGSRspChangeSigniture = null;
            }
            if (stGSReqListenOfflineVoice != null) {
                stGSReqListenOfflineVoice.release();
                stGSReqListenOfflineVoice = null;
            }
            if (stGSRspListenOfflineVoice != null) {
                stGSRspListenOfflineVoice.release();
                stGSRspListenOfflineVoice = null;
            }
            // Three avatar-frame blocks follow: one configuration notify and one change
            // request-and-response pair. None of them reads the others, so they can be released in
            // any combination.
            if (stGSAvatarFrameCfgNtf != null) {
                stGSAvatarFrameCfgNtf.release();
                stGSAvatarFrameCfgNtf = null;
            }
            if (stGSReqChangeAvatarFrame != null) {
                stGSReqChangeAvatarFrame.release();
                stGSReqChangeAvatarFrame = null;
            }
            if (stGSRspChangeAvatarFrame != null) {
                stGSRspChangeAvatarFrame.release();
                stGSRspChangeAvatarFrame = null;
            }
            if (stFlowerFeedbackReq != null) {
                stFlowerFeedbackReq.release();
                stFlowerFeedbackReq = null;
            }
            if (stFlowerFeedbackRsp != null) {
                stFlowerFeedbackRsp.release();
                stFlowerFeedbackRsp = null;
            }
            if (stFlowerFeedbackNtf != null) {
                stFlowerFeedbackNtf.release();
                stFlowerFeedbackNtf = null;
            }
            // stPriorityNtf and stGSOnlineInfoNtf are single fields with no pairing. They get the
            // same three-step handling as every paired field.
            if (stPriorityNtf != null) {
                stPriorityNtf.release();
                stPriorityNtf = null;
            }
            if (stGSOnlineInfoNtf != null) {
                stGSOnlineInfoNtf.release();
                stGSOnlineInfoNtf = null;
            }
            if (stCSSetLanguageReq != null) {
                stCSSetLanguageReq.release();
                stCSSetLanguageReq = null;
            }
            if (stCSSetLanguageRsp != null) {
                stCSSetLanguageRsp.release();
                stCSSetLanguageRsp = null;
            }
            if (stAttributeChangeNtf != null) {
                stAttributeChangeNtf.release();
                stAttributeChangeNtf = null;
            }
            if (stAttrItemReplaceNtf != null) {
                stAttrItemReplaceNtf.release();
                stAttrItemReplaceNtf = null;
            }
            // Four battle signal and UDP connection blocks follow. Each one releases and clears
            // only its own field, so a set stBattleUdpConnRsp is released even when
            // stBattleUdpConnReq is null.
            if (stBattleSignalReq != null) {
                stBattleSignalReq.release();
                stBattleSignalReq = null;
            }
            if (stBattleSignalNtf != null) {
                stBattleSignalNtf.release();
                stBattleSignalNtf = null;
            }
            if (stBattleUdpConnReq != null) {
                stBattleUdpConnReq.release();
                stBattleUdpConnReq = null;
            }
            if (stBattleUdpConnRsp != null) {
                stBattleUdpConnRsp.release();
                stBattleUdpConnRsp = null;
            }
            // The snake blocks here are mixed with food-position fields. stNormalFoodPositionInfo
            // and stNormalFoodPositionInfoNew are distinct fields, so a body can hold either, both
            // or neither, and the method handles each case with one test per field.
            if (stSnakeMoveStatusInfoElemNtf != null) {
                stSnakeMoveStatusInfoElemNtf.release();
                stSnakeMoveStatusInfoElemNtf = null;
            }
            if (stSnakeBodyInfo != null) {
                stSnakeBodyInfo.release();
                stSnakeBodyInfo = null;
            }
            if (stSnakeBattleRankInfoNtf != null) {
                stSnakeBattleRankInfoNtf.release();
                stSnakeBattleRankInfoNtf = null;
            }
            if (stNormalFoodPositionInfo != null) {
                stNormalFoodPositionInfo.release();
                stNormalFoodPositionInfo = null;
            }
            if (stNormalFoodPositionInfoNew != null) {
                stNormalFoodPositionInfoNew.release();
                stNormalFoodPositionInfoNew = null;
            }
            // Nine observe blocks run from stCSObserveQueryReq to stCSStartObserveNtf.
            // stSSStartObserveRsp is among them despite its SS prefix, and it is released like the
            // CS fields around it.
            if (stCSObserveQueryReq != null) {
                stCSObserveQueryReq.release();
                stCSObserveQueryReq = null;
            }
            if (stCSObserveQueryRsp != null) {
                stCSObserveQueryRsp.release();
                stCSObserveQueryRsp = null;
            }
            if (stCSStartObserveReq != null) {
                stCSStartObserveReq.release();
                stCSStartObserveReq = null;
            }
            if (stCSStartObserveRsp != null) {
                stCSStartObserveRsp.release();
                stCSStartObserveRsp = null;
            }
            if (stCSStopObserveReq != null) {
                stCSStopObserveReq.release();
                stCSStopObserveReq = null;
            }
            if (stCSStopObserveRsp != null) {
                stCSStopObserveRsp.release();
                stCSStopObserveRsp = null;
            }
            if (stCSTermObserveNtf != null) {
                stCSTermObserveNtf.release();
                stCSTermObserveNtf = null;
            }
            if (stSSStartObserveRsp != null) {
                stSSStartObserveRsp.release();
                stSSStartObserveRsp = null;
            }
            if (stCSStartObserveNtf != null) {
                stCSStartObserveNtf.release();
                stCSStartObserveNtf = null;
            }
            // stSnakeBaseInfo, stFoodBaseInfo and stFoodPositionInfo are separate from the
            // lock-step fields near the end, such as stLockStepSnakeBaseInfo. Each field has
            // exactly the block written for it.
            if (stSnakeBaseInfo != null) {
                stSnakeBaseInfo.release();
                stSnakeBaseInfo = null;
            }
            if (stFoodBaseInfo != null) {
                stFoodBaseInfo.release();
                stFoodBaseInfo = null;
            }
            if (stFoodPositionInfo != null) {
                stFoodPositionInfo.release();
                stFoodPositionInfo = null;
            }
            if (stBtlPlayerInfo != null) {
                stBtlPlayerInfo.release();
                stBtlPlayerInfo = null;
            }
            if (stSnakeMoveReq != null) {
                stSnakeMoveReq.release();
                stSnakeMoveReq = null;
            }
            if (stSnakeAccelerateReq != null) {
                stSnakeAccelerateReq.release();
                stSnakeAccelerateReq = null;
            }
            // stFoodDel and stSnakeDel are released in that order when both are set. If the first
            // release threw, stSnakeDel would keep its object, because control would never reach
            // its block.
            if (stFoodDel != null) {
                stFoodDel.release();
                stFoodDel = null;
            }
            if (stSnakeDel != null) {
                stSnakeDel.release();
                stSnakeDel = null;
            }
            if (stSnakePosNtf != null) {
                stSnakePosNtf.release();
                stSnakePosNtf = null;
            }
            // stBattleRoomReq and stBattleRoomRsp here are different fields from stSSBattleRoomReq
            // and stSSBattleRoomRsp in the SS run. Releasing this pair leaves the SS pair to its
            // own tests.
            if (stBattleRoomReq != null) {
                stBattleRoomReq.release();
                stBattleRoomReq = null;
            }
            if (stBattleRoomRsp != null) {
                stBattleRoomRsp.release();
                stBattleRoomRsp = null;
            }
            if (stBattleStartReq != null) {
                stBattleStartReq.release();
                stBattleStartReq = null;
            }
            if (stBattleStartRsp != null) {
                stBattleStartRsp.release();
                stBattleStartRsp = null;
            }
            if (stBattleEndNtf != null) {
                stBattleEndNtf.release();
                stBattleEndNtf = null;
            }
            if (stGSGMCmdReq != null) {
                stGSGMCmdReq.release();
                stGSGMCmdReq = null;
            }
            if (stGSGMCmdRes != null) {
                stGSGMCmdRes.release();
                stGSGMCmdRes = null;
            }
            // Four vision-shared blocks follow. Only the stop side has Req and Res fields; the
            // start side has just a notify. Any of the four can be set or null without affecting
            // the others.
            if (stCSStopVisionSharedReq != null) {
                stCSStopVisionSharedReq.release();
                stCSStopVisionSharedReq = null;
            }
            if (stCSStopVisionSharedRes != null) {
                stCSStopVisionSharedRes.release();
                stCSStopVisionSharedRes = null;
            }
            if (stCSStopVisionSharedNtf != null) {
                stCSStopVisionSharedNtf.release();
                stCSStopVisionSharedNtf = null;
            }
            if (stCSStartVisionSharedNtf != null) {
                stCSStartVisionSharedNtf.release();
                stCSStartVisionSharedNtf = null;
            }
            if (stCSSnakeSyncReq != null) {
                stCSSnakeSyncReq.release();
                stCSSnakeSyncReq = null;
            }
            if (stCSSnakeSyncRes != null) {
                stCSSnakeSyncRes.release();
                stCSSnakeSyncRes = null;
            }
            // stClearBattle is a single field with no matching request or response. It is released
            // only when it holds an object.
            if (stClearBattle != null) {
                stClearBattle.release();
                stClearBattle = null;
            }
            if (stCSGetMicroReq != null) {
                stCSGetMicroReq.release();
                stCSGetMicroReq = null;
            }
            if (stCSGetMicroRsp != null) {
                stCSGetMicroRsp.release();
                stCSGetMicroRsp = null;
            }
            if (stMicroInfoNotify != null) {
                stMicroInfoNotify.release();
                stMicroInfoNotify = null;
            }
            if (stVoipAccessInfoNtf != null) {
                stVoipAccessInfoNtf.release();
                stVoipAccessInfoNtf = null;
            }
            // stKillReflectionArray is used under that name and is handled like any other field: a
            // non-null value is released and then cleared.
            if (stKillReflectionArray != null) {
                stKillReflectionArray.release();
                stKillReflectionArray = null;
            }
            // Seven follow-related blocks run from stGSFollowReq to stGSFollowInfoNtf. The fans
            // fields sit among them but are separate fields, so a body holding only
            // stGSGetFansByTimeDescRes makes one release call in this run.
            if (stGSFollowReq != null) {
                stGSFollowReq.release();
                stGSFollowReq = null;
            }
            if (stGSFollowRes != null) {
                stGSFollowRes.release();
                stGSFollowRes = null;
            }
            if (stGSGetFollowByTimeDescReq != null) {
                stGSGetFollowByTimeDescReq.release();
                stGSGetFollowByTimeDescReq = null;
            }
            if (stGSGetFollowByTimeDescRes != null) {
                stGSGetFollowByTimeDescRes.release();
                stGSGetFollowByTimeDescRes = null;
            }
            if (stGSGetFansByTimeDescReq != null) {
                stGSGetFansByTimeDescReq.release();
                stGSGetFansByTimeDescReq = null;
            }
            if (stGSGetFansByTimeDescRes != null) {
                stGSGetFansByTimeDescRes.release();
                stGSGetFansByTimeDescRes = null;
            }
            if (stGSFollowInfoNtf != null) {
                stGSFollowInfoNtf.release();
                stGSFollowInfoNtf = null;
            }
            // stUIAction has no prefix at all. It is released under the same rule as the prefixed
            // fields, so a body holding it makes one release call here.
            if (stUIAction != null) {
                stUIAction.release();
                stUIAction = null;
            }
            if (stBattleEndFlagNtf != null) {
                stBattleEndFlagNtf.release();
                stBattleEndFlagNtf = null;
            }
            if (stGSGetOnlineStateReq != null) {
                stGSGetOnlineStateReq.release();
                stGSGetOnlineStateReq = null;
            }
            if (stGSGetOnlineStateRes != null) {
                stGSGetOnlineStateRes.release();
                stGSGetOnlineStateRes = null;
            }
            if (stGSBackLobbyNtf != null) {
                stGSBackLobbyNtf.release();
                stGSBackLobbyNtf = null;
            }
            if (stGSWatchRelMemberReq != null) {
                stGSWatchRelMemberReq.release();
                stGSWatchRelMemberReq = null;
            }
            if (stGSWatchRelMemberRes != null) {
                stGSWatchRelMemberRes.release();
                stGSWatchRelMemberRes = null;
            }
            if (stGSFlushFeedReq != null) {
                stGSFlushFeedReq.release();
                stGSFlushFeedReq = null;
            }
            if (stGSFlushFeedRes != null) {
                stGSFlushFeedRes.release();
                stGSFlushFeedRes = null;
            }
            if (stSmallRoomVoipAccessInfoNtf != null) {
                stSmallRoomVoipAccessInfoNtf.release();
                stSmallRoomVoipAccessInfoNtf = null;
            }
            // stGSSearchPlayerReq and stGSSearchPlayerRes sit between voip and snake-move fields.
            // The position is just a place in the sequence, with no effect on whether they are
            // released.
            if (stGSSearchPlayerReq != null) {
                stGSSearchPlayerReq.release();
                stGSSearchPlayerReq = null;
            }
            if (stGSSearchPlayerRes != null) {
                stGSSearchPlayerRes.release();
                stGSSearchPlayerRes = null;
            }
            if (stSnakeMoveElemNtf != null) {
                stSnakeMoveElemNtf.release();
                stSnakeMoveElemNtf = null;
            }
            if (stSnakeHeadPosElemNtf != null) {
                stSnakeHeadPosElemNtf.release();
                stSnakeHeadPosElemNtf = null;
            }
            // Fourteen team and invite blocks run from stGSInviteReq to stGSKickMemberNtf.
            // stGSKickTeamNtf and stGSKickMemberNtf are separate fields, as are stGSInviteNtf and
            // stSSInviteNtf further down.
            if (stGSInviteReq != null) {
                stGSInviteReq.release();
                stGSInviteReq = null;
            }
            if (stGSInviteRes != null) {
                stGSInviteRes.release();
                stGSInviteRes = null;
            }
            if (stGSNewTeamReq != null) {
                stGSNewTeamReq.release();
                stGSNewTeamReq = null;
            }
            if (stGSNewTeamRes != null) {
                stGSNewTeamRes.release();
                stGSNewTeamRes = null;
            }
            if (stGSLeaveTeamNtf != null) {
                stGSLeaveTeamNtf.release();
                stGSLeaveTeamNtf = null;
            }
            if (stGSKickTeamNtf != null) {
                stGSKickTeamNtf.release();
                stGSKickTeamNtf = null;
            }
            if (stGSJoinTeamNtf != null) {
                stGSJoinTeamNtf.release();
                stGSJoinTeamNtf = null;
            }
            if (stGSFlushTeamReq != null) {
                stGSFlushTeamReq.release();
                stGSFlushTeamReq = null;
            }
            if (stGSFlushTeamRes != null) {
                stGSFlushTeamRes.release();
                stGSFlushTeamRes = null;
            }
            if (stGSInviteResultNtf != null) {
                stGSInviteResultNtf.release();
                stGSInviteResultNtf = null;
            }
            if (stGSAcceptInviteReq != null) {
                stGSAcceptInviteReq.release();
                stGSAcceptInviteReq = null;
            }
            if (stGSAcceptInviteRes != null) {
                stGSAcceptInviteRes.release();
                stGSAcceptInviteRes = null;
            }
            if (stGSInviteNtf != null) {
                stGSInviteNtf.release();
                stGSInviteNtf = null;
            }
            if (stGSKickMemberNtf != null) {
                stGSKickMemberNtf.release();
                stGSKickMemberNtf = null;
            }
            // The private-chat fields are split by stGSChatNtf and stBattleTeamReadyNtf. Each
            // block still touches only its own field, so the split changes nothing except call
            // order.
            if (stGSPrivateChatSendReq != null) {
                stGSPrivateChatSendReq.release();
                stGSPrivateChatSendReq = null;
            }
            if (stGSPrivateChatSendRes != null) {
                stGSPrivateChatSendRes.release();
                stGSPrivateChatSendRes = null;
            }
            if (stGSChatNtf != null) {
                stGSChatNtf.release();
                stGSChatNtf = null;
            }
            if (stBattleTeamReadyNtf != null) {
                stBattleTeamReadyNtf.release();
                stBattleTeamReadyNtf = null;
            }
            if (stGSPrivateChatGetReq != null) {
                stGSPrivateChatGetReq.release();
                stGSPrivateChatGetReq = null;
            }
            if (stGSPrivateChatGetRes != null) {
                stGSPrivateChatGetRes.release();
                stGSPrivateChatGetRes = null;
            }
            if (stGSPrivateChatReadReq != null) {
                stGSPrivateChatReadReq.release();
                stGSPrivateChatReadReq = null;
            }
            if (stGSPrivateChatReadRes != null) {
                stGSPrivateChatReadRes.release();
                stGSPrivateChatReadRes = null;
            }
            if (stGSGetRecentTeamMemberReq != null) {
                stGSGetRecentTeamMemberReq.release();
                stGSGetRecentTeamMemberReq = null;
            }
            if (stGSGetRecentTeamMemberRes != null) {
                stGSGetRecentTeamMemberRes.release();
                stGSGetRecentTeamMemberRes = null;
            }
            if (stGSGetFollowForTeamMatchReq != null) {
                stGSGetFollowForTeamMatchReq.release();
                stGSGetFollowForTeamMatchReq = null;
            }
            if (stGSGetFollowForTeamMatchRes != null) {
                stGSGetFollowForTeamMatchRes.release();
                stGSGetFollowForTeamMatchRes = null;
            }
            // Three box blocks follow. stSSBoxUpdateNotify in the SS run and the shop-box fields
            // later on are distinct fields with their own tests.
            if (stGSBoxNtf != null) {
                stGSBoxNtf.release();
                stGSBoxNtf = null;
            }
            if (stGSGetBoxReq != null) {
                stGSGetBoxReq.release();
                stGSGetBoxReq = null;
            }
            if (stGSGetBoxRes != null) {
                stGSGetBoxRes.release();
                stGSGetBoxRes = null;
            }
            if (stGSGetFansForChatReq != null) {
                stGSGetFansForChatReq.release();
                stGSGetFansForChatReq = null;
            }
            if (stGSGetFansForChatRes != null) {
                stGSGetFansForChatRes.release();
                stGSGetFansForChatRes = null;
            }
            if (stGSGetFollowByOnlineReq != null) {
                stGSGetFollowByOnlineReq.release();
                stGSGetFollowByOnlineReq = null;
            }
            if (stGSGetFollowByOnlineRes != null) {
                stGSGetFollowByOnlineRes.release();
                stGSGetFollowByOnlineRes = null;
            }
            if (stGSGetFansByFansReq != null) {
                stGSGetFansByFansReq.release();
                stGSGetFansByFansReq = null;
            }
            if (stGSGetFansByFansRes != null) {
                stGSGetFansByFansRes.release();
                stGSGetFansByFansRes = null;
            }
            // stSnakeSkillReq and stSnakeSkillRsp are released independently. stCSSnakeSkillSetNtf
            // and stCSSnakeSkillStateNtf later on are separate fields.
            if (stSnakeSkillReq != null) {
                stSnakeSkillReq.release();
                stSnakeSkillReq = null;
            }
            if (stSnakeSkillRsp != null) {
                stSnakeSkillRsp.release();
                stSnakeSkillRsp = null;
            }
            if (stGSGetIosReviewReq != null) {
                stGSGetIosReviewReq.release();
                stGSGetIosReviewReq = null;
            }
            if (stGSGetIosReviewRes != null) {
                stGSGetIosReviewRes.release();
                stGSGetIosReviewRes = null;
            }
            if (stGSSendIosReviewReq != null) {
                stGSSendIosReviewReq.release();
                stGSSendIosReviewReq = null;
            }
            if (stGSSendIosReviewRes != null) {
                stGSSendIosReviewRes.release();
                stGSSendIosReviewRes = null;
            }
            if (stGSBtlControlInfoReq != null) {
                stGSBtlControlInfoReq.release();
                stGSBtlControlInfoReq = null;
            }
            if (stGSBtlControlInfoRes != null) {
                stGSBtlControlInfoRes.release();
                stGSBtlControlInfoRes = null;
            }
            // Seven chat-room blocks run from stGSCreateChatRoomReq to stGSChatNotify.
            // stGSChatNotify and the earlier stGSChatNtf are two different fields, and both are
            // released when both are set.
            if (stGSCreateChatRoomReq != null) {
                stGSCreateChatRoomReq.release();
                stGSCreateChatRoomReq = null;
            }
            if (stGSCreateChatRoomRes != null) {
                stGSCreateChatRoomRes.release();
                stGSCreateChatRoomRes = null;
            }
            if (stGSSendChatMsgReq != null) {
                stGSSendChatMsgReq.release();
                stGSSendChatMsgReq = null;
            }
            if (stGSSendChatMsgRes != null) {
                stGSSendChatMsgRes.release();
                stGSSendChatMsgRes = null;
            }
            if (stGSChatReadReq != null) {
                stGSChatReadReq.release();
                stGSChatReadReq = null;
            }
            if (stGSChatReadRes != null) {
                stGSChatReadRes.release();
                stGSChatReadRes = null;
            }
            if (stGSChatNotify != null) {
                stGSChatNotify.release();
                stGSChatNotify = null;
            }
            if (stGSSetLocationReq != null) {
                stGSSetLocationReq.release();
                stGSSetLocationReq = null;
            }
            if (stGSSetLocationRes != null) {
                stGSSetLocationRes.release();
                stGSSetLocationRes = null;
            }
            // The method has 590 blocks. On a body where every field is already null, a call makes
            // 590 comparisons and no release calls. That is also what a repeated call does after a
            // first call has run to the end.
            if (stCSGradeConfNtf != null) {
                stCSGradeConfNtf.release();
                stCSGradeConfNtf = null;
            }
            if (stCSBattleProcessNtf != null) {
                stCSBattleProcessNtf.release();
                stCSBattleProcessNtf = null;
            }
            // stGSTssReq, stGSTssRes and stGSTssNtf are used under those names and handled like
            // the rest. Each non-null field is released and then cleared.
            if (stGSTssReq != null) {
                stGSTssReq.release();
                stGSTssReq = null;
            }
            if (stGSTssRes != null) {
                stGSTssRes.release();
                stGSTssRes = null;
            }
            if (stGSTssNtf != null) {
                stGSTssNtf.release();
                stGSTssNtf = null;
            }
            if (stGSFollowListNtf != null) {
                stGSFollowListNtf.release();
                stGSFollowListNtf = null;
            }
            // stGSDebuMsgNtf keeps that spelling. It is a single notify field and is released like
            // any other.
            if (stGSDebuMsgNtf != null) {
                stGSDebuMsgNtf.release();
                stGSDebuMsgNtf = null;
            }
            if (stCSAddBuffNtf != null) {
                stCSAddBuffNtf.release();
                stCSAddBuffNtf = null;
            }
            if (stCSRemoveBuffNtf != null) {
                stCSRemoveBuffNtf.release();
                stCSRemoveBuffNtf = null;
            }
            // stFrameEndFlag sits between the buff notifies and the counting-down notify. Like
            // every field, it is released only when non-null.
            if (stFrameEndFlag != null) {
                stFrameEndFlag.release();
                stFrameEndFlag = null;
            }
            if (stCSBattleCountingDownNtf != null) {
                stCSBattleCountingDownNtf.release();
                stCSBattleCountingDownNtf = null;
            }
            if (stGSPlatformFriendsReq != null) {
                stGSPlatformFriendsReq.release();
                stGSPlatformFriendsReq = null;
            }
            if (stGSPlatformFriendsRes != null) {
                stGSPlatformFriendsRes.release();
                stGSPlatformFriendsRes = null;
            }
            if (stCSSnakeRoleChangeNtf != null) {
                stCSSnakeRoleChangeNtf.release();
                stCSSnakeRoleChangeNtf = null;
            }
            if (stCSZombieModeOverviewNtf != null) {
                stCSZombieModeOverviewNtf.release();
                stCSZombieModeOverviewNtf = null;
            }
            if (stCSSnakeSkillSetNtf != null) {
                stCSSnakeSkillSetNtf.release();
                stCSSnakeSkillSetNtf = null;
            }
            // Six chat online, info and operation blocks follow. Each request and response is its
            // own field, so three requests can be set while all three responses are null, giving
            // three release calls.
            if (stGSChatOnlineReq != null) {
                stGSChatOnlineReq.release();
                stGSChatOnlineReq = null;
            }
            if (stGSChatOnlineRes != null) {
                stGSChatOnlineRes.release();
                stGSChatOnlineRes = null;
            }
            if (stGSGetChatInfoReq != null) {
                stGSGetChatInfoReq.release();
                stGSGetChatInfoReq = null;
            }
            if (stGSGetChatInfoRes != null) {
                stGSGetChatInfoRes.release();
                stGSGetChatInfoRes = null;
            }
            if (stGSChatOpReq != null) {
                stGSChatOpReq.release();
                stGSChatOpReq = null;
            }
            if (stGSChatOpRes != null) {
                stGSChatOpRes.release();
                stGSChatOpRes = null;
            }
            if (stSnakeInfoNtf != null) {
                stSnakeInfoNtf.release();
                stSnakeInfoNtf = null;
            }
            if (stCSSnakeEmitSkillNtf != null) {
                stCSSnakeEmitSkillNtf.release();
                stCSSnakeEmitSkillNtf = null;
            }
            if (stGSFollowListReq != null) {
                stGSFollowListReq.release();
                stGSFollowListReq = null;
            }
            if (stSnakeMoveFrameNtf != null) {
                stSnakeMoveFrameNtf.release();
                stSnakeMoveFrameNtf = null;
            }
            // stCSBatLostNtf is used under that exact name. The block does not depend on any
            // nearby snake-skill field.
            if (stCSBatLostNtf != null) {
                stCSBatLostNtf.release();
                stCSBatLostNtf = null;
            }
            if (stCSSnakeSkillStateNtf != null) {
                stCSSnakeSkillStateNtf.release();
                stCSSnakeSkillStateNtf = null;
            }
            // The chat-option and chat-name pairs are split by stGSEnterBattleOKNtf. Releasing the
            // first pair does not reach past that block to the second pair.
            if (stGSSetChatOptionReq != null) {
                stGSSetChatOptionReq.release();
                stGSSetChatOptionReq = null;
            }
            if (stGSSetChatOptionRes != null) {
                stGSSetChatOptionRes.release();
                stGSSetChatOptionRes = null;
            }
            if (stGSEnterBattleOKNtf != null) {
                stGSEnterBattleOKNtf.release();
                stGSEnterBattleOKNtf = null;
            }
            if (stGSSetChatNameReq != null) {
                stGSSetChatNameReq.release();
                stGSSetChatNameReq = null;
            }
            if (stGSSetChatNameRes != null) {
                stGSSetChatNameRes.release();
                stGSSetChatNameRes = null;
            }
            if (stGSHiScoreReq != null) {
                stGSHiScoreReq.release();
                stGSHiScoreReq = null;
            }
            if (stGSHiScoreRes != null) {
                stGSHiScoreRes.release();
                stGSHiScoreRes = null;
            }
            if (stCSAddScoreTipsNtf != null) {
                stCSAddScoreTipsNtf.release();
                stCSAddScoreTipsNtf = null;
            }
            // The four time-box blocks hold two Req and Res pairs, start and open. Worked example:
            // with only stGSOpenTimeBoxRes set, this run makes one release call and three
            // comparisons.
            if (stGSStartTimeBoxReq != null) {
                stGSStartTimeBoxReq.release();
                stGSStartTimeBoxReq = null;
            }
            if (stGSStartTimeBoxRes != null) {
                stGSStartTimeBoxRes.release();
                stGSStartTimeBoxRes = null;
            }
            if (stGSOpenTimeBoxReq != null) {
                stGSOpenTimeBoxReq.release();
                stGSOpenTimeBoxReq = null;
            }
            if (stGSOpenTimeBoxRes != null) {
                stGSOpenTimeBoxRes.release();
                stGSOpenTimeBoxRes = null;
            }
            // A long run of guild blocks starts here. Session and tips notifies are interleaved
            // with it, but each block still handles only the field it names.
            if (stCSGuildCreateReq != null) {
                stCSGuildCreateReq.release();
                stCSGuildCreateReq = null;
            }
            // Failure trace: if release() on stCSGuildCreateRes threw, stCSGuildCreateReq would
            // already be released and null. stCSGuildCreateRes would still hold its object,
            // because its clearing line was skipped, and no later block would run.
            if (stCSGuildCreateRes != null) {
                stCSGuildCreateRes.release();
                stCSGuildCreateRes = null;
            }
            if (stCSGuildIconModifyReq != null) {
                stCSGuildIconModifyReq.release();
                stCSGuildIconModifyReq = null;
            }
            if (stCSGuildIconModifyRes != null) {
                stCSGuildIconModifyRes.release();
                stCSGuildIconModifyRes = null;
            }
            if (stCSGuildRecommendReq != null) {
                stCSGuildRecommendReq.release();
                stCSGuildRecommendReq = null;
            }
            if (stCSGuildRecommendRes != null) {
                stCSGuildRecommendRes.release();
                stCSGuildRecommendRes = null;
            }
            if (stCSGuildSearchReq != null) {
                stCSGuildSearchReq.release();
                stCSGuildSearchReq = null;
            }
            if (stCSGuildSearchRes != null) {
                stCSGuildSearchRes.release();
                stCSGuildSearchRes = null;
            }
            if (stCSGuildGetDetailReq != null) {
                stCSGuildGetDetailReq.release();
                stCSGuildGetDetailReq = null;
            }
            if (stCSGuildGetDetailRes != null) {
                stCSGuildGetDetailRes.release();
                stCSGuildGetDetailRes = null;
            }
            if (stCSGuildApplyJoinReq != null) {
                stCSGuildApplyJoinReq.release();
                stCSGuildApplyJoinReq = null;
            }
            if (stCSGuildApplyJoinRes != null) {
                stCSGuildApplyJoinRes.release();
                stCSGuildApplyJoinRes = null;
            }
            if (stCSGuildFollowReq != null) {
                stCSGuildFollowReq.release();
                stCSGuildFollowReq = null;
            }
            if (stCSGuildFollowRes != null) {
                stCSGuildFollowRes.release();
                stCSGuildFollowRes = null;
            }
            // stCSSessionCalcuPreviewNtf and stCSSessionCalcuNtf are two distinct fields placed
            // inside the guild run. Their placement does not tie them to any guild field.
            if (stCSSessionCalcuPreviewNtf != null) {
                stCSSessionCalcuPreviewNtf.release();
                stCSSessionCalcuPreviewNtf = null;
            }
            if (stCSSessionCalcuNtf != null) {
                stCSSessionCalcuNtf.release();
                stCSSessionCalcuNtf = null;
            }
            if (stCSGuildMemberReq != null) {
                stCSGuildMemberReq.release();
                stCSGuildMemberReq = null;
            }
            if (stCSGuildMemberRes != null) {
                stCSGuildMemberRes.release();
                stCSGuildMemberRes = null;
            }
            if (stCSGuildQuickJoinReq != null) {
                stCSGuildQuickJoinReq.release();
                stCSGuildQuickJoinReq = null;
            }
            if (stCSGuildQuickJoinRes != null) {
                stCSGuildQuickJoinRes.release();
                stCSGuildQuickJoinRes = null;
            }
            if (stCSNewPlayerJoinTipsNtf != null) {
                stCSNewPlayerJoinTipsNtf.release();
                stCSNewPlayerJoinTipsNtf = null;
            }
            if (stCSGuildQuitReq != null) {
                stCSGuildQuitReq.release();
                stCSGuildQuitReq = null;
            }
            if (stCSGuildQuitRes != null) {
                stCSGuildQuitRes.release();
                stCSGuildQuitRes = null;
            }
            if (stCSGuildGetLogReq != null) {
                stCSGuildGetLogReq.release();
                stCSGuildGetLogReq = null;
            }
            if (stCSGuildGetLogRes != null) {
                stCSGuildGetLogRes.release();
                stCSGuildGetLogRes = null;
            }
            if (stCSGuildKickReq != null) {
                stCSGuildKickReq.release();
                stCSGuildKickReq = null;
            }
            if (stCSGuildKickRes != null) {
                stCSGuildKickRes.release();
                stCSGuildKickRes = null;
            }
            // Three guild invite pairs follow: invite, accept-invite and reject-invite.
            // stCSGuildRejectReq and stCSGuildAcceptReq after them are separate fields from the
            // invite-accept and invite-reject ones.
            if (stCSGuildInviteReq != null) {
                stCSGuildInviteReq.release();
                stCSGuildInviteReq = null;
            }
            if (stCSGuildInviteRes != null) {
                stCSGuildInviteRes.release();
                stCSGuildInviteRes = null;
            }
            if (stCSGuildInviteAcceptReq != null) {
                stCSGuildInviteAcceptReq.release();
                stCSGuildInviteAcceptReq = null;
            }
            if (stCSGuildInviteAcceptRes != null) {
                stCSGuildInviteAcceptRes.release();
                stCSGuildInviteAcceptRes = null;
            }
            if (stCSGuildInviteRejectReq != null) {
                stCSGuildInviteRejectReq.release();
                stCSGuildInviteRejectReq = null;
            }
            if (stCSGuildInviteRejectRes != null) {
                stCSGuildInviteRejectRes.release();
                stCSGuildInviteRejectRes = null;
            }
            if (stCSGuildRejectReq != null) {
                stCSGuildRejectReq.release();
                stCSGuildRejectReq = null;
            }
            if (stCSGuildRejectRes != null) {
                stCSGuildRejectRes.release();
                stCSGuildRejectRes = null;
            }
            if (stCSGuildAcceptReq != null) {
                stCSGuildAcceptReq.release();
                stCSGuildAcceptReq = null;
            }
            if (stCSGuildAcceptRes != null) {
                stCSGuildAcceptRes.release();
                stCSGuildAcceptRes = null;
            }
            if (stCSGuildNtf != null) {
                stCSGuildNtf.release();
                stCSGuildNtf = null;
            }
            if (stCSGuildGetApplyListReq != null) {
                stCSGuildGetApplyListReq.release();
                stCSGuildGetApplyListReq = null;
            }
            if (stCSGuildGetApplyListRes != null) {
                stCSGuildGetApplyListRes.release();
                stCSGuildGetApplyListRes = null;
            }
            // stSSGuildLogin has an SS prefix but sits among CS guild fields. It is released under
            // the same rule, and its neighbours' state has no effect on it.
            if (stSSGuildLogin != null) {
                stSSGuildLogin.release();
                stSSGuildLogin = null;
            }
            if (stCSGuildGetInviteListReq != null) {
                stCSGuildGetInviteListReq.release();
                stCSGuildGetInviteListReq = null;
            }
            if (stCSGuildGetInviteListRes != null) {
                stCSGuildGetInviteListRes.release();
                stCSGuildGetInviteListRes = null;
            }
            // Four zombie-candidate blocks follow. stCSZombieModeOverviewNtf, earlier in the list,
            // is a separate field.
            if (stCSZombieCandidateOpenNtf != null) {
                stCSZombieCandidateOpenNtf.release();
                stCSZombieCandidateOpenNtf = null;
            }
            if (stCSZombieCandidateNumNtf != null) {
                stCSZombieCandidateNumNtf.release();
                stCSZombieCandidateNumNtf = null;
            }
            if (stCSZombieCandidateReq != null) {
                stCSZombieCandidateReq.release();
                stCSZombieCandidateReq = null;
            }
            if (stCSZombieCandidateRsp != null) {
                stCSZombieCandidateRsp.release();
                stCSZombieCandidateRsp = null;
            }
            if (stGSGetNewbieReq != null) {
                stGSGetNewbieReq.release();
                stGSGetNewbieReq = null;
            }
            if (stGSGetNewbieRes != null) {
                stGSGetNewbieRes.release();
                stGSGetNewbieRes = null;
            }
            // stGSShopBuyBoxReq, stGSShopBuyBoxRes and the shop-box status pair are distinct from
            // the stCSShopBox fields later on. Each field is tested separately.
            if (stGSShopBuyBoxReq != null) {
                stGSShopBuyBoxReq.release();
                stGSShopBuyBoxReq = null;
            }
            if (stGSShopBuyBoxRes != null) {
                stGSShopBuyBoxRes.release();
                stGSShopBuyBoxRes = null;
            }
            if (stGSGetShopBoxStatusReq != null) {
                stGSGetShopBoxStatusReq.release();
                stGSGetShopBoxStatusReq = null;
            }
            if (stGSGetShopBoxStatusRes != null) {
                stGSGetShopBoxStatusRes.release();
                stGSGetShopBoxStatusRes = null;
            }
            if (stSSGuildMemberReport != null) {
                stSSGuildMemberReport.release();
                stSSGuildMemberReport = null;
            }
            if (stCSTeammatePositionNtf != null) {
                stCSTeammatePositionNtf.release();
                stCSTeammatePositionNtf = null;
            }
            if (stCSGuildActiveConfNtf != null) {
                stCSGuildActiveConfNtf.release();
                stCSGuildActiveConfNtf = null;
            }
            if (stCSSessionNameNtf != null) {
                stCSSessionNameNtf.release();
                stCSSessionNameNtf = null;
            }
            if (stCSGuildRedPointNtf != null) {
                stCSGuildRedPointNtf.release();
                stCSGuildRedPointNtf = null;
            }
            // This change-nick-name pair is separate from the earlier change-name pair. A body
            // holding both pairs makes four release calls across the two places.
            if (stGSReqChangeNickName != null) {
                stGSReqChangeNickName.release();
                stGSReqChangeNickName = null;
            }
            if (stGSRspChangeNickName != null) {
                stGSRspChangeNickName.release();
                stGSRspChangeNickName = null;
            }
            if (stGSReqBoundTips != null) {
                stGSReqBoundTips.release();
                stGSReqBoundTips = null;
            }
            if (stGSRspBoundTips != null) {
                stGSRspBoundTips.release();
                stGSRspBoundTips = null;
            }
            // stGSGachaConfInfo is a single field. It is released only if it holds an object.
            if (stGSGachaConfInfo != null) {
                stGSGachaConfInfo.release();
                stGSGachaConfInfo = null;
            }
            if (stGSPushSettingReq != null) {
                stGSPushSettingReq.release();
                stGSPushSettingReq = null;
            }
            if (stGSPushSettingRes != null) {
                stGSPushSettingRes.release();
                stGSPushSettingRes = null;
            }
            if (stGSPushSettingNtf != null) {
                stGSPushSettingNtf.release();
                stGSPushSettingNtf = null;
            }
            if (stGSGetGuildAwardReq != null) {
                stGSGetGuildAwardReq.release();
                stGSGetGuildAwardReq = null;
            }
            if (stGSGetGuildAwardRes != null) {
                stGSGetGuildAwardRes.release();
                stGSGetGuildAwardRes = null;
            }
            // stCSLevelConfNtf and stCSLevelUpNtf are released independently, with the guild award
            // progress notify following them.
            if (stCSLevelConfNtf != null) {
                stCSLevelConfNtf.release();
                stCSLevelConfNtf = null;
            }
            if (stCSLevelUpNtf != null) {
                stCSLevelUpNtf.release();
                stCSLevelUpNtf = null;
            }
            if (stGSGetGuildAwardProgressNtf != null) {
                stGSGetGuildAwardProgressNtf.release();
                stGSGetGuildAwardProgressNtf = null;
            }
            if (stCSOvertimeTipsNtf != null) {
                stCSOvertimeTipsNtf.release();
                stCSOvertimeTipsNtf = null;
            }
            if (stCSGameItemsIconConfNtf != null) {
                stCSGameItemsIconConfNtf.release();
                stCSGameItemsIconConfNtf = null;
            }
            if (stCSTeamGotoPosReq != null) {
                stCSTeamGotoPosReq.release();
                stCSTeamGotoPosReq = null;
            }
            if (stCSTeamGotoPosRes != null) {
                stCSTeamGotoPosRes.release();
                stCSTeamGotoPosRes = null;
            }
            if (stGSFlushTeamNtf != null) {
                stGSFlushTeamNtf.release();
                stGSFlushTeamNtf = null;
            }
            if (stCSSkillDebugInfoNtf != null) {
                stCSSkillDebugInfoNtf.release();
                stCSSkillDebugInfoNtf = null;
            }
            // Eight chat-channel blocks run from stCSSwitchChatChannelReq to
            // stCSChatChannelConnAddrRsp. The SS chat-channel fields near the end are separate
            // fields with their own blocks.
            if (stCSSwitchChatChannelReq != null) {
                stCSSwitchChatChannelReq.release();
                stCSSwitchChatChannelReq = null;
            }
            if (stCSSwitchChatChannelRsp != null) {
                stCSSwitchChatChannelRsp.release();
                stCSSwitchChatChannelRsp = null;
            }
            if (stCSChatChannelOverviewReq != null) {
                stCSChatChannelOverviewReq.release();
                stCSChatChannelOverviewReq = null;
            }
            if (stCSChatChannelOverviewRsp != null) {
                stCSChatChannelOverviewRsp.release();
                stCSChatChannelOverviewRsp = null;
            }
            if (stCSConnChatChannelReq != null) {
                stCSConnChatChannelReq.release();
                stCSConnChatChannelReq = null;
            }
            if (stCSConnChatChannelRsp != null) {
                stCSConnChatChannelRsp.release();
                stCSConnChatChannelRsp = null;
            }
            if (stCSChatChannelConnAddrReq != null) {
                stCSChatChannelConnAddrReq.release();
                stCSChatChannelConnAddrReq = null;
            }
            if (stCSChatChannelConnAddrRsp != null) {
                stCSChatChannelConnAddrRsp.release();
                stCSChatChannelConnAddrRsp = null;
            }
            if (stCSActivityGameModeOpenConfNtf != null) {
                stCSActivityGameModeOpenConfNtf.release();
                stCSActivityGameModeOpenConfNtf = null;
            }
            if (stSSKeepChatChannelNtf != null) {
                stSSKeepChatChannelNtf.release();
                stSSKeepChatChannelNtf = null;
            }
            if (stCSReconnChatChannelNtf != null) {
                stCSReconnChatChannelNtf.release();
                stCSReconnChatChannelNtf = null;
            }
            if (stCSGradeRewardPreviewNtf != null) {
                stCSGradeRewardPreviewNtf.release();
                stCSGradeRewardPreviewNtf = null;
            }
            if (stGSSendFlowerMailNtf != null) {
                stGSSendFlowerMailNtf.release();
                stGSSendFlowerMailNtf = null;
            }
            if (stCSObserverCountNtf != null) {
                stCSObserverCountNtf.release();
                stCSObserverCountNtf = null;
            }
            // Four picture-wall blocks follow. stSSGetPicWallReq and stSSGetPicWallRsp in the SS
            // run are different fields.
            if (stCSSetShowInPicWallReq != null) {
                stCSSetShowInPicWallReq.release();
                stCSSetShowInPicWallReq = null;
            }
            if (stCSSetShowInPicWallRsp != null) {
                stCSSetShowInPicWallRsp.release();
                stCSSetShowInPicWallRsp = null;
            }
            if (stCSGetPicWallReq != null) {
                stCSGetPicWallReq.release();
                stCSGetPicWallReq = null;
            }
            if (stCSGetPicWallRsp != null) {
                stCSGetPicWallRsp.release();
                stCSGetPicWallRsp = null;
            }
            if (stGSChangeRoomTargetNtf != null) {
                stGSChangeRoomTargetNtf.release();
                stGSChangeRoomTargetNtf = null;
            }
            if (stSendMatchRecordNtf != null) {
                stSendMatchRecordNtf.release();
                stSendMatchRecordNtf = null;
            }
            if (stCSMatchConfNtf != null) {
                stCSMatchConfNtf.release();
                stCSMatchConfNtf = null;
            }
            if (stCSSessionMatchSortNtf != null) {
                stCSSessionMatchSortNtf.release();
                stCSSessionMatchSortNtf = null;
            }
            if (stCSBattleTeamReadyRes != null) {
                stCSBattleTeamReadyRes.release();
                stCSBattleTeamReadyRes = null;
            }
            // Five secret-shop blocks run from stCSSecretShopItemsNtf to stCSSecretShopRefreshRsp.
            // A body holding only the refresh pair makes two release calls here.
            if (stCSSecretShopItemsNtf != null) {
                stCSSecretShopItemsNtf.release();
                stCSSecretShopItemsNtf = null;
            }
            if (stCSSecretShopPurchaseReq != null) {
                stCSSecretShopPurchaseReq.release();
                stCSSecretShopPurchaseReq = null;
            }
            if (stCSSecretShopPurchaseRsp != null) {
                stCSSecretShopPurchaseRsp.release();
                stCSSecretShopPurchaseRsp = null;
            }
            if (stCSSecretShopRefreshReq != null) {
                stCSSecretShopRefreshReq.release();
                stCSSecretShopRefreshReq = null;
            }
            if (stCSSecretShopRefreshRsp != null) {
                stCSSecretShopRefreshRsp.release();
                stCSSecretShopRefreshRsp = null;
            }
            // Five shop-box blocks run from stCSShopBoxPreviewNtf to stCSShopBoxStatNtf. They do
            // not overlap with the GS shop-box fields earlier in the list.
            if (stCSShopBoxPreviewNtf != null) {
                stCSShopBoxPreviewNtf.release();
                stCSShopBoxPreviewNtf = null;
            }
            if (stCSShopBoxConfNtf != null) {
                stCSShopBoxConfNtf.release();
                stCSShopBoxConfNtf = null;
            }
            if (stCSShopBoxPurchaseReq != null) {
                stCSShopBoxPurchaseReq.release();
                stCSShopBoxPurchaseReq = null;
            }
            if (stCSShopBoxPurchaseRsp != null) {
                stCSShopBoxPurchaseRsp.release();
                stCSShopBoxPurchaseRsp = null;
            }
            if (stCSShopBoxStatNtf != null) {
                stCSShopBoxStatNtf.release();
                stCSShopBoxStatNtf = null;
            }
            if (stCSNoticeMessageNtf != null) {
                stCSNoticeMessageNtf.release();
                stCSNoticeMessageNtf = null;
            }
            // Four monthly-card award blocks follow, two Req and Res pairs.
            // stCSMonthlyCardAwardInfoNtf and stCSMonthCardCloseRewardNtf further on are separate
            // fields.
            if (stCSRecvMonthlyCardDailyAwardReq != null) {
                stCSRecvMonthlyCardDailyAwardReq.release();
                stCSRecvMonthlyCardDailyAwardReq = null;
            }
            if (stCSRecvMonthlyCardDailyAwardRes != null) {
                stCSRecvMonthlyCardDailyAwardRes.release();
                stCSRecvMonthlyCardDailyAwardRes = null;
            }
            if (stCSRecvMonthlyCardPayAwardReq != null) {
                stCSRecvMonthlyCardPayAwardReq.release();
                stCSRecvMonthlyCardPayAwardReq = null;
            }
            if (stCSRecvMonthlyCardPayAwardRes != null) {
                stCSRecvMonthlyCardPayAwardRes.release();
                stCSRecvMonthlyCardPayAwardRes = null;
            }
            if (stGSNewPlayerCarnivalNtf != null) {
                stGSNewPlayerCarnivalNtf.release();
                stGSNewPlayerCarnivalNtf = null;
            }
            if (stGSNewPlayerCarnivalSubNtf != null) {
                stGSNewPlayerCarnivalSubNtf.release();
                stGSNewPlayerCarnivalSubNtf = null;
            }
            if (stCSTPayRefreshReq != null) {
                stCSTPayRefreshReq.release();
                stCSTPayRefreshReq = null;
            }
            if (stCSTPayRefreshRsp != null) {
                stCSTPayRefreshRsp.release();
                stCSTPayRefreshRsp = null;
            }
            if (stCSPointsShopConfNtf != null) {
                stCSPointsShopConfNtf.release();
                stCSPointsShopConfNtf = null;
            }
            if (stCSMonthlyCardAwardInfoNtf != null) {
                stCSMonthlyCardAwardInfoNtf.release();
                stCSMonthlyCardAwardInfoNtf = null;
            }
            // Five first-top-up blocks follow. Each non-null field among them costs one release
            // call; null ones cost only the comparison.
            if (stGSFirstTopUpNtf != null) {
                stGSFirstTopUpNtf.release();
                stGSFirstTopUpNtf = null;
            }
            if (stGSFirstTopUpSubNtf != null) {
                stGSFirstTopUpSubNtf.release();
                stGSFirstTopUpSubNtf = null;
            }
            if (stGSFirstTopUpDisplayNtf != null) {
                stGSFirstTopUpDisplayNtf.release();
                stGSFirstTopUpDisplayNtf = null;
            }
            if (stGSFirstTopUpClickReq != null) {
                stGSFirstTopUpClickReq.release();
                stGSFirstTopUpClickReq = null;
            }
            if (stGSFirstTopUpClickRsp != null) {
                stGSFirstTopUpClickRsp.release();
                stGSFirstTopUpClickRsp = null;
            }
            if (stGSShopAdNtf != null) {
                stGSShopAdNtf.release();
                stGSShopAdNtf = null;
            }
            if (stCSGameMoneyExchangeReq != null) {
                stCSGameMoneyExchangeReq.release();
                stCSGameMoneyExchangeReq = null;
            }
            if (stCSGameMoneyExchangeRsp != null) {
                stCSGameMoneyExchangeRsp.release();
                stCSGameMoneyExchangeRsp = null;
            }
            // Four hot-item-box blocks follow. Their Conf, Stat, Req and Rsp fields are tested one
            // by one.
            if (stCSHotItemBoxConfNtf != null) {
                stCSHotItemBoxConfNtf.release();
                stCSHotItemBoxConfNtf = null;
            }
            if (stCSHotItemBoxStatNtf != null) {
                stCSHotItemBoxStatNtf.release();
                stCSHotItemBoxStatNtf = null;
            }
            if (stCSGetHotItemBoxAwardReq != null) {
                stCSGetHotItemBoxAwardReq.release();
                stCSGetHotItemBoxAwardReq = null;
            }
            if (stCSGetHotItemBoxAwardRsp != null) {
                stCSGetHotItemBoxAwardRsp.release();
                stCSGetHotItemBoxAwardRsp = null;
            }
            if (stCSPlayerReportReq != null) {
                stCSPlayerReportReq.release();
                stCSPlayerReportReq = null;
            }
            if (stCSPlayerReportRsp != null) {
                stCSPlayerReportRsp.release();
                stCSPlayerReportRsp = null;
            }
            // Seven guild-wish blocks run from stCSGuildWishNtf to stCSGuildWishItemNtf. The SS
            // guild-wish fields near the end are separate, so both sets are released when both are
            // set.
            if (stCSGuildWishNtf != null) {
                stCSGuildWishNtf.release();
                stCSGuildWishNtf = null;
            }
            if (stCSSendGuildWishReq != null) {
                stCSSendGuildWishReq.release();
                stCSSendGuildWishReq = null;
            }
            if (stCSSendGuildWishRsp != null) {
                stCSSendGuildWishRsp.release();
                stCSSendGuildWishRsp = null;
            }
            if (stCSReadGuildDonateNtf != null) {
                stCSReadGuildDonateNtf.release();
                stCSReadGuildDonateNtf = null;
            }
            if (stCSDonateGuildWishReq != null) {
                stCSDonateGuildWishReq.release();
                stCSDonateGuildWishReq = null;
            }
            if (stCSDonateGuildWishRsp != null) {
                stCSDonateGuildWishRsp.release();
                stCSDonateGuildWishRsp = null;
            }
            if (stCSGuildWishItemNtf != null) {
                stCSGuildWishItemNtf.release();
                stCSGuildWishItemNtf = null;
            }
            if (stCSGetMCInfoReq != null) {
                stCSGetMCInfoReq.release();
                stCSGetMCInfoReq = null;
            }
            if (stCSGetMCInfoRes != null) {
                stCSGetMCInfoRes.release();
                stCSGetMCInfoRes = null;
            }
            if (stAttrItemFirstGetNtf != null) {
                stAttrItemFirstGetNtf.release();
                stAttrItemFirstGetNtf = null;
            }
            // stGSShopInfoNotifyRewrite is not the same field as stGSShopInfoNotify earlier in the
            // list. This block clears only the Rewrite field.
            if (stGSShopInfoNotifyRewrite != null) {
                stGSShopInfoNotifyRewrite.release();
                stGSShopInfoNotifyRewrite = null;
            }
            if (stCSItemsPackageConfNtf != null) {
                stCSItemsPackageConfNtf.release();
                stCSItemsPackageConfNtf = null;
            }
            if (stBattleIndexChoseNtf != null) {
                stBattleIndexChoseNtf.release();
                stBattleIndexChoseNtf = null;
            }
            if (stCSOpenItemsPackageReq != null) {
                stCSOpenItemsPackageReq.release();
                stCSOpenItemsPackageReq = null;
            }
            if (stCSOpenItemsPackageRsp != null) {
                stCSOpenItemsPackageRsp.release();
                stCSOpenItemsPackageRsp = null;
            }
            // Five lock-step blocks run from stLockStepFrameData to stLockStepGameConfigure.
            // Worked example: with stLockStepFrameData and stLockStepClientOpData set, this run
            // makes two release calls.
            if (stLockStepFrameData != null) {
                stLockStepFrameData.release();
                stLockStepFrameData = null;
            }
            if (stLockStepClientOpData != null) {
                stLockStepClientOpData.release();
                stLockStepClientOpData = null;
            }
            if (stLockStepSnakeBaseInfo != null) {
                stLockStepSnakeBaseInfo.release();
                stLockStepSnakeBaseInfo = null;
            }
            if (stLockStepGameDataReport != null) {
                stLockStepGameDataReport.release();
                stLockStepGameDataReport = null;
            }
            if (stLockStepGameConfigure != null) {
                stLockStepGameConfigure.release();
                stLockStepGameConfigure = null;
            }
            if (stBattleEndByGMCommand != null) {
                stBattleEndByGMCommand.release();
                stBattleEndByGMCommand = null;
            }
            if (stCSUseBattleItemReq != null) {
                stCSUseBattleItemReq.release();
                stCSUseBattleItemReq = null;
            }
            if (stCSUseBattleItemRsp != null) {
                stCSUseBattleItemRsp.release();
                stCSUseBattleItemRsp = null;
            }
            if (stCSBattleItemConfNtf != null) {
                stCSBattleItemConfNtf.release();
                stCSBattleItemConfNtf = null;
            }
            if (stCSExchangeSliceReq != null) {
                stCSExchangeSliceReq.release();
                stCSExchangeSliceReq = null;
            }
            if (stCSExchangeSliceRsp != null) {
                stCSExchangeSliceRsp.release();
                stCSExchangeSliceRsp = null;
            }
            if (stCSTeamInvitePushReq != null) {
                stCSTeamInvitePushReq.release();
                stCSTeamInvitePushReq = null;
            }
            if (stCSTeamInvitePushRsp != null) {
                stCSTeamInvitePushRsp.release();
                stCSTeamInvitePushRsp = null;
            }
            if (stCSMonthCardCloseRewardNtf != null) {
                stCSMonthCardCloseRewardNtf.release();
                stCSMonthCardCloseRewardNtf = null;
            }
            if (stGSReqComposeAdorn != null) {
                stGSReqComposeAdorn.release();
                stGSReqComposeAdorn = null;
            }
            if (stGSRspComposeAdorn != null) {
                stGSRspComposeAdorn.release();
                stGSRspComposeAdorn = null;
            }
            // Eight blocks cover the privacy-policy, parent-notify, privacy-term and
            // advertising-consent pairs. Each request and response is released on its own test.
            if (stCSReadPrivacyPolicyReq != null) {
                stCSReadPrivacyPolicyReq.release();
                stCSReadPrivacyPolicyReq = null;
            }
            if (stCSReadPrivacyPolicyRsp != null) {
                stCSReadPrivacyPolicyRsp.release();
                stCSReadPrivacyPolicyRsp = null;
            }
            if (stCSReadParentNotifyReq != null) {
                stCSReadParentNotifyReq.release();
                stCSReadParentNotifyReq = null;
            }
            if (stCSReadParentNotifyRsp != null) {
                stCSReadParentNotifyRsp.release();
                stCSReadParentNotifyRsp = null;
            }
            if (stCSReadPrivacyTermReq != null) {
                stCSReadPrivacyTermReq.release();
                stCSReadPrivacyTermReq = null;
            }
            if (stCSReadPrivacyTermRsp != null) {
                stCSReadPrivacyTermRsp.release();
                stCSReadPrivacyTermRsp = null;
            }
            if (stCSReadAdvertisingConsentReq != null) {
                stCSReadAdvertisingConsentReq.release();
                stCSReadAdvertisingConsentReq = null;
            }
            if (stCSReadAdvertisingConsentRsp != null) {
                stCSReadAdvertisingConsentRsp.release();
                stCSReadAdvertisingConsentRsp = null;
            }
            if (stCSReportPlayerAdDataReq != null) {
                stCSReportPlayerAdDataReq.release();
                stCSReportPlayerAdDataReq = null;
            }
            if (stCSReportPlayerAdDataRsp != null) {
                stCSReportPlayerAdDataRsp.release();
                stCSReportPlayerAdDataRsp = null;
            }
            if (stCSReceiveProgressiveVedioRewardReq != null) {
                stCSReceiveProgressiveVedioRewardReq.release();
                stCSReceiveProgressiveVedioRewardReq = null;
            }
            if (stCSReceiveProgressiveVedioRewardRsp != null) {
                stCSReceiveProgressiveVedioRewardRsp.release();
                stCSReceiveProgressiveVedioRewardRsp = null;
            }
            if (stInterstitialConfNtf != null) {
                stInterstitialConfNtf.release();
                stInterstitialConfNtf = null;
            }
            if (stProgressiveVedioRewardNtf != null) {
                stProgressiveVedioRewardNtf.release();
                stProgressiveVedioRewardNtf = null;
            }
            if (stRebornPayConfNtf != null) {
                stRebornPayConfNtf.release();
                stRebornPayConfNtf = null;
            }
            if (stPayStatusNtf != null) {
                stPayStatusNtf.release();
                stPayStatusNtf = null;
            }
            // The remaining blocks are mostly SS fields plus a few others. Their handling is
            // identical to the CS and GS fields above.
            if (stSSHeartBeat != null) {
                stSSHeartBeat.release();
                stSSHeartBeat = null;
            }
            if (stOnlineStateReport != null) {
                stOnlineStateReport.release();
                stOnlineStateReport = null;
            }
            if (stGSReqKickPlayer != null) {
                stGSReqKickPlayer.release();
                stGSReqKickPlayer = null;
            }
            if (stGSRspKickPlayer != null) {
                stGSRspKickPlayer.release();
                stGSRspKickPlayer = null;
            }
            if (stBattleTgwReport != null) {
                stBattleTgwReport.release();
                stBattleTgwReport = null;
            }
            if (stSSBattleRoomReq != null) {
                stSSBattleRoomReq.release();
                stSSBattleRoomReq = null;
            }
            if (stSSBattleRoomRsp != null) {
                stSSBattleRoomRsp.release();
                stSSBattleRoomRsp = null;
            }
            if (stBattleCalcNtf != null) {
                stBattleCalcNtf.release();
                stBattleCalcNtf = null;
            }
            if (stSSNewFansNtf != null) {
                stSSNewFansNtf.release();
                stSSNewFansNtf = null;
            }
            if (stBattleTermNtf != null) {
                stBattleTermNtf.release();
                stBattleTermNtf = null;
            }
            if (stSSNewMailNtf != null) {
                stSSNewMailNtf.release();
                stSSNewMailNtf = null;
            }
            if (stBattleTeamMemberReadyNtf != null) {
                stBattleTeamMemberReadyNtf.release();
                stBattleTeamMemberReadyNtf = null;
            }
            if (stSSBoxUpdateNotify != null) {
                stSSBoxUpdateNotify.release();
                stSSBoxUpdateNotify = null;
            }
            if (stSSPayInBattle != null) {
                stSSPayInBattle.release();
                stSSPayInBattle = null;
            }
            if (stSSBattleGMCmd != null) {
                stSSBattleGMCmd.release();
                stSSBattleGMCmd = null;
            }
            if (stSSInviteNtf != null) {
                stSSInviteNtf.release();
                stSSInviteNtf = null;
            }
            if (stSSPlayerReLoginToMatchsvrNtf != null) {
                stSSPlayerReLoginToMatchsvrNtf.release();
                stSSPlayerReLoginToMatchsvrNtf = null;
            }
            if (stSSSetTimeOffSetReq != null) {
                stSSSetTimeOffSetReq.release();
                stSSSetTimeOffSetReq = null;
            }
            // Twelve SS follow, fans and feed blocks run from stSSIsFollowReq to
            // stSSGetFollowStRes. Each one releases and clears only its own field.
            if (stSSIsFollowReq != null) {
                stSSIsFollowReq.release();
                stSSIsFollowReq = null;
            }
            if (stSSIsFollowRes != null) {
                stSSIsFollowRes.release();
                stSSIsFollowRes = null;
            }
            if (stSSIsFansReq != null) {
                stSSIsFansReq.release();
                stSSIsFansReq = null;
            }
            if (stSSIsFansRes != null) {
                stSSIsFansRes.release();
                stSSIsFansRes = null;
            }
            if (stSSIsFeedReq != null) {
                stSSIsFeedReq.release();
                stSSIsFeedReq = null;
            }
            if (stSSIsFeedRes != null) {
                stSSIsFeedRes.release();
                stSSIsFeedRes = null;
            }
            if (stSSSetFollowReq != null) {
                stSSSetFollowReq.release();
                stSSSetFollowReq = null;
            }
            if (stSSSetFollowRes != null) {
                stSSSetFollowRes.release();
                stSSSetFollowRes = null;
            }
            if (stSSGetFollowFansNumReq != null) {
                stSSGetFollowFansNumReq.release();
                stSSGetFollowFansNumReq = null;
            }
            if (stSSGetFollowFansNumRes != null) {
                stSSGetFollowFansNumRes.release();
                stSSGetFollowFansNumRes = null;
            }
            if (stSSGetFollowStReq != null) {
                stSSGetFollowStReq.release();
                stSSGetFollowStReq = null;
            }
            if (stSSGetFollowStRes != null) {
                stSSGetFollowStRes.release();
                stSSGetFollowStRes = null;
            }
            if (stSSDeleteOrAddItem != null) {
                stSSDeleteOrAddItem.release();
                stSSDeleteOrAddItem = null;
            }
            if (stMonitorStat != null) {
                stMonitorStat.release();
                stMonitorStat = null;
            }
            if (stSSBattleNtf != null) {
                stSSBattleNtf.release();
                stSSBattleNtf = null;
            }
            if (stSSBattleLoadNtf != null) {
                stSSBattleLoadNtf.release();
                stSSBattleLoadNtf = null;
            }
            if (stSSGuildMemberNtf != null) {
                stSSGuildMemberNtf.release();
                stSSGuildMemberNtf = null;
            }
            if (stSSGetFollowByTimeDescRes != null) {
                stSSGetFollowByTimeDescRes.release();
                stSSGetFollowByTimeDescRes = null;
            }
            if (stSSModGuildActReq != null) {
                stSSModGuildActReq.release();
                stSSModGuildActReq = null;
            }
            if (stSSModGuildActRes != null) {
                stSSModGuildActRes.release();
                stSSModGuildActRes = null;
            }
            if (stSSModGuildMemActReq != null) {
                stSSModGuildMemActReq.release();
                stSSModGuildMemActReq = null;
            }
            if (stSSModGuildMemActRes != null) {
                stSSModGuildMemActRes.release();
                stSSModGuildMemActRes = null;
            }
            if (stSSGetFollowEachReq != null) {
                stSSGetFollowEachReq.release();
                stSSGetFollowEachReq = null;
            }
            if (stSSGetFollowEachRes != null) {
                stSSGetFollowEachRes.release();
                stSSGetFollowEachRes = null;
            }
            if (stEggCheck != null) {
                stEggCheck.release();
                stEggCheck = null;
            }
            if (stSSChatChannelMsgNtf != null) {
                stSSChatChannelMsgNtf.release();
                stSSChatChannelMsgNtf = null;
            }
            // SS reward-mode fields are separate from the CS reward-mode fields earlier in the
            // list, so each side is released on its own test.
            if (stSSRewardModeMatchInfo != null) {
                stSSRewardModeMatchInfo.release();
                stSSRewardModeMatchInfo = null;
            }
            if (stSSConnChatChannelReq != null) {
                stSSConnChatChannelReq.release();
                stSSConnChatChannelReq = null;
            }
            if (stSSConnChatChannelRsp != null) {
                stSSConnChatChannelRsp.release();
                stSSConnChatChannelRsp = null;
            }
            if (stSSSwitchChatChannelReq != null) {
                stSSSwitchChatChannelReq.release();
                stSSSwitchChatChannelReq = null;
            }
            if (stSSSwitchChatChannelRsp != null) {
                stSSSwitchChatChannelRsp.release();
                stSSSwitchChatChannelRsp = null;
            }
            if (stSSReqReportRewardModeInfo != null) {
                stSSReqReportRewardModeInfo.release();
                stSSReqReportRewardModeInfo = null;
            }
            if (stSSRewardModeRankInfo != null) {
                stSSRewardModeRankInfo.release();
                stSSRewardModeRankInfo = null;
            }
            if (stSSRewardResultStatusReport != null) {
                stSSRewardResultStatusReport.release();
                stSSRewardResultStatusReport = null;
            }
            if (stSSGetPicWallReq != null) {
                stSSGetPicWallReq.release();
                stSSGetPicWallReq = null;
            }
            if (stSSGetPicWallRsp != null) {
                stSSGetPicWallRsp.release();
                stSSGetPicWallRsp = null;
            }
            if (stSSChangeRoomTargetNtf != null) {
                stSSChangeRoomTargetNtf.release();
                stSSChangeRoomTargetNtf = null;
            }
            if (stSSZoneGetFlowerRank != null) {
                stSSZoneGetFlowerRank.release();
                stSSZoneGetFlowerRank = null;
            }
            if (stSSZoneGetFlowerRankRsp != null) {
                stSSZoneGetFlowerRankRsp.release();
                stSSZoneGetFlowerRankRsp = null;
            }
            if (stSSZoneUpdateFlowerRank != null) {
                stSSZoneUpdateFlowerRank.release();
                stSSZoneUpdateFlowerRank = null;
            }
            if (stSSNewRecentNtf != null) {
                stSSNewRecentNtf.release();
                stSSNewRecentNtf = null;
            }
            if (stSSNoticeMessageNtf != null) {
                stSSNoticeMessageNtf.release();
                stSSNoticeMessageNtf = null;
            }
            if (stSSPayForMonthlyCardSuccNtf != null) {
                stSSPayForMonthlyCardSuccNtf.release();
                stSSPayForMonthlyCardSuccNtf = null;
            }
            if (stSSGameShareNtf != null) {
                stSSGameShareNtf.release();
                stSSGameShareNtf = null;
            }
            if (stNewFansMailNtf != null) {
                stNewFansMailNtf.release();
                stNewFansMailNtf = null;
            }
            // Six SS guild-wish blocks run from stSSGuildWishNtf to stSSDonateGuildWishRsp,
            // followed by the guild activity and wish-donate blocks.
            if (stSSGuildWishNtf != null) {
                stSSGuildWishNtf.release();
                stSSGuildWishNtf = null;
            }
            if (stSSSendGuildWishReq != null) {
                stSSSendGuildWishReq.release();
                stSSSendGuildWishReq = null;
            }
            if (stSSSendGuildWishRsp != null) {
                stSSSendGuildWishRsp.release();
                stSSSendGuildWishRsp = null;
            }
            if (stSSReadGuildDonateNtf != null) {
                stSSReadGuildDonateNtf.release();
                stSSReadGuildDonateNtf = null;
            }
            if (stSSDonateGuildWishReq != null) {
                stSSDonateGuildWishReq.release();
                stSSDonateGuildWishReq = null;
            }
            if (stSSDonateGuildWishRsp != null) {
                stSSDonateGuildWishRsp.release();
                stSSDonateGuildWishRsp = null;
            }
            if (stSSOnGuildActChgNtf != null) {
                stSSOnGuildActChgNtf.release();
                stSSOnGuildActChgNtf = null;
            }
            if (stSSReceiveGuildWishDonateRsp != null) {
                stSSReceiveGuildWishDonateRsp.release();
                stSSReceiveGuildWishDonateRsp = null;
            }
            // These are the last two blocks. Once they finish, the method returns with every field
            // named in it null, whatever state each field was in on entry, provided no release
            // call threw.
            if (stSSUseBattleItemReq != null) {
                stSSUseBattleItemReq.release();
                stSSUseBattleItemReq = null;
            }
            if (stSSUseBattleItemRsp != null) {
                stSSUseBattleItemRsp.release();
                stSSUseBattleItemRsp = null;
            }
        }
    }
}
