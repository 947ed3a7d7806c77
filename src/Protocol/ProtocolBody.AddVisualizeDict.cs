/*
 * Fills the static visualizeDict table. Each protocol id from CS.PROTOCOL (aliased as ProtocolDef)
 * is widened to long and paired with a DelegateVisualize that wraps the visualize_ method for that
 * id's structure. The numeric id alone is then enough to select the matching visualizer, with no
 * branch over every message kind. addVisualizeDict takes no input and returns nothing: its only
 * effect is one Add call per statement on the shared visualizeDict, so that table must already
 * exist when the method runs. The order of the Add calls carries no meaning for lookups by key,
 * but every key has to be distinct.
 */
using System.Runtime.InteropServices;
using tsf4g_tdr_csharp;
using ProtocolDef = global::CS.PROTOCOL;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Registers every visualizer in a single pass. Each statement builds a new
        /// DelegateVisualize over one visualize_ method and stores it under the protocol id cast to
        /// long. The method is static, so each unqualified visualize_ name here must resolve to a
        /// static method, and visualizeDict must be a static member; otherwise the code would not
        /// compile. Because it adds rather than assigns, a second run against the same table would
        /// try to insert every key again. A standard Dictionary throws ArgumentException on the
        /// first repeat, so one run per table is what the code supports.
        /// </summary>
        private static void addVisualizeDict()
        {
            // The login ids come as a pair, and each direction gets its own handler (ReqLogin for
            // the REQ_ id, RspLogin for the RES_ id). The compiler only checks that the
            // ProtocolDef member exists and that the method fits the DelegateVisualize signature.
            // It does not check that an id and its handler describe the same structure, so a
            // swapped pair would build cleanly but visualize each message with the other's layout.
            // The (long) cast turns the member into the key type: a member whose underlying value
            // is 7 is stored under key 7L.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_LOGIN, new DelegateVisualize(visualize_stGSReqLogin));
            visualizeDict.Add((long)ProtocolDef.RES_GS_LOGIN, new DelegateVisualize(visualize_stGSRspLogin));
            // The name-check pair follows the same shape as login: a REQ_ key with a Req-named
            // handler and a RES_ key with a Rsp-named handler. Each is a separate entry, so either
            // can be removed or replaced without affecting the other.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHECK_NAME, new DelegateVisualize(visualize_stGSReqCheckName));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHECK_NAME, new DelegateVisualize(visualize_stGSRspCheckName));
            // Three battle-info ids each get a different structure's visualizer: the NTF_ GET id,
            // the RES_ GET id and the NTF_ NOTIFY id. Similar-looking names do not let ids share
            // an entry; every id needs its own key, and a lookup for an id with no Add here finds
            // nothing.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_GET_BATTLE_INFO, new DelegateVisualize(visualize_stGSGetBattleInfo));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_BATTLE_INFO, new DelegateVisualize(visualize_stGSRspGetBattleInfo));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_NOTIFY_BATTLE_INFO, new DelegateVisualize(visualize_stGSNotifyBattleInfo));
            // Rank registrations cover three directions of one topic (REQ_, RES_ and NTF_), each
            // tied to its own Req, Res or Ntf visualizer. The id prefix plays no part in how an
            // entry is stored; only the numeric value of the member becomes the key.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_RANK, new DelegateVisualize(visualize_stGSGetRankReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_RANK, new DelegateVisualize(visualize_stGSGetRankRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_GET_RANK, new DelegateVisualize(visualize_stGSGetRankNtf));
            // Role-data request and response follow the usual pairing. Which visualize_ method
            // goes with an id depends on the structure that id carries, and the naming of the two
            // lines here is the only visible link between them.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_ROLE_DATA, new DelegateVisualize(visualize_stGSReqGetRoleData));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_ROLE_DATA, new DelegateVisualize(visualize_stGSRspGetRoleData));
            // A RES_ id maps to a Notify-named handler here, so handler names need not mirror the
            // id's prefix; what matters is that the method reads the structure this id carries.
            // The spacing in "(long) ProtocolDef" on the following lines is cosmetic and compiles
            // the same as the unspaced form.
            visualizeDict.Add((long)ProtocolDef.RES_GS_NOTIFY_ACCOUNT_INFO, new DelegateVisualize(visualize_stGSNotifyAccountInfo));
            visualizeDict.Add((long) ProtocolDef.NTF_GS_KICK_OFF, new DelegateVisualize(visualize_stGSKickOffNtf));
            // The heart-beat request is registered here, and its RES_ partner appears a few
            // entries later. Partners need not sit next to each other, since lookups go by key and
            // the insertion order of a keyed table has no effect on which delegate a given id
            // returns.
            visualizeDict.Add((long) ProtocolDef.REQ_CS_HEART_BEAT, new DelegateVisualize(visualize_stCSHeartBeatReq));
            // Two configuration ids, for client conf and rank conf, each get a visualizer named
            // after the matching notify structure. Both sit under RES_ names, again showing that
            // the prefix does not determine the handler's naming.
            visualizeDict.Add((long) ProtocolDef.RES_GS_NOTIFY_CLIENT_CONF_INFO, new DelegateVisualize(visualize_stGSNotifyClientConfInfo));
            visualizeDict.Add((long) ProtocolDef.RES_GS_NOTIFY_RANK_CONF_INFO, new DelegateVisualize(visualize_stGSNotifyRankConfInfo));
            visualizeDict.Add((long) ProtocolDef.RES_CS_HEART_BEAT, new DelegateVisualize(visualize_stCSHeartBeatRes));
            // The binding-check pair registers one key per direction. Adding a new message of this
            // kind takes three matching pieces: the ProtocolDef member, a static visualize_ method
            // with the DelegateVisualize signature, and a line here joining the two.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_BINDING_CHECK, new DelegateVisualize(visualize_stGSReqBindingCheck));
            visualizeDict.Add((long)ProtocolDef.RES_GS_BINDING_CHECK, new DelegateVisualize(visualize_stGSRspBindingCheck));
            // The mail entries run from the NTF_ mail id through the list and receive pairs to the
            // mail-count notification. Each of the six ids is separate, and a repeated key
            // anywhere in this method would stop registration at the duplicate if visualizeDict is
            // a standard Dictionary.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_MAIL, new DelegateVisualize(visualize_stGSMailNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_MAIL_LIST, new DelegateVisualize(visualize_stGSGetMailListReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_MAIL_LIST, new DelegateVisualize(visualize_stGSGetMailListRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_RECEIVE_MAIL, new DelegateVisualize(visualize_stGSReceiveMailReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_RECEIVE_MAIL, new DelegateVisualize(visualize_stGSReceiveMailRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_MAIL_COUNT, new DelegateVisualize(visualize_stGSMailCountNtf));
            // The in-battle notification and the share-conf pair each use their own structure's
            // visualizer. The GET_SHARE_CONF_INFO ids map to handlers named ShareConfReq and
            // ShareConfRes, so the id and the method name need not match word for word.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_IN_BATTLE_INFO, new DelegateVisualize(visualize_stGSInBattleInfoNotify));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_SHARE_CONF_INFO, new DelegateVisualize(visualize_stGSGetShareConfReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_SHARE_CONF_INFO, new DelegateVisualize(visualize_stGSGetShareConfRes));
            // The client-switch notification and the active-skin entries start a run of
            // skin-related registrations. Each statement is independent: it evaluates the cast,
            // builds a fresh delegate instance and adds it, with nothing carried from one line to
            // the next.
            visualizeDict.Add((long) ProtocolDef.NTF_CLIENT_SWITCH, new DelegateVisualize(visualize_stClientSwitchNtf));
            // The handler name here is used exactly as the static method is declared. Any renaming
            // of that method has to be mirrored in this line, or the build fails with the method
            // not found.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_ACTIVE_SKIN, new DelegateVisualize(visualize_stAcitveSkinNtf));
            // The active-skin equip ids form a REQ_/RES_ pair with Req and Rsp handlers. Separate
            // delegates are created even when two entries point at similar methods, because each
            // `new DelegateVisualize` call allocates its own instance.
            visualizeDict.Add((long) ProtocolDef.REQ_ACTIVE_SKIN_EQUIP, new DelegateVisualize(visualize_stActiveSkinEquipReq));
            visualizeDict.Add((long) ProtocolDef.RES_ACTIVE_SKIN_EQUIP, new DelegateVisualize(visualize_stActiveSkinEquipRsp));
            // The change-name pair is another request and response key pair. Because the table
            // holds delegates rather than method names, the binding is fixed at compile time, and
            // lookups need no reflection.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHANGE_NAME, new DelegateVisualize(visualize_stGSReqChangeName));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHANGE_NAME, new DelegateVisualize(visualize_stGSRspChangeName));
            // The PVE info and the two skin configuration notifications (skin cfg and skin slice
            // cfg) each register a single key with no partner. Not every id has a counterpart;
            // one-way ids appear on their own.
            visualizeDict.Add((long) ProtocolDef.NTF_GS_PVE_INFO_NOTIFY, new DelegateVisualize(visualize_stGSPVEInfoNotify));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_SKIN_CFG_NOTIFY, new DelegateVisualize(visualize_stGSSkinCfgNotify));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_SKIN_SLICE_CFG_NOTIFY, new DelegateVisualize(visualize_stGSSkinSliceCfgNotify));
            // Four skin operations (change, purchase, compose and level up) each register a REQ_
            // key with a Req handler and a RES_ key with a Rsp handler. That gives eight distinct
            // entries, and every one must keep a key value that no other line uses.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHANGE_SKIN, new DelegateVisualize(visualize_stGSReqChangeSkin));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHANGE_SKIN, new DelegateVisualize(visualize_stGSRspChangeSkin));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_PURCHASE_SKIN, new DelegateVisualize(visualize_stGSReqPurchaseSkin));
            visualizeDict.Add((long)ProtocolDef.RES_GS_PURCHASE_SKIN, new DelegateVisualize(visualize_stGSRspPurchaseSkin));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_COMPOSE_SKIN, new DelegateVisualize(visualize_stGSReqComposeSkin));
            visualizeDict.Add((long)ProtocolDef.RES_GS_COMPOSE_SKIN, new DelegateVisualize(visualize_stGSRspComposeSkin));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_LEVELUP_SKIN, new DelegateVisualize(visualize_stGSReqLevelUpSkin));
            visualizeDict.Add((long)ProtocolDef.RES_GS_LEVELUP_SKIN, new DelegateVisualize(visualize_stGSRspLevelUpSkin));
            // The addup-sign ids cover a notification, an award pair and an info pair. The info
            // pair uses the spaced "(long) " form, which makes no difference to the compiled cast.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_ADDUPSIGN, new DelegateVisualize(visualize_stGSAddupSignNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_ADDUPSIGN_AWARD, new DelegateVisualize(visualize_stGSAddupSignAwardReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_ADDUPSIGN_AWARD, new DelegateVisualize(visualize_stGSAddupSignAwardRes));
            visualizeDict.Add((long) ProtocolDef.REQ_GS_GET_ADDUPSIGN_INFO, new DelegateVisualize(visualize_stGSGetAddupSignInfoReq));
            visualizeDict.Add((long) ProtocolDef.RES_GS_GET_ADDUPSIGN_INFO, new DelegateVisualize(visualize_stGSGetAddupSignInfoRes));
            // The STAT_ ids register visualizers for entering and leaving PVE and for a battle
            // quality report. They are stored exactly like request and response ids, since the
            // table makes no distinction by prefix.
            visualizeDict.Add((long)ProtocolDef.STAT_GS_PLAYER_ENTER_PVE, new DelegateVisualize(visualize_stGSPlayerEnterPve));
            visualizeDict.Add((long)ProtocolDef.STAT_GS_PLAYER_LEAVE_PVE, new DelegateVisualize(visualize_stGSPlayerLeavePve));
            visualizeDict.Add((long)ProtocolDef.STAT_CS_BATTLE_QUALITY_REPORT, new DelegateVisualize(visualize_stBattleQualityReport));
            // A configuration id with no direction prefix is tied to the skill-effect conf
            // visualizer. The prefix or its absence never changes how an entry is keyed; only the
            // numeric value of the member does.
            visualizeDict.Add((long)ProtocolDef.GS_SKILL_EFFECT_CONF, new DelegateVisualize(visualize_stSkillEffectConf));
            // The share-activity entries register one notification, an info pair and an award
            // pair. The award ids are called SHAREACTIVITY_AWARD while their handlers are called
            // ShareAward, another case where the two names differ but the link is made explicitly
            // here.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_SHAREACTIVITY_INFO, new DelegateVisualize(visualize_stGSShareActivityInfoNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_SHAREACTIVITY_INFO, new DelegateVisualize(visualize_stGSShareActivityInfoReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_SHAREACTIVITY_INFO, new DelegateVisualize(visualize_stGSShareActivityInfoRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_SHAREACTIVITY_AWARD, new DelegateVisualize(visualize_stGSShareAwardReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_SHAREACTIVITY_AWARD, new DelegateVisualize(visualize_stGSShareAwardRes));
            // The activity ids cover info requests, activity and sub-activity notifications, the
            // reward pair and the sort notification. Each gets its own key, so a message from any
            // of them selects the handler written next to it and no other.
            visualizeDict.Add((long) ProtocolDef.REQ_GET_ACTIVITY_INFO, new DelegateVisualize(visualize_stGSGetActivityInfoReq));
            visualizeDict.Add((long) ProtocolDef.RES_GET_ACTIVITY_INFO, new DelegateVisualize(visualize_stGSGetActivityInfoRes));
            visualizeDict.Add((long) ProtocolDef.NTF_ACTIVITY_INFO, new DelegateVisualize(visualize_stGSActivityInfoNtf));
            visualizeDict.Add((long) ProtocolDef.NTF_SUB_ACTIVITY_INFO, new DelegateVisualize(visualize_stGSSubActivityInfoNtf));
            visualizeDict.Add((long) ProtocolDef.REQ_ACTIVITY_REWARD, new DelegateVisualize(visualize_stGSGetActivityRewardReq));
            visualizeDict.Add((long) ProtocolDef.RES_ACTIVITY_REWARD, new DelegateVisualize(visualize_stGSGetActivityRewardRes));
            visualizeDict.Add((long) ProtocolDef.NTF_ACTIVITY_SORT, new DelegateVisualize(visualize_stGSActivitySortNtf));
            // The view-jump notification is registered with a Notify-named handler, which closes
            // the run of entries that come before the group comment below.
            visualizeDict.Add((long)ProtocolDef.NTF_APPLE_VIEW_JUMP, new DelegateVisualize(visualize_stGSNotifyAppleViewJumpInfo));
          
            //写真墙
            visualizeDict.Add((long)ProtocolDef.REQ_IMAGE_SIGNATURE, new DelegateVisualize(visualize_stGSReqImageSignature));
            // The response and notification image-signature ids complete the signature trio begun
            // by the request on the line above. After that come the add, remove and get-info image
            // pairs, each registering one REQ_ key and one RES_ key.
            visualizeDict.Add((long)ProtocolDef.RES_IMAGE_SIGNATURE, new DelegateVisualize(visualize_stGSResImageSignature));
            visualizeDict.Add((long)ProtocolDef.NTF_IMAGE_SIGNATURE, new DelegateVisualize(visualize_stGSImageSignatureNotify));
            visualizeDict.Add((long)ProtocolDef.REQ_ADD_IMAGE, new DelegateVisualize(visualize_stGSReqAddImage));
            visualizeDict.Add((long)ProtocolDef.RES_ADD_IMAGE, new DelegateVisualize(visualize_stGSResAddImage));
            visualizeDict.Add((long)ProtocolDef.REQ_REMOVE_IMAGE, new DelegateVisualize(visualize_stGSReqRemoveImage));
            visualizeDict.Add((long)ProtocolDef.RES_REMOVE_IMAGE, new DelegateVisualize(visualize_stGSResRemoveImage));
            visualizeDict.Add((long)ProtocolDef.NTF_IMAGE_INFO, new DelegateVisualize(visualize_stGSImageInfoNotify));
            visualizeDict.Add((long)ProtocolDef.REQ_GET_IMAGE_INFO, new DelegateVisualize(visualize_stGSReqGetImageInfo));
            visualizeDict.Add((long)ProtocolDef.RES_GET_IMAGE_INFO, new DelegateVisualize(visualize_stGSResGetImageInfo));
            // The force-guide pair sits inside the image block, but its position has no effect;
            // grouping and blank lines here are for the reader only and change nothing in the
            // stored table.
            visualizeDict.Add((long)ProtocolDef.REQ_SET_FORCE_GUIDE_INFO, new DelegateVisualize(visualize_stGSSetForceGuideInfoReq));
            visualizeDict.Add((long)ProtocolDef.RES_SET_FORCE_GUIDE_INFO, new DelegateVisualize(visualize_stGSSetForceGuideInfoRes));
            // The unchecked-image ids cover a get pair, a notification and a report-result pair.
            // The handler names are used exactly as the static methods are declared, and any
            // divergence between a name here and the declaration is a compile error rather than a
            // runtime miss.
            visualizeDict.Add((long)ProtocolDef.REQ_GET_UNCHECKED_IMAGE_INFO, new DelegateVisualize(visualize_stGSReqGetUncheckImageInfo));
            visualizeDict.Add((long)ProtocolDef.RES_GET_UNCHECKED_IMAGE_INFO, new DelegateVisualize(visualize_stGSResGetUnckeckImageInfo));
            visualizeDict.Add((long)ProtocolDef.NTF_UNCHECKED_IMAGE_INFO, new DelegateVisualize(visualize_stGSUnckeckImageInfoNotiry));
            visualizeDict.Add((long)ProtocolDef.REQ_REPORT_UNCHECKED_IMAGE_RESULT, new DelegateVisualize(visualize_stGSReqReportUncheckImageResult));
            visualizeDict.Add((long)ProtocolDef.RES_REPORT_UNCHECKED_IMAGE_RESULT, new DelegateVisualize(visualize_stGSResReportUncheckImageResult));
            // An optimize-guide notification is registered on its own. Like every entry here, it
            // becomes reachable only once this method has run; before that, a lookup for its id
            // finds nothing.
            visualizeDict.Add((long)ProtocolDef.CS_OPTIMIZE_GUIDE_NTF, new DelegateVisualize(visualize_stCSOptimizeGuideNtf));

            // The all-activity sort notification is a separate key from the single activity sort
            // id registered earlier, even though the names are close; each must have its own
            // numeric value for both to coexist.
            visualizeDict.Add((long)ProtocolDef.NTF_ALL_ACTIVITY_SORT, new DelegateVisualize(visualize_stGSAllActivitySortNtf));

            // The activity can-reward notification registers a single key, with no request or
            // response partner.
            visualizeDict.Add((long)ProtocolDef.NTF_ACTIVITY_CAN_REWARD, new DelegateVisualize(visualize_stGSActivityCanRewardNtf));

            // Three more image operations (watch, thumbs-up and report invalid) register as
            // REQ_/RES_ pairs. That makes six separate keys that must not collide with the image
            // ids registered above.
            visualizeDict.Add((long)ProtocolDef.REQ_WATCH_IMAGE, new DelegateVisualize(visualize_stGSReqWatchImage));
            visualizeDict.Add((long)ProtocolDef.RES_WATCH_IMAGE, new DelegateVisualize(visualize_stGSResWatchImage));
            visualizeDict.Add((long)ProtocolDef.REQ_THUMBSUP_IMAGE, new DelegateVisualize(visualize_stGSReqThumbsupImage));
            visualizeDict.Add((long)ProtocolDef.RES_THUMBSUP_IMAGE, new DelegateVisualize(visualize_stGSResThumbsupImage));
            visualizeDict.Add((long)ProtocolDef.REQ_REPORT_INVALID_IMAGE, new DelegateVisualize(visualize_stGSReqReportInvalidImage));
            visualizeDict.Add((long)ProtocolDef.RES_REPORT_INVALID_IMAGE, new DelegateVisualize(visualize_stGSResReportInvalidImage));

          // The next-day login award ids register a choose pair plus an info notification. This
          // line's extra indentation is cosmetic only.
          visualizeDict.Add((long)ProtocolDef.REQ_CHOOSE_NEXTDAY_LOGIN_AWARD, new DelegateVisualize(visualize_stGSChooseNextDayLoginAwardReq));
            visualizeDict.Add((long)ProtocolDef.RES_CHOOSE_NEXTDAY_LOGIN_AWARD, new DelegateVisualize(visualize_stGSChooseNextDayLoginAwardRes));
            visualizeDict.Add((long)ProtocolDef.NTF_NEXTDAY_LOGIN_INFO, new DelegateVisualize(visualize_stGSNextDayLoginInfoNtf));

            // The recommend entries mix prefixes: a SYNC_ awards-info id, an activate-code request
            // and response, and an awards-info request. The awards-info SYNC_ and REQ_ ids map to
            // two different visualizers, so they are separate structures with separate keys.
            visualizeDict.Add((long)ProtocolDef.SYNC_RECOMMEND_AWARDS_INFO, new DelegateVisualize(visualize_stCSRecommendAwardsInfo));
            visualizeDict.Add((long)ProtocolDef.REQ_ACTIVE_RECOMMEND_CODE, new DelegateVisualize(visualize_stCSActiveRecommendCodeReq));
            visualizeDict.Add((long)ProtocolDef.RES_ACTIVE_RECOMMENNT_CODE, new DelegateVisualize(visualize_stCSActiveRecommendCodeRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_RECOMMEND_AWARDS_INFO, new DelegateVisualize(visualize_stCSRecommendAwardsInfoReq));

            // Shop purchase registers a request and response pair plus a SYNC_ shop-info id. The
            // SYNC_ id is tied to a Notify-named handler.
            visualizeDict.Add((long)ProtocolDef.REQ_SHOP_PURCHASE, new DelegateVisualize(visualize_stGSReqShopPurchase));
            visualizeDict.Add((long)ProtocolDef.RES_SHOP_PURCHASE, new DelegateVisualize(visualize_stGSRspShopPurchase));
            visualizeDict.Add((long)ProtocolDef.SYNC_SHOP_INFO, new DelegateVisualize(visualize_stGSShopInfoNotify));
            
            // The achievement block pairs info, detail, level-award and query-all-level-award
            // requests with their responses, and registers the new-achievement and new-level
            // notifications alongside them. The info request's partner is the RES_ all-simple-info
            // id, so a response id need not repeat its request's name.
            visualizeDict.Add((long)ProtocolDef.REQ_ACHIVE_INFO, new DelegateVisualize(visualize_stAchiveInfoReq));
            visualizeDict.Add((long)ProtocolDef.RES_ALL_ACHIVE_SIMPLE_INFO, new DelegateVisualize(visualize_stAllAchiveSimpleInfoRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_ACHIVE_DETAIL_INFO, new DelegateVisualize(visualize_stAchiveDetailInfoReq));
            visualizeDict.Add((long)ProtocolDef.RES_ACHIVE_DETAIL_INFO, new DelegateVisualize(visualize_stAchiveDetailInfoRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_NEW_ACHIVEMENT, new DelegateVisualize(visualize_stGetNewAchivementNotify));
            visualizeDict.Add((long)ProtocolDef.NTF_NEW_ACHIVELEVEL, new DelegateVisualize(visualize_stGetNewAchiveLevelNotify));
            visualizeDict.Add((long)ProtocolDef.REQ_GET_LEVEL_AWARDS, new DelegateVisualize(visualize_stGetLevelAwardsReq));
            visualizeDict.Add((long)ProtocolDef.RES_GET_LEVEL_AWARDS, new DelegateVisualize(visualize_stGetLevelAwardsRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_QUERY_ALL_LEVEL_AWARDS_STATUS, new DelegateVisualize(visualize_stQueryAllLevelAwardsReq));
            visualizeDict.Add((long)ProtocolDef.RES_QUERY_ALL_LEVEL_AWARDS_STATUS, new DelegateVisualize(visualize_stQueryAllLevelAwardsRsp));
            // Adorn configuration and slice configuration notifications come first here, followed
            // by the change-adorn pair. Each handler reads its own structure, independent of its
            // neighbours.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_ADORN_INFO_NOTIFY, new DelegateVisualize(visualize_stGSAdornCfgInfoNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_SLICE_INFO_NOTIFY, new DelegateVisualize(visualize_stGSSliceCfgInfoNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHANGE_ADORN, new DelegateVisualize(visualize_stGSReqChangeAdorn));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHANGE_ADORN, new DelegateVisualize(visualize_stGSRspChangeAdorn));
          
             // The red-point clears for achievements and for the shop are REQ_/RES_ pairs. Between
             // them sits a STAT_ battle-quality end report, separate from the earlier quality
             // report id.
             visualizeDict.Add((long)ProtocolDef.REQ_CLEAR_NEW_ACHIVE_RED_POINT, new DelegateVisualize(visualize_stClearNewAchiveRedPoint));
            visualizeDict.Add((long)ProtocolDef.RES_CLEAR_NEW_ACHIVE_RED_POINT, new DelegateVisualize(visualize_stClearNewAchiveRedPointRsp));
            // The end report uses its own visualizer, distinct from the one registered for the
            // earlier in-battle quality report, so the two reports can differ in layout.
            visualizeDict.Add((long)ProtocolDef.STAT_BATTLE_QUALITY_END_REPORT, new DelegateVisualize(visualize_stBattleQualityEndReport));
            visualizeDict.Add((long)ProtocolDef.REQ_CLEAR_SHOP_RED_POINT, new DelegateVisualize(visualize_stGSReqClearShopRedPoint));
            visualizeDict.Add((long)ProtocolDef.RES_CLEAR_SHOP_RED_POINT, new DelegateVisualize(visualize_stGSRspClearShopRedPoint));
            
            visualizeDict.Add((long)ProtocolDef.REQ_GS_OPEN_QQ_MEMBER, new DelegateVisualize(visualize_stGSReqOpenQQMember));
            visualizeDict.Add((long)ProtocolDef.RES_GS_OPEN_QQ_MEMBER, new DelegateVisualize(visualize_stGSRspOpenQQMember));
            
            // Guide entries register the finish-awards pair, the newer-guide notification, the
            // ban-tips request and the focus-recommend notification. The team-friends request and
            // response under CS_ names follow them.
            visualizeDict.Add((long)ProtocolDef.REQ_GET_FORCE_GUIDE_FINISH_AWDS, new DelegateVisualize(visualize_stGetForceGuideFinishAwdsReq));
            visualizeDict.Add((long)ProtocolDef.RES_GET_FORCE_GUIDE_FINISH_AWDS, new DelegateVisualize(visualize_stGetForceGuideFinishAwdsRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_NEWER_GUIDE, new DelegateVisualize(visualize_stNewerGuideNotify));
            visualizeDict.Add((long)ProtocolDef.REQ_BAN_FOUCUS_RECOMMEND_GUIDE_TODAY_TIPS, new DelegateVisualize(visualize_stBanFoucusRecommendGuideTodayTips));
            visualizeDict.Add((long)ProtocolDef.NTF_FOUCUS_RECOMMEND_GUIDE_INFO, new DelegateVisualize(visualize_stFoucusRecommendGuideNotify));
            // These two ids end in _REQ and _RSP instead of starting with REQ_ and RES_. The
            // position of the marker in a name has no effect; each entry is still keyed only by
            // its numeric value.
            visualizeDict.Add((long)ProtocolDef.CS_FOCUS_ALL_TEAM_FRIENDS_REQ, new DelegateVisualize(visualize_stFocusAllTeamFriendsReq));
            visualizeDict.Add((long)ProtocolDef.CS_FOCUS_ALL_TEAM_FRIENDS_RSP, new DelegateVisualize(visualize_stFocusAllTeamFriendsRsp));

            // The reward-mode statistics ids are several STAT_ entries, each with its own
            // visualizer. They are interleaved with egg click and egg sync ids and with the SYNC_
            // reward-info request and response.
            visualizeDict.Add((long)ProtocolDef.STAT_CS_REQ_REWARD_MODE, new DelegateVisualize(visualize_stCSReqRewardMode));
            visualizeDict.Add((long)ProtocolDef.STAT_CS_RSP_REWARD_MODE, new DelegateVisualize(visualize_stCSRspRewardMode));
            visualizeDict.Add((long)ProtocolDef.STAT_CS_REWARD_MODE_MATCH_INFO, new DelegateVisualize(visualize_stCSRewardModeMatchInfo));
            visualizeDict.Add((long)ProtocolDef.STAT_CS_REWARD_MODE_BATTLE_INFO_NTF, new DelegateVisualize(visualize_stCSRewardModeBattleInfoNtf));
            // The egg click pair and the SYNC_ egg-info id form a small group split across the
            // reward-mode entries. Their placement among unrelated ids is harmless because no
            // entry depends on its position.
            visualizeDict.Add((long)ProtocolDef.REQ_EGG_CLICK, new DelegateVisualize(visualize_stEggClickReq));
            visualizeDict.Add((long)ProtocolDef.RES_EGG_CLICK, new DelegateVisualize(visualize_stEggClickRsp));
            visualizeDict.Add((long)ProtocolDef.STAT_CS_REQ_REPORT_REWARD_MODE_INFO, new DelegateVisualize(visualize_stCSReqReportRewardModeInfo));
            visualizeDict.Add((long)ProtocolDef.SYNC_EGG_INFO, new DelegateVisualize(visualize_stEggInfoNtf));
            visualizeDict.Add((long)ProtocolDef.STAT_CS_REWARD_MODE_RESULT_STATUS_REPORT, new DelegateVisualize(visualize_stCSRewardModeResultStatusReport));
            visualizeDict.Add((long)ProtocolDef.SYNC_REWARD_INFO_REQ, new DelegateVisualize(visualize_stCSReqRewardInfo));
            visualizeDict.Add((long)ProtocolDef.SYNC_REWARD_INFO_RSP, new DelegateVisualize(visualize_stCSRspRewardInfo));
            visualizeDict.Add((long)ProtocolDef.STAT_CS_REWARD_MODE_INFO, new DelegateVisualize(visualize_stCSRewardModeInfo));
            // The flower entries register send, role-data and log pairs along with conf and
            // role-data notifications. The role-data request, response and notification are three
            // keys tied to three different visualizers.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FLOWER_SEND, new DelegateVisualize(visualize_stFlowerSendReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_FLOWER_SEND, new DelegateVisualize(visualize_stFlowerSendRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FLOWER_ROLEDATA, new DelegateVisualize(visualize_stFlowerRoleDataReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_FLOWER_ROLEDATA, new DelegateVisualize(visualize_stFlowerRoleDataRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FLOWER_LOG, new DelegateVisualize(visualize_stFlowerLogReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_FLOWER_LOG, new DelegateVisualize(visualize_stFlowerLogRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_FLOWER_CONF, new DelegateVisualize(visualize_stFlowerConfNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_FLOWER_ROLEDATA, new DelegateVisualize(visualize_stFlowerRoleDataNtf));
            // The voice auth info group has a request, a response and a SYNC_ notification,
            // followed by the report-offline-voiceid pair. The request handler is CS-prefixed and
            // the response handler GS-prefixed, which follows the method names as declared.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_VOIP_AUTH_INFO, new DelegateVisualize(visualize_stCSReqVoipAuthInfo));
            visualizeDict.Add((long)ProtocolDef.RES_GS_VOIP_AUTH_INFO, new DelegateVisualize(visualize_stGSRspVoipAuthInfo));
            visualizeDict.Add((long)ProtocolDef.SYNC_GS_VOIP_AUTH_INFO, new DelegateVisualize(visualize_stGSVoipAuthInfoNotify));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_REPORT_OFFLINE_VOICEID, new DelegateVisualize(visualize_stGSReqReportOfflineVoiceId));
            visualizeDict.Add((long)ProtocolDef.RES_GS_REPORT_OFFLINE_VOICEID, new DelegateVisualize(visualize_stGSRspReportOfflineVoiceId));
            // The flower rank uses a request, a response and a rank-info notification, each mapped
            // to its own structure.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FLOWER_RANK, new DelegateVisualize(visualize_stCSReqGetFlowerRank));
            visualizeDict.Add((long)ProtocolDef.RES_GS_FLOWER_RANK, new DelegateVisualize(visualize_stGSRspGetFlowerRank));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_FLOWER_RANK_INFO, new DelegateVisualize(visualize_stGSFlowerRankInfoNotify));
            // The signature-change pair is followed by the listen-offline-voice ids, whose
            // response uses the RSP_ prefix. RSP_ and RES_ are both just member names, and neither
            // changes how the entry is stored.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHANGE_SIGNITURE, new DelegateVisualize(visualize_stGSReqChangeSigniture));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHANGE_SIGNITURE, new DelegateVisualize(visualize_stGSRspChangeSigniture));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_LISTEN_OFFLINE_VOICE, new DelegateVisualize(visualize_stGSReqListenOfflineVoice));
            visualizeDict.Add((long)ProtocolDef.RSP_GS_LISTEN_OFFLINE_VOICE, new DelegateVisualize(visualize_stGSRspListenOfflineVoice));
            // The avatar-frame ids cover a configuration notification and a change request and
            // response, where the response also uses the RSP_ spelling.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_AVATAR_FRAME_NOTIFY, new DelegateVisualize(visualize_stGSAvatarFrameCfgNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHANGE_AVATAR_FRAME, new DelegateVisualize(visualize_stGSReqChangeAvatarFrame));
            visualizeDict.Add((long)ProtocolDef.RSP_GS_CHANGE_AVATAR_FRAME, new DelegateVisualize(visualize_stGSRspChangeAvatarFrame));
            // Flower feedback registers a request, a response and a notification. Each delegate is
            // created fresh here, so replacing one handler later affects only that key.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FLOWER_FEEDBACK, new DelegateVisualize(visualize_stFlowerFeedbackReq));
            visualizeDict.Add((long)ProtocolDef.RSP_GS_FLOWER_FEEDBACK, new DelegateVisualize(visualize_stFlowerFeedbackRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_FLOWER_FEEDBACK, new DelegateVisualize(visualize_stFlowerFeedbackNtf));
            // The priority notification and the online-info notification each add one key. The
            // language setting follows as a REQ_/RSP_ pair.
            visualizeDict.Add((long)ProtocolDef.PRIORITY_NOTIFY, new DelegateVisualize(visualize_stPriorityNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_ONLINE_INFO, new DelegateVisualize(visualize_stGSOnlineInfoNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_SET_LANGUAGE, new DelegateVisualize(visualize_stCSSetLanguageReq));
            visualizeDict.Add((long)ProtocolDef.RSP_SET_LANGUAGE, new DelegateVisualize(visualize_stCSSetLanguageRsp));

            // The attribute change and attribute-item replace notifications each get a single
            // visualizer with no paired request.
            visualizeDict.Add((long)ProtocolDef.ATTRIBUTE_CHANGE_NTF, new DelegateVisualize(visualize_stAttributeChangeNtf));
            visualizeDict.Add((long)ProtocolDef.ATTRITEM_REPLACE_NTF, new DelegateVisualize(visualize_stAttrItemReplaceNtf));

            // Battle signal and UDP connection ids register their request and notification or
            // response visualizers. The NFY suffix is just part of a member name and has no
            // special meaning to this table.
            visualizeDict.Add((long)ProtocolDef.CS_BATTLE_SIGNAL_REQ, new DelegateVisualize(visualize_stBattleSignalReq));
            visualizeDict.Add((long)ProtocolDef.CS_BATTLE_SIGNAL_NFY, new DelegateVisualize(visualize_stBattleSignalNtf));
            visualizeDict.Add((long)ProtocolDef.CS_BATT_UDP_CONN_REQ, new DelegateVisualize(visualize_stBattleUdpConnReq));
            visualizeDict.Add((long)ProtocolDef.CS_BATT_UDP_CONN_RES, new DelegateVisualize(visualize_stBattleUdpConnRsp));
            // The snake movement, body, rank and food-position ids all come from the battle-stat
            // set. Two food-position ids, the plain one and the _NEW one, map to two different
            // visualizers, so each keeps its own structure.
            visualizeDict.Add((long)ProtocolDef.MOVEINFO_ELEM_NTF, new DelegateVisualize(visualize_stSnakeMoveStatusInfoElemNtf));
            visualizeDict.Add((long)ProtocolDef.BATTLESTAT_SNAKEBODY, new DelegateVisualize(visualize_stSnakeBodyInfo));
            visualizeDict.Add((long)ProtocolDef.BATTLESTAT_SNAKES_RANK_NTF, new DelegateVisualize(visualize_stSnakeBattleRankInfoNtf));
            visualizeDict.Add((long)ProtocolDef.BATTLESTAT_NORMALFOODELEM, new DelegateVisualize(visualize_stNormalFoodPositionInfo));
            visualizeDict.Add((long)ProtocolDef.BATTLESTAT_NORMALFOODELEM_NEW, new DelegateVisualize(visualize_stNormalFoodPositionInfoNew));

            // The observe ids cover query, start and stop pairs, a term notification, a start
            // notification and an SS_-named start response. Each is a distinct key, and the SS_
            // and CS_ start responses use different handlers.
            visualizeDict.Add((long)ProtocolDef.REQ_CS_OBSERVE_QUERY, new DelegateVisualize(visualize_stCSObserveQueryReq));
            visualizeDict.Add((long)ProtocolDef.RES_CS_OBSERVE_QUERY, new DelegateVisualize(visualize_stCSObserveQueryRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_CS_START_OBSERVE, new DelegateVisualize(visualize_stCSStartObserveReq));
            visualizeDict.Add((long)ProtocolDef.RES_CS_START_OBSERVE, new DelegateVisualize(visualize_stCSStartObserveRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_CS_STOP_OBSERVE, new DelegateVisualize(visualize_stCSStopObserveReq));
            visualizeDict.Add((long)ProtocolDef.RES_CS_STOP_OBSERVE, new DelegateVisualize(visualize_stCSStopObserveRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_CS_TERM_OBSERVE, new DelegateVisualize(visualize_stCSTermObserveNtf));
            visualizeDict.Add((long)ProtocolDef.RES_SS_START_OBSERVE, new DelegateVisualize(visualize_stSSStartObserveRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_CS_START_OBSERVE, new DelegateVisualize(visualize_stCSStartObserveNtf));

            // The STRUCT_ ids tie visualizers to single data structures (snake base, food base,
            // food position and battle player) rather than to request and response exchanges. The
            // same keyed lookup serves them.
            visualizeDict.Add((long)ProtocolDef.STRUCT_CS_SNAKEBASE, new DelegateVisualize(visualize_stSnakeBaseInfo));
            visualizeDict.Add((long)ProtocolDef.STRUCT_CS_FOODBASE, new DelegateVisualize(visualize_stFoodBaseInfo));
            visualizeDict.Add((long)ProtocolDef.STRUCT_CS_FOODPOSITION, new DelegateVisualize(visualize_stFoodPositionInfo));
            visualizeDict.Add((long)ProtocolDef.STRUCT_CS_BTLPLAYER, new DelegateVisualize(visualize_stBtlPlayerInfo));
            // Snake move and accelerate requests, food and snake delete ids, and the snake
            // position notification each register one entry. These are bare CS_ names with no REQ_
            // or RES_ marker.
            visualizeDict.Add((long)ProtocolDef.CS_SNAKE_MOVE_REQ, new DelegateVisualize(visualize_stSnakeMoveReq));
            visualizeDict.Add((long)ProtocolDef.CS_SNAKE_ACCELERATE_REQ, new DelegateVisualize(visualize_stSnakeAccelerateReq));
            visualizeDict.Add((long)ProtocolDef.CS_FOOD_DEL, new DelegateVisualize(visualize_stFoodDel));
            visualizeDict.Add((long)ProtocolDef.CS_SNAKE_DEL, new DelegateVisualize(visualize_stSnakeDel));
            visualizeDict.Add((long)ProtocolDef.CS_SNAKE_POS_NTF, new DelegateVisualize(visualize_stSnakePosNtf));
            // Battle room and battle start are REQ_/RSP_ pairs, and the battle-end notification
            // stands alone. The GM command pair follows under REQ_/RES_ names.
            visualizeDict.Add((long)ProtocolDef.REQ_BATTLE_ROOM, new DelegateVisualize(visualize_stBattleRoomReq));
            visualizeDict.Add((long)ProtocolDef.RSP_BATTLE_ROOM, new DelegateVisualize(visualize_stBattleRoomRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_BATTLE_START, new DelegateVisualize(visualize_stBattleStartReq));
            visualizeDict.Add((long)ProtocolDef.RSP_BATTLE_START, new DelegateVisualize(visualize_stBattleStartRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_BATTLE_END, new DelegateVisualize(visualize_stBattleEndNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GM_CMD, new DelegateVisualize(visualize_stGSGMCmdReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GM_CMD, new DelegateVisualize(visualize_stGSGMCmdRes));
            // The VS entries register a stop pair plus stop and start notifications, tied to
            // handlers whose names spell the term out in full. Snake sync and clear-battle entries
            // follow.
            visualizeDict.Add((long)ProtocolDef.REQ_CS_STOP_VS, new DelegateVisualize(visualize_stCSStopVisionSharedReq));
            visualizeDict.Add((long)ProtocolDef.RES_CS_STOP_VS, new DelegateVisualize(visualize_stCSStopVisionSharedRes));
            visualizeDict.Add((long)ProtocolDef.NTF_CS_STOP_VS, new DelegateVisualize(visualize_stCSStopVisionSharedNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_CS_START_VS, new DelegateVisualize(visualize_stCSStartVisionSharedNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_CS_SYNC_SNAKE, new DelegateVisualize(visualize_stCSSnakeSyncReq));
            visualizeDict.Add((long)ProtocolDef.RES_CS_SYNC_SNAKE, new DelegateVisualize(visualize_stCSSnakeSyncRes));
            visualizeDict.Add((long)ProtocolDef.CS_CLEAR_BATTLE, new DelegateVisualize(visualize_stClearBattle));

            //游戏直播
            visualizeDict.Add((long)ProtocolDef.GET_MICRO_REQ, new DelegateVisualize(visualize_stCSGetMicroReq));
            // The response to the micro request above and the micro-info notification continue the
            // group named by the comment two lines up. Each is a separate key with its own
            // structure.
            visualizeDict.Add((long)ProtocolDef.GET_MICRO_RSP, new DelegateVisualize(visualize_stCSGetMicroRsp));
            visualizeDict.Add((long)ProtocolDef.MICRO_INFO_NOTIFY, new DelegateVisualize(visualize_stMicroInfoNotify));
            // Voice access info and kill reflection are registered here, and the latter's handler
            // reads an array structure. Whatever the structure's shape, the table only needs a
            // method with the DelegateVisualize signature.
            visualizeDict.Add((long)ProtocolDef.GS_VOIP_ACCESS_INFO_NOTIFY, new DelegateVisualize(visualize_stVoipAccessInfoNtf));
            visualizeDict.Add((long)ProtocolDef.GS_MICRO_KILL_REFLECTION, new DelegateVisualize(visualize_stKillReflectionArray));
            // Follow entries register a follow pair, then the follow-by-time and fans-by-time get
            // pairs, a follow-info notification and a UI action id. The sort-order naming in these
            // ids makes no difference to storage.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FOLLOW, new DelegateVisualize(visualize_stGSFollowReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_FOLLOW, new DelegateVisualize(visualize_stGSFollowRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_FOLLOW_BYTIMEDESC, new DelegateVisualize(visualize_stGSGetFollowByTimeDescReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_FOLLOW_BYTIMEDESC, new DelegateVisualize(visualize_stGSGetFollowByTimeDescRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_FANS_BYTIMEDESC, new DelegateVisualize(visualize_stGSGetFansByTimeDescReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_FANS_BYTIMEDESC, new DelegateVisualize(visualize_stGSGetFansByTimeDescRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_FOLLOW_INFO, new DelegateVisualize(visualize_stGSFollowInfoNtf));
            visualizeDict.Add((long)ProtocolDef.BATT_UIACTION, new DelegateVisualize(visualize_stUIAction));

            // The battle-end flag, online-state pair, back-to-lobby notification, watch-member
            // pair and flush-feed pair each map to their own visualizer. These online-state ids
            // carry the direction marker in the middle (GS_REQ_, GS_RES_), which again has no
            // effect.
            visualizeDict.Add((long)ProtocolDef.CS_BATTLE_END_FLAG, new DelegateVisualize(visualize_stBattleEndFlagNtf));
            visualizeDict.Add((long)ProtocolDef.GS_REQ_ONLINE_STATE, new DelegateVisualize(visualize_stGSGetOnlineStateReq));
            visualizeDict.Add((long)ProtocolDef.GS_RES_ONLINE_STATE, new DelegateVisualize(visualize_stGSGetOnlineStateRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_BACK_LOBBY, new DelegateVisualize(visualize_stGSBackLobbyNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_WATCH_REL_MEMBER, new DelegateVisualize(visualize_stGSWatchRelMemberReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_WATCH_REL_MEMBER, new DelegateVisualize(visualize_stGSWatchRelMemberRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FLUSH_FEED, new DelegateVisualize(visualize_stGSFlushFeedReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_FLUSH_FEED, new DelegateVisualize(visualize_stGSFlushFeedRes));
            // A small-room voice access notification gets its own key, separate from the voice
            // access info id registered earlier.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_SMALL_VOIP, new DelegateVisualize(visualize_stSmallRoomVoipAccessInfoNtf));
            // Player search is a REQ_/RSP_ pair. The move-element and head-position element
            // notifications after it are two further snake entries with their own structures.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_SEARCH_PLAYER, new DelegateVisualize(visualize_stGSSearchPlayerReq));
            visualizeDict.Add((long)ProtocolDef.RSP_GS_SEARCH_PLAYER, new DelegateVisualize(visualize_stGSSearchPlayerRes));
            visualizeDict.Add((long)ProtocolDef.MOVE_ELEM_NTF, new DelegateVisualize(visualize_stSnakeMoveElemNtf));
            visualizeDict.Add((long)ProtocolDef.HEAD_POS_ELEM_NTF, new DelegateVisualize(visualize_stSnakeHeadPosElemNtf));

            // The team entries include invite, new-team, flush-team and accept-invite pairs,
            // together with leave, kick, join, invite-result, invite and kick-member
            // notifications. The two kick notifications, team and member, are distinct ids with
            // distinct visualizers.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_INVITE, new DelegateVisualize(visualize_stGSInviteReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_INVITE, new DelegateVisualize(visualize_stGSInviteRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_NEW_TEAM, new DelegateVisualize(visualize_stGSNewTeamReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_NEW_TEAM, new DelegateVisualize(visualize_stGSNewTeamRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_LEAVE_TEAM, new DelegateVisualize(visualize_stGSLeaveTeamNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_KICK_TEAM, new DelegateVisualize(visualize_stGSKickTeamNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_JOIN_TEAM, new DelegateVisualize(visualize_stGSJoinTeamNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FLUSH_TEAM, new DelegateVisualize(visualize_stGSFlushTeamReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_FLUSH_TEAM, new DelegateVisualize(visualize_stGSFlushTeamRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_INVITE_RESULT, new DelegateVisualize(visualize_stGSInviteResultNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_ACCEPT_INVITE, new DelegateVisualize(visualize_stGSAcceptInviteReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_ACCEPT_INVITE, new DelegateVisualize(visualize_stGSAcceptInviteRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_INVITE, new DelegateVisualize(visualize_stGSInviteNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_KICK_MEMBER, new DelegateVisualize(visualize_stGSKickMemberNtf));

            // The private chat ids cover send, get and read pairs, plus a chat notification and a
            // team-ready notification placed among them. That placement groups nothing at runtime.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_PRIVATE_CHAT_SEND, new DelegateVisualize(visualize_stGSPrivateChatSendReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_PRIVATE_CHAT_SEND, new DelegateVisualize(visualize_stGSPrivateChatSendRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_CHAT, new DelegateVisualize(visualize_stGSChatNtf));
            // The team-ready notification here is a different id from the RSP_GS_TEAMREADY
            // response registered later, and each keeps its own visualizer.
            visualizeDict.Add((long)ProtocolDef.TEAM_READY_NTF, new DelegateVisualize(visualize_stBattleTeamReadyNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_PRIVATE_CHAT_GET, new DelegateVisualize(visualize_stGSPrivateChatGetReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_PRIVATE_CHAT_GET, new DelegateVisualize(visualize_stGSPrivateChatGetRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_PRIVATE_CHAT_READ, new DelegateVisualize(visualize_stGSPrivateChatReadReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_PRIVATE_CHAT_READ, new DelegateVisualize(visualize_stGSPrivateChatReadRes));

            // Recent team members and follow-for-team-match are each a REQ_/RES_ pair. Every line
            // still has to keep a key value unused by the others.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_RECENT_TEAM_MEMBER, new DelegateVisualize(visualize_stGSGetRecentTeamMemberReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_RECENT_TEAM_MEMBER, new DelegateVisualize(visualize_stGSGetRecentTeamMemberRes));

            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_FOLLOW_FORTEAMMATCH, new DelegateVisualize(visualize_stGSGetFollowForTeamMatchReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_FOLLOW_FORTEAMMATCH, new DelegateVisualize(visualize_stGSGetFollowForTeamMatchRes));

            // The box ids register a box notification and a get-box pair. The time-box and
            // shop-box ids later on are separate keys with their own structures.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_BOX, new DelegateVisualize(visualize_stGSBoxNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_BOX, new DelegateVisualize(visualize_stGSGetBoxReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_BOX, new DelegateVisualize(visualize_stGSGetBoxRes));

            // The fans-for-chat, follow-by-online and fans-by-follow ids are each registered as
            // request and response pairs. The fans-by-follow ids use handlers named FansByFans, so
            // the handler name is the one that counts for compilation.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_FANS_FORCHAT, new DelegateVisualize(visualize_stGSGetFansForChatReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_FANS_FORCHAT, new DelegateVisualize(visualize_stGSGetFansForChatRes));

            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_FOLLOW_BYONLINE, new DelegateVisualize(visualize_stGSGetFollowByOnlineReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_FOLLOW_BYONLINE, new DelegateVisualize(visualize_stGSGetFollowByOnlineRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_FANS_BYFOLLOW, new DelegateVisualize(visualize_stGSGetFansByFansReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_FANS_BYFOLLOW, new DelegateVisualize(visualize_stGSGetFansByFansRes));

            // The snake skill pair uses the spaced cast style. It sits apart from the snake
            // skill-set and skill-state notifications registered further down.
            visualizeDict.Add((long) ProtocolDef.REQ_GS_SNAKE_SKILL, new DelegateVisualize(visualize_stSnakeSkillReq));
            visualizeDict.Add((long) ProtocolDef.RES_GS_SNAKE_SKILL, new DelegateVisualize(visualize_stSnakeSkillRsp));

            // The iOS review ids register set and get pairs, each tied to the handler written on
            // its own line. Only the pairing on that line decides which method handles the id.
            visualizeDict.Add((long)ProtocolDef.REQ_SET_IOS_REVIEW, new DelegateVisualize(visualize_stGSGetIosReviewReq));
            visualizeDict.Add((long)ProtocolDef.RES_SET_IOS_REVIEW, new DelegateVisualize(visualize_stGSGetIosReviewRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GET_IOS_REVIEW, new DelegateVisualize(visualize_stGSSendIosReviewReq));
            visualizeDict.Add((long)ProtocolDef.RES_GET_IOS_REVIEW, new DelegateVisualize(visualize_stGSSendIosReviewRes));
            // Battle control info, chat-room creation and chat-message sending are three REQ_/RES_
            // pairs, each with its own Req and Res visualizer.
            visualizeDict.Add((long)ProtocolDef.REQ_BTL_CONTROL_INFO, new DelegateVisualize(visualize_stGSBtlControlInfoReq));
            visualizeDict.Add((long)ProtocolDef.RES_BTL_CONTROL_INFO, new DelegateVisualize(visualize_stGSBtlControlInfoRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CREATE_CHATROOM, new DelegateVisualize(visualize_stGSCreateChatRoomReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CREATE_CHATROOM, new DelegateVisualize(visualize_stGSCreateChatRoomRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_SEND_CHATMSG, new DelegateVisualize(visualize_stGSSendChatMsgReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_SEND_CHATMSG, new DelegateVisualize(visualize_stGSSendChatMsgRes));

            // The chat read entries have a request, a response and a notification. The NTF_ id is
            // tied to the chat-notify visualizer, a different method from the one used for the
            // chat notification registered earlier.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHAT_READ, new DelegateVisualize(visualize_stGSChatReadReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHAT_READ, new DelegateVisualize(visualize_stGSChatReadRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_CHAT_READ, new DelegateVisualize(visualize_stGSChatNotify));

            // Location setting is a REQ_/RES_ pair, followed by the grade configuration and battle
            // process notifications with their own handlers.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_SET_LOCATION, new DelegateVisualize(visualize_stGSSetLocationReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_SET_LOCATION, new DelegateVisualize(visualize_stGSSetLocationRes));
            visualizeDict.Add((long)ProtocolDef.GRADE_CONF_NTF, new DelegateVisualize(visualize_stCSGradeConfNtf));
            visualizeDict.Add((long)ProtocolDef.BATTLE_PROCESS_NTF, new DelegateVisualize(visualize_stCSBattleProcessNtf));

            // The id names in this group are used as they stand: a request, a response and a
            // notification, each with its own visualizer. Follow-list and debug-message
            // notifications come next.
            visualizeDict.Add((long) ProtocolDef.REQ_GS_TSS, new DelegateVisualize(visualize_stGSTssReq));
            visualizeDict.Add((long) ProtocolDef.RES_GS_TSS, new DelegateVisualize(visualize_stGSTssRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_TSS, new DelegateVisualize(visualize_stGSTssNtf));
            visualizeDict.Add((long) ProtocolDef.NTF_GS_FOLLOW_LIST, new DelegateVisualize(visualize_stGSFollowListNtf));
            visualizeDict.Add((long) ProtocolDef.NTF_GS_DEBU_MSG_LIST, new DelegateVisualize(visualize_stGSDebuMsgNtf));
            // Buff add and remove notifications, the frame-end flag and the battle count-down
            // notification each register one key. These carry no paired response.
            visualizeDict.Add((long) ProtocolDef.NTF_CS_ADD_BUFF, new DelegateVisualize(visualize_stCSAddBuffNtf));
            visualizeDict.Add((long) ProtocolDef.REMOVE_CS_BUFF, new DelegateVisualize(visualize_stCSRemoveBuffNtf));
            visualizeDict.Add((long) ProtocolDef.FRAME_END_FLAG, new DelegateVisualize(visualize_stFrameEndFlag));
            visualizeDict.Add((long) ProtocolDef.CS_BATTLE_COUNTING_DOWN, new DelegateVisualize(visualize_stCSBattleCountingDownNtf));
            // Friends-state ids map to handlers named PlatformFriends. The snake role change and
            // the mode overview notifications follow as single entries.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FRIENDS_STATE, new DelegateVisualize(visualize_stGSPlatformFriendsReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_FRIENDS_STATE, new DelegateVisualize(visualize_stGSPlatformFriendsRes));
            visualizeDict.Add((long)ProtocolDef.CS_SNAKE_ROLE_CHANGE, new DelegateVisualize(visualize_stCSSnakeRoleChangeNtf));
            visualizeDict.Add((long)ProtocolDef.ZOMBIE_MODE_OVERVIEW, new DelegateVisualize(visualize_stCSZombieModeOverviewNtf));

            // Snake skill-set notification first, then the chat-online, chat-info and chat-op
            // pairs. The chat-info ids use the GetChatInfo visualizers.
            visualizeDict.Add((long)ProtocolDef.CS_SNAKE_SKILL_SET, new DelegateVisualize(visualize_stCSSnakeSkillSetNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHAT_ONLINE, new DelegateVisualize(visualize_stGSChatOnlineReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHAT_ONLINE, new DelegateVisualize(visualize_stGSChatOnlineRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHAT_INFO, new DelegateVisualize(visualize_stGSGetChatInfoReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHAT_INFO, new DelegateVisualize(visualize_stGSGetChatInfoRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHAT_OP, new DelegateVisualize(visualize_stGSChatOpReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHAT_OP, new DelegateVisualize(visualize_stGSChatOpRes));
            // The snake info notification, the skill-emit entry and the follow-list request each
            // register one key. The follow-list request's partner is the follow-list notification
            // registered above, not a RES_ id.
            visualizeDict.Add((long)ProtocolDef.SNAKE_INFO_NOTIFY, new DelegateVisualize(visualize_stSnakeInfoNtf));
            visualizeDict.Add((long)ProtocolDef.MARCIO_SKILL, new DelegateVisualize(visualize_stCSSnakeEmitSkillNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_FOLLOW_LIST, new DelegateVisualize(visualize_stGSFollowListReq));
            // The move-frame notification, flee-used id and skill-state notification are three
            // battle entries with their own handlers, all written in the spaced cast style.
            visualizeDict.Add((long) ProtocolDef.MOVE_FRAME_NTF, new DelegateVisualize(visualize_stSnakeMoveFrameNtf));
            visualizeDict.Add((long) ProtocolDef.BAT_FLEE_USED, new DelegateVisualize(visualize_stCSBatLostNtf));
            visualizeDict.Add((long) ProtocolDef.BAT_SKILL_STATE_NTFY, new DelegateVisualize(visualize_stCSSnakeSkillStateNtf));
            // Chat option setting and chat name setting are REQ_/RES_ pairs around the
            // enter-battle-OK notification, which stands alone.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_SET_CHAT_OPTION, new DelegateVisualize(visualize_stGSSetChatOptionReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_SET_CHAT_OPTION, new DelegateVisualize(visualize_stGSSetChatOptionRes));
            visualizeDict.Add((long) ProtocolDef.ENTER_BATTLE_OK, new DelegateVisualize(visualize_stGSEnterBattleOKNtf));
            visualizeDict.Add((long) ProtocolDef.REQ_GS_SET_CHAT_NAME, new DelegateVisualize(visualize_stGSSetChatNameReq));
            visualizeDict.Add((long) ProtocolDef.RES_GS_SET_CHAT_NAME, new DelegateVisualize(visualize_stGSSetChatNameRes));
            // The high-score pair and the add-score tips notification close this run of battle and
            // chat entries.
            visualizeDict.Add((long) ProtocolDef.REQ_GS_HISCORE, new DelegateVisualize(visualize_stGSHiScoreReq));
            visualizeDict.Add((long) ProtocolDef.RES_GS_HISCORE, new DelegateVisualize(visualize_stGSHiScoreRes));
            visualizeDict.Add((long) ProtocolDef.ADD_SCORE_TIPS_NTF, new DelegateVisualize(visualize_stCSAddScoreTipsNtf));

            // The start-time and open-time ids map to visualizers named for time boxes. Each pair
            // has separate request and response keys.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_STARTTIME, new DelegateVisualize(visualize_stGSStartTimeBoxReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_STARTTIME, new DelegateVisualize(visualize_stGSStartTimeBoxRes));
            visualizeDict.Add((long)ProtocolDef.REQ_GS_OPENTIME, new DelegateVisualize(visualize_stGSOpenTimeBoxReq));
            visualizeDict.Add((long)ProtocolDef.RES_GS_OPENTIME, new DelegateVisualize(visualize_stGSOpenTimeBoxRes));
            // The guild entries begin with create, modify-guild, recommend, search, get-detail,
            // apply-join and follow pairs. Modify-guild maps to icon-modify handlers, and each
            // _REQ or _RES id has its own key.
            visualizeDict.Add((long) ProtocolDef.GUILD_CREATE_REQ, new DelegateVisualize(visualize_stCSGuildCreateReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_CREATE_RES, new DelegateVisualize(visualize_stCSGuildCreateRes));
            visualizeDict.Add((long)ProtocolDef.GUILD_MODGUILD_REQ, new DelegateVisualize(visualize_stCSGuildIconModifyReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_MODGUILD_RES, new DelegateVisualize(visualize_stCSGuildIconModifyRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_GET_RECOMMEND_REQ, new DelegateVisualize(visualize_stCSGuildRecommendReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_GET_RECOMMEND_RES, new DelegateVisualize(visualize_stCSGuildRecommendRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_SEARCH_REQ, new DelegateVisualize(visualize_stCSGuildSearchReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_SEARCH_RES, new DelegateVisualize(visualize_stCSGuildSearchRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_GETDETAIL_REQ, new DelegateVisualize(visualize_stCSGuildGetDetailReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_GETDETAIL_RES, new DelegateVisualize(visualize_stCSGuildGetDetailRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_APPLYJOIN_REQ, new DelegateVisualize(visualize_stCSGuildApplyJoinReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_APPLYJOIN_RES, new DelegateVisualize(visualize_stCSGuildApplyJoinRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_FOLLOW_REQ, new DelegateVisualize(visualize_stCSGuildFollowReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_FOLLOW_RES, new DelegateVisualize(visualize_stCSGuildFollowRes));
            // The two session calculation notifications, preview and end, use Session-named
            // handlers, followed by the member list and quick-join pairs.
            visualizeDict.Add((long) ProtocolDef.GUILD_CALCUPREVIEW_NTF, new DelegateVisualize(visualize_stCSSessionCalcuPreviewNtf));
            visualizeDict.Add((long) ProtocolDef.GUILD_CALCUENDLY_NTF, new DelegateVisualize(visualize_stCSSessionCalcuNtf));
            visualizeDict.Add((long) ProtocolDef.GUILD_MEMBS_REQ, new DelegateVisualize(visualize_stCSGuildMemberReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_MEMBS_RES, new DelegateVisualize(visualize_stCSGuildMemberRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_QUICK_JOIN_REQ, new DelegateVisualize(visualize_stCSGuildQuickJoinReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_QUICK_JOIN_RES, new DelegateVisualize(visualize_stCSGuildQuickJoinRes));
            // A new-player join tips notification stands among the guild pairs. The guild quit,
            // get-log, kick and invite pairs follow it.
            visualizeDict.Add((long)ProtocolDef.CS_NEW_PLAYER_JOIN_TIPS_NTF, new DelegateVisualize(visualize_stCSNewPlayerJoinTipsNtf));
            visualizeDict.Add((long) ProtocolDef.GUILD_QUIT_REQ, new DelegateVisualize(visualize_stCSGuildQuitReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_QUIT_RES, new DelegateVisualize(visualize_stCSGuildQuitRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_GETLOG_REQ, new DelegateVisualize(visualize_stCSGuildGetLogReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_GETLOG_RES, new DelegateVisualize(visualize_stCSGuildGetLogRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_KICK_REQ, new DelegateVisualize(visualize_stCSGuildKickReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_KICK_RES, new DelegateVisualize(visualize_stCSGuildKickRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_INVITE_REQ, new DelegateVisualize(visualize_stCSGuildInviteReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_INVITE_RES, new DelegateVisualize(visualize_stCSGuildInviteRes));
            // Invite accept and invite reject are separate pairs from the plain reject and accept
            // pairs after them. All eight ids need distinct values to coexist in the table.
            visualizeDict.Add((long) ProtocolDef.GUILD_INVITE_ACCEPT_REQ, new DelegateVisualize(visualize_stCSGuildInviteAcceptReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_INVITE_ACCEPT_RES, new DelegateVisualize(visualize_stCSGuildInviteAcceptRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_INVITE_REJECT_REQ, new DelegateVisualize(visualize_stCSGuildInviteRejectReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_INVITE_REJECT_RES, new DelegateVisualize(visualize_stCSGuildInviteRejectRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_REJECT_REQ, new DelegateVisualize(visualize_stCSGuildRejectReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_REJECT_RES, new DelegateVisualize(visualize_stCSGuildRejectRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_ACCEPT_REQ, new DelegateVisualize(visualize_stCSGuildAcceptReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_ACCEPT_RES, new DelegateVisualize(visualize_stCSGuildAcceptRes));
            // The guild notification, the get-apply-list pair, the SS_-handled login entry and the
            // get-invite-list pair close the guild block. The invite-list response ends in _RSP
            // and maps to a Res-named handler.
            visualizeDict.Add((long)ProtocolDef.GUILD_NTF, new DelegateVisualize(visualize_stCSGuildNtf));
            visualizeDict.Add((long) ProtocolDef.GUILD_GETAPPLY_REQ, new DelegateVisualize(visualize_stCSGuildGetApplyListReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_GETAPPLY_RES, new DelegateVisualize(visualize_stCSGuildGetApplyListRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_LOGIN_SS, new DelegateVisualize(visualize_stSSGuildLogin));
            visualizeDict.Add((long) ProtocolDef.GUILD_GET_INVITE_LIST_REQ, new DelegateVisualize(visualize_stCSGuildGetInviteListReq));
            visualizeDict.Add((long)ProtocolDef.GUILD_GET_INVITE_LIST_RSP, new DelegateVisualize(visualize_stCSGuildGetInviteListRes));


            // The zombie candidate entries register open and number notifications and a REQ_/RSP_
            // pair. The newbie get pair follows as REQ_/RES_.
            visualizeDict.Add((long) ProtocolDef.NTF_GS_BATTLE_ZOMBIE_CANDIDATE_OPEN, new DelegateVisualize(visualize_stCSZombieCandidateOpenNtf));
            visualizeDict.Add((long) ProtocolDef.NTF_GS_BATTLE_ZOMBIE_CANDIDATE_NUM, new DelegateVisualize(visualize_stCSZombieCandidateNumNtf));
            visualizeDict.Add((long) ProtocolDef.REQ_GS_BATTLE_ZOMBIE_CANDIDATE, new DelegateVisualize(visualize_stCSZombieCandidateReq));
            visualizeDict.Add((long) ProtocolDef.RSP_GS_BATTLE_ZOMBIE_CANDIDATE, new DelegateVisualize(visualize_stCSZombieCandidateRsp));
            visualizeDict.Add((long) ProtocolDef.REQ_GS_GET_NEWBIE, new DelegateVisualize(visualize_stGSGetNewbieReq));
            visualizeDict.Add((long) ProtocolDef.RES_GS_GET_NEWBIE, new DelegateVisualize(visualize_stGSGetNewbieRes));

            // Shop box buy and status are pairs, the status response using RSP_. The guild member
            // report entry after them maps to an SS-named visualizer.
            visualizeDict.Add((long) ProtocolDef.REQ_GS_SHOP_BUY_BOX, new DelegateVisualize(visualize_stGSShopBuyBoxReq));
            visualizeDict.Add((long) ProtocolDef.RES_GS_SHOP_BUY_BOX, new DelegateVisualize(visualize_stGSShopBuyBoxRes));
            visualizeDict.Add((long) ProtocolDef.REQ_GS_GET_SHOP_BOX_STATUS, new DelegateVisualize(visualize_stGSGetShopBoxStatusReq));
            visualizeDict.Add((long) ProtocolDef.RSP_GS_GET_SHOP_BOX_STATUS, new DelegateVisualize(visualize_stGSGetShopBoxStatusRes));
            visualizeDict.Add((long) ProtocolDef.GUILD_MEMBER_REPORT_SS, new DelegateVisualize(visualize_stSSGuildMemberReport));
            
            // The teammate position, guild active conf, session name and guild red-point
            // notifications each add one key with its own structure.
            visualizeDict.Add((long) ProtocolDef.NTF_ALL_TEAMMATE_POSITION, new DelegateVisualize(visualize_stCSTeammatePositionNtf));
            visualizeDict.Add((long)ProtocolDef.STAT_CS_GUILD_ACTIVE_CONF, new DelegateVisualize(visualize_stCSGuildActiveConfNtf));
            visualizeDict.Add((long)ProtocolDef.CS_SESSION_NAME_NTF, new DelegateVisualize(visualize_stCSSessionNameNtf));
            visualizeDict.Add((long)ProtocolDef.CS_GUILD_RED_POINT_NTF, new DelegateVisualize(visualize_stCSGuildRedPointNtf));
            
            // Nickname change is a pair separate from the earlier name change, with its own ids
            // and its own handlers.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_CHANGE_NICKNAME, new DelegateVisualize(visualize_stGSReqChangeNickName));
            visualizeDict.Add((long)ProtocolDef.RES_GS_CHANGE_NICKNAME, new DelegateVisualize(visualize_stGSRspChangeNickName));
            
            // Bound tips is a REQ_/RES_ pair, and the gacha configuration notification that
            // follows stands alone.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_BOUND_TIPS, new DelegateVisualize(visualize_stGSReqBoundTips));
            visualizeDict.Add((long)ProtocolDef.RES_GS_BOUND_TIPS, new DelegateVisualize(visualize_stGSRspBoundTips));

            visualizeDict.Add((long)ProtocolDef.NTF_GS_GACHA_CONF_NOTIFY, new DelegateVisualize(visualize_stGSGachaConfInfo));  

            // The push settings register request, response and notification keys, and the guild
            // award get pair follows. Trailing spaces after these statements are cosmetic.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_PUSH_SETTING, new DelegateVisualize(visualize_stGSPushSettingReq));  
            visualizeDict.Add((long)ProtocolDef.RES_GS_PUSH_SETTING, new DelegateVisualize(visualize_stGSPushSettingRes));  
            visualizeDict.Add((long)ProtocolDef.NTF_GS_PUSH_SETTING, new DelegateVisualize(visualize_stGSPushSettingNtf));  
            visualizeDict.Add((long)ProtocolDef.REQ_GS_GET_GUILDAWARD, new DelegateVisualize(visualize_stGSGetGuildAwardReq));  
            visualizeDict.Add((long)ProtocolDef.RES_GS_GET_GUILDAWARD, new DelegateVisualize(visualize_stGSGetGuildAwardRes));

            // Level configuration and level-up notifications, the guild award progress
            // notification, overtime tips and the game items icon configuration are all single-key
            // notifications.
            visualizeDict.Add((long)ProtocolDef.NTF_LEVEL_CONF, new DelegateVisualize(visualize_stCSLevelConfNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_LEVEL_UP, new DelegateVisualize(visualize_stCSLevelUpNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_GET_GUILDAWARD_PROGRESS, new DelegateVisualize(visualize_stGSGetGuildAwardProgressNtf));
            visualizeDict.Add((long) ProtocolDef.NTF_GS_OVERTIME, new DelegateVisualize(visualize_stCSOvertimeTipsNtf));
            visualizeDict.Add((long) ProtocolDef.NTF_GAMEITEMS_ICON, new DelegateVisualize(visualize_stCSGameItemsIconConfNtf));
            // Team goto-position is a REQ_/RSP_ pair, and the flush-team notification is a
            // separate key from the flush-team request and response registered earlier.
            visualizeDict.Add((long) ProtocolDef.REQ_GS_TEAM_GOTOPOS, new DelegateVisualize(visualize_stCSTeamGotoPosReq));
            visualizeDict.Add((long) ProtocolDef.RSP_GS_TEAM_GOTOPOS, new DelegateVisualize(visualize_stCSTeamGotoPosRes));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_FLUSH_TEAM, new DelegateVisualize(visualize_stGSFlushTeamNtf));

            // The skill debug info notification registers one key. The chat channel entries
            // follow.
            visualizeDict.Add((long)ProtocolDef.NTF_SKILL_DEBUG_INFO, new DelegateVisualize(visualize_stCSSkillDebugInfoNtf));

            // The chat channel ids form switch, overview, connect and connection-address pairs,
            // each with a Req and an Rsp visualizer. The blank lines between them have no effect
            // on the table.
            visualizeDict.Add((long)ProtocolDef.REQ_CHAT_CHANNEL_SWITCH, new DelegateVisualize(visualize_stCSSwitchChatChannelReq));
            visualizeDict.Add((long)ProtocolDef.RSP_CHAT_CHANNEL_SWITCH, new DelegateVisualize(visualize_stCSSwitchChatChannelRsp));

            visualizeDict.Add((long)ProtocolDef.REQ_CHAT_CHANNEL_OVERVIEW, new DelegateVisualize(visualize_stCSChatChannelOverviewReq));
            visualizeDict.Add((long)ProtocolDef.RSP_CHAT_CHANNEL_OVERVIEW, new DelegateVisualize(visualize_stCSChatChannelOverviewRsp));

            visualizeDict.Add((long)ProtocolDef.REQ_CONN_CHAT_CHANNEL, new DelegateVisualize(visualize_stCSConnChatChannelReq));
            visualizeDict.Add((long)ProtocolDef.RSP_CONN_CHAT_CHANNEL, new DelegateVisualize(visualize_stCSConnChatChannelRsp));

            visualizeDict.Add((long)ProtocolDef.REQ_CHAT_CHANNEL_CONN_ADDR, new DelegateVisualize(visualize_stCSChatChannelConnAddrReq));
            visualizeDict.Add((long)ProtocolDef.RSP_CHAT_CHANNEL_CONN_ADDR, new DelegateVisualize(visualize_stCSChatChannelConnAddrRsp));

            // Mode-open configuration, keep-channel and reconnect-channel notifications, grade
            // reward preview and send-flower-mail notification each register one key. The
            // keep-channel entry uses an SS-named handler.
            visualizeDict.Add((long)ProtocolDef.NTF_ACT_GGM, new DelegateVisualize(visualize_stCSActivityGameModeOpenConfNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_CS_KEEP_CHAT_CHANNEL, new DelegateVisualize(visualize_stSSKeepChatChannelNtf));

            visualizeDict.Add((long)ProtocolDef.NTF_CS_RECONN_CHAT_CHANNEL, new DelegateVisualize(visualize_stCSReconnChatChannelNtf));

            visualizeDict.Add((long)ProtocolDef.NTF_GRADE_REWARD_PREVIEW, new DelegateVisualize(visualize_stCSGradeRewardPreviewNtf));

            visualizeDict.Add((long)ProtocolDef.NTF_SEND_FLOWER_MAIL, new DelegateVisualize(visualize_stGSSendFlowerMailNtf));

            // The observer count notification is separate from the observe ids registered earlier.
            // Picture-wall show and get pairs follow it.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_OBSCOUNT, new DelegateVisualize(visualize_stCSObserverCountNtf));

            visualizeDict.Add((long)ProtocolDef.REQ_SHOW_IN_PICWALL, new DelegateVisualize(visualize_stCSSetShowInPicWallReq));
            visualizeDict.Add((long)ProtocolDef.RSP_SHOW_IN_PICWALL, new DelegateVisualize(visualize_stCSSetShowInPicWallRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_GET_PIC_WALL_INFO, new DelegateVisualize(visualize_stCSGetPicWallReq));
            visualizeDict.Add((long)ProtocolDef.RES_GET_PIC_WALL_INFO, new DelegateVisualize(visualize_stCSGetPicWallRsp));


            // The room-target change and match-record notifications come next, then the match conf
            // and session match sort notifications, all as single keys.
            visualizeDict.Add((long)ProtocolDef.NTF_GS_CHANGEROOMTARGET, new DelegateVisualize(visualize_stGSChangeRoomTargetNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_SEND_MATCH_RECORD, new DelegateVisualize(visualize_stSendMatchRecordNtf));


            visualizeDict.Add((long)ProtocolDef.NTF_MATCHCONF, new DelegateVisualize(visualize_stCSMatchConfNtf));

            visualizeDict.Add((long)ProtocolDef.NTF_SESSION_MATCH_SORT, new DelegateVisualize(visualize_stCSSessionMatchSortNtf));


            // The team-ready response registers here, apart from the team-ready notification near
            // the private chat entries. Each of the two has its own structure.
            visualizeDict.Add((long)ProtocolDef.RSP_GS_TEAMREADY, new DelegateVisualize(visualize_stCSBattleTeamReadyRes));


            // Secret shop entries register an items notification plus purchase and refresh pairs.
            visualizeDict.Add((long)ProtocolDef.NTF_SECRET_SHOP_ITEMS, new DelegateVisualize(visualize_stCSSecretShopItemsNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_SECRET_SHOP_PURCHASE, new DelegateVisualize(visualize_stCSSecretShopPurchaseReq));
            visualizeDict.Add((long)ProtocolDef.RSP_SECRET_SHOP_PURCHASE, new DelegateVisualize(visualize_stCSSecretShopPurchaseRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_SECRET_SHOP_REFRESH, new DelegateVisualize(visualize_stCSSecretShopRefreshReq));
            visualizeDict.Add((long)ProtocolDef.RSP_SECRET_SHOP_REFRESH, new DelegateVisualize(visualize_stCSSecretShopRefreshRsp));

            // Shop box preview, conf and stat notifications and the shop box purchase pair each
            // get their own visualizer. The notice message notification follows.
            visualizeDict.Add((long)ProtocolDef.NTF_SHOP_BOX_IFEW, new DelegateVisualize(visualize_stCSShopBoxPreviewNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_SHOP_BOX_CONF, new DelegateVisualize(visualize_stCSShopBoxConfNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_SHOP_BOX_PURCHASE, new DelegateVisualize(visualize_stCSShopBoxPurchaseReq));
            visualizeDict.Add((long)ProtocolDef.RSP_SHOP_BOX_PURCHASE, new DelegateVisualize(visualize_stCSShopBoxPurchaseRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_SHOP_BOX_STAT, new DelegateVisualize(visualize_stCSShopBoxStatNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_NOTICE_MESSAGE, new DelegateVisualize(visualize_stCSNoticeMessageNtf));
            // The daily award and monthly card award ids map to monthly card visualizers for the
            // daily award and the pay award respectively. Each uses REQ_/RSP_ names.
            visualizeDict.Add((long)ProtocolDef.REQ_RECV_DAILY_AWARD, new DelegateVisualize(visualize_stCSRecvMonthlyCardDailyAwardReq));
            visualizeDict.Add((long)ProtocolDef.RSP_RECV_DAILY_AWARD, new DelegateVisualize(visualize_stCSRecvMonthlyCardDailyAwardRes));
            visualizeDict.Add((long)ProtocolDef.REQ_RECV_MONTHLYCARD_AWARD, new DelegateVisualize(visualize_stCSRecvMonthlyCardPayAwardReq));
            visualizeDict.Add((long)ProtocolDef.RSP_RECV_MONTHLYCARD_AWARD, new DelegateVisualize(visualize_stCSRecvMonthlyCardPayAwardRes));
            // The new-player gift and gift-sub notifications use Carnival-named handlers. The
            // point-shop refresh pair, point-shop conf and monthly card info notifications come
            // next.
            visualizeDict.Add((long)ProtocolDef.NTF_SHOP_NEWPLAYER_GIFT, new DelegateVisualize(visualize_stGSNewPlayerCarnivalNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_SHOP_NEWPLAYER_GIFT_SUB, new DelegateVisualize(visualize_stGSNewPlayerCarnivalSubNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_POINTSHOP_TIME_REFRESH, new DelegateVisualize(visualize_stCSTPayRefreshReq));
            visualizeDict.Add((long)ProtocolDef.RSP_POINTSHOP_TIME_REFRESH, new DelegateVisualize(visualize_stCSTPayRefreshRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_POINTSHOP_CONF, new DelegateVisualize(visualize_stCSPointsShopConfNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_MONTHCARD_INFO, new DelegateVisualize(visualize_stCSMonthlyCardAwardInfoNtf));
            // The first top-up entries register three notifications and a click request/response.
            // The display notification is its own key, separate from the plain and sub
            // notifications.
            visualizeDict.Add((long)ProtocolDef.SHOP_FIRST_TOPUP_NTF, new DelegateVisualize(visualize_stGSFirstTopUpNtf));
            visualizeDict.Add((long)ProtocolDef.SHOP_FIRST_TOPUP_SUB_NTF, new DelegateVisualize(visualize_stGSFirstTopUpSubNtf));
            visualizeDict.Add((long)ProtocolDef.SHOP_FIRST_TOPUP_DISPLAY_NTF, new DelegateVisualize(visualize_stGSFirstTopUpDisplayNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_SHOP_FIRST_TOPUP_CLICK, new DelegateVisualize(visualize_stGSFirstTopUpClickReq));
            visualizeDict.Add((long)ProtocolDef.RSP_SHOP_FIRST_TOPUP_CLICK, new DelegateVisualize(visualize_stGSFirstTopUpClickRsp));

            // A shop ad id, then game money exchange and the hot item box entries (conf and stat
            // notifications and an award pair), each register under a bare name.
            visualizeDict.Add((long)ProtocolDef.SHOP_AD, new DelegateVisualize(visualize_stGSShopAdNtf));

            visualizeDict.Add((long)ProtocolDef.CS_GAME_MONEY_EXCHANGE_REQ, new DelegateVisualize(visualize_stCSGameMoneyExchangeReq));
            visualizeDict.Add((long)ProtocolDef.CS_GAME_MONEY_EXCHANGE_RSP, new DelegateVisualize(visualize_stCSGameMoneyExchangeRsp));

            visualizeDict.Add((long)ProtocolDef.CS_HOT_ITEM_BOX_CONF_NTF, new DelegateVisualize(visualize_stCSHotItemBoxConfNtf));
            visualizeDict.Add((long)ProtocolDef.CS_HOT_ITEM_BOX_STAT_NTF, new DelegateVisualize(visualize_stCSHotItemBoxStatNtf));
            visualizeDict.Add((long)ProtocolDef.CS_GET_HOT_ITEM_BOX_AWARD_REQ, new DelegateVisualize(visualize_stCSGetHotItemBoxAwardReq));
            visualizeDict.Add((long)ProtocolDef.CS_GET_HOT_ITEM_BOX_AWARD_RSP, new DelegateVisualize(visualize_stCSGetHotItemBoxAwardRsp));

            // Player report is a REQ_/RSP_ pair, and the guild wish entries follow it.
            visualizeDict.Add((long)ProtocolDef.REQ_PLAYER_REPORT, new DelegateVisualize(visualize_stCSPlayerReportReq));
            visualizeDict.Add((long)ProtocolDef.RSP_PLAYER_REPORT, new DelegateVisualize(visualize_stCSPlayerReportRsp));
          
          // Guild wish registers notifications for the wish, donate-read and wish item, plus send
          // and donate pairs. The extra indentation on this line is cosmetic.
          visualizeDict.Add((long)ProtocolDef.NTF_CS_GUILD_WISH, new DelegateVisualize(visualize_stCSGuildWishNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_CS_SEND_GUILD_WISH, new DelegateVisualize(visualize_stCSSendGuildWishReq));
            visualizeDict.Add((long)ProtocolDef.RSP_CS_SEND_GUILD_WISH, new DelegateVisualize(visualize_stCSSendGuildWishRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_CS_READ_GUILD_WISH_DONATE_NTF, new DelegateVisualize(visualize_stCSReadGuildDonateNtf));
            visualizeDict.Add((long)ProtocolDef.REQ_CS_DONATE_GUILD_WISH, new DelegateVisualize(visualize_stCSDonateGuildWishReq));
            visualizeDict.Add((long)ProtocolDef.RSP_CS_DONATE_GUILD_WISH, new DelegateVisualize(visualize_stCSDonateGuildWishRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_CS_GUILD_WISH_ITEM, new DelegateVisualize(visualize_stCSGuildWishItemNtf));

            // The MC list ids use CS_ and SC_ prefixes for the two directions and map to info
            // request and response visualizers. The prefix letters themselves do nothing here.
            visualizeDict.Add((long)ProtocolDef.CS_GET_MC_LIST, new DelegateVisualize(visualize_stCSGetMCInfoReq));
            visualizeDict.Add((long)ProtocolDef.SC_GET_MC_LIST, new DelegateVisualize(visualize_stCSGetMCInfoRes));

            // The attribute-item first-get notification and the rewritten shop-info notification
            // each get their own key. The latter is separate from the earlier SYNC_ shop-info id.
            visualizeDict.Add((long)ProtocolDef.NTF_ATTRITEM_FIRST_GET, new DelegateVisualize(visualize_stAttrItemFirstGetNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_GS_SHOP_INFO_NOTIFY_REWRITE, new DelegateVisualize(visualize_stGSShopInfoNotifyRewrite));

            // The items package conf and index-chose notifications come first, then the
            // open-items-package pair.
            visualizeDict.Add((long)ProtocolDef.NTF_ITEMS_PACKAGE_CONF, new DelegateVisualize(visualize_stCSItemsPackageConfNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_INDEX_CHOSE, new DelegateVisualize(visualize_stBattleIndexChoseNtf));

            visualizeDict.Add((long)ProtocolDef.REQ_OPEN_ITEMS_PACKAGE, new DelegateVisualize(visualize_stCSOpenItemsPackageReq));
            visualizeDict.Add((long)ProtocolDef.RSP_OPEN_ITEMS_PACKAGE, new DelegateVisualize(visualize_stCSOpenItemsPackageRsp));

            // The lockstep ids register frame data, client op data, snake base, game data report
            // and game configure visualizers, plus a GM battle-end notification. Every lockstep
            // structure gets its own handler.
            visualizeDict.Add((long)ProtocolDef.LOCKSTEP_FRAME_DATA, new DelegateVisualize(visualize_stLockStepFrameData));
            visualizeDict.Add((long)ProtocolDef.LOCKSTEP_CLIENT_OP_DATA, new DelegateVisualize(visualize_stLockStepClientOpData));
            visualizeDict.Add((long)ProtocolDef.LOCKSTEP_SNAKE_BASE, new DelegateVisualize(visualize_stLockStepSnakeBaseInfo));
            visualizeDict.Add((long)ProtocolDef.LOCKSTEP_GAME_DATA_REPORT, new DelegateVisualize(visualize_stLockStepGameDataReport));
            visualizeDict.Add((long)ProtocolDef.LOCKSTEP_GAME_CONFIGURE, new DelegateVisualize(visualize_stLockStepGameConfigure));
            visualizeDict.Add((long)ProtocolDef.NTF_BATTLE_END_FOR_LOCKSTEP_GM, new DelegateVisualize(visualize_stBattleEndByGMCommand));

            // Battle item use is a REQ_/RSP_ pair with a conf notification, and slice exchange
            // follows as another pair.
            visualizeDict.Add((long)ProtocolDef.REQ_USE_BATTLE_ITEM, new DelegateVisualize(visualize_stCSUseBattleItemReq));
            visualizeDict.Add((long)ProtocolDef.RSP_USE_BATTLE_ITEM, new DelegateVisualize(visualize_stCSUseBattleItemRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_BATTLE_ITEM_CONF, new DelegateVisualize(visualize_stCSBattleItemConfNtf));

            visualizeDict.Add((long)ProtocolDef.REQ_EXCHANGE_SLICE, new DelegateVisualize(visualize_stCSExchangeSliceReq));
            visualizeDict.Add((long)ProtocolDef.RSP_EXCHANGE_SLICE, new DelegateVisualize(visualize_stCSExchangeSliceRsp));

            // Team invite push is a pair, and the month card close reward notification after it
            // stands alone.
            visualizeDict.Add((long)ProtocolDef.REQ_TEAM_INVITE_PUSH, new DelegateVisualize(visualize_stCSTeamInvitePushReq));
            visualizeDict.Add((long)ProtocolDef.RSP_TEAM_INVITE_PUSH, new DelegateVisualize(visualize_stCSTeamInvitePushRsp));

            visualizeDict.Add((long)ProtocolDef.NTF_MONTH_CARD_CLOSE_REWARD_INTERVAL, new DelegateVisualize(visualize_stCSMonthCardCloseRewardNtf));

            // Adorn composing is a REQ_/RES_ pair, separate from the skin compose ids registered
            // earlier.
            visualizeDict.Add((long)ProtocolDef.REQ_GS_COMPOSE_ADORN, new DelegateVisualize(visualize_stGSReqComposeAdorn));
            visualizeDict.Add((long)ProtocolDef.RES_GS_COMPOSE_ADORN, new DelegateVisualize(visualize_stGSRspComposeAdorn));

            // The privacy policy, parent notice, privacy term and advertising consent read ids are
            // four REQ_/RSP_ pairs, each mapped to its own visualizer.
            visualizeDict.Add((long)ProtocolDef.REQ_READ_PRIVACY_POLICY, new DelegateVisualize(visualize_stCSReadPrivacyPolicyReq));
            visualizeDict.Add((long)ProtocolDef.RSP_READ_PRIVACY_POLICY, new DelegateVisualize(visualize_stCSReadPrivacyPolicyRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_READ_PARENT_NOTIFY, new DelegateVisualize(visualize_stCSReadParentNotifyReq));
            visualizeDict.Add((long)ProtocolDef.RSP_READ_PARENT_NOTIFY, new DelegateVisualize(visualize_stCSReadParentNotifyRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_READ_PRIVACY_TERM, new DelegateVisualize(visualize_stCSReadPrivacyTermReq));
            visualizeDict.Add((long)ProtocolDef.RSP_READ_PRIVACY_TERM, new DelegateVisualize(visualize_stCSReadPrivacyTermRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_READ_ADVETISING_CONSENT, new DelegateVisualize(visualize_stCSReadAdvertisingConsentReq));
            visualizeDict.Add((long)ProtocolDef.RSP_READ_ADVETISING_CONSENT, new DelegateVisualize(visualize_stCSReadAdvertisingConsentRsp));
            // Ad report and the progressive video reward pair follow, along with the interstitial
            // conf and progressive video notifications. The video reward request and its
            // notification use different structures.
            visualizeDict.Add((long)ProtocolDef.REQ_REPORT_AD, new DelegateVisualize(visualize_stCSReportPlayerAdDataReq));
            visualizeDict.Add((long)ProtocolDef.RSP_REPORT_AD, new DelegateVisualize(visualize_stCSReportPlayerAdDataRsp));
            visualizeDict.Add((long)ProtocolDef.REQ_RECV_PROGRESSIVE_VEDIO, new DelegateVisualize(visualize_stCSReceiveProgressiveVedioRewardReq));
            visualizeDict.Add((long)ProtocolDef.RSP_RECV_PROGRESSIVE_VEDIO, new DelegateVisualize(visualize_stCSReceiveProgressiveVedioRewardRsp));
            visualizeDict.Add((long)ProtocolDef.NTF_INTERSTITIAL_CONF, new DelegateVisualize(visualize_stInterstitialConfNtf));

            visualizeDict.Add((long)ProtocolDef.NTF_PROGRESSIVE_VEDIO, new DelegateVisualize(visualize_stProgressiveVedioRewardNtf));

            // The reborn pay conf and pay status notifications are single keys, and the latter
            // uses a STAT_ name.
            visualizeDict.Add((long)ProtocolDef.NTF_REBORN_PAY_CONF, new DelegateVisualize(visualize_stRebornPayConfNtf));
            visualizeDict.Add((long)ProtocolDef.STAT_PAY_STATUS_NTF, new DelegateVisualize(visualize_stPayStatusNtf));

            // The SS_ heartbeat is a separate key from the REQ_CS_HEART_BEAT and RES_CS_HEART_BEAT
            // ids registered at the start. After it come online state, kick player and report
            // entries.
            visualizeDict.Add((long) ProtocolDef.SS_HEARTBEAT, new DelegateVisualize(visualize_stSSHeartBeat));
            visualizeDict.Add((long)ProtocolDef.NTF_ONLINE_STATE_REPORT, new DelegateVisualize(visualize_stOnlineStateReport));
            visualizeDict.Add((long)ProtocolDef.STAT_GS_KICK_PLAYER, new DelegateVisualize(visualize_stGSReqKickPlayer));
            visualizeDict.Add((long)ProtocolDef.STAT_GS_KICK_PLAYER_RSP, new DelegateVisualize(visualize_stGSRspKickPlayer));
            visualizeDict.Add((long)ProtocolDef.BATTLETGW_REPORT, new DelegateVisualize(visualize_stBattleTgwReport));
            // Battle room SS ids are a REQ_/RSP_ pair distinct from the earlier battle room pair.
            // Battle calc, fans, battle term, mail, team-ready, box update, in-battle pay, GM
            // command, invite, relogin and time offset entries follow.
            visualizeDict.Add((long)ProtocolDef.REQ_BATTLE_SS_ROOM, new DelegateVisualize(visualize_stSSBattleRoomReq));
            visualizeDict.Add((long)ProtocolDef.RSP_BATTLE_SS_ROOM, new DelegateVisualize(visualize_stSSBattleRoomRsp));
            visualizeDict.Add((long) ProtocolDef.NTF_BATTLE_CALC, new DelegateVisualize(visualize_stBattleCalcNtf));
            visualizeDict.Add((long) ProtocolDef.NTF_SS_FANS, new DelegateVisualize(visualize_stSSNewFansNtf));
            visualizeDict.Add((long)ProtocolDef.NTF_BATTLE_TERM, new DelegateVisualize(visualize_stBattleTermNtf));
            visualizeDict.Add((long)ProtocolDef.SS_NEW_MAIL, new DelegateVisualize(visualize_stSSNewMailNtf));
            visualizeDict.Add((long)ProtocolDef.SS_BATTLE_TEAM_READY, new DelegateVisualize(visualize_stBattleTeamMemberReadyNtf));
            visualizeDict.Add((long) ProtocolDef.SS_NOTIFY_BOX_UPDATE, new DelegateVisualize(visualize_stSSBoxUpdateNotify));
            visualizeDict.Add((long) ProtocolDef.SS_PAY_IN_BATTLE, new DelegateVisualize(visualize_stSSPayInBattle));
            visualizeDict.Add((long)ProtocolDef.SS_BATTLE_GMCMD, new DelegateVisualize(visualize_stSSBattleGMCmd));
            visualizeDict.Add((long) ProtocolDef.SS_INVITE_REQ, new DelegateVisualize(visualize_stSSInviteNtf));
            visualizeDict.Add((long)ProtocolDef.SS_RELOGIN_REPORT, new DelegateVisualize(visualize_stSSPlayerReLoginToMatchsvrNtf));
            visualizeDict.Add((long)ProtocolDef.SS_SET_TIMEOFFSET, new DelegateVisualize(visualize_stSSSetTimeOffSetReq));

            // The follow relationship SS ids (is-follow, is-fans, is-feed, set-follow, get-number
            // and get-player pairs) each register request and response keys, and an item
            // add-or-delete entry ends the run.
            visualizeDict.Add((long)ProtocolDef.SS_IS_FOLLOW_REQ, new DelegateVisualize(visualize_stSSIsFollowReq));
            visualizeDict.Add((long)ProtocolDef.SS_IS_FOLLOW_RES, new DelegateVisualize(visualize_stSSIsFollowRes));
            visualizeDict.Add((long)ProtocolDef.SS_IS_FANS_REQ, new DelegateVisualize(visualize_stSSIsFansReq));
            visualizeDict.Add((long)ProtocolDef.SS_IS_FANS_RES, new DelegateVisualize(visualize_stSSIsFansRes));
            visualizeDict.Add((long)ProtocolDef.SS_IS_FEED_REQ, new DelegateVisualize(visualize_stSSIsFeedReq));
            visualizeDict.Add((long)ProtocolDef.SS_IS_FEED_RES, new DelegateVisualize(visualize_stSSIsFeedRes));
            visualizeDict.Add((long) ProtocolDef.SS_SET_FOLLOW_REQ, new DelegateVisualize(visualize_stSSSetFollowReq));
            visualizeDict.Add((long) ProtocolDef.SS_SET_FOLLOW_RES, new DelegateVisualize(visualize_stSSSetFollowRes));
            visualizeDict.Add((long)ProtocolDef.SS_GET_NUM_REQ, new DelegateVisualize(visualize_stSSGetFollowFansNumReq));
            visualizeDict.Add((long)ProtocolDef.SS_GET_NUM_RES, new DelegateVisualize(visualize_stSSGetFollowFansNumRes));
            visualizeDict.Add((long)ProtocolDef.SS_GET_PLAYER_F_F_REQ, new DelegateVisualize(visualize_stSSGetFollowStReq));
            visualizeDict.Add((long)ProtocolDef.SS_GET_PLAYER_F_F_RES, new DelegateVisualize(visualize_stSSGetFollowStRes));
            visualizeDict.Add((long)ProtocolDef.SS_DELETE_OR_ADD_ITEM, new DelegateVisualize(visualize_stSSDeleteOrAddItem));

            // Monitor stat, battle and battle load notifications, guild member messages, the
            // follow-by-time response and the guild activity modify pairs register as SS_ or STAT_
            // entries.
            visualizeDict.Add((long)ProtocolDef.STAT_SS_MONITOR, new DelegateVisualize(visualize_stMonitorStat));
            visualizeDict.Add((long)ProtocolDef.SS_BATTLE_NTF, new DelegateVisualize(visualize_stSSBattleNtf));
            visualizeDict.Add((long)ProtocolDef.SS_BATTLE_LOAD_NTF, new DelegateVisualize(visualize_stSSBattleLoadNtf));
            visualizeDict.Add((long)ProtocolDef.SS_MESSAGE_TO_MEMBERS, new DelegateVisualize(visualize_stSSGuildMemberNtf));
            visualizeDict.Add((long) ProtocolDef.SS_GET_FOLLOW_BYTIMEDESC_RES, new DelegateVisualize(visualize_stSSGetFollowByTimeDescRes));
            visualizeDict.Add((long) ProtocolDef.SS_GUILD_ACT_MOD_REQ, new DelegateVisualize(visualize_stSSModGuildActReq));
            visualizeDict.Add((long) ProtocolDef.SS_GUILD_ACT_MOD_RES, new DelegateVisualize(visualize_stSSModGuildActRes));
            visualizeDict.Add((long) ProtocolDef.SS_GUILD_MEMBER_ACT_MOD_REQ, new DelegateVisualize(visualize_stSSModGuildMemActReq));
            visualizeDict.Add((long) ProtocolDef.SS_GUILD_MEMBER_ACT_MOD_RES, new DelegateVisualize(visualize_stSSModGuildMemActRes));
            // The follow-each pair and the egg check entry complete this SS_ block. The egg check
            // key is separate from the egg click and egg sync ids above.
            visualizeDict.Add((long)ProtocolDef.SS_GET_FOLLOW_EACH_REQ, new DelegateVisualize(visualize_stSSGetFollowEachReq));
            visualizeDict.Add((long)ProtocolDef.SS_GET_FOLLOW_EACH_RES, new DelegateVisualize(visualize_stSSGetFollowEachRes));
            visualizeDict.Add((long)ProtocolDef.SS_EGG_CHECK, new DelegateVisualize(visualize_stEggCheck));

            // Channel messages and the reward mode match info each use SS-named visualizers. The
            // SS_ chat channel connect and switch pairs below are separate from their earlier
            // counterparts without the SS_ prefix.
            visualizeDict.Add((long) ProtocolDef.SS_MESSAGE_TO_CHANNELS, new DelegateVisualize(visualize_stSSChatChannelMsgNtf));
            visualizeDict.Add((long) ProtocolDef.SS_REWARD_MODE_MATCH_INFO, new DelegateVisualize(visualize_stSSRewardModeMatchInfo));

            visualizeDict.Add((long)ProtocolDef.SS_REQ_CONN_CHAT_CHANNEL, new DelegateVisualize(visualize_stSSConnChatChannelReq));
            visualizeDict.Add((long)ProtocolDef.SS_RSP_CONN_CHAT_CHANNEL, new DelegateVisualize(visualize_stSSConnChatChannelRsp));

            visualizeDict.Add((long)ProtocolDef.SS_REQ_CHAT_CHANNEL_SWITCH, new DelegateVisualize(visualize_stSSSwitchChatChannelReq));
            visualizeDict.Add((long)ProtocolDef.SS_RSP_CHAT_CHANNEL_SWITCH, new DelegateVisualize(visualize_stSSSwitchChatChannelRsp));

            // The reward mode report, rank and result status SS_ ids each add one visualizer,
            // apart from the STAT_ reward mode ids.
            visualizeDict.Add((long)ProtocolDef.SS_REQ_REPORT_REWARD_MODE_INFO, new DelegateVisualize(visualize_stSSReqReportRewardModeInfo));
            visualizeDict.Add((long)ProtocolDef.SS_REWARD_MODE_RANK_INFO, new DelegateVisualize(visualize_stSSRewardModeRankInfo));
            visualizeDict.Add((long)ProtocolDef.SS_REWARD_MODE_RESULT_STATUS_REPORT, new DelegateVisualize(visualize_stSSRewardResultStatusReport));

            // The SS_ picture wall pair and room-target entry repeat topics seen earlier under
            // different ids, so each needs its own key and handler.
            visualizeDict.Add((long)ProtocolDef.SS_GET_PIC_WALL_INFO_REQ, new DelegateVisualize(visualize_stSSGetPicWallReq));
            visualizeDict.Add((long)ProtocolDef.SS_GET_PIC_WALL_INFO_RES, new DelegateVisualize(visualize_stSSGetPicWallRsp));
            visualizeDict.Add((long)ProtocolDef.SS_CHANGEROOMTARGET, new DelegateVisualize(visualize_stSSChangeRoomTargetNtf));

            // Zone flower rank get, response and flush entries register their own visualizers. The
            // flush id maps to an update-named handler.
            visualizeDict.Add((long)ProtocolDef.SS_ZONE_GET_FLOWER_RANK, new DelegateVisualize(visualize_stSSZoneGetFlowerRank));
            visualizeDict.Add((long)ProtocolDef.SS_ZONE_GET_FLOWER_RSP, new DelegateVisualize(visualize_stSSZoneGetFlowerRankRsp));
            visualizeDict.Add((long)ProtocolDef.SS_ZONE_FLUSH_FLOWER_RANK, new DelegateVisualize(visualize_stSSZoneUpdateFlowerRank));

            // The new-recent and notice-message SS_ notifications each add one key, separate from
            // the non-SS_ notice notification.
            visualizeDict.Add((long)ProtocolDef.SS_NEW_RECENT_NTF, new DelegateVisualize(visualize_stSSNewRecentNtf));

            visualizeDict.Add((long)ProtocolDef.SS_NOTICE_MESSAGE, new DelegateVisualize(visualize_stSSNoticeMessageNtf));

            // The monthly card pay success and game share SS_ notifications are single entries.
            visualizeDict.Add((long)ProtocolDef.SS_PAY_FOR_MC_SUCC, new DelegateVisualize(visualize_stSSPayForMonthlyCardSuccNtf));
            visualizeDict.Add((long)ProtocolDef.SS_GAME_SHARE_NTF, new DelegateVisualize(visualize_stSSGameShareNtf));
          
            // The new-fans mail notification precedes the SS_ guild wish entries: message, send
            // pair, donate-read, donate pair and activity change. Each has its own handler.
            visualizeDict.Add((long)ProtocolDef.NTF_NEW_FANS_MAIL, new DelegateVisualize(visualize_stNewFansMailNtf));
            visualizeDict.Add((long)ProtocolDef.SS_MESSAGE_TO_WISH, new DelegateVisualize(visualize_stSSGuildWishNtf));
            visualizeDict.Add((long)ProtocolDef.SS_SEND_GUILD_WISH_REQ, new DelegateVisualize(visualize_stSSSendGuildWishReq));
            visualizeDict.Add((long)ProtocolDef.SS_SEND_GUILD_WISH_RSP, new DelegateVisualize(visualize_stSSSendGuildWishRsp));
            visualizeDict.Add((long)ProtocolDef.SS_MESSAGE_TO_READ_GUILD_WISH_DONATE_NTF, new DelegateVisualize(visualize_stSSReadGuildDonateNtf));
            visualizeDict.Add((long)ProtocolDef.SS_DONATE_GUILD_WISH, new DelegateVisualize(visualize_stSSDonateGuildWishReq));
            visualizeDict.Add((long)ProtocolDef.SS_DONATE_GUILD_WISH_RSP, new DelegateVisualize(visualize_stSSDonateGuildWishRsp));
            visualizeDict.Add((long)ProtocolDef.SS_ON_GUILD_ACT_CHG, new DelegateVisualize(visualize_stSSOnGuildActChgNtf));
            
            // The last entries register the wish donate receive response and the SS_ battle item
            // use pair. After this line the table holds every key added above, and lookups for any
            // other id find nothing.
            visualizeDict.Add((long)ProtocolDef.SS_RECEIVE_GUILD_WISH_DONATE_RSP, new DelegateVisualize(visualize_stSSReceiveGuildWishDonateRsp));
            visualizeDict.Add((long)ProtocolDef.SS_USE_BATTLE_ITEM, new DelegateVisualize(visualize_stSSUseBattleItemReq));
            visualizeDict.Add((long)ProtocolDef.SS_USE_BATTLE_ITEM_RSP, new DelegateVisualize(visualize_stSSUseBattleItemRsp));
        }
    }
}
