/*
 * Lazily fills and initializes message fields of a ProtocolBody, with one private static helper
 * per field. Each helper checks its field on the passed body. If the field is null, it stores an
 * instance taken from TPool under that message class's CLASS_ID. It then calls construct on
 * whatever object the field now holds and returns construct's TdrError.ErrorType unchanged. Each
 * helper reads and writes only its own field of obj and calls no other helper here, so the helpers
 * can run in any order.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public partial class ProtocolBody
    {
        /// <summary>
        /// The method is static, so the caller passes the body. A null obj throws
        /// NullReferenceException at the first field read, before the pool is touched. The result
        /// is exactly the code that construct on the stored CSGetPicWallRsp reports.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGetPicWallRsp(ProtocolBody obj)
        {
            // This starting value is never returned as is, because construct always overwrites ret
            // before it is read.
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Only an empty field draws from the pool. On the first call the field is null, so one
            // instance is fetched and stored. A second call on the same body finds the field set,
            // skips TPool.Get and reuses that same instance.
            if (null == obj.stCSGetPicWallRsp)
            {
                // The pool is keyed by the class's own CLASS_ID, and TPool.Get casts the pooled
                // object to its type argument. Both must name the same message class, or that cast
                // fails at run time.
                obj.stCSGetPicWallRsp = tsf4g_tdr_csharp.TPool.Get<CSGetPicWallRsp>(CSGetPicWallRsp.CLASS_ID);
            }
            // construct runs on both paths: on a freshly pooled object, or on one left over from
            // an earlier call. Calling this helper twice therefore initializes the same object
            // twice rather than putting in a new one.
            ret = obj.stCSGetPicWallRsp.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // On failure the field keeps the pooled object and is not reset to null, so a
                // retry reuses that object and calls construct on it again.
                return ret;
            }
            
            // This line is reached only with TDR_NO_ERROR, because every other value has already
            // left through the branch above.
            return ret;
        }

        /// <summary>
        /// This has the same fill-then-construct shape for the GSChangeRoomTargetNtf field. No
        /// other field of obj is read or written.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSChangeRoomTargetNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSChangeRoomTargetNtf)
            {
                // The field is assigned before construct runs, so even if construct later fails,
                // the object stays visible on obj.
                obj.stGSChangeRoomTargetNtf = tsf4g_tdr_csharp.TPool.Get<GSChangeRoomTargetNtf>(GSChangeRoomTargetNtf.CLASS_ID);
            }
            ret = obj.stGSChangeRoomTargetNtf.construct();
            // Any value other than TDR_NO_ERROR counts as failure here, whatever its specific
            // kind.
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This initializes the SendMatchRecordNtf field. Unlike most of its neighbours, its type
        /// name has neither a CS nor a GS prefix.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stSendMatchRecordNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSendMatchRecordNtf)
            {
                // The static CLASS_ID of SendMatchRecordNtf is the pool key, so the key comes from
                // the class itself and not from any instance.
                obj.stSendMatchRecordNtf = tsf4g_tdr_csharp.TPool.Get<SendMatchRecordNtf>(SendMatchRecordNtf.CLASS_ID);
            }
            // ret now holds only this message's result. Nothing from an earlier helper carries
            // over, because each helper declares its own ret.
            ret = obj.stSendMatchRecordNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// Prepares the match configuration notification slot. The generic type argument and the
        /// CLASS_ID must stay in step with the field type for the cast inside TPool.Get to hold.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSMatchConfNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSMatchConfNtf)
            {
                // The assignment happens only inside the null branch, so a CSMatchConfNtf instance
                // that is already present is never replaced or sent back to the pool here.
                obj.stCSMatchConfNtf = tsf4g_tdr_csharp.TPool.Get<CSMatchConfNtf>(CSMatchConfNtf.CLASS_ID);
            }
            ret = obj.stCSMatchConfNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // The error is passed up unchanged, with no logging and no conversion.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSSessionMatchSortNtf field. A failure here does not affect any other
        /// field of the same body.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSSessionMatchSortNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSessionMatchSortNtf)
            {
                obj.stCSSessionMatchSortNtf = tsf4g_tdr_csharp.TPool.Get<CSSessionMatchSortNtf>(CSSessionMatchSortNtf.CLASS_ID);
            }
            // If the field was already set, this reinitializes the existing instance in place.
            ret = obj.stCSSessionMatchSortNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSBattleTeamReadyRes field in the same pattern, and its result has the
        /// same meaning: TDR_NO_ERROR means the field is set and construct succeeded.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSBattleTeamReadyRes(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSBattleTeamReadyRes)
            {
                obj.stCSBattleTeamReadyRes = tsf4g_tdr_csharp.TPool.Get<CSBattleTeamReadyRes>(CSBattleTeamReadyRes.CLASS_ID);
            }
            // construct is called on the field rather than on a local variable, so what gets
            // initialized is the very object the body keeps.
            ret = obj.stCSBattleTeamReadyRes.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This fills the CSSecretShopItemsNtf field. obj must be non-null, because the field is
        /// read before anything else.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSSecretShopItemsNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopItemsNtf)
            {
                obj.stCSSecretShopItemsNtf = tsf4g_tdr_csharp.TPool.Get<CSSecretShopItemsNtf>(CSSecretShopItemsNtf.CLASS_ID);
            }
            // For example, if construct returns an error on the first call, the field still holds
            // the pooled object. The next call skips TPool.Get and calls construct on that same
            // object again.
            ret = obj.stCSSecretShopItemsNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSSecretShopPurchaseReq field. Its neighbouring
        /// CSSecretShopPurchaseRsp field has a helper of its own, and the two never touch each
        /// other's field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSSecretShopPurchaseReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopPurchaseReq)
            {
                // The generic argument fixes the static type of the value returned, and that type
                // must be assignable to the CSSecretShopPurchaseReq field.
                obj.stCSSecretShopPurchaseReq = tsf4g_tdr_csharp.TPool.Get<CSSecretShopPurchaseReq>(CSSecretShopPurchaseReq.CLASS_ID);
            }
            ret = obj.stCSSecretShopPurchaseReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSSecretShopPurchaseRsp field, independently of the request helper
        /// above it.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSSecretShopPurchaseRsp(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopPurchaseRsp)
            {
                obj.stCSSecretShopPurchaseRsp = tsf4g_tdr_csharp.TPool.Get<CSSecretShopPurchaseRsp>(CSSecretShopPurchaseRsp.CLASS_ID);
            }
            // The result here reflects only construct on this one object.
            ret = obj.stCSSecretShopPurchaseRsp.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSSecretShopRefreshReq field in the same lazy way.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSSecretShopRefreshReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopRefreshReq)
            {
                // TPool.Get is reached only when the field is null, so a repeated call costs one
                // construct and no pool lookup.
                obj.stCSSecretShopRefreshReq = tsf4g_tdr_csharp.TPool.Get<CSSecretShopRefreshReq>(CSSecretShopRefreshReq.CLASS_ID);
            }
            ret = obj.stCSSecretShopRefreshReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSSecretShopRefreshRsp field. The caller decides what to do with a
        /// non-success code, because this helper only returns it.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSSecretShopRefreshRsp(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSecretShopRefreshRsp)
            {
                obj.stCSSecretShopRefreshRsp = tsf4g_tdr_csharp.TPool.Get<CSSecretShopRefreshRsp>(CSSecretShopRefreshRsp.CLASS_ID);
            }
            ret = obj.stCSSecretShopRefreshRsp.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // On this path the object stays attached to obj and is not released.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This fills the CSShopBoxPreviewNtf field of obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSShopBoxPreviewNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxPreviewNtf)
            {
                obj.stCSShopBoxPreviewNtf = tsf4g_tdr_csharp.TPool.Get<CSShopBoxPreviewNtf>(CSShopBoxPreviewNtf.CLASS_ID);
            }
            // construct is called unconditionally, after the null check has guaranteed that the
            // field is set.
            ret = obj.stCSShopBoxPreviewNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSShopBoxConfNtf field in the same way.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSShopBoxConfNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxConfNtf)
            {
                obj.stCSShopBoxConfNtf = tsf4g_tdr_csharp.TPool.Get<CSShopBoxConfNtf>(CSShopBoxConfNtf.CLASS_ID);
            }
            // Reusing an existing instance means construct must be able to run on an object that
            // was already constructed before.
            ret = obj.stCSShopBoxConfNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSShopBoxPurchaseReq field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSShopBoxPurchaseReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxPurchaseReq)
            {
                // The pool key and the type argument both refer to CSShopBoxPurchaseReq, the type
                // of this field.
                obj.stCSShopBoxPurchaseReq = tsf4g_tdr_csharp.TPool.Get<CSShopBoxPurchaseReq>(CSShopBoxPurchaseReq.CLASS_ID);
            }
            ret = obj.stCSShopBoxPurchaseReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSShopBoxPurchaseRsp field, separately from the request field above.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSShopBoxPurchaseRsp(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxPurchaseRsp)
            {
                obj.stCSShopBoxPurchaseRsp = tsf4g_tdr_csharp.TPool.Get<CSShopBoxPurchaseRsp>(CSShopBoxPurchaseRsp.CLASS_ID);
            }
            ret = obj.stCSShopBoxPurchaseRsp.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // The early exit and the final return yield the same ret. Either way the caller
                // sees construct's own code.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSShopBoxStatNtf field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSShopBoxStatNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSShopBoxStatNtf)
            {
                obj.stCSShopBoxStatNtf = tsf4g_tdr_csharp.TPool.Get<CSShopBoxStatNtf>(CSShopBoxStatNtf.CLASS_ID);
            }
            // If the field had been set before this call, this line is the only work the helper
            // does.
            ret = obj.stCSShopBoxStatNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This fills the CSNoticeMessageNtf field of obj, lazily and then with construct.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSNoticeMessageNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSNoticeMessageNtf)
            {
                obj.stCSNoticeMessageNtf = tsf4g_tdr_csharp.TPool.Get<CSNoticeMessageNtf>(CSNoticeMessageNtf.CLASS_ID);
            }
            ret = obj.stCSNoticeMessageNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // A failing construct leaves the field populated. Later code must not treat a
                // non-null field as proof that construct succeeded.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSRecvMonthlyCardDailyAwardReq field. Only this one field is involved.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSRecvMonthlyCardDailyAwardReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSRecvMonthlyCardDailyAwardReq)
            {
                // The pooled object is stored straight into the field. No local copy is kept, so
                // the body owns the reference from here on.
                obj.stCSRecvMonthlyCardDailyAwardReq = tsf4g_tdr_csharp.TPool.Get<CSRecvMonthlyCardDailyAwardReq>(CSRecvMonthlyCardDailyAwardReq.CLASS_ID);
            }
            ret = obj.stCSRecvMonthlyCardDailyAwardReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSRecvMonthlyCardDailyAwardRes field, independently of the matching
        /// request field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSRecvMonthlyCardDailyAwardRes(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSRecvMonthlyCardDailyAwardRes)
            {
                obj.stCSRecvMonthlyCardDailyAwardRes = tsf4g_tdr_csharp.TPool.Get<CSRecvMonthlyCardDailyAwardRes>(CSRecvMonthlyCardDailyAwardRes.CLASS_ID);
            }
            // The return value here decides the helper's whole result.
            ret = obj.stCSRecvMonthlyCardDailyAwardRes.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSRecvMonthlyCardPayAwardReq field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSRecvMonthlyCardPayAwardReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSRecvMonthlyCardPayAwardReq)
            {
                // On a body whose field is still null, this is the one point where an object comes
                // into the field.
                obj.stCSRecvMonthlyCardPayAwardReq = tsf4g_tdr_csharp.TPool.Get<CSRecvMonthlyCardPayAwardReq>(CSRecvMonthlyCardPayAwardReq.CLASS_ID);
            }
            ret = obj.stCSRecvMonthlyCardPayAwardReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSRecvMonthlyCardPayAwardRes field in the same pattern.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSRecvMonthlyCardPayAwardRes(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSRecvMonthlyCardPayAwardRes)
            {
                obj.stCSRecvMonthlyCardPayAwardRes = tsf4g_tdr_csharp.TPool.Get<CSRecvMonthlyCardPayAwardRes>(CSRecvMonthlyCardPayAwardRes.CLASS_ID);
            }
            ret = obj.stCSRecvMonthlyCardPayAwardRes.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // Any non-success code from construct stops the helper here and goes back to the
                // caller.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This fills the GSNewPlayerCarnivalNtf field of obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSNewPlayerCarnivalNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSNewPlayerCarnivalNtf)
            {
                obj.stGSNewPlayerCarnivalNtf = tsf4g_tdr_csharp.TPool.Get<GSNewPlayerCarnivalNtf>(GSNewPlayerCarnivalNtf.CLASS_ID);
            }
            // construct runs on every call, whether the object was just fetched or was already
            // present.
            ret = obj.stGSNewPlayerCarnivalNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the GSNewPlayerCarnivalSubNtf field, a different field from
        /// GSNewPlayerCarnivalNtf with its own helper.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSNewPlayerCarnivalSubNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSNewPlayerCarnivalSubNtf)
            {
                // The key is the CLASS_ID of the sub-notification type, not that of
                // GSNewPlayerCarnivalNtf.
                obj.stGSNewPlayerCarnivalSubNtf = tsf4g_tdr_csharp.TPool.Get<GSNewPlayerCarnivalSubNtf>(GSNewPlayerCarnivalSubNtf.CLASS_ID);
            }
            ret = obj.stGSNewPlayerCarnivalSubNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSTPayRefreshReq field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSTPayRefreshReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSTPayRefreshReq)
            {
                obj.stCSTPayRefreshReq = tsf4g_tdr_csharp.TPool.Get<CSTPayRefreshReq>(CSTPayRefreshReq.CLASS_ID);
            }
            // This step is reached with the field set, on both the fresh path and the reuse path.
            ret = obj.stCSTPayRefreshReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSTPayRefreshRsp field, separately from the request helper above it.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSTPayRefreshRsp(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSTPayRefreshRsp)
            {
                obj.stCSTPayRefreshRsp = tsf4g_tdr_csharp.TPool.Get<CSTPayRefreshRsp>(CSTPayRefreshRsp.CLASS_ID);
            }
            ret = obj.stCSTPayRefreshRsp.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // The field is left assigned even when this error path is taken.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSPointsShopConfNtf field of obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSPointsShopConfNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSPointsShopConfNtf)
            {
                // The pool lookup is skipped when the field already holds an instance, so the pool
                // is never asked twice for the same body's field.
                obj.stCSPointsShopConfNtf = tsf4g_tdr_csharp.TPool.Get<CSPointsShopConfNtf>(CSPointsShopConfNtf.CLASS_ID);
            }
            ret = obj.stCSPointsShopConfNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This fills the CSMonthlyCardAwardInfoNtf field in the same lazy pattern.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSMonthlyCardAwardInfoNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSMonthlyCardAwardInfoNtf)
            {
                obj.stCSMonthlyCardAwardInfoNtf = tsf4g_tdr_csharp.TPool.Get<CSMonthlyCardAwardInfoNtf>(CSMonthlyCardAwardInfoNtf.CLASS_ID);
            }
            // For example, a first call fetches the object and constructs it, and a second call
            // only constructs it again.
            ret = obj.stCSMonthlyCardAwardInfoNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the GSFirstTopUpNtf field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSFirstTopUpNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpNtf)
            {
                obj.stGSFirstTopUpNtf = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpNtf>(GSFirstTopUpNtf.CLASS_ID);
            }
            // The result of construct becomes this helper's result with no change.
            ret = obj.stGSFirstTopUpNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the GSFirstTopUpSubNtf field, keyed by its own CLASS_ID and not by that of
        /// GSFirstTopUpNtf.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSFirstTopUpSubNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpSubNtf)
            {
                obj.stGSFirstTopUpSubNtf = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpSubNtf>(GSFirstTopUpSubNtf.CLASS_ID);
            }
            ret = obj.stGSFirstTopUpSubNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the GSFirstTopUpDisplayNtf field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSFirstTopUpDisplayNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpDisplayNtf)
            {
                obj.stGSFirstTopUpDisplayNtf = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpDisplayNtf>(GSFirstTopUpDisplayNtf.CLASS_ID);
            }
            // The field is guaranteed non-null here as long as the pool supplied an object in the
            // branch above.
            ret = obj.stGSFirstTopUpDisplayNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This fills the GSFirstTopUpClickReq field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSFirstTopUpClickReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpClickReq)
            {
                obj.stGSFirstTopUpClickReq = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpClickReq>(GSFirstTopUpClickReq.CLASS_ID);
            }
            // The existing instance, if any, is reinitialized in place rather than replaced.
            ret = obj.stGSFirstTopUpClickReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This fills the GSFirstTopUpClickRsp field, separately from the click request field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSFirstTopUpClickRsp(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSFirstTopUpClickRsp)
            {
                obj.stGSFirstTopUpClickRsp = tsf4g_tdr_csharp.TPool.Get<GSFirstTopUpClickRsp>(GSFirstTopUpClickRsp.CLASS_ID);
            }
            ret = obj.stGSFirstTopUpClickRsp.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // The error goes back to the caller, and the object remains on obj.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the GSShopAdNtf field of obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSShopAdNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stGSShopAdNtf)
            {
                obj.stGSShopAdNtf = tsf4g_tdr_csharp.TPool.Get<GSShopAdNtf>(GSShopAdNtf.CLASS_ID);
            }
            // construct runs against the object now held by the field, whichever path put it
            // there.
            ret = obj.stGSShopAdNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSGameMoneyExchangeReq field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGameMoneyExchangeReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGameMoneyExchangeReq)
            {
                // The type argument and the key both name CSGameMoneyExchangeReq, the declared
                // type of this field.
                obj.stCSGameMoneyExchangeReq = tsf4g_tdr_csharp.TPool.Get<CSGameMoneyExchangeReq>(CSGameMoneyExchangeReq.CLASS_ID);
            }
            ret = obj.stCSGameMoneyExchangeReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSGameMoneyExchangeRsp field, independently of the exchange request
        /// field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGameMoneyExchangeRsp(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGameMoneyExchangeRsp)
            {
                obj.stCSGameMoneyExchangeRsp = tsf4g_tdr_csharp.TPool.Get<CSGameMoneyExchangeRsp>(CSGameMoneyExchangeRsp.CLASS_ID);
            }
            ret = obj.stCSGameMoneyExchangeRsp.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // A non-success code ends the helper early, with the same value it would otherwise
                // return at the end.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSHotItemBoxConfNtf field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSHotItemBoxConfNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSHotItemBoxConfNtf)
            {
                obj.stCSHotItemBoxConfNtf = tsf4g_tdr_csharp.TPool.Get<CSHotItemBoxConfNtf>(CSHotItemBoxConfNtf.CLASS_ID);
            }
            // Repeated calls reinitialize the same CSHotItemBoxConfNtf instance.
            ret = obj.stCSHotItemBoxConfNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSHotItemBoxStatNtf field, separately from the configuration field
        /// above.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSHotItemBoxStatNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSHotItemBoxStatNtf)
            {
                obj.stCSHotItemBoxStatNtf = tsf4g_tdr_csharp.TPool.Get<CSHotItemBoxStatNtf>(CSHotItemBoxStatNtf.CLASS_ID);
            }
            // Only this object's construct result is reported.
            ret = obj.stCSHotItemBoxStatNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This fills the CSGetHotItemBoxAwardReq field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGetHotItemBoxAwardReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGetHotItemBoxAwardReq)
            {
                // The pool is consulted only while the field is null.
                obj.stCSGetHotItemBoxAwardReq = tsf4g_tdr_csharp.TPool.Get<CSGetHotItemBoxAwardReq>(CSGetHotItemBoxAwardReq.CLASS_ID);
            }
            ret = obj.stCSGetHotItemBoxAwardReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This fills the CSGetHotItemBoxAwardRsp field, independently of the award request field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGetHotItemBoxAwardRsp(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGetHotItemBoxAwardRsp)
            {
                obj.stCSGetHotItemBoxAwardRsp = tsf4g_tdr_csharp.TPool.Get<CSGetHotItemBoxAwardRsp>(CSGetHotItemBoxAwardRsp.CLASS_ID);
            }
            ret = obj.stCSGetHotItemBoxAwardRsp.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // On failure the field keeps its object, so a later call skips the pool and
                // retries construct on it.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSPlayerReportReq field of obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSPlayerReportReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSPlayerReportReq)
            {
                obj.stCSPlayerReportReq = tsf4g_tdr_csharp.TPool.Get<CSPlayerReportReq>(CSPlayerReportReq.CLASS_ID);
            }
            // construct runs on every call, so a body reused for another report reinitializes the
            // same request object.
            ret = obj.stCSPlayerReportReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This prepares the CSPlayerReportRsp field, separately from the report request field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSPlayerReportRsp(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSPlayerReportRsp)
            {
                obj.stCSPlayerReportRsp = tsf4g_tdr_csharp.TPool.Get<CSPlayerReportRsp>(CSPlayerReportRsp.CLASS_ID);
            }
            ret = obj.stCSPlayerReportRsp.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // The error code is returned unchanged to the caller.
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSGuildWishNtf field in the same fill-then-construct way.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildWishNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSGuildWishNtf)
            {
                obj.stCSGuildWishNtf = tsf4g_tdr_csharp.TPool.Get<CSGuildWishNtf>(CSGuildWishNtf.CLASS_ID);
            }
            // If the field was already present, this is the only action taken.
            ret = obj.stCSGuildWishNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            return ret;
        }

        /// <summary>
        /// This handles the CSSendGuildWishReq field. As with every helper here, obj must be
        /// non-null, and only this one field is changed.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSSendGuildWishReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stCSSendGuildWishReq)
            {
                // The pooled object is stored only when the field is null, and it stays in the
                // field after this helper returns, whatever the result.
                obj.stCSSendGuildWishReq = tsf4g_tdr_csharp.TPool.Get<CSSendGuildWishReq>(CSSendGuildWishReq.CLASS_ID);
            }
            ret = obj.stCSSendGuildWishReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            // This value is TDR_NO_ERROR only when construct on CSSendGuildWishReq succeeded.
            return ret;
        }
    }
}
