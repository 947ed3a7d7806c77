/*
 * Decodes the payload of one message kind from a TDR read buffer into the matching field of a
 * ProtocolBody. Every private static loader here has the same steps. It takes the target body, the
 * buffer by ref and a cut version, and makes sure the message field holds an object, taking one
 * from TPool only when the field is null. It then hands all decoding to that object's own load
 * method. The loaders share no state except the target's fields and the pool, and each one returns
 * the nested load's error code unchanged.
 */
namespace Protocol
{
    public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
    {
        /// <summary>
        /// Precondition: obj must be non-null, because the first step reads one of its fields; a
        /// null obj throws NullReferenceException before anything is read from srcBuf. The value
        /// returned is exactly the code produced by the nested load call.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetShopBoxStatusReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // This starting value is overwritten by the load call below on every path, so it is
            // never what the method returns.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Lazy allocation: only an empty field draws from the pool. A field that already holds
            // an object from an earlier decode is kept, and the nested load runs on that same
            // instance.
            if (obj.stGSGetShopBoxStatusReq == null)
            {
                // The pool is keyed by CLASS_ID, and TPool.Get casts the pooled object to the concrete
                // message type, so the id and the generic type argument must name the same class.
                obj.stGSGetShopBoxStatusReq = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGetShopBoxStatusReq>(GSGetShopBoxStatusReq.CLASS_ID);

            }
            // Decoding is delegated to the message object's own load, which reads from the same
            // srcBuf and receives cutVer exactly as given; this method never branches on cutVer.
            ret = obj.stGSGetShopBoxStatusReq.load(ref srcBuf, cutVer);
            // A failure code is passed straight up. The field keeps the object it was given even
            // when load fails, and nothing here clears it or restores the buffer.
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The success path returns the same ret, so both branches hand back whatever load
            // produced, for example TDR_NO_ERROR when decoding finished.
            return ret;
        }
        /// <summary>
        /// Same steps as the loader above, for the stGSGetShopBoxStatusRes field. When adding a
        /// message, change the field, the type argument and the CLASS_ID together.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetShopBoxStatusRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetShopBoxStatusRes == null)
            {
                // The object is acquired before load is called because load is an instance method
                // on it; swapping the two steps would call load on a null field.
                obj.stGSGetShopBoxStatusRes = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGetShopBoxStatusRes>(GSGetShopBoxStatusRes.CLASS_ID);

            }
            // srcBuf is passed by ref, so whatever the nested load does to the buffer is also seen
            // by this method's caller once it returns.
            ret = obj.stGSGetShopBoxStatusRes.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Static, with the target passed in as obj, so this one method can fill the
        /// stSSGuildMemberReport field of any ProtocolBody instance.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGuildMemberReport(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGuildMemberReport == null)
            {
                // Instances come from TPool rather than being built with new, so message objects
                // can be recycled from one decode to the next.
                obj.stSSGuildMemberReport = tsf4g_tdr_csharp.TPool.Get<Protocol.SSGuildMemberReport>(SSGuildMemberReport.CLASS_ID);

            }
            ret = obj.stSSGuildMemberReport.load(ref srcBuf, cutVer);
            // Nothing is rolled back on failure: this method neither resets srcBuf nor clears
            // stSSGuildMemberReport before returning the code.
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSTeammatePositionNtf. If it is called twice on the same obj, both calls
        /// load into one instance.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSTeammatePositionNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Example: the first call sees null and takes an instance from the pool. A second call
            // finds the field already set, skips the pool and loads into that same object again.
            if (obj.stCSTeammatePositionNtf == null)
            {
                obj.stCSTeammatePositionNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSTeammatePositionNtf>(CSTeammatePositionNtf.CLASS_ID);

            }
            ret = obj.stCSTeammatePositionNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSGuildActiveConfNtf. Only that one field of obj is assigned, so the body's
        /// other message fields keep their current values.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSGuildActiveConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildActiveConfNtf == null)
            {
                obj.stCSGuildActiveConfNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSGuildActiveConfNtf>(CSGuildActiveConfNtf.CLASS_ID);

            }
            ret = obj.stCSGuildActiveConfNtf.load(ref srcBuf, cutVer);
            // Any code other than TDR_NO_ERROR leaves the method here; the caller decides whether
            // to keep going with the rest of the buffer.
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// The parameters are split over two lines, but the contract matches the other loaders: obj
        /// must be non-null, srcBuf is by ref and cutVer is forwarded.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSessionNameNtf(ProtocolBody obj,
            ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSessionNameNtf == null)
            {
                // Pool lookup for stCSSessionNameNtf, taken only on the null path, with id and
                // type argument both naming CSSessionNameNtf.
                obj.stCSSessionNameNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSSessionNameNtf>(CSSessionNameNtf.CLASS_ID);

            }
            ret = obj.stCSSessionNameNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Loader for stCSGuildRedPointNtf. It uses the same null check, pool acquisition,
        /// delegated load and pass-through result as the loaders above.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSGuildRedPointNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildRedPointNtf == null)
            {
                obj.stCSGuildRedPointNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSGuildRedPointNtf>(CSGuildRedPointNtf.CLASS_ID);
            }
            // On reaching this call the field is set, either from the pool just now or from an
            // earlier decode into the same obj.
            ret = obj.stCSGuildRedPointNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSReqChangeNickName. The field's type and the pooled type are both
        /// GSReqChangeNickName, so the assignment needs no cast here.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqChangeNickName(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqChangeNickName == null)
            {
                obj.stGSReqChangeNickName = tsf4g_tdr_csharp.TPool.Get<Protocol.GSReqChangeNickName>(GSReqChangeNickName.CLASS_ID);

            }
            // All field-level reading for this message is done inside GSReqChangeNickName.load;
            // this method adds no bounds or content checks of its own.
            ret = obj.stGSReqChangeNickName.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSRspChangeNickName, the reply counterpart of the loader above; the two
        /// fields are independent and may both be set on one body.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSRspChangeNickName(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspChangeNickName == null)
            {
                obj.stGSRspChangeNickName = tsf4g_tdr_csharp.TPool.Get<Protocol.GSRspChangeNickName>(GSRspChangeNickName.CLASS_ID);

            }
            ret = obj.stGSRspChangeNickName.load(ref srcBuf, cutVer);
            // The result is not translated or logged; the exact TdrError code from the nested load
            // reaches the caller.
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSReqBoundTips. It follows the allocate-if-null then load sequence and has
        /// no other side effects on obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqBoundTips(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqBoundTips == null)
            {
                obj.stGSReqBoundTips = tsf4g_tdr_csharp.TPool.Get<Protocol.GSReqBoundTips>(GSReqBoundTips.CLASS_ID);

            }
            // Here cutVer is what the nested load sees as the version limit; passing a different
            // value would change only that call's behaviour, not this method's.
            ret = obj.stGSReqBoundTips.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSRspBoundTips. Its result follows the same rule: ret is returned unchanged
        /// on both the failure and the success path.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSRspBoundTips(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspBoundTips == null)
            {
                obj.stGSRspBoundTips = tsf4g_tdr_csharp.TPool.Get<Protocol.GSRspBoundTips>(GSRspBoundTips.CLASS_ID);

            }
            ret = obj.stGSRspBoundTips.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSGachaConfInfo. Reusing an existing instance means fields left over from
        /// an earlier decode stay unless the nested load writes over them.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGachaConfInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGachaConfInfo == null)
            {
                obj.stGSGachaConfInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGachaConfInfo>(GSGachaConfInfo.CLASS_ID);

            }
            // Reads from the current srcBuf, so this loader must run at the point in the buffer
            // where this message's bytes begin.
            ret = obj.stGSGachaConfInfo.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSPushSettingReq, one of three push-setting loaders here (Req, Res, Ntf),
        /// each filling its own field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSPushSettingReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPushSettingReq == null)
            {
                obj.stGSPushSettingReq = tsf4g_tdr_csharp.TPool.Get<Protocol.GSPushSettingReq>(GSPushSettingReq.CLASS_ID);

            }
            // Delegation keeps this method free of message layout details, so a change to the
            // message's fields is made in its own load.
            ret = obj.stGSPushSettingReq.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSPushSettingRes, with the same null check and pool acquisition as its
        /// request sibling above.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSPushSettingRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPushSettingRes == null)
            {
                obj.stGSPushSettingRes = tsf4g_tdr_csharp.TPool.Get<Protocol.GSPushSettingRes>(GSPushSettingRes.CLASS_ID);

            }
            ret = obj.stGSPushSettingRes.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSPushSettingNtf. Loading it does not touch stGSPushSettingReq or
        /// stGSPushSettingRes.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSPushSettingNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPushSettingNtf == null)
            {
                obj.stGSPushSettingNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.GSPushSettingNtf>(GSPushSettingNtf.CLASS_ID);

            }
            ret = obj.stGSPushSettingNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSGetGuildAwardReq. Like the others it is private, so it is only reachable
        /// from inside ProtocolBody.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetGuildAwardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetGuildAwardReq == null)
            {
                obj.stGSGetGuildAwardReq = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGetGuildAwardReq>(GSGetGuildAwardReq.CLASS_ID);

            }
            ret = obj.stGSGetGuildAwardReq.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSGetGuildAwardRes. A failure here still leaves the instance in the field,
        /// ready to be reused by the next decode.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetGuildAwardRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetGuildAwardRes == null)
            {
                obj.stGSGetGuildAwardRes = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGetGuildAwardRes>(GSGetGuildAwardRes.CLASS_ID);

            }
            ret = obj.stGSGetGuildAwardRes.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSLevelConfNtf, following the same steps with CSLevelConfNtf as both the
        /// pool type and the CLASS_ID owner.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSLevelConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSLevelConfNtf == null)
            {
                obj.stCSLevelConfNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSLevelConfNtf>(CSLevelConfNtf.CLASS_ID);

            }
            ret = obj.stCSLevelConfNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSLevelUpNtf. When the field is already populated, no pool call happens and
        /// only the nested load runs.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSLevelUpNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSLevelUpNtf == null)
            {
                obj.stCSLevelUpNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSLevelUpNtf>(CSLevelUpNtf.CLASS_ID);

            }
            ret = obj.stCSLevelUpNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSGetGuildAwardProgressNtf, the third of the guild award loaders; it writes
        /// only its own field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetGuildAwardProgressNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetGuildAwardProgressNtf == null)
            {
                obj.stGSGetGuildAwardProgressNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.GSGetGuildAwardProgressNtf>(GSGetGuildAwardProgressNtf.CLASS_ID);

            }
            // If this nested load fails, ret carries that code to the check below, which returns
            // it immediately.
            ret = obj.stGSGetGuildAwardProgressNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSOvertimeTipsNtf. Its result comes only from CSOvertimeTipsNtf.load on
        /// whichever instance the field holds.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSOvertimeTipsNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSOvertimeTipsNtf == null)
            {
                obj.stCSOvertimeTipsNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSOvertimeTipsNtf>(CSOvertimeTipsNtf.CLASS_ID);

            }
            ret = obj.stCSOvertimeTipsNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSGameItemsIconConfNtf, with the pool lookup keyed by
        /// CSGameItemsIconConfNtf.CLASS_ID.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSGameItemsIconConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGameItemsIconConfNtf == null)
            {
                obj.stCSGameItemsIconConfNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSGameItemsIconConfNtf>(CSGameItemsIconConfNtf.CLASS_ID);

            }
            ret = obj.stCSGameItemsIconConfNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSTeamGotoPosReq. Together with the next loader it fills one
        /// request/response pair of fields.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSTeamGotoPosReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSTeamGotoPosReq == null)
            {
                obj.stCSTeamGotoPosReq = tsf4g_tdr_csharp.TPool.Get<Protocol.CSTeamGotoPosReq>(CSTeamGotoPosReq.CLASS_ID);

            }
            ret = obj.stCSTeamGotoPosReq.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSTeamGotoPosRes. It never looks at stCSTeamGotoPosReq; each field is
        /// loaded on its own.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSTeamGotoPosRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSTeamGotoPosRes == null)
            {
                obj.stCSTeamGotoPosRes = tsf4g_tdr_csharp.TPool.Get<Protocol.CSTeamGotoPosRes>(CSTeamGotoPosRes.CLASS_ID);

            }
            ret = obj.stCSTeamGotoPosRes.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stGSFlushTeamNtf. Unlike its neighbours, the pool call below names
        /// GSFlushTeamRes for both the type argument and the CLASS_ID.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSFlushTeamNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFlushTeamNtf == null)
            {
                obj.stGSFlushTeamNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.GSFlushTeamRes>(GSFlushTeamRes.CLASS_ID);

            }
            // Whatever type the pool returned, its own load decides how many bytes of srcBuf this
            // message takes.
            ret = obj.stGSFlushTeamNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSSkillDebugInfoNtf, following the same acquire-then-load order.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSkillDebugInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSkillDebugInfoNtf == null)
            {
                obj.stCSSkillDebugInfoNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSSkillDebugInfoNtf>(CSSkillDebugInfoNtf.CLASS_ID);

            }
            ret = obj.stCSSkillDebugInfoNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSSwitchChatChannelReq, the first of several chat channel loaders that each
        /// fill a separate field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSwitchChatChannelReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSwitchChatChannelReq == null)
            {
                obj.stCSSwitchChatChannelReq = tsf4g_tdr_csharp.TPool.Get<Protocol.CSSwitchChatChannelReq>(CSSwitchChatChannelReq.CLASS_ID);

            }
            ret = obj.stCSSwitchChatChannelReq.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSSwitchChatChannelRsp. Its error handling matches the request loader
        /// above: return the nested code unchanged.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSwitchChatChannelRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSwitchChatChannelRsp == null)
            {
                obj.stCSSwitchChatChannelRsp = tsf4g_tdr_csharp.TPool.Get<Protocol.CSSwitchChatChannelRsp>(CSSwitchChatChannelRsp.CLASS_ID);

            }
            ret = obj.stCSSwitchChatChannelRsp.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSChatChannelOverviewReq. The field is allocated only once per obj, however
        /// many times this runs.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSChatChannelOverviewReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelOverviewReq == null)
            {
                obj.stCSChatChannelOverviewReq = tsf4g_tdr_csharp.TPool.Get<Protocol.CSChatChannelOverviewReq>(CSChatChannelOverviewReq.CLASS_ID);

            }
            ret = obj.stCSChatChannelOverviewReq.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSChatChannelOverviewRsp, with both the pool type and the CLASS_ID taken
        /// from CSChatChannelOverviewRsp.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSChatChannelOverviewRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelOverviewRsp == null)
            {
                obj.stCSChatChannelOverviewRsp = tsf4g_tdr_csharp.TPool.Get<Protocol.CSChatChannelOverviewRsp>(CSChatChannelOverviewRsp.CLASS_ID);

            }
            ret = obj.stCSChatChannelOverviewRsp.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSConnChatChannelReq. Like every loader here it reads from srcBuf only
        /// through the nested load.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSConnChatChannelReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSConnChatChannelReq == null)
            {
                obj.stCSConnChatChannelReq = tsf4g_tdr_csharp.TPool.Get<Protocol.CSConnChatChannelReq>(CSConnChatChannelReq.CLASS_ID);

            }
            ret = obj.stCSConnChatChannelReq.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSConnChatChannelRsp. A failure code from its load ends this method early
        /// with that same code.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSConnChatChannelRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSConnChatChannelRsp == null)
            {
                obj.stCSConnChatChannelRsp = tsf4g_tdr_csharp.TPool.Get<Protocol.CSConnChatChannelRsp>(CSConnChatChannelRsp.CLASS_ID);

            }
            ret = obj.stCSConnChatChannelRsp.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSChatChannelConnAddrReq, which draws a CSChatChannelConnAddrReq from the
        /// pool on the null path.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSChatChannelConnAddrReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelConnAddrReq == null)
            {
                obj.stCSChatChannelConnAddrReq = tsf4g_tdr_csharp.TPool.Get<Protocol.CSChatChannelConnAddrReq>(CSChatChannelConnAddrReq.CLASS_ID);

            }
            ret = obj.stCSChatChannelConnAddrReq.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSChatChannelConnAddrRsp. The same rules apply: reuse a set field,
        /// otherwise pool-allocate, then load.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSChatChannelConnAddrRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelConnAddrRsp == null)
            {
                obj.stCSChatChannelConnAddrRsp = tsf4g_tdr_csharp.TPool.Get<Protocol.CSChatChannelConnAddrRsp>(CSChatChannelConnAddrRsp.CLASS_ID);

            }
            ret = obj.stCSChatChannelConnAddrRsp.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSActivityGameModeOpenConfNtf. The body's other message fields are left
        /// untouched.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSActivityGameModeOpenConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSActivityGameModeOpenConfNtf == null)
            {
                obj.stCSActivityGameModeOpenConfNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSActivityGameModeOpenConfNtf>(CSActivityGameModeOpenConfNtf.CLASS_ID);
            }
            ret = obj.stCSActivityGameModeOpenConfNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stSSKeepChatChannelNtf. Like the stSS loader above, it goes through the same
        /// ProtocolBody loading steps.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSKeepChatChannelNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSKeepChatChannelNtf == null)
            {
                obj.stSSKeepChatChannelNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.SSKeepChatChannelNtf>(SSKeepChatChannelNtf.CLASS_ID);
            }
            ret = obj.stSSKeepChatChannelNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSReconnChatChannelNtf. Because srcBuf is passed by ref, the caller
        /// continues from wherever the nested load left the buffer.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSReconnChatChannelNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReconnChatChannelNtf == null)
            {
                obj.stCSReconnChatChannelNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSReconnChatChannelNtf>(CSReconnChatChannelNtf.CLASS_ID);
            }
            ret = obj.stCSReconnChatChannelNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Loader for stCSGradeRewardPreviewNtf, the last of this group, with the same contract:
        /// obj must be non-null and the nested load's code is returned as is.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSGradeRewardPreviewNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGradeRewardPreviewNtf == null)
            {
                obj.stCSGradeRewardPreviewNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.CSGradeRewardPreviewNtf>(CSGradeRewardPreviewNtf.CLASS_ID);
            }
            // The instance loaded here is either the one already in the field or one just taken
            // from the pool with CSGradeRewardPreviewNtf.CLASS_ID.
            ret = obj.stCSGradeRewardPreviewNtf.load(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }

    }


}
