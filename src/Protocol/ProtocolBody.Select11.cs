/*
 * Maps a numeric selector to one member object of a ProtocolBody and returns it as a
 * tsf4g_csharp_interface. If that member is still null, it takes an instance from TPool and stores
 * it back on the body, so later calls with the same selector get that same instance. The single
 * static method, select11, switches over 40 selector values in three runs: 8227 to 8229, 8290 to
 * 8316 and 8319 to 8328. Each case tests its field against a type, fills the field from the pool
 * only when it is null, and returns the field. Any other selector returns null and leaves the body
 * as it was.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// The method is static, so the body comes in as obj rather than through this. For every
        /// matched selector the case reads a field of obj, so obj must not be null there or the
        /// access throws NullReferenceException. An unmatched selector goes to default without
        /// touching obj and returns null even when obj is null. The long selector is compared with
        /// int case labels after numeric widening, so 8227L matches case 8227, and values outside
        /// the int range can only reach default.
        /// </summary>
        private static tsf4g_csharp_interface select11(ProtocolBody obj, long selector)
        {
            // The handled selectors sit in three runs with gaps. 8230 through 8289 and 8317
            // through 8318 have no case, so those 62 values reach default like any out-of-range
            // number. Adding a selector means adding one case with its field and its type. The
            // compiler rejects a repeated case label, so one selector can never map to two fields.
            switch (selector)
            {
                // On a fresh body whose stGSPushSettingNtf is null, selector 8227 fails the type
                // test because IsInstanceOfType returns false for null. It then passes the null
                // check, takes an instance from TPool, stores it on obj and returns it. A second
                // call with 8227 passes the type test and returns the stored instance with no pool
                // access.
                case 8227:
                    {
                        // Type.IsInstanceOfType is false for null and true for an instance of the
                        // named type or of a type derived from it. A derived instance already in
                        // the field therefore takes this early return unchanged.
                        if (typeof(GSPushSettingNtf).IsInstanceOfType(obj.stGSPushSettingNtf))
                            return obj.stGSPushSettingNtf;
                        else
                        {
                            // Only a null field leads to a pool fetch. If the field held a
                            // non-null object that failed the type test above, this block would be
                            // skipped and that object would be returned as it is. So no object
                            // already in the field is ever replaced by this method.
                            if (null == obj.stGSPushSettingNtf)
                            {
                                // The pooled object is stored on obj before it is returned, so
                                // every later call gets this same instance instead of taking
                                // another one from the pool. The cast inside TPool.Get throws InvalidCastException
                                // if the pool returns a different type for this CLASS_ID.
                                obj.stGSPushSettingNtf = TPool.Get<GSPushSettingNtf>(GSPushSettingNtf.CLASS_ID);
                            }
                            // Returning the field itself, not a local, keeps the result and the
                            // stored member identical. Whatever this call created is what the next
                            // call with 8227 sees.
                            return obj.stGSPushSettingNtf;
                        }
                    }
                // Selector 8228 follows the same test, fill and return steps as 8227, but against
                // its own field. Each case touches only its own field, so asking for one selector
                // never creates or changes the member of another.
                case 8228:
                    {
                        if (typeof(GSGetGuildAwardReq).IsInstanceOfType(obj.stGSGetGuildAwardReq))
                            return obj.stGSGetGuildAwardReq;
                        else
                        {
                            if (null == obj.stGSGetGuildAwardReq)
                            {
                                // CLASS_ID is already the int key TPool.Get takes. The
                                // value has to match the key this type's pooled instances are
                                // registered under.
                                obj.stGSGetGuildAwardReq = TPool.Get<GSGetGuildAwardReq>(GSGetGuildAwardReq.CLASS_ID);
                            }
                            return obj.stGSGetGuildAwardReq;
                        }
                    }
                // 8229 closes the first run of selectors. The next handled value is 8290, and
                // every value in between returns null from default.
                case 8229:
                    {
                        if (typeof(GSGetGuildAwardRes).IsInstanceOfType(obj.stGSGetGuildAwardRes))
                            return obj.stGSGetGuildAwardRes;
                        else
                        {
                            if (null == obj.stGSGetGuildAwardRes)
                            {
                                // While the field stays non-null, this line runs at most once for
                                // it. If the field is later set back to null, the next call with
                                // 8229 takes a new object from the pool.
                                obj.stGSGetGuildAwardRes = TPool.Get<GSGetGuildAwardRes>(GSGetGuildAwardRes.CLASS_ID);
                            }
                            return obj.stGSGetGuildAwardRes;
                        }
                    }
                // 8290 opens the second run, which continues without a gap up to 8316. Each of its
                // 27 cases fills a different field of obj.
                case 8290:
                    {
                        if (typeof(CSLevelConfNtf).IsInstanceOfType(obj.stCSLevelConfNtf))
                            return obj.stCSLevelConfNtf;
                        else
                        {
                            if (null == obj.stCSLevelConfNtf)
                            {
                                obj.stCSLevelConfNtf = TPool.Get<CSLevelConfNtf>(CSLevelConfNtf.CLASS_ID);
                            }
                            return obj.stCSLevelConfNtf;
                        }
                    }
                // Neighbouring selectors such as 8290 and 8291 map to unrelated fields. A switch
                // picks its case by value alone, so the cases could be listed in any order without
                // changing results.
                case 8291:
                    {
                        if (typeof(CSLevelUpNtf).IsInstanceOfType(obj.stCSLevelUpNtf))
                            return obj.stCSLevelUpNtf;
                        else
                        {
                            if (null == obj.stCSLevelUpNtf)
                            {
                                obj.stCSLevelUpNtf = TPool.Get<CSLevelUpNtf>(CSLevelUpNtf.CLASS_ID);
                            }
                            return obj.stCSLevelUpNtf;
                        }
                    }
                case 8292:
                    {
                        if (typeof(GSGetGuildAwardProgressNtf).IsInstanceOfType(obj.stGSGetGuildAwardProgressNtf))
                            return obj.stGSGetGuildAwardProgressNtf;
                        else
                        {
                            if (null == obj.stGSGetGuildAwardProgressNtf)
                            {
                                obj.stGSGetGuildAwardProgressNtf = TPool.Get<GSGetGuildAwardProgressNtf>(GSGetGuildAwardProgressNtf.CLASS_ID);
                            }
                            return obj.stGSGetGuildAwardProgressNtf;
                        }
                    }
                case 8293:
                    {
                        if (typeof(CSOvertimeTipsNtf).IsInstanceOfType(obj.stCSOvertimeTipsNtf))
                            return obj.stCSOvertimeTipsNtf;
                        else
                        {
                            if (null == obj.stCSOvertimeTipsNtf)
                            {
                                obj.stCSOvertimeTipsNtf = TPool.Get<CSOvertimeTipsNtf>(CSOvertimeTipsNtf.CLASS_ID);
                            }
                            return obj.stCSOvertimeTipsNtf;
                        }
                    }
                case 8294:
                    {
                        if (typeof(CSGameItemsIconConfNtf).IsInstanceOfType(obj.stCSGameItemsIconConfNtf))
                            return obj.stCSGameItemsIconConfNtf;
                        else
                        {
                            if (null == obj.stCSGameItemsIconConfNtf)
                            {
                                obj.stCSGameItemsIconConfNtf = TPool.Get<CSGameItemsIconConfNtf>(CSGameItemsIconConfNtf.CLASS_ID);
                            }
                            return obj.stCSGameItemsIconConfNtf;
                        }
                    }
                // Selectors 8295 and 8296 address two separate fields. Asking for one leaves the
                // other null until its own selector is requested, so a body can hold several
                // filled members at once when different selectors have been used on it.
                case 8295:
                    {
                        if (typeof(CSTeamGotoPosReq).IsInstanceOfType(obj.stCSTeamGotoPosReq))
                            return obj.stCSTeamGotoPosReq;
                        else
                        {
                            if (null == obj.stCSTeamGotoPosReq)
                            {
                                obj.stCSTeamGotoPosReq = TPool.Get<CSTeamGotoPosReq>(CSTeamGotoPosReq.CLASS_ID);
                            }
                            return obj.stCSTeamGotoPosReq;
                        }
                    }
                case 8296:
                    {
                        if (typeof(CSTeamGotoPosRes).IsInstanceOfType(obj.stCSTeamGotoPosRes))
                            return obj.stCSTeamGotoPosRes;
                        else
                        {
                            if (null == obj.stCSTeamGotoPosRes)
                            {
                                obj.stCSTeamGotoPosRes = TPool.Get<CSTeamGotoPosRes>(CSTeamGotoPosRes.CLASS_ID);
                            }
                            return obj.stCSTeamGotoPosRes;
                        }
                    }
                case 8297:
                    {
                        // The field stGSFlushTeamNtf is declared with type GSFlushTeamRes. The
                        // type test and the pool request both use GSFlushTeamRes, so they
                        // have to stay consistent with the field's declared type.
                        if (typeof(GSFlushTeamRes).IsInstanceOfType(obj.stGSFlushTeamNtf))
                            return obj.stGSFlushTeamNtf;
                        else
                        {
                            // The pool key comes from GSFlushTeamRes.CLASS_ID, the type named in
                            // the test above. The object created here therefore passes that test
                            // on the next call with 8297 and is not fetched again.
                            if (null == obj.stGSFlushTeamNtf)
                            {
                                obj.stGSFlushTeamNtf = TPool.Get<GSFlushTeamRes>(GSFlushTeamRes.CLASS_ID);
                            }
                            return obj.stGSFlushTeamNtf;
                        }
                    }
                case 8298:
                    {
                        if (typeof(CSSkillDebugInfoNtf).IsInstanceOfType(obj.stCSSkillDebugInfoNtf))
                            return obj.stCSSkillDebugInfoNtf;
                        else
                        {
                            if (null == obj.stCSSkillDebugInfoNtf)
                            {
                                obj.stCSSkillDebugInfoNtf = TPool.Get<CSSkillDebugInfoNtf>(CSSkillDebugInfoNtf.CLASS_ID);
                            }
                            return obj.stCSSkillDebugInfoNtf;
                        }
                    }
                case 8299:
                    {
                        if (typeof(CSSwitchChatChannelReq).IsInstanceOfType(obj.stCSSwitchChatChannelReq))
                            return obj.stCSSwitchChatChannelReq;
                        else
                        {
                            if (null == obj.stCSSwitchChatChannelReq)
                            {
                                obj.stCSSwitchChatChannelReq = TPool.Get<CSSwitchChatChannelReq>(CSSwitchChatChannelReq.CLASS_ID);
                            }
                            return obj.stCSSwitchChatChannelReq;
                        }
                    }
                // Calling 8299 and then 8300 on a fresh body fills two fields with two pool
                // fetches. Calling 8300 a second time makes no third fetch, because the stored
                // object now passes the type test.
                case 8300:
                    {
                        if (typeof(CSSwitchChatChannelRsp).IsInstanceOfType(obj.stCSSwitchChatChannelRsp))
                            return obj.stCSSwitchChatChannelRsp;
                        else
                        {
                            if (null == obj.stCSSwitchChatChannelRsp)
                            {
                                obj.stCSSwitchChatChannelRsp = TPool.Get<CSSwitchChatChannelRsp>(CSSwitchChatChannelRsp.CLASS_ID);
                            }
                            return obj.stCSSwitchChatChannelRsp;
                        }
                    }
                // Selectors 8299 through 8306 are handled by eight cases of identical shape. No
                // helper is shared between cases, so any change to how a member is created or
                // checked has to be repeated in each case that should follow it.
                case 8301:
                    {
                        if (typeof(CSChatChannelOverviewReq).IsInstanceOfType(obj.stCSChatChannelOverviewReq))
                            return obj.stCSChatChannelOverviewReq;
                        else
                        {
                            if (null == obj.stCSChatChannelOverviewReq)
                            {
                                obj.stCSChatChannelOverviewReq = TPool.Get<CSChatChannelOverviewReq>(CSChatChannelOverviewReq.CLASS_ID);
                            }
                            return obj.stCSChatChannelOverviewReq;
                        }
                    }
                case 8302:
                    {
                        if (typeof(CSChatChannelOverviewRsp).IsInstanceOfType(obj.stCSChatChannelOverviewRsp))
                            return obj.stCSChatChannelOverviewRsp;
                        else
                        {
                            if (null == obj.stCSChatChannelOverviewRsp)
                            {
                                obj.stCSChatChannelOverviewRsp = TPool.Get<CSChatChannelOverviewRsp>(CSChatChannelOverviewRsp.CLASS_ID);
                            }
                            return obj.stCSChatChannelOverviewRsp;
                        }
                    }
                case 8303:
                    {
                        if (typeof(CSConnChatChannelReq).IsInstanceOfType(obj.stCSConnChatChannelReq))
                            return obj.stCSConnChatChannelReq;
                        else
                        {
                            if (null == obj.stCSConnChatChannelReq)
                            {
                                obj.stCSConnChatChannelReq = TPool.Get<CSConnChatChannelReq>(CSConnChatChannelReq.CLASS_ID);
                            }
                            return obj.stCSConnChatChannelReq;
                        }
                    }
                case 8304:
                    {
                        if (typeof(CSConnChatChannelRsp).IsInstanceOfType(obj.stCSConnChatChannelRsp))
                            return obj.stCSConnChatChannelRsp;
                        else
                        {
                            if (null == obj.stCSConnChatChannelRsp)
                            {
                                obj.stCSConnChatChannelRsp = TPool.Get<CSConnChatChannelRsp>(CSConnChatChannelRsp.CLASS_ID);
                            }
                            return obj.stCSConnChatChannelRsp;
                        }
                    }
                // The method never clears or resets a member it returns. A field filled on an
                // earlier call keeps whatever state it was left in, so any reset has to happen
                // outside this method, before or after the call.
                case 8305:
                    {
                        if (typeof(CSChatChannelConnAddrReq).IsInstanceOfType(obj.stCSChatChannelConnAddrReq))
                            return obj.stCSChatChannelConnAddrReq;
                        else
                        {
                            if (null == obj.stCSChatChannelConnAddrReq)
                            {
                                obj.stCSChatChannelConnAddrReq = TPool.Get<CSChatChannelConnAddrReq>(CSChatChannelConnAddrReq.CLASS_ID);
                            }
                            return obj.stCSChatChannelConnAddrReq;
                        }
                    }
                case 8306:
                    {
                        if (typeof(CSChatChannelConnAddrRsp).IsInstanceOfType(obj.stCSChatChannelConnAddrRsp))
                            return obj.stCSChatChannelConnAddrRsp;
                        else
                        {
                            if (null == obj.stCSChatChannelConnAddrRsp)
                            {
                                obj.stCSChatChannelConnAddrRsp = TPool.Get<CSChatChannelConnAddrRsp>(CSChatChannelConnAddrRsp.CLASS_ID);
                            }
                            return obj.stCSChatChannelConnAddrRsp;
                        }
                    }
                case 8307:
                    {
                        if (typeof(CSActivityGameModeOpenConfNtf).IsInstanceOfType(obj.stCSActivityGameModeOpenConfNtf))
                            return obj.stCSActivityGameModeOpenConfNtf;
                        else
                        {
                            if (null == obj.stCSActivityGameModeOpenConfNtf)
                            {
                                obj.stCSActivityGameModeOpenConfNtf = TPool.Get<CSActivityGameModeOpenConfNtf>(CSActivityGameModeOpenConfNtf.CLASS_ID);
                            }
                            return obj.stCSActivityGameModeOpenConfNtf;
                        }
                    }
                // The case for 8308 works exactly like its neighbours. Only the selector number
                // decides which field is tested and filled; the spelling of the type name plays no
                // part in the choice.
                case 8308:
                    {
                        if (typeof(SSKeepChatChannelNtf).IsInstanceOfType(obj.stSSKeepChatChannelNtf))
                            return obj.stSSKeepChatChannelNtf;
                        else
                        {
                            if (null == obj.stSSKeepChatChannelNtf)
                            {
                                obj.stSSKeepChatChannelNtf = TPool.Get<SSKeepChatChannelNtf>(SSKeepChatChannelNtf.CLASS_ID);
                            }
                            return obj.stSSKeepChatChannelNtf;
                        }
                    }
                case 8309:
                    {
                        if (typeof(CSReconnChatChannelNtf).IsInstanceOfType(obj.stCSReconnChatChannelNtf))
                            return obj.stCSReconnChatChannelNtf;
                        else
                        {
                            if (null == obj.stCSReconnChatChannelNtf)
                            {
                                obj.stCSReconnChatChannelNtf = TPool.Get<CSReconnChatChannelNtf>(CSReconnChatChannelNtf.CLASS_ID);
                            }
                            return obj.stCSReconnChatChannelNtf;
                        }
                    }
                case 8310:
                    {
                        if (typeof(CSGradeRewardPreviewNtf).IsInstanceOfType(obj.stCSGradeRewardPreviewNtf))
                            return obj.stCSGradeRewardPreviewNtf;
                        else
                        {
                            if (null == obj.stCSGradeRewardPreviewNtf)
                            {
                                obj.stCSGradeRewardPreviewNtf = TPool.Get<CSGradeRewardPreviewNtf>(CSGradeRewardPreviewNtf.CLASS_ID);
                            }
                            return obj.stCSGradeRewardPreviewNtf;
                        }
                    }
                case 8311:
                    {
                        if (typeof(GSSendFlowerMailNtf).IsInstanceOfType(obj.stGSSendFlowerMailNtf))
                            return obj.stGSSendFlowerMailNtf;
                        else
                        {
                            if (null == obj.stGSSendFlowerMailNtf)
                            {
                                obj.stGSSendFlowerMailNtf = TPool.Get<GSSendFlowerMailNtf>(GSSendFlowerMailNtf.CLASS_ID);
                            }
                            return obj.stGSSendFlowerMailNtf;
                        }
                    }
                case 8312:
                    {
                        if (typeof(CSObserverCountNtf).IsInstanceOfType(obj.stCSObserverCountNtf))
                            return obj.stCSObserverCountNtf;
                        else
                        {
                            if (null == obj.stCSObserverCountNtf)
                            {
                                obj.stCSObserverCountNtf = TPool.Get<CSObserverCountNtf>(CSObserverCountNtf.CLASS_ID);
                            }
                            return obj.stCSObserverCountNtf;
                        }
                    }
                case 8313:
                    {
                        if (typeof(CSSetShowInPicWallReq).IsInstanceOfType(obj.stCSSetShowInPicWallReq))
                            return obj.stCSSetShowInPicWallReq;
                        else
                        {
                            if (null == obj.stCSSetShowInPicWallReq)
                            {
                                obj.stCSSetShowInPicWallReq = TPool.Get<CSSetShowInPicWallReq>(CSSetShowInPicWallReq.CLASS_ID);
                            }
                            return obj.stCSSetShowInPicWallReq;
                        }
                    }
                case 8314:
                    {
                        if (typeof(CSSetShowInPicWallRsp).IsInstanceOfType(obj.stCSSetShowInPicWallRsp))
                            return obj.stCSSetShowInPicWallRsp;
                        else
                        {
                            if (null == obj.stCSSetShowInPicWallRsp)
                            {
                                obj.stCSSetShowInPicWallRsp = TPool.Get<CSSetShowInPicWallRsp>(CSSetShowInPicWallRsp.CLASS_ID);
                            }
                            return obj.stCSSetShowInPicWallRsp;
                        }
                    }
                case 8315:
                    {
                        if (typeof(CSGetPicWallReq).IsInstanceOfType(obj.stCSGetPicWallReq))
                            return obj.stCSGetPicWallReq;
                        else
                        {
                            if (null == obj.stCSGetPicWallReq)
                            {
                                obj.stCSGetPicWallReq = TPool.Get<CSGetPicWallReq>(CSGetPicWallReq.CLASS_ID);
                            }
                            return obj.stCSGetPicWallReq;
                        }
                    }
                case 8316:
                    {
                        if (typeof(CSGetPicWallRsp).IsInstanceOfType(obj.stCSGetPicWallRsp))
                            return obj.stCSGetPicWallRsp;
                        else
                        {
                            if (null == obj.stCSGetPicWallRsp)
                            {
                                obj.stCSGetPicWallRsp = TPool.Get<CSGetPicWallRsp>(CSGetPicWallRsp.CLASS_ID);
                            }
                            return obj.stCSGetPicWallRsp;
                        }
                    }
                // 8319 opens the third run after a gap of two values. 8317 and 8318 reach default
                // and return null, and no field is touched.
                case 8319:
                    {
                        if (typeof(GSChangeRoomTargetNtf).IsInstanceOfType(obj.stGSChangeRoomTargetNtf))
                            return obj.stGSChangeRoomTargetNtf;
                        else
                        {
                            if (null == obj.stGSChangeRoomTargetNtf)
                            {
                                obj.stGSChangeRoomTargetNtf = TPool.Get<GSChangeRoomTargetNtf>(GSChangeRoomTargetNtf.CLASS_ID);
                            }
                            return obj.stGSChangeRoomTargetNtf;
                        }
                    }
                case 8320:
                    {
                        if (typeof(SendMatchRecordNtf).IsInstanceOfType(obj.stSendMatchRecordNtf))
                            return obj.stSendMatchRecordNtf;
                        else
                        {
                            if (null == obj.stSendMatchRecordNtf)
                            {
                                obj.stSendMatchRecordNtf = TPool.Get<SendMatchRecordNtf>(SendMatchRecordNtf.CLASS_ID);
                            }
                            return obj.stSendMatchRecordNtf;
                        }
                    }
                case 8321:
                    {
                        if (typeof(CSMatchConfNtf).IsInstanceOfType(obj.stCSMatchConfNtf))
                            return obj.stCSMatchConfNtf;
                        else
                        {
                            if (null == obj.stCSMatchConfNtf)
                            {
                                obj.stCSMatchConfNtf = TPool.Get<CSMatchConfNtf>(CSMatchConfNtf.CLASS_ID);
                            }
                            return obj.stCSMatchConfNtf;
                        }
                    }
                case 8322:
                    {
                        if (typeof(CSSessionMatchSortNtf).IsInstanceOfType(obj.stCSSessionMatchSortNtf))
                            return obj.stCSSessionMatchSortNtf;
                        else
                        {
                            if (null == obj.stCSSessionMatchSortNtf)
                            {
                                obj.stCSSessionMatchSortNtf = TPool.Get<CSSessionMatchSortNtf>(CSSessionMatchSortNtf.CLASS_ID);
                            }
                            return obj.stCSSessionMatchSortNtf;
                        }
                    }
                case 8323:
                    {
                        if (typeof(CSBattleTeamReadyRes).IsInstanceOfType(obj.stCSBattleTeamReadyRes))
                            return obj.stCSBattleTeamReadyRes;
                        else
                        {
                            if (null == obj.stCSBattleTeamReadyRes)
                            {
                                obj.stCSBattleTeamReadyRes = TPool.Get<CSBattleTeamReadyRes>(CSBattleTeamReadyRes.CLASS_ID);
                            }
                            return obj.stCSBattleTeamReadyRes;
                        }
                    }
                // Selectors 8324 through 8328 each fill their own field. Requesting 8325, for
                // example, creates only the member for 8325 and does not bring in the members for
                // 8324 or 8326.
                case 8324:
                    {
                        if (typeof(CSSecretShopItemsNtf).IsInstanceOfType(obj.stCSSecretShopItemsNtf))
                            return obj.stCSSecretShopItemsNtf;
                        else
                        {
                            if (null == obj.stCSSecretShopItemsNtf)
                            {
                                obj.stCSSecretShopItemsNtf = TPool.Get<CSSecretShopItemsNtf>(CSSecretShopItemsNtf.CLASS_ID);
                            }
                            return obj.stCSSecretShopItemsNtf;
                        }
                    }
                case 8325:
                    {
                        if (typeof(CSSecretShopPurchaseReq).IsInstanceOfType(obj.stCSSecretShopPurchaseReq))
                            return obj.stCSSecretShopPurchaseReq;
                        else
                        {
                            if (null == obj.stCSSecretShopPurchaseReq)
                            {
                                obj.stCSSecretShopPurchaseReq = TPool.Get<CSSecretShopPurchaseReq>(CSSecretShopPurchaseReq.CLASS_ID);
                            }
                            return obj.stCSSecretShopPurchaseReq;
                        }
                    }
                case 8326:
                    {
                        if (typeof(CSSecretShopPurchaseRsp).IsInstanceOfType(obj.stCSSecretShopPurchaseRsp))
                            return obj.stCSSecretShopPurchaseRsp;
                        else
                        {
                            if (null == obj.stCSSecretShopPurchaseRsp)
                            {
                                obj.stCSSecretShopPurchaseRsp = TPool.Get<CSSecretShopPurchaseRsp>(CSSecretShopPurchaseRsp.CLASS_ID);
                            }
                            return obj.stCSSecretShopPurchaseRsp;
                        }
                    }
                case 8327:
                    {
                        if (typeof(CSSecretShopRefreshReq).IsInstanceOfType(obj.stCSSecretShopRefreshReq))
                            return obj.stCSSecretShopRefreshReq;
                        else
                        {
                            if (null == obj.stCSSecretShopRefreshReq)
                            {
                                obj.stCSSecretShopRefreshReq = TPool.Get<CSSecretShopRefreshReq>(CSSecretShopRefreshReq.CLASS_ID);
                            }
                            return obj.stCSSecretShopRefreshReq;
                        }
                    }
                // 8328 is the highest handled selector, and every value above it returns null from
                // default. Extending the range means adding cases here, each paired with its own
                // field and a type that can be returned as tsf4g_csharp_interface.
                case 8328:
                    {
                        if (typeof(CSSecretShopRefreshRsp).IsInstanceOfType(obj.stCSSecretShopRefreshRsp))
                            return obj.stCSSecretShopRefreshRsp;
                        else
                        {
                            if (null == obj.stCSSecretShopRefreshRsp)
                            {
                                obj.stCSSecretShopRefreshRsp = TPool.Get<CSSecretShopRefreshRsp>(CSSecretShopRefreshRsp.CLASS_ID);
                            }
                            return obj.stCSSecretShopRefreshRsp;
                        }
                    }
                // Every value outside the 40 cases ends up here, including zero, negative numbers
                // and the gap values. The method returns null rather than throwing, so a caller
                // that uses the result without a null check fails on an unknown selector.
                default:
                    {
                        // This path makes no pool fetch and no field write, so an unknown selector
                        // leaves the body exactly as it was, whatever its fields hold.
                        return null;
                    }
            }
        }
    }
}
