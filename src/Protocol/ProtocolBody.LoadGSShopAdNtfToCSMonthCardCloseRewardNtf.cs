    /*
     * Decodes single members of ProtocolBody from a TDR read buffer, with one private static
     * method per member. Each method receives the body object, the shared read buffer by reference
     * and a cut version. It makes sure the target field holds an instance, taking one from TPool
     * by that type's CLASS_ID when the field is null, and then lets that instance's own load
     * consume the bytes. The buffer's read position is shared with the caller, and the
     * sub-object's error code is passed back unchanged. Every method follows the same steps and
     * differs only in the field and the type it fills.
     */
    using tsf4g_tdr_csharp;

    namespace Protocol
    {
        public partial class ProtocolBody : WTdrObject
        {
            /// <summary>
            /// All methods below share this exact signature: the owning body, the read buffer by
            /// reference, and the cut version, returning a TdrError code. Because of this, any one
            /// of them can stand in for another wherever such a delegate shape is expected.
            /// </summary>
            private static TdrError.ErrorType load_stGSShopAdNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                // The starting value is always replaced by the result of load below, so
                // TDR_NO_ERROR here never reaches the caller on its own.
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                // A non-null field is reused as it is. For example, if an earlier decode already
                // filled stGSShopAdNtf, a second call skips the pool and loads straight into that
                // same instance.
                if (null == obj.stGSShopAdNtf)
                {
                    // The pooled object is requested by CLASS_ID and TPool.Get casts it to the field's
                    // type. The id and the type argument must name the same class. If they did not,
                    // this line would throw InvalidCastException before any bytes are read.
                    obj.stGSShopAdNtf = TPool.Get<GSShopAdNtf>(GSShopAdNtf.CLASS_ID);
                }
                // srcBuf is passed by ref so that the bytes load consumes advance the caller's
                // buffer, even if TdrReadBuf is a value type. cutVer goes down untouched, and its
                // meaning is left to the sub-object's load.
                ret = obj.stGSShopAdNtf.load(ref srcBuf, cutVer);
                // On failure the method stops at once and hands back the sub-object's own code
                // without translating or wrapping it.
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                // The field keeps its pooled instance whether load succeeded or not. A later call
                // therefore reuses that instance instead of requesting another from the pool.
                return ret;
            }

            /// <summary>
            /// Same steps as the method above, here for the game money exchange request field and
            /// its CSGameMoneyExchangeReq type.
            /// </summary>
            private static TdrError.ErrorType load_stCSGameMoneyExchangeReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                // The null check is the only point where the pool is consulted, so each body
                // object asks for at most one instance per field for as long as that field stays
                // set.
                if (null == obj.stCSGameMoneyExchangeReq)
                {
                    obj.stCSGameMoneyExchangeReq = TPool.Get<CSGameMoneyExchangeReq>(CSGameMoneyExchangeReq.CLASS_ID);
                }
                // Any error from this load surfaces directly as this method's return value.
                // Nothing further is read from srcBuf here after the sub-object finishes.
                ret = obj.stCSGameMoneyExchangeReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Pairs with the request loader above, filling the response field with a
            /// CSGameMoneyExchangeRsp instance.
            /// </summary>
            private static TdrError.ErrorType load_stCSGameMoneyExchangeRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSGameMoneyExchangeRsp)
                {
                    obj.stCSGameMoneyExchangeRsp = TPool.Get<CSGameMoneyExchangeRsp>(CSGameMoneyExchangeRsp.CLASS_ID);
                }
                // The read position after this call is wherever CSGameMoneyExchangeRsp.load left
                // it, and the caller continues from there.
                ret = obj.stCSGameMoneyExchangeRsp.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the hot item box configuration field. The field name and the type argument
            /// match one to one here.
            /// </summary>
            private static TdrError.ErrorType load_stCSHotItemBoxConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSHotItemBoxConfNtf)
                {
                    obj.stCSHotItemBoxConfNtf = TPool.Get<CSHotItemBoxConfNtf>(CSHotItemBoxConfNtf.CLASS_ID);
                }
                // cutVer is forwarded as received, so the configuration object reads under the
                // same version cut as the whole body.
                ret = obj.stCSHotItemBoxConfNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Same steps for the hot item box status field.
            /// </summary>
            private static TdrError.ErrorType load_stCSHotItemBoxStatNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSHotItemBoxStatNtf)
                {
                    obj.stCSHotItemBoxStatNtf = TPool.Get<CSHotItemBoxStatNtf>(CSHotItemBoxStatNtf.CLASS_ID);
                }
                ret = obj.stCSHotItemBoxStatNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Fills the award request field for the hot item box. A fresh pool instance is created
            /// only when the field is null.
            /// </summary>
            private static TdrError.ErrorType load_stCSGetHotItemBoxAwardReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSGetHotItemBoxAwardReq)
                {
                    obj.stCSGetHotItemBoxAwardReq = TPool.Get<CSGetHotItemBoxAwardReq>(CSGetHotItemBoxAwardReq.CLASS_ID);
                }
                ret = obj.stCSGetHotItemBoxAwardReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Response side of the award exchange, with the same lazy creation and direct error
            /// pass-through.
            /// </summary>
            private static TdrError.ErrorType load_stCSGetHotItemBoxAwardRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSGetHotItemBoxAwardRsp)
                {
                    obj.stCSGetHotItemBoxAwardRsp = TPool.Get<CSGetHotItemBoxAwardRsp>(CSGetHotItemBoxAwardRsp.CLASS_ID);
                }
                ret = obj.stCSGetHotItemBoxAwardRsp.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the player report request into its CSPlayerReportReq field.
            /// </summary>
            private static TdrError.ErrorType load_stCSPlayerReportReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSPlayerReportReq)
                {
                    obj.stCSPlayerReportReq = TPool.Get<CSPlayerReportReq>(CSPlayerReportReq.CLASS_ID);
                }
                ret = obj.stCSPlayerReportReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the player report response. When a body is reused, the existing
            /// CSPlayerReportRsp instance is loaded over rather than replaced.
            /// </summary>
            private static TdrError.ErrorType load_stCSPlayerReportRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSPlayerReportRsp)
                {
                    obj.stCSPlayerReportRsp = TPool.Get<CSPlayerReportRsp>(CSPlayerReportRsp.CLASS_ID);
                }
                ret = obj.stCSPlayerReportRsp.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Guild wish notification loader. The steps are identical to the others, and only the
            /// field and type change.
            /// </summary>
            private static TdrError.ErrorType load_stCSGuildWishNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSGuildWishNtf)
                {
                    obj.stCSGuildWishNtf = TPool.Get<CSGuildWishNtf>(CSGuildWishNtf.CLASS_ID);
                }
                ret = obj.stCSGuildWishNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the send-guild-wish request field.
            /// </summary>
            private static TdrError.ErrorType load_stCSSendGuildWishReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSSendGuildWishReq)
                {
                    obj.stCSSendGuildWishReq = TPool.Get<CSSendGuildWishReq>(CSSendGuildWishReq.CLASS_ID);
                }
                ret = obj.stCSSendGuildWishReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the send-guild-wish response field.
            /// </summary>
            private static TdrError.ErrorType load_stCSSendGuildWishRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSSendGuildWishRsp)
                {
                    obj.stCSSendGuildWishRsp = TPool.Get<CSSendGuildWishRsp>(CSSendGuildWishRsp.CLASS_ID);
                }
                ret = obj.stCSSendGuildWishRsp.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the read-guild-donate notification field.
            /// </summary>
            private static TdrError.ErrorType load_stCSReadGuildDonateNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSReadGuildDonateNtf)
                {
                    obj.stCSReadGuildDonateNtf = TPool.Get<CSReadGuildDonateNtf>(CSReadGuildDonateNtf.CLASS_ID);
                }
                ret = obj.stCSReadGuildDonateNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the donate-guild-wish request field.
            /// </summary>
            private static TdrError.ErrorType load_stCSDonateGuildWishReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSDonateGuildWishReq)
                {
                    obj.stCSDonateGuildWishReq = TPool.Get<CSDonateGuildWishReq>(CSDonateGuildWishReq.CLASS_ID);
                }
                ret = obj.stCSDonateGuildWishReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the donate-guild-wish response field.
            /// </summary>
            private static TdrError.ErrorType load_stCSDonateGuildWishRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSDonateGuildWishRsp)
                {
                    obj.stCSDonateGuildWishRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
                }
                ret = obj.stCSDonateGuildWishRsp.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the guild wish item notification field.
            /// </summary>
            private static TdrError.ErrorType load_stCSGuildWishItemNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSGuildWishItemNtf)
                {
                    obj.stCSGuildWishItemNtf = TPool.Get<CSGuildWishItemNtf>(CSGuildWishItemNtf.CLASS_ID);
                }
                ret = obj.stCSGuildWishItemNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the stCSGetMCInfoReq field with a CSGetMCInfoReq instance.
            /// </summary>
            private static TdrError.ErrorType load_stCSGetMCInfoReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSGetMCInfoReq)
                {
                    obj.stCSGetMCInfoReq = TPool.Get<CSGetMCInfoReq>(CSGetMCInfoReq.CLASS_ID);
                }
                ret = obj.stCSGetMCInfoReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// The response field here uses the suffix Res, so the field stCSGetMCInfoRes and the
            /// type CSGetMCInfoRes must be referred to with that exact spelling.
            /// </summary>
            private static TdrError.ErrorType load_stCSGetMCInfoRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSGetMCInfoRes)
                {
                    obj.stCSGetMCInfoRes = TPool.Get<CSGetMCInfoRes>(CSGetMCInfoRes.CLASS_ID);
                }
                ret = obj.stCSGetMCInfoRes.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// The field name has no CS prefix, but the type stored in it is CSAttrItemFirstGetNtf.
            /// </summary>
            private static TdrError.ErrorType load_stAttrItemFirstGetNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stAttrItemFirstGetNtf)
                {
                    // The type argument and the CLASS_ID both come from CSAttrItemFirstGetNtf,
                    // which keeps them consistent with each other and with the field's declared
                    // type.
                    obj.stAttrItemFirstGetNtf = TPool.Get<CSAttrItemFirstGetNtf>(CSAttrItemFirstGetNtf.CLASS_ID);
                }
                ret = obj.stAttrItemFirstGetNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the shop info notification held in stGSShopInfoNotifyRewrite.
            /// </summary>
            private static TdrError.ErrorType load_stGSShopInfoNotifyRewrite(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stGSShopInfoNotifyRewrite)
                {
                    obj.stGSShopInfoNotifyRewrite = TPool.Get<GSShopInfoNotifyRewrite>(GSShopInfoNotifyRewrite.CLASS_ID);
                }
                ret = obj.stGSShopInfoNotifyRewrite.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the items package configuration notification field.
            /// </summary>
            private static TdrError.ErrorType load_stCSItemsPackageConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSItemsPackageConfNtf)
                {
                    obj.stCSItemsPackageConfNtf = TPool.Get<CSItemsPackageConfNtf>(CSItemsPackageConfNtf.CLASS_ID);
                }
                ret = obj.stCSItemsPackageConfNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the battle index choice notification. Its field and type names share the same
            /// spelling.
            /// </summary>
            private static TdrError.ErrorType load_stBattleIndexChoseNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stBattleIndexChoseNtf)
                {
                    obj.stBattleIndexChoseNtf = TPool.Get<BattleIndexChoseNtf>(BattleIndexChoseNtf.CLASS_ID);
                }
                ret = obj.stBattleIndexChoseNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the open-items-package request field.
            /// </summary>
            private static TdrError.ErrorType load_stCSOpenItemsPackageReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSOpenItemsPackageReq)
                {
                    obj.stCSOpenItemsPackageReq = TPool.Get<CSOpenItemsPackageReq>(CSOpenItemsPackageReq.CLASS_ID);
                }
                ret = obj.stCSOpenItemsPackageReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the open-items-package response field.
            /// </summary>
            private static TdrError.ErrorType load_stCSOpenItemsPackageRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSOpenItemsPackageRsp)
                {
                    obj.stCSOpenItemsPackageRsp = TPool.Get<CSOpenItemsPackageRsp>(CSOpenItemsPackageRsp.CLASS_ID);
                }
                ret = obj.stCSOpenItemsPackageRsp.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Lock-step frame data loader. Reusing a non-null field means the same
            /// LockStepFrameData instance receives every later load on this body.
            /// </summary>
            private static TdrError.ErrorType load_stLockStepFrameData(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stLockStepFrameData)
                {
                    obj.stLockStepFrameData = TPool.Get<LockStepFrameData>(LockStepFrameData.CLASS_ID);
                }
                // Whatever this load returns, success or error, is exactly what the caller gets
                // back.
                ret = obj.stLockStepFrameData.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the lock-step client operation data field.
            /// </summary>
            private static TdrError.ErrorType load_stLockStepClientOpData(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stLockStepClientOpData)
                {
                    obj.stLockStepClientOpData = TPool.Get<LockStepClientOpData>(LockStepClientOpData.CLASS_ID);
                }
                ret = obj.stLockStepClientOpData.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the lock-step base info field typed LockStepSnakeBaseInfo.
            /// </summary>
            private static TdrError.ErrorType load_stLockStepSnakeBaseInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stLockStepSnakeBaseInfo)
                {
                    obj.stLockStepSnakeBaseInfo = TPool.Get<LockStepSnakeBaseInfo>(LockStepSnakeBaseInfo.CLASS_ID);
                }
                ret = obj.stLockStepSnakeBaseInfo.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the lock-step game data report field.
            /// </summary>
            private static TdrError.ErrorType load_stLockStepGameDataReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stLockStepGameDataReport)
                {
                    obj.stLockStepGameDataReport = TPool.Get<LockStepGameDataReport>(LockStepGameDataReport.CLASS_ID);
                }
                ret = obj.stLockStepGameDataReport.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the lock-step game configuration field.
            /// </summary>
            private static TdrError.ErrorType load_stLockStepGameConfigure(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stLockStepGameConfigure)
                {
                    obj.stLockStepGameConfigure = TPool.Get<LockStepGameConfigure>(LockStepGameConfigure.CLASS_ID);
                }
                ret = obj.stLockStepGameConfigure.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the stBattleEndByGMCommand field with a BattleEndByGMCommand instance.
            /// </summary>
            private static TdrError.ErrorType load_stBattleEndByGMCommand(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stBattleEndByGMCommand)
                {
                    obj.stBattleEndByGMCommand = TPool.Get<BattleEndByGMCommand>(BattleEndByGMCommand.CLASS_ID);
                }
                ret = obj.stBattleEndByGMCommand.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Here the field is named stCSUseBattleItemReq, but the type it holds is
            /// UseBattleItemReq. The field name, the type argument and the pool id all have to agree.
            /// </summary>
            private static TdrError.ErrorType load_stCSUseBattleItemReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                // As in every loader, ret ends up holding the result of the load call and nothing
                // else.
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSUseBattleItemReq)
                {
                    // UseBattleItemReq supplies both the generic argument and the pool id,
                    // matching the type the stCSUseBattleItemReq field holds.
                    obj.stCSUseBattleItemReq = TPool.Get<UseBattleItemReq>(UseBattleItemReq.CLASS_ID);
                }
                ret = obj.stCSUseBattleItemReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// The response field keeps the CS prefix, but the type it holds is UseBattleItemRsp.
            /// </summary>
            private static TdrError.ErrorType load_stCSUseBattleItemRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSUseBattleItemRsp)
                {
                    // The pool id comes from UseBattleItemRsp, the same type used as the generic
                    // argument.
                    obj.stCSUseBattleItemRsp = TPool.Get<UseBattleItemRsp>(UseBattleItemRsp.CLASS_ID);
                }
                ret = obj.stCSUseBattleItemRsp.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// The stCSBattleItemConfNtf field holds a BattleItemConfNtf instance.
            /// </summary>
            private static TdrError.ErrorType load_stCSBattleItemConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSBattleItemConfNtf)
                {
                    // The id and the type argument both name BattleItemConfNtf.
                    obj.stCSBattleItemConfNtf = TPool.Get<BattleItemConfNtf>(BattleItemConfNtf.CLASS_ID);
                }
                ret = obj.stCSBattleItemConfNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the exchange slice request field.
            /// </summary>
            private static TdrError.ErrorType load_stCSExchangeSliceReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSExchangeSliceReq)
                {
                    obj.stCSExchangeSliceReq = TPool.Get<CSExchangeSliceReq>(CSExchangeSliceReq.CLASS_ID);
                }
                ret = obj.stCSExchangeSliceReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the exchange slice response field.
            /// </summary>
            private static TdrError.ErrorType load_stCSExchangeSliceRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSExchangeSliceRsp)
                {
                    obj.stCSExchangeSliceRsp = TPool.Get<CSExchangeSliceRsp>(CSExchangeSliceRsp.CLASS_ID);
                }
                ret = obj.stCSExchangeSliceRsp.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the team invite push request field.
            /// </summary>
            private static TdrError.ErrorType load_stCSTeamInvitePushReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSTeamInvitePushReq)
                {
                    obj.stCSTeamInvitePushReq = TPool.Get<CSTeamInvitePushReq>(CSTeamInvitePushReq.CLASS_ID);
                }
                ret = obj.stCSTeamInvitePushReq.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the team invite push response field.
            /// </summary>
            private static TdrError.ErrorType load_stCSTeamInvitePushRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSTeamInvitePushRsp)
                {
                    obj.stCSTeamInvitePushRsp = TPool.Get<CSTeamInvitePushRsp>(CSTeamInvitePushRsp.CLASS_ID);
                }
                ret = obj.stCSTeamInvitePushRsp.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                return ret;
            }

            /// <summary>
            /// Loads the month card close reward notification into stCSMonthCardCloseRewardNtf,
            /// which holds a MonthCardCloseRewardNtf.
            /// </summary>
            private static TdrError.ErrorType load_stCSMonthCardCloseRewardNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
            {
                TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
                if (null == obj.stCSMonthCardCloseRewardNtf)
                {
                    // MonthCardCloseRewardNtf provides both the CLASS_ID and the cast target,
                    // matching the field's declared type.
                    obj.stCSMonthCardCloseRewardNtf = TPool.Get<MonthCardCloseRewardNtf>(MonthCardCloseRewardNtf.CLASS_ID);
                }
                // The bytes for this member are consumed from the shared buffer here, and the
                // caller's position moves past them.
                ret = obj.stCSMonthCardCloseRewardNtf.load(ref srcBuf, cutVer);
                if (ret != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
                // As with every loader in this file, the caller receives the sub-object's code
                // unchanged.
                return ret;
            }
        }
    }
