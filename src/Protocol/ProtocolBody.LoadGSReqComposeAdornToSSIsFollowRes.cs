/*
 * Reads the members of a ProtocolBody from a TDR read buffer, with one private static loader per
 * member. Each loader takes the target ProtocolBody, the caller's buffer by ref and a cut version.
 * If the named member is null, the loader first assigns an instance from TPool.Get, keyed by that
 * type's CLASS_ID. It then calls the member's own load with the same buffer and version and
 * returns the error code that load reports. Each loader touches only the one member of obj that it
 * names, and none of them calls another, so any one can run by itself.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Loads stGSReqComposeAdorn. Precondition: obj is not null, because reading
        /// obj.stGSReqComposeAdorn on a null obj throws NullReferenceException before any byte is
        /// read. The return value is whatever the member's load reports, for example TDR_NO_ERROR
        /// on a clean read.
        /// </summary>
        private static TdrError.ErrorType load_stGSReqComposeAdorn(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqComposeAdorn == null)
            {
                // TPool.Get's cast needs the pooled object to be a GSReqComposeAdorn. If the pool hands
                // back another type for this CLASS_ID, that cast throws InvalidCastException before
                // anything is read.
                obj.stGSReqComposeAdorn = TPool.Get<GSReqComposeAdorn>(GSReqComposeAdorn.CLASS_ID);
            }
            // The member is assigned before load runs, so if load fails the object stays attached
            // to obj. A later call then finds the field non-null and loads into that same instance
            // instead of fetching another.
            error = obj.stGSReqComposeAdorn.load(ref srcBuf, cutVer);
            // This early return and the final return hand back the same load result. A caller
            // therefore sees exactly the error load produced, with no translation or logging in
            // this method.
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Same steps as the loader above, for stGSRspComposeAdorn. On a first call the field is
        /// null, so TPool.Get supplies a GSRspComposeAdorn and load fills it. On a second call on
        /// the same obj, the fetch is skipped and load reads into the existing object.
        /// </summary>
        private static TdrError.ErrorType load_stGSRspComposeAdorn(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // The null check keeps an existing member from being replaced. Without it, every call
            // would fetch a new object from TPool.Get and overwrite the field's reference to the
            // old one.
            if (obj.stGSRspComposeAdorn == null)
            {
                obj.stGSRspComposeAdorn = TPool.Get<GSRspComposeAdorn>(GSRspComposeAdorn.CLASS_ID);
            }
            // srcBuf is passed on by ref, so the nested load works on the caller's own buffer
            // variable, and any change it makes through that parameter is seen by the caller after
            // return.
            error = obj.stGSRspComposeAdorn.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReadPrivacyPolicyReq. cutVer is forwarded unchanged: this method neither
        /// checks nor narrows it, so any version handling is left to CSReadPrivacyPolicyReq.load.
        /// </summary>
        private static TdrError.ErrorType load_stCSReadPrivacyPolicyReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReadPrivacyPolicyReq == null)
            {
                obj.stCSReadPrivacyPolicyReq = TPool.Get<CSReadPrivacyPolicyReq>(CSReadPrivacyPolicyReq.CLASS_ID);
            }
            // A non-null member is reused as it stands. This method does nothing to reset it
            // before load reads into it.
            error = obj.stCSReadPrivacyPolicyReq.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReadPrivacyPolicyRsp. The fetch-if-null step must come before load,
        /// because calling load first on a null field would throw NullReferenceException.
        /// </summary>
        private static TdrError.ErrorType load_stCSReadPrivacyPolicyRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReadPrivacyPolicyRsp == null)
            {
                // The cast inside TPool.Get fails at run time if the pool's object for this CLASS_ID
                // is not a CSReadPrivacyPolicyRsp.
                obj.stCSReadPrivacyPolicyRsp = TPool.Get<CSReadPrivacyPolicyRsp>(CSReadPrivacyPolicyRsp.CLASS_ID);
            }
            // If load returns an error, the method returns that same value at once, so a failed
            // read of this member reaches the caller as that load's own error code.
            error = obj.stCSReadPrivacyPolicyRsp.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReadParentNotifyReq. It reads and writes only this one field of obj and
        /// leaves every other member of the body as it was.
        /// </summary>
        private static TdrError.ErrorType load_stCSReadParentNotifyReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReadParentNotifyReq == null)
            {
                // CLASS_ID is read from the CSReadParentNotifyReq type itself, so the id given to
                // the pool comes from the same type named in the generic argument.
                obj.stCSReadParentNotifyReq = TPool.Get<CSReadParentNotifyReq>(CSReadParentNotifyReq.CLASS_ID);
            }
            error = obj.stCSReadParentNotifyReq.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReadParentNotifyRsp. The result is a TdrError.ErrorType value rather than
        /// an exception, so the caller must test it to notice a failed read.
        /// </summary>
        private static TdrError.ErrorType load_stCSReadParentNotifyRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReadParentNotifyRsp == null)
            {
                obj.stCSReadParentNotifyRsp = TPool.Get<CSReadParentNotifyRsp>(CSReadParentNotifyRsp.CLASS_ID);
            }
            // No error result is converted or masked here: TDR_NO_ERROR comes back only when load
            // itself reports it.
            error = obj.stCSReadParentNotifyRsp.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReadPrivacyTermReq. Calling it twice on the same obj loads twice into one
        /// instance, because the second call sees a non-null field.
        /// </summary>
        private static TdrError.ErrorType load_stCSReadPrivacyTermReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReadPrivacyTermReq == null)
            {
                obj.stCSReadPrivacyTermReq = TPool.Get<CSReadPrivacyTermReq>(CSReadPrivacyTermReq.CLASS_ID);
            }
            error = obj.stCSReadPrivacyTermReq.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReadPrivacyTermRsp. obj, srcBuf and cutVer are all passed straight
        /// through, and the method keeps no data of its own between calls.
        /// </summary>
        private static TdrError.ErrorType load_stCSReadPrivacyTermRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReadPrivacyTermRsp == null)
            {
                obj.stCSReadPrivacyTermRsp = TPool.Get<CSReadPrivacyTermRsp>(CSReadPrivacyTermRsp.CLASS_ID);
            }
            error = obj.stCSReadPrivacyTermRsp.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReadAdvertisingConsentReq. It follows the same order: null check,
        /// optional fetch, then delegated load.
        /// </summary>
        private static TdrError.ErrorType load_stCSReadAdvertisingConsentReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReadAdvertisingConsentReq == null)
            {
                // The type name is long, but it must match the member's declared type exactly, or
                // the assignment below will not compile.
                obj.stCSReadAdvertisingConsentReq = TPool.Get<CSReadAdvertisingConsentReq>(CSReadAdvertisingConsentReq.CLASS_ID);
            }
            // Load runs against whichever instance the field now holds: the pooled one from the
            // branch above, or one already assigned before this call.
            error = obj.stCSReadAdvertisingConsentReq.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReadAdvertisingConsentRsp. A null obj fails at the field read with
        /// NullReferenceException, not with a TdrError value.
        /// </summary>
        private static TdrError.ErrorType load_stCSReadAdvertisingConsentRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReadAdvertisingConsentRsp == null)
            {
                obj.stCSReadAdvertisingConsentRsp = TPool.Get<CSReadAdvertisingConsentRsp>(CSReadAdvertisingConsentRsp.CLASS_ID);
            }
            error = obj.stCSReadAdvertisingConsentRsp.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReportPlayerAdDataReq. The method adds no checks of its own on the
        /// buffer; what is read and how far is decided by CSReportPlayerAdDataReq.load.
        /// </summary>
        private static TdrError.ErrorType load_stCSReportPlayerAdDataReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReportPlayerAdDataReq == null)
            {
                obj.stCSReportPlayerAdDataReq = TPool.Get<CSReportPlayerAdDataReq>(CSReportPlayerAdDataReq.CLASS_ID);
            }
            error = obj.stCSReportPlayerAdDataReq.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReportPlayerAdDataRsp. Once this returns TDR_NO_ERROR, the field is
        /// non-null and holds the object that load just filled.
        /// </summary>
        private static TdrError.ErrorType load_stCSReportPlayerAdDataRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReportPlayerAdDataRsp == null)
            {
                obj.stCSReportPlayerAdDataRsp = TPool.Get<CSReportPlayerAdDataRsp>(CSReportPlayerAdDataRsp.CLASS_ID);
            }
            error = obj.stCSReportPlayerAdDataRsp.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReceiveProgressiveVedioRewardReq. It fetches only when the field is null
        /// and always delegates reading to the member.
        /// </summary>
        private static TdrError.ErrorType load_stCSReceiveProgressiveVedioRewardReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReceiveProgressiveVedioRewardReq == null)
            {
                // The name is used as it stands. The member, the type argument and the CLASS_ID all
                // name the same class, and the cast inside TPool.Get needs them to agree.
                obj.stCSReceiveProgressiveVedioRewardReq = TPool.Get<CSReceiveProgressiveVedioRewardReq>(CSReceiveProgressiveVedioRewardReq.CLASS_ID);
            }
            error = obj.stCSReceiveProgressiveVedioRewardReq.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stCSReceiveProgressiveVedioRewardRsp. Like the request loader above it, it
        /// uses the name as it stands for the field, the type argument and the CLASS_ID.
        /// </summary>
        private static TdrError.ErrorType load_stCSReceiveProgressiveVedioRewardRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReceiveProgressiveVedioRewardRsp == null)
            {
                obj.stCSReceiveProgressiveVedioRewardRsp = TPool.Get<CSReceiveProgressiveVedioRewardRsp>(CSReceiveProgressiveVedioRewardRsp.CLASS_ID);
            }
            error = obj.stCSReceiveProgressiveVedioRewardRsp.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stInterstitialConfNtf. The field name adds an st prefix to the type name
        /// InterstitialConfNtf, and the pool lookup uses the type name without that prefix.
        /// </summary>
        private static TdrError.ErrorType load_stInterstitialConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stInterstitialConfNtf == null)
            {
                obj.stInterstitialConfNtf = TPool.Get<InterstitialConfNtf>(InterstitialConfNtf.CLASS_ID);
            }
            error = obj.stInterstitialConfNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stProgressiveVedioRewardNtf. If load fails, the fetched instance is not
        /// released here; it stays in the field for the next call to reuse.
        /// </summary>
        private static TdrError.ErrorType load_stProgressiveVedioRewardNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stProgressiveVedioRewardNtf == null)
            {
                obj.stProgressiveVedioRewardNtf = TPool.Get<ProgressiveVedioRewardNtf>(ProgressiveVedioRewardNtf.CLASS_ID);
            }
            error = obj.stProgressiveVedioRewardNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stRebornPayConfNtf. The same buffer and cutVer go to RebornPayConfNtf.load
        /// without any adjustment.
        /// </summary>
        private static TdrError.ErrorType load_stRebornPayConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stRebornPayConfNtf == null)
            {
                obj.stRebornPayConfNtf = TPool.Get<RebornPayConfNtf>(RebornPayConfNtf.CLASS_ID);
            }
            error = obj.stRebornPayConfNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stPayStatusNtf. When the field is non-null, no TPool.Get call is made at all.
        /// </summary>
        private static TdrError.ErrorType load_stPayStatusNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stPayStatusNtf == null)
            {
                obj.stPayStatusNtf = TPool.Get<PayStatusNtf>(PayStatusNtf.CLASS_ID);
            }
            error = obj.stPayStatusNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSHeartBeat. For this member the field and type share the SSHeartBeat name,
        /// so no mapping between names is involved.
        /// </summary>
        private static TdrError.ErrorType load_stSSHeartBeat(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSHeartBeat == null)
            {
                obj.stSSHeartBeat = TPool.Get<SSHeartBeat>(SSHeartBeat.CLASS_ID);
            }
            // The loaded result is written into the object referenced by obj.stSSHeartBeat;
            // nothing is returned to the caller except the error code.
            error = obj.stSSHeartBeat.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stOnlineStateReport. It takes the same three arguments as every loader here,
        /// so callers can treat the loaders alike.
        /// </summary>
        private static TdrError.ErrorType load_stOnlineStateReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stOnlineStateReport == null)
            {
                obj.stOnlineStateReport = TPool.Get<OnlineStateReport>(OnlineStateReport.CLASS_ID);
            }
            error = obj.stOnlineStateReport.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stGSReqKickPlayer. A returned error leaves the field set, so checking the
        /// field for null after a failure does not tell whether loading succeeded.
        /// </summary>
        private static TdrError.ErrorType load_stGSReqKickPlayer(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqKickPlayer == null)
            {
                obj.stGSReqKickPlayer = TPool.Get<GSReqKickPlayer>(GSReqKickPlayer.CLASS_ID);
            }
            error = obj.stGSReqKickPlayer.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stGSRspKickPlayer. It follows the same fetch-if-null and load steps as the
        /// request loader above it.
        /// </summary>
        private static TdrError.ErrorType load_stGSRspKickPlayer(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspKickPlayer == null)
            {
                obj.stGSRspKickPlayer = TPool.Get<GSRspKickPlayer>(GSRspKickPlayer.CLASS_ID);
            }
            error = obj.stGSRspKickPlayer.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stBattleTgwReport. The pool is asked for an instance only on the first call
        /// for a given obj, or after the field has been set back to null.
        /// </summary>
        private static TdrError.ErrorType load_stBattleTgwReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleTgwReport == null)
            {
                obj.stBattleTgwReport = TPool.Get<BattleTgwReport>(BattleTgwReport.CLASS_ID);
            }
            error = obj.stBattleTgwReport.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        private static TdrError.ErrorType load_stSSBattleRoomReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // The member name carries an SS prefix but its type is BattleRoomReq. Both the
            // CLASS_ID and the type argument use BattleRoomReq, not a type named after the member.
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBattleRoomReq == null)
            {
                // The pool is asked for BattleRoomReq.CLASS_ID, and the type argument must match the
                // member's declared type BattleRoomReq.
                obj.stSSBattleRoomReq = TPool.Get<BattleRoomReq>(BattleRoomReq.CLASS_ID);
            }
            // The read goes through the BattleRoomReq object held in stSSBattleRoomReq, using the
            // same buffer and version as every other loader.
            error = obj.stSSBattleRoomReq.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSBattleRoomRsp, paired with the request loader above.
        /// </summary>
        private static TdrError.ErrorType load_stSSBattleRoomRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBattleRoomRsp == null)
            {
                // As with the request loader, the field stSSBattleRoomRsp holds a BattleRoomRsp,
                // so both the type argument and the CLASS_ID come from BattleRoomRsp.
                obj.stSSBattleRoomRsp = TPool.Get<BattleRoomRsp>(BattleRoomRsp.CLASS_ID);
            }
            error = obj.stSSBattleRoomRsp.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stBattleCalcNtf. The result is returned unchanged from BattleCalcNtf.load.
        /// </summary>
        private static TdrError.ErrorType load_stBattleCalcNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleCalcNtf == null)
            {
                obj.stBattleCalcNtf = TPool.Get<BattleCalcNtf>(BattleCalcNtf.CLASS_ID);
            }
            error = obj.stBattleCalcNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSNewFansNtf. Here the field and the type both carry the SS prefix, unlike
        /// stSSBattleRoomReq, whose type drops it.
        /// </summary>
        private static TdrError.ErrorType load_stSSNewFansNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSNewFansNtf == null)
            {
                obj.stSSNewFansNtf = TPool.Get<SSNewFansNtf>(SSNewFansNtf.CLASS_ID);
            }
            error = obj.stSSNewFansNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stBattleTermNtf. The order matters here too: the field must be assigned
        /// before load is called on it.
        /// </summary>
        private static TdrError.ErrorType load_stBattleTermNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleTermNtf == null)
            {
                obj.stBattleTermNtf = TPool.Get<BattleTermNtf>(BattleTermNtf.CLASS_ID);
            }
            error = obj.stBattleTermNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSNewMailNtf. A null obj throws before the pool is touched.
        /// </summary>
        private static TdrError.ErrorType load_stSSNewMailNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSNewMailNtf == null)
            {
                obj.stSSNewMailNtf = TPool.Get<SSNewMailNtf>(SSNewMailNtf.CLASS_ID);
            }
            error = obj.stSSNewMailNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stBattleTeamMemberReadyNtf. Reading is left entirely to the member's load,
        /// using the caller's buffer and version.
        /// </summary>
        private static TdrError.ErrorType load_stBattleTeamMemberReadyNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stBattleTeamMemberReadyNtf == null)
            {
                // The type argument and the CLASS_ID both use BattleTeamMemberReadyNtf. Changing one
                // without the other breaks the cast inside TPool.Get.
                obj.stBattleTeamMemberReadyNtf = TPool.Get<BattleTeamMemberReadyNtf>(BattleTeamMemberReadyNtf.CLASS_ID);
            }
            error = obj.stBattleTeamMemberReadyNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSBoxUpdateNotify. A second call on the same obj reuses the existing
        /// SSBoxUpdateNotify rather than fetching one.
        /// </summary>
        private static TdrError.ErrorType load_stSSBoxUpdateNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBoxUpdateNotify == null)
            {
                obj.stSSBoxUpdateNotify = TPool.Get<SSBoxUpdateNotify>(SSBoxUpdateNotify.CLASS_ID);
            }
            error = obj.stSSBoxUpdateNotify.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSPayInBattle. Any error from PayInBattle.load comes back to the caller
        /// unchanged.
        /// </summary>
        private static TdrError.ErrorType load_stSSPayInBattle(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            // The member is stSSPayInBattle but its type is PayInBattle, so the pool lookup's
            // CLASS_ID and type argument use PayInBattle.
            if (obj.stSSPayInBattle == null)
            {
                obj.stSSPayInBattle = TPool.Get<PayInBattle>(PayInBattle.CLASS_ID);
            }
            error = obj.stSSPayInBattle.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSBattleGMCmd. Like stSSPayInBattle, its field name carries an SS prefix
        /// that its type does not.
        /// </summary>
        private static TdrError.ErrorType load_stSSBattleGMCmd(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSBattleGMCmd == null)
            {
                // The field holds a BattleGMCmd, so the pool lookup uses BattleGMCmd for both the
                // type argument and the CLASS_ID.
                obj.stSSBattleGMCmd = TPool.Get<BattleGMCmd>(BattleGMCmd.CLASS_ID);
            }
            error = obj.stSSBattleGMCmd.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSInviteNtf. It fetches only when the field is null, then delegates the
        /// read.
        /// </summary>
        private static TdrError.ErrorType load_stSSInviteNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSInviteNtf == null)
            {
                obj.stSSInviteNtf = TPool.Get<SSInviteNtf>(SSInviteNtf.CLASS_ID);
            }
            error = obj.stSSInviteNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSPlayerReLoginToMatchsvrNtf. The name is used as it stands for the field,
        /// the type and the CLASS_ID alike.
        /// </summary>
        private static TdrError.ErrorType load_stSSPlayerReLoginToMatchsvrNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSPlayerReLoginToMatchsvrNtf == null)
            {
                obj.stSSPlayerReLoginToMatchsvrNtf = TPool.Get<SSPlayerReLoginToMatchsvrNtf>(SSPlayerReLoginToMatchsvrNtf.CLASS_ID);
            }
            error = obj.stSSPlayerReLoginToMatchsvrNtf.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSSetTimeOffSetReq. cutVer is handed to the member's load, and this method
        /// never inspects it.
        /// </summary>
        private static TdrError.ErrorType load_stSSSetTimeOffSetReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSSetTimeOffSetReq == null)
            {
                obj.stSSSetTimeOffSetReq = TPool.Get<SSSetTimeOffSetReq>(SSSetTimeOffSetReq.CLASS_ID);
            }
            error = obj.stSSSetTimeOffSetReq.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSIsFollowReq. A failed load leaves the fetched SSIsFollowReq in the field.
        /// </summary>
        private static TdrError.ErrorType load_stSSIsFollowReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSIsFollowReq == null)
            {
                obj.stSSIsFollowReq = TPool.Get<SSIsFollowReq>(SSIsFollowReq.CLASS_ID);
            }
            error = obj.stSSIsFollowReq.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }

        /// <summary>
        /// Loader for stSSIsFollowRes, the reply paired with stSSIsFollowReq. It keeps the same
        /// order: null check, fetch from TPool.Get, then load with the caller's buffer.
        /// </summary>
        private static TdrError.ErrorType load_stSSIsFollowRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSIsFollowRes == null)
            {
                obj.stSSIsFollowRes = TPool.Get<SSIsFollowRes>(SSIsFollowRes.CLASS_ID);
            }
            // On success the field holds an SSIsFollowRes filled from srcBuf; on failure it still
            // holds that object, and the error is returned.
            error = obj.stSSIsFollowRes.load(ref srcBuf, cutVer);
            if (error != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return error;
            }
            return error;
        }
    }
}
