/*
 * Reads single sub-messages of a ProtocolBody out of a TDR read buffer, with one private static
 * loader per member covering voice auth, offline voice, flower ranks, signatures, avatar frames,
 * language, attributes, battle signals and UDP connect, snake state, food positions and
 * observation. Each loader follows the same three steps. If the member on obj is null it takes an
 * instance from TPool by that type's CLASS_ID, then it calls the member's own load with the
 * caller's buffer and cutVer, then it returns the error code that load gave. The only state a
 * loader changes directly is that one member field on obj. Nothing in these methods chooses which
 * loader runs, so the caller must pick the one matching the data it is about to read.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Loads the stCSReqVoipAuthInfo member of obj from srcBuf. The method is static and
        /// receives the body as obj, so it works on whichever ProtocolBody the caller passes and
        /// keeps no state of its own between calls.
        /// </summary>
        private static TdrError.ErrorType load_stCSReqVoipAuthInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // The starting value TDR_NO_ERROR is replaced by the load result before either return,
            // so this initial value never reaches the caller by itself.
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // Traced case: on a body whose member is still null, the pool supplies an object and
            // load fills it. On a second call for the same body the member is already set, so the
            // pool is skipped and load reads into the object kept from the first call.
            if (obj.stCSReqVoipAuthInfo == null)
            {
                // The pool is asked by CLASS_ID and TPool.Get casts the result to the member type. The id
                // and the type argument must name the same class, or that cast throws at run time.
                obj.stCSReqVoipAuthInfo = TPool.Get<CSReqVoipAuthInfo>(CSReqVoipAuthInfo.CLASS_ID);
            }
            // srcBuf is passed on by ref, so any change the nested load makes to the caller's
            // buffer variable is seen by whoever called this method. cutVer is forwarded
            // untouched, and only the nested type decides how it is used.
            tdr_NO_ERROR = obj.stCSReqVoipAuthInfo.load(ref srcBuf, cutVer);
            // Both branches hand back the code from load unchanged, so the caller sees exactly
            // what the nested type reported, whether success or an error.
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads the response member stGSRspVoipAuthInfo. It has its own field and type, separate
        /// from the request loaded above, so reading one never touches the other's object.
        /// </summary>
        private static TdrError.ErrorType load_stGSRspVoipAuthInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspVoipAuthInfo == null)
            {
                obj.stGSRspVoipAuthInfo = TPool.Get<GSRspVoipAuthInfo>(GSRspVoipAuthInfo.CLASS_ID);
            }
            // If load fails, the pooled object is neither given back nor cleared here. It stays
            // assigned to obj.stGSRspVoipAuthInfo, holding whatever load wrote before it returned.
            tdr_NO_ERROR = obj.stGSRspVoipAuthInfo.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads the notify member stGSVoipAuthInfoNotify, using the same lazy pool fetch followed
        /// by a nested load as the two auth loaders above.
        /// </summary>
        private static TdrError.ErrorType load_stGSVoipAuthInfoNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            // Only a null member triggers the pool. A member that is already set, however it got
            // there, is reused without any check of its contents before load reads into it.
            if (obj.stGSVoipAuthInfoNotify == null)
            {
                obj.stGSVoipAuthInfoNotify = TPool.Get<GSVoipAuthInfoNotify>(GSVoipAuthInfoNotify.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSVoipAuthInfoNotify.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stGSReqReportOfflineVoiceId. Its success or failure depends entirely on
        /// GSReqReportOfflineVoiceId.load, since this method adds no checks of its own.
        /// </summary>
        private static TdrError.ErrorType load_stGSReqReportOfflineVoiceId(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqReportOfflineVoiceId == null)
            {
                obj.stGSReqReportOfflineVoiceId = TPool.Get<GSReqReportOfflineVoiceId>(GSReqReportOfflineVoiceId.CLASS_ID);
            }
            // Nothing is read from srcBuf before this call, so the member's data must start at the
            // buffer's current position when the loader is entered.
            tdr_NO_ERROR = obj.stGSReqReportOfflineVoiceId.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads the matching response member stGSRspReportOfflineVoiceId into its own field,
        /// independent of the request loaded by the previous method.
        /// </summary>
        private static TdrError.ErrorType load_stGSRspReportOfflineVoiceId(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspReportOfflineVoiceId == null)
            {
                obj.stGSRspReportOfflineVoiceId = TPool.Get<GSRspReportOfflineVoiceId>(GSRspReportOfflineVoiceId.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSRspReportOfflineVoiceId.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stCSReqGetFlowerRank. Like every loader here, it reads exactly one member and
        /// leaves every other field of obj as it was.
        /// </summary>
        private static TdrError.ErrorType load_stCSReqGetFlowerRank(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReqGetFlowerRank == null)
            {
                obj.stCSReqGetFlowerRank = TPool.Get<CSReqGetFlowerRank>(CSReqGetFlowerRank.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stCSReqGetFlowerRank.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stGSRspGetFlowerRank. The pooled type, the CLASS_ID and the field all carry the
        /// same name, so a change to one needs the same change in the other two.
        /// </summary>
        private static TdrError.ErrorType load_stGSRspGetFlowerRank(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspGetFlowerRank == null)
            {
                obj.stGSRspGetFlowerRank = TPool.Get<GSRspGetFlowerRank>(GSRspGetFlowerRank.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSRspGetFlowerRank.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stGSFlowerRankInfoNotify. This is the last of the three flower-rank loaders, which
        /// share only the pattern and no state.
        /// </summary>
        private static TdrError.ErrorType load_stGSFlowerRankInfoNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFlowerRankInfoNotify == null)
            {
                obj.stGSFlowerRankInfoNotify = TPool.Get<GSFlowerRankInfoNotify>(GSFlowerRankInfoNotify.CLASS_ID);
            }
            // A non-TDR_NO_ERROR result from this load is returned at once, with no logging or
            // retry at this level.
            tdr_NO_ERROR = obj.stGSFlowerRankInfoNotify.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// The member name and its type keep the spelling "Signiture". A renamed type would also
        /// need its CLASS_ID and type argument updated here.
        /// </summary>
        private static TdrError.ErrorType load_stGSReqChangeSigniture(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqChangeSigniture == null)
            {
                obj.stGSReqChangeSigniture = TPool.Get<GSReqChangeSigniture>(GSReqChangeSigniture.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSReqChangeSigniture.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads the response member stGSRspChangeSigniture, following the same field and type
        /// spelling as the request loader above it.
        /// </summary>
        private static TdrError.ErrorType load_stGSRspChangeSigniture(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspChangeSigniture == null)
            {
                obj.stGSRspChangeSigniture = TPool.Get<GSRspChangeSigniture>(GSRspChangeSigniture.CLASS_ID);
            }
            // The nested load receives the same cutVer that the caller passed in, so the request
            // and the response can be read under one version value.
            tdr_NO_ERROR = obj.stGSRspChangeSigniture.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stGSReqListenOfflineVoice. The object comes from the pool only on first use for
        /// this body and is kept afterwards.
        /// </summary>
        private static TdrError.ErrorType load_stGSReqListenOfflineVoice(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqListenOfflineVoice == null)
            {
                obj.stGSReqListenOfflineVoice = TPool.Get<GSReqListenOfflineVoice>(GSReqListenOfflineVoice.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSReqListenOfflineVoice.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stGSRspListenOfflineVoice, the reply member paired with the listen request above,
        /// in its own separately pooled object.
        /// </summary>
        private static TdrError.ErrorType load_stGSRspListenOfflineVoice(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspListenOfflineVoice == null)
            {
                obj.stGSRspListenOfflineVoice = TPool.Get<GSRspListenOfflineVoice>(GSRspListenOfflineVoice.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSRspListenOfflineVoice.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stGSAvatarFrameCfgNtf. Whatever this type holds is read entirely by
        /// GSAvatarFrameCfgNtf.load; this method only makes sure an instance exists.
        /// </summary>
        private static TdrError.ErrorType load_stGSAvatarFrameCfgNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSAvatarFrameCfgNtf == null)
            {
                obj.stGSAvatarFrameCfgNtf = TPool.Get<GSAvatarFrameCfgNtf>(GSAvatarFrameCfgNtf.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSAvatarFrameCfgNtf.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stGSReqChangeAvatarFrame, using the same steps as the configuration notify loader
        /// above it.
        /// </summary>
        private static TdrError.ErrorType load_stGSReqChangeAvatarFrame(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqChangeAvatarFrame == null)
            {
                obj.stGSReqChangeAvatarFrame = TPool.Get<GSReqChangeAvatarFrame>(GSReqChangeAvatarFrame.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSReqChangeAvatarFrame.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stGSRspChangeAvatarFrame. A failure leaves the pooled object on obj, just as in
        /// the other loaders.
        /// </summary>
        private static TdrError.ErrorType load_stGSRspChangeAvatarFrame(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspChangeAvatarFrame == null)
            {
                obj.stGSRspChangeAvatarFrame = TPool.Get<GSRspChangeAvatarFrame>(GSRspChangeAvatarFrame.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSRspChangeAvatarFrame.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stFlowerFeedbackReq. This field has no GS or CS prefix, and its pooled type
        /// FlowerFeedbackReq matches the field name without the st prefix.
        /// </summary>
        private static TdrError.ErrorType load_stFlowerFeedbackReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stFlowerFeedbackReq == null)
            {
                obj.stFlowerFeedbackReq = TPool.Get<FlowerFeedbackReq>(FlowerFeedbackReq.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stFlowerFeedbackReq.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stFlowerFeedbackRsp, the response member paired with the feedback request above.
        /// </summary>
        private static TdrError.ErrorType load_stFlowerFeedbackRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stFlowerFeedbackRsp == null)
            {
                obj.stFlowerFeedbackRsp = TPool.Get<FlowerFeedbackRsp>(FlowerFeedbackRsp.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stFlowerFeedbackRsp.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stFlowerFeedbackNtf, the third member of the flower feedback group, each of which
        /// has its own field and pool type.
        /// </summary>
        private static TdrError.ErrorType load_stFlowerFeedbackNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stFlowerFeedbackNtf == null)
            {
                obj.stFlowerFeedbackNtf = TPool.Get<FlowerFeedbackNtf>(FlowerFeedbackNtf.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stFlowerFeedbackNtf.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stPriorityNtf. The null check, pool fetch and nested load happen in that order, so
        /// load is never called on a null member.
        /// </summary>
        private static TdrError.ErrorType load_stPriorityNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stPriorityNtf == null)
            {
                obj.stPriorityNtf = TPool.Get<PriorityNtf>(PriorityNtf.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stPriorityNtf.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stGSOnlineInfoNtf. On success the member on obj holds the newly read data; on
        /// failure the error code is returned as is.
        /// </summary>
        private static TdrError.ErrorType load_stGSOnlineInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSOnlineInfoNtf == null)
            {
                obj.stGSOnlineInfoNtf = TPool.Get<GSOnlineInfoNtf>(GSOnlineInfoNtf.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stGSOnlineInfoNtf.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stCSSetLanguageReq into its own field, leaving the response member untouched.
        /// </summary>
        private static TdrError.ErrorType load_stCSSetLanguageReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSetLanguageReq == null)
            {
                obj.stCSSetLanguageReq = TPool.Get<CSSetLanguageReq>(CSSetLanguageReq.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stCSSetLanguageReq.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stCSSetLanguageRsp, the reply paired with the language request above.
        /// </summary>
        private static TdrError.ErrorType load_stCSSetLanguageRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSetLanguageRsp == null)
            {
                obj.stCSSetLanguageRsp = TPool.Get<CSSetLanguageRsp>(CSSetLanguageRsp.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stCSSetLanguageRsp.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stAttributeChangeNtf. Its field name drops the CS prefix, unlike most of the
        /// others.
        /// </summary>
        private static TdrError.ErrorType load_stAttributeChangeNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stAttributeChangeNtf == null)
            {
                // The pooled type here is CSAttributeChangeNtf, not a type named after the field.
                // The type argument and CLASS_ID must follow the type's name, not the field's.
                obj.stAttributeChangeNtf = TPool.Get<CSAttributeChangeNtf>(CSAttributeChangeNtf.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stAttributeChangeNtf.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stAttrItemReplaceNtf. Here too the field name drops the CS prefix of its type.
        /// </summary>
        private static TdrError.ErrorType load_stAttrItemReplaceNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stAttrItemReplaceNtf == null)
            {
                // CSAttrItemReplaceNtf is used both as the type argument and for CLASS_ID.
                // Changing only the field name or only one of these two would break the pool
                // lookup.
                obj.stAttrItemReplaceNtf = TPool.Get<CSAttrItemReplaceNtf>(CSAttrItemReplaceNtf.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stAttrItemReplaceNtf.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stBattleSignalReq. Whatever the request contains is read by BattleSignalReq.load;
        /// this method only supplies the instance and the buffer.
        /// </summary>
        private static TdrError.ErrorType load_stBattleSignalReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleSignalReq == null)
            {
                obj.stBattleSignalReq = TPool.Get<BattleSignalReq>(BattleSignalReq.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stBattleSignalReq.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stBattleSignalNtf, the notify member that goes with the battle signal request
        /// above.
        /// </summary>
        private static TdrError.ErrorType load_stBattleSignalNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleSignalNtf == null)
            {
                obj.stBattleSignalNtf = TPool.Get<BattleSignalNtf>(BattleSignalNtf.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stBattleSignalNtf.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stBattleUdpConnReq. The pooled object stays attached to obj after this call,
        /// whether load succeeds or fails.
        /// </summary>
        private static TdrError.ErrorType load_stBattleUdpConnReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleUdpConnReq == null)
            {
                obj.stBattleUdpConnReq = TPool.Get<BattleUdpConnReq>(BattleUdpConnReq.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stBattleUdpConnReq.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stBattleUdpConnRsp, the response counterpart of the UDP connect request, held in
        /// its own separately pooled object.
        /// </summary>
        private static TdrError.ErrorType load_stBattleUdpConnRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleUdpConnRsp == null)
            {
                obj.stBattleUdpConnRsp = TPool.Get<BattleUdpConnRsp>(BattleUdpConnRsp.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stBattleUdpConnRsp.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stSnakeMoveStatusInfoElemNtf. The long name is used identically for the field, the
        /// type argument and CLASS_ID.
        /// </summary>
        private static TdrError.ErrorType load_stSnakeMoveStatusInfoElemNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSnakeMoveStatusInfoElemNtf == null)
            {
                obj.stSnakeMoveStatusInfoElemNtf = TPool.Get<SnakeMoveStatusInfoElemNtf>(SnakeMoveStatusInfoElemNtf.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stSnakeMoveStatusInfoElemNtf.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stSnakeBodyInfo. Like the other loaders, it relies on the member type's load to
        /// read every field it owns.
        /// </summary>
        private static TdrError.ErrorType load_stSnakeBodyInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSnakeBodyInfo == null)
            {
                obj.stSnakeBodyInfo = TPool.Get<SnakeBodyInfo>(SnakeBodyInfo.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stSnakeBodyInfo.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }
        /// <summary>
        /// Loads stSnakeBattleRankInfoNtf into its own field. A failure here leaves the snake move
        /// and body members unchanged.
        /// </summary>
        private static TdrError.ErrorType load_stSnakeBattleRankInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSnakeBattleRankInfoNtf == null)
            {
                obj.stSnakeBattleRankInfoNtf = TPool.Get<SnakeBattleRankInfoNtf>(SnakeBattleRankInfoNtf.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stSnakeBattleRankInfoNtf.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stNormalFoodPositionInfo. This member and the New variant below are distinct
        /// fields with distinct types.
        /// </summary>
        private static TdrError.ErrorType load_stNormalFoodPositionInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stNormalFoodPositionInfo == null)
            {
                obj.stNormalFoodPositionInfo = TPool.Get<NormalFoodPositionInfo>(NormalFoodPositionInfo.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stNormalFoodPositionInfo.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stNormalFoodPositionInfoNew. Loading this member leaves stNormalFoodPositionInfo
        /// as it was, and the reverse is also true.
        /// </summary>
        private static TdrError.ErrorType load_stNormalFoodPositionInfoNew(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stNormalFoodPositionInfoNew == null)
            {
                // NormalFoodPositionInfoNew has its own CLASS_ID, so the pool hands out a
                // different type than for the loader above. Mixing up the two ids would make the
                // cast fail.
                obj.stNormalFoodPositionInfoNew = TPool.Get<NormalFoodPositionInfoNew>(NormalFoodPositionInfoNew.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stNormalFoodPositionInfoNew.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stCSObserveQueryReq, the first of the six observation loaders, which all share the
        /// same pattern and no state.
        /// </summary>
        private static TdrError.ErrorType load_stCSObserveQueryReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSObserveQueryReq == null)
            {
                obj.stCSObserveQueryReq = TPool.Get<CSObserveQueryReq>(CSObserveQueryReq.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stCSObserveQueryReq.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stCSObserveQueryRsp, the reply paired with the query request above.
        /// </summary>
        private static TdrError.ErrorType load_stCSObserveQueryRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSObserveQueryRsp == null)
            {
                obj.stCSObserveQueryRsp = TPool.Get<CSObserveQueryRsp>(CSObserveQueryRsp.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stCSObserveQueryRsp.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stCSStartObserveReq. The request and response to start observing live in separate
        /// members, each fetched from the pool on its own.
        /// </summary>
        private static TdrError.ErrorType load_stCSStartObserveReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSStartObserveReq == null)
            {
                obj.stCSStartObserveReq = TPool.Get<CSStartObserveReq>(CSStartObserveReq.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stCSStartObserveReq.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }

        /// <summary>
        /// Loads stCSStartObserveRsp. The error code is returned unchanged, whatever load reported.
        /// </summary>
        private static TdrError.ErrorType load_stCSStartObserveRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSStartObserveRsp == null)
            {
                obj.stCSStartObserveRsp = TPool.Get<CSStartObserveRsp>(CSStartObserveRsp.CLASS_ID);
            }
            tdr_NO_ERROR = obj.stCSStartObserveRsp.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }
        /// <summary>
        /// Loads stCSStopObserveReq, the last loader here. It follows the same null check, pool
        /// fetch and nested load as every loader above it.
        /// </summary>
        private static TdrError.ErrorType load_stCSStopObserveReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType tdr_NO_ERROR = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSStopObserveReq == null)
            {
                obj.stCSStopObserveReq = TPool.Get<CSStopObserveReq>(CSStopObserveReq.CLASS_ID);
            }
            // When this call returns TDR_NO_ERROR, stCSStopObserveReq holds the data just read and
            // is ready for the caller to inspect.
            tdr_NO_ERROR = obj.stCSStopObserveReq.load(ref srcBuf, cutVer);
            if (tdr_NO_ERROR != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return tdr_NO_ERROR;
            }
            return tdr_NO_ERROR;
        }
    }
}
