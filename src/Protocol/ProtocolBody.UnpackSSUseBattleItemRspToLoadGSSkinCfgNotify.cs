/*
 * Decodes one selected member of a ProtocolBody from a byte buffer. The byte-array load checks the
 * buffer, wraps it in a TdrReadBuf, calls the TdrReadBuf load and then reports the bytes used
 * through usedSize. The TdrReadBuf load clamps the cut version and checks it against BASEVERSION.
 * It then looks up a delegate for the selector in loadDict and calls it with this body, the shared
 * reader and the clamped version. Each private static handler fetches its member from TPool only
 * when that member is null, stores it on the body and has it decode itself from the same reader,
 * returning that result unchanged.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Fills obj's UseBattleItemRsp member by calling the member's unpack, where every load_*
        /// handler below calls load. Otherwise it keeps the same steps: fetch the member if it is
        /// null, decode, return the code. cutVer is passed through as given, with no clamping or
        /// base-version check of its own.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSUseBattleItemRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Only a null member is fetched. An instance already on obj from an earlier decode is
            // decoded into again, so repeated messages on the same body don't take new objects
            // from the pool.
            if (obj.stSSUseBattleItemRsp == null)
            {
                // TPool.Get is keyed by the type's CLASS_ID, and casts its result to the
                // member's type. The type argument, the CLASS_ID and the member's type must all name the
                // same class, or the cast fails at runtime.
                obj.stSSUseBattleItemRsp = tsf4g_tdr_csharp.TPool.Get<UseBattleItemRsp>(UseBattleItemRsp.CLASS_ID);
            }

            // srcBuf goes on by ref, so whatever the member's unpack changes in the reader is what
            // the caller sees afterwards.
            ret = obj.stSSUseBattleItemRsp.unpack(ref srcBuf, cutVer);
            // Both branches return the member's code unchanged. A failure is not wrapped or logged
            // here, and obj keeps the member instance whatever state the failed decode left it in.
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Entry point for a raw byte array: size is how many bytes of buffer the message occupies,
        /// and usedSize receives the reader's used size after dispatch. For example, a 128-byte
        /// array with size 40 passes the check, and the reader is built with 40 as its size.
        /// </summary>
        public TdrError.ErrorType load(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Rejects an empty array and any size larger than the array: length 64 with size 80
            // fails, and size 64 passes. Only the upper bound of size is checked here. A null
            // buffer is not caught; GetLength on it throws NullReferenceException.
            if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
            {
                return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // The reader is given the caller's own array by ref; no copy is made here.
            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);
            // Delegating to the TdrReadBuf overload means the version clamp, the base-version
            // check and the selector lookup apply to byte-array callers as well.
            TdrError.ErrorType ret = load(selector, ref srcBuf, cutVer);
            // usedSize is written whatever ret is, so callers must check ret before relying on it.
            // For an unknown selector the dispatcher reads nothing, since no handler runs.
            usedSize = srcBuf.getUsedSize();
            return ret;
        }

        /// <summary>
        /// Decodes the member chosen by selector from srcBuf at version cutVer. It returns
        /// TDR_NO_ERROR, TDR_ERR_CUTVER_TOO_SMALL or whatever the selected handler returns.
        /// </summary>
        public TdrError.ErrorType load(long selector, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Set on the reader before any handler touches it, so every member decoded in this
            // call reads under the same setting.
            srcBuf.disableEndian();

            // A cutVer of 0 means the current version: it and any value above CURRVERSION become
            // CURRVERSION. If CURRVERSION were 12, a cutVer of 0 or 20 would become 12, and 7
            // would stay 7.
            if ((cutVer == 0) || (CURRVERSION < cutVer))
            {
                cutVer = CURRVERSION;
            }

            // This check runs after the clamp. Continuing the example with BASEVERSION 3, a cutVer
            // of 2 returns TDR_ERR_CUTVER_TOO_SMALL before anything is read, while 0 has already
            // become 12 and passes.
            if (BASEVERSION > cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // TryGetValue leaves func null when selector has no entry, so the null test below
            // covers both a missing key and a key mapped to null.
            DelegateLoad func = null;
            loadDict.TryGetValue(selector, out func);
            // An unknown selector is not an error. The call reports success, nothing is decoded
            // and no member of the body changes.
            if (func == null)
            {
                return TdrError.ErrorType.TDR_NO_ERROR;
            }

            // The handler receives this body, the caller's reader by ref and the clamped cutVer.
            // The private static load_* handlers below take exactly these three parameters.
            return func(this, ref srcBuf, cutVer);
        }

        /// <summary>
        /// Decodes the login request member. Like every load_* handler here, it keeps one instance
        /// per member on obj, fetched from TPool on first use and decoded into on every later call.
        /// </summary>
        private static TdrError.ErrorType load_stGSReqLogin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqLogin == null)
            {
                obj.stGSReqLogin = tsf4g_tdr_csharp.TPool.Get<GSReqLogin>(GSReqLogin.CLASS_ID);
            }

            // Because srcBuf is passed by ref, whatever the member's load does to the reader is
            // visible to the dispatcher afterwards, and so to getUsedSize in the byte-array load.
            ret = obj.stGSReqLogin.load(ref srcBuf, cutVer);
            // On failure the code goes back unchanged, and obj.stGSReqLogin keeps its instance, so
            // a later decode on the same body reuses it instead of fetching another.
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSRspLogin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspLogin == null)
            {
                obj.stGSRspLogin = tsf4g_tdr_csharp.TPool.Get<GSRspLogin>(GSRspLogin.CLASS_ID);
            }

            ret = obj.stGSRspLogin.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSReqCheckName(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqCheckName == null)
            {
                // The class is written with its namespace prefix. The type argument and the
                // CLASS_ID both use the same qualified name, so the pool key and the cast still
                // refer to one class.
                obj.stGSReqCheckName = tsf4g_tdr_csharp.TPool.Get<Protocol.GSReqCheckName>(Protocol.GSReqCheckName.CLASS_ID);
            }

            ret = obj.stGSReqCheckName.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSRspCheckName(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspCheckName == null)
            {
                obj.stGSRspCheckName = tsf4g_tdr_csharp.TPool.Get<GSRspCheckName>(GSRspCheckName.CLASS_ID);
            }

            ret = obj.stGSRspCheckName.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The battle-info request, response and notify are separate members with separate
        /// handlers, so decoding one of them leaves the other two as they were.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetBattleInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetBattleInfo == null)
            {
                obj.stGSGetBattleInfo = tsf4g_tdr_csharp.TPool.Get<GSGetBattleInfo>(GSGetBattleInfo.CLASS_ID);
            }

            ret = obj.stGSGetBattleInfo.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The member is created before its load is called. Reversing these two steps would call
        /// load on null the first time this selector is decoded into a fresh body.
        /// </summary>
        private static TdrError.ErrorType load_stGSRspGetBattleInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspGetBattleInfo == null)
            {
                obj.stGSRspGetBattleInfo = tsf4g_tdr_csharp.TPool.Get<GSRspGetBattleInfo>(GSRspGetBattleInfo.CLASS_ID);
            }

            ret = obj.stGSRspGetBattleInfo.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSNotifyBattleInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSNotifyBattleInfo == null)
            {
                obj.stGSNotifyBattleInfo = tsf4g_tdr_csharp.TPool.Get<GSNotifyBattleInfo>(GSNotifyBattleInfo.CLASS_ID);
            }

            ret = obj.stGSNotifyBattleInfo.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }
        
        /// <summary>
        /// Each handler writes only its own member of obj. A body decoded first as a rank request
        /// and later as a rank response holds both instances afterwards, and the earlier one is not
        /// cleared.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetRankReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetRankReq == null)
            {
                obj.stGSGetRankReq = tsf4g_tdr_csharp.TPool.Get<GSGetRankReq>(GSGetRankReq.CLASS_ID);
            }

            ret = obj.stGSGetRankReq.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSGetRankRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetRankRes == null)
            {
                obj.stGSGetRankRes = tsf4g_tdr_csharp.TPool.Get<GSGetRankRes>(GSGetRankRes.CLASS_ID);
            }

            ret = obj.stGSGetRankRes.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Same fetch, decode and return steps as the request and response handlers above. Only the
        /// member and its class differ.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetRankNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetRankNtf == null)
            {
                obj.stGSGetRankNtf = tsf4g_tdr_csharp.TPool.Get<GSGetRankNtf>(GSGetRankNtf.CLASS_ID);
            }

            ret = obj.stGSGetRankNtf.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSReqGetRoleData(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // The field name says GetRoleData but its type is GSReqRoleData. CLASS_ID and the type argument
            // must come from GSReqRoleData, the field's declared type.
            if (obj.stGSReqGetRoleData == null)
            {
                obj.stGSReqGetRoleData = tsf4g_tdr_csharp.TPool.Get<GSReqRoleData>(GSReqRoleData.CLASS_ID);
            }

            ret = obj.stGSReqGetRoleData.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSRspGetRoleData(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspGetRoleData == null)
            {
                // The class fetched is GSRspRoleData, not a type named after the member. The type
                // argument and CLASS_ID must both keep that name.
                obj.stGSRspGetRoleData = tsf4g_tdr_csharp.TPool.Get<GSRspRoleData>(GSRspRoleData.CLASS_ID);
            }

            ret = obj.stGSRspGetRoleData.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSNotifyAccountInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSNotifyAccountInfo == null)
            {
                obj.stGSNotifyAccountInfo = tsf4g_tdr_csharp.TPool.Get<GSNotifyAccountInfo>(GSNotifyAccountInfo.CLASS_ID);
            }

            ret = obj.stGSNotifyAccountInfo.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Decoding only fills the member. Nothing in this handler acts on the message's content,
        /// so any reaction to a kick-off lies with whoever called load.
        /// </summary>
        private static TdrError.ErrorType load_stGSKickOffNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSKickOffNtf == null)
            {
                obj.stGSKickOffNtf = tsf4g_tdr_csharp.TPool.Get<GSKickOffNtf>(GSKickOffNtf.CLASS_ID);
            }

            ret = obj.stGSKickOffNtf.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Even a heartbeat takes a pool object on its first decode into a body. After that the
        /// same instance is reused for every heartbeat decoded into that body.
        /// </summary>
        private static TdrError.ErrorType load_stCSHeartBeatReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSHeartBeatReq == null)
            {
                obj.stCSHeartBeatReq = tsf4g_tdr_csharp.TPool.Get<CSHeartBeatReq>(CSHeartBeatReq.CLASS_ID);
            }

            ret = obj.stCSHeartBeatReq.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Client configuration and rank configuration, the next handler, each keep their own
        /// member. Loading one does not fetch or touch the other.
        /// </summary>
        private static TdrError.ErrorType load_stGSNotifyClientConfInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSNotifyClientConfInfo == null)
            {
                obj.stGSNotifyClientConfInfo = tsf4g_tdr_csharp.TPool.Get<GSNotifyClientConfInfo>(GSNotifyClientConfInfo.CLASS_ID);
            }

            ret = obj.stGSNotifyClientConfInfo.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSNotifyRankConfInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSNotifyRankConfInfo == null)
            {
                obj.stGSNotifyRankConfInfo = tsf4g_tdr_csharp.TPool.Get<GSNotifyRankConfInfo>(GSNotifyRankConfInfo.CLASS_ID);
            }

            ret = obj.stGSNotifyRankConfInfo.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The response member is separate from the request member above, so decoding a response
        /// does not replace the stored request, and the reverse holds too.
        /// </summary>
        private static TdrError.ErrorType load_stCSHeartBeatRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSHeartBeatRes == null)
            {
                obj.stCSHeartBeatRes = tsf4g_tdr_csharp.TPool.Get<CSHeartBeatRes>(CSHeartBeatRes.CLASS_ID);
            }

            ret = obj.stCSHeartBeatRes.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Binding-check request and response follow the same pattern. A failed request decode
        /// leaves the response member, if any, as it was.
        /// </summary>
        private static TdrError.ErrorType load_stGSReqBindingCheck(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqBindingCheck == null)
            {
                obj.stGSReqBindingCheck = tsf4g_tdr_csharp.TPool.Get<GSReqBindingCheck>(GSReqBindingCheck.CLASS_ID);
            }

            ret = obj.stGSReqBindingCheck.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSRspBindingCheck(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspBindingCheck == null)
            {
                obj.stGSRspBindingCheck = tsf4g_tdr_csharp.TPool.Get<GSRspBindingCheck>(GSRspBindingCheck.CLASS_ID);
            }

            ret = obj.stGSRspBindingCheck.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Mail notify, list, receive and count messages each have their own handler below. They
        /// share no state except obj and the reader passed in by the dispatcher.
        /// </summary>
        private static TdrError.ErrorType load_stGSMailNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSMailNtf == null)
            {
                obj.stGSMailNtf = tsf4g_tdr_csharp.TPool.Get<GSMailNtf>(GSMailNtf.CLASS_ID);
            }

            ret = obj.stGSMailNtf.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSGetMailListReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetMailListReq == null)
            {
                obj.stGSGetMailListReq = tsf4g_tdr_csharp.TPool.Get<GSGetMailListReq>(GSGetMailListReq.CLASS_ID);
            }

            ret = obj.stGSGetMailListReq.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSGetMailListRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetMailListRes == null)
            {
                obj.stGSGetMailListRes = tsf4g_tdr_csharp.TPool.Get<GSGetMailListRes>(GSGetMailListRes.CLASS_ID);
            }

            // A failure from the list response's own load is returned as is. The dispatcher then
            // passes it straight to its caller without adding context.
            ret = obj.stGSGetMailListRes.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSReceiveMailReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReceiveMailReq == null)
            {
                obj.stGSReceiveMailReq = tsf4g_tdr_csharp.TPool.Get<GSReceiveMailReq>(GSReceiveMailReq.CLASS_ID);
            }

            ret = obj.stGSReceiveMailReq.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSReceiveMailRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReceiveMailRes == null)
            {
                obj.stGSReceiveMailRes = tsf4g_tdr_csharp.TPool.Get<GSReceiveMailRes>(GSReceiveMailRes.CLASS_ID);
            }

            // The receive response is decoded into the instance already on obj when there is one,
            // so its fields come from this load rather than from a fresh object.
            ret = obj.stGSReceiveMailRes.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSMailCountNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSMailCountNtf == null)
            {
                obj.stGSMailCountNtf = tsf4g_tdr_csharp.TPool.Get<GSMailCountNtf>(GSMailCountNtf.CLASS_ID);
            }

            ret = obj.stGSMailCountNtf.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The in-battle notify is reached only through the selector lookup, like the other
        /// handlers here. This handler never checks the selector itself.
        /// </summary>
        private static TdrError.ErrorType load_stGSInBattleInfoNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSInBattleInfoNotify == null)
            {
                obj.stGSInBattleInfoNotify = tsf4g_tdr_csharp.TPool.Get<GSInBattleInfoNotify>(GSInBattleInfoNotify.CLASS_ID);
            }

            ret = obj.stGSInBattleInfoNotify.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSGetShareConfReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetShareConfReq == null)
            {
                obj.stGSGetShareConfReq = tsf4g_tdr_csharp.TPool.Get<GSGetShareConfReq>(GSGetShareConfReq.CLASS_ID);
            }
            // This call relies on the fetch just above: on a body's first decode the member is
            // null until that line runs.
            ret = obj.stGSGetShareConfReq.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSGetShareConfRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetShareConfRes == null)
            {
                obj.stGSGetShareConfRes = tsf4g_tdr_csharp.TPool.Get<GSGetShareConfRes>(GSGetShareConfRes.CLASS_ID);
            }
            ret = obj.stGSGetShareConfRes.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// A client switch notify decoded into a body that already holds one overwrites the stored
        /// instance by decoding into it again, not by swapping in a new one.
        /// </summary>
        private static TdrError.ErrorType load_stClientSwitchNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stClientSwitchNtf == null)
            {
                obj.stClientSwitchNtf = tsf4g_tdr_csharp.TPool.Get<ClientSwitchNtf>(ClientSwitchNtf.CLASS_ID);
            }
            ret = obj.stClientSwitchNtf.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stAcitveSkinNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // Acitve is spelled this way in the field, the type and the handler name. All three
            // must match exactly for the pool lookup and its cast to line up.
            if (obj.stAcitveSkinNtf == null)
            {
                obj.stAcitveSkinNtf = tsf4g_tdr_csharp.TPool.Get<AcitveSkinNtf>(AcitveSkinNtf.CLASS_ID);
            }
            // The decode uses the same cutVer the dispatcher clamped, so this member reads at the
            // same version as any other member decoded in the same call.
            ret = obj.stAcitveSkinNtf.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Skin equip request and response, the next handler, keep separate members, so an equip
        /// response decoded into a body does not replace a stored request.
        /// </summary>
        private static TdrError.ErrorType load_stActiveSkinEquipReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stActiveSkinEquipReq == null)
            {
                obj.stActiveSkinEquipReq = tsf4g_tdr_csharp.TPool.Get<ActiveSkinEquipReq>(ActiveSkinEquipReq.CLASS_ID);
            }
            ret = obj.stActiveSkinEquipReq.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stActiveSkinEquipRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stActiveSkinEquipRsp == null)
            {
                obj.stActiveSkinEquipRsp = tsf4g_tdr_csharp.TPool.Get<ActiveSkinEquipRsp>(ActiveSkinEquipRsp.CLASS_ID);
            }
            ret = obj.stActiveSkinEquipRsp.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The change-name request and response are independent members. A body reused for both
        /// ends up holding both after two decodes.
        /// </summary>
        private static TdrError.ErrorType load_stGSReqChangeName(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqChangeName == null)
            {
                obj.stGSReqChangeName = tsf4g_tdr_csharp.TPool.Get<GSReqChangeName>(GSReqChangeName.CLASS_ID);
            }

            ret = obj.stGSReqChangeName.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSRspChangeName(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspChangeName == null)
            {
                obj.stGSRspChangeName = tsf4g_tdr_csharp.TPool.Get<GSRspChangeName>(GSRspChangeName.CLASS_ID);
            }
            ret = obj.stGSRspChangeName.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The PVE info notify follows the same lazy fetch. On an error the member stays on obj and
        /// is reused by the next decode into this body.
        /// </summary>
        private static TdrError.ErrorType load_stGSPVEInfoNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPVEInfoNotify == null)
            {
                obj.stGSPVEInfoNotify = tsf4g_tdr_csharp.TPool.Get<GSPVEInfoNotify>(GSPVEInfoNotify.CLASS_ID);
            }
            ret = obj.stGSPVEInfoNotify.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        private static TdrError.ErrorType load_stGSSkinCfgNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            // The field is stGSSkinCfgNotify but its type is GSSkinCfgInfoNtf. CLASS_ID and the
            // type argument follow the type, not the field name.
            if (obj.stGSSkinCfgNotify == null)
            {
                obj.stGSSkinCfgNotify = tsf4g_tdr_csharp.TPool.Get<GSSkinCfgInfoNtf>(GSSkinCfgInfoNtf.CLASS_ID);
            }
            // Like every handler here, the result is the member's own load code, which the
            // dispatcher returns to its caller unchanged.
            ret = obj.stGSSkinCfgNotify.load(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }
    }
}
