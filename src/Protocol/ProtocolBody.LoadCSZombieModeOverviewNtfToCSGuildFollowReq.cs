/*
 * Reads nested messages from a TDR read buffer into fields of a ProtocolBody, one method per
 * field. Each method takes the target ProtocolBody, the buffer by reference and a cut version. If
 * its field is still null, the method first fills it with an instance from TPool.Get keyed by that
 * type's CLASS_ID, then hands the buffer and version to the instance's own load. The returned
 * TdrError.ErrorType goes straight back to the caller, so a failure in the nested read surfaces
 * unchanged. The methods share no state beyond the ProtocolBody field each one writes, and none
 * needs another to run first.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;

    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Static, with the ProtocolBody passed in as obj, so there is no implicit this. Every
        /// method here has this same parameter list and return type, which lets any one of them be
        /// held by a single delegate type.
        /// </summary>
        private static TdrError.ErrorType load_stCSZombieModeOverviewNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // Starts at TDR_NO_ERROR, but the nested load's result replaces it before any return,
            // so this initial value never reaches the caller by itself.
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // Only null triggers a pool fetch. On a later call with the same ProtocolBody, the
            // instance already in the field is read into again and no new one is taken.
            if (obj.stCSZombieModeOverviewNtf == null)
            {
                // TPool.Get casts the pooled object to the concrete type; the CLASS_ID passed in must
                // belong to the same type named in the generic argument, or the cast fails.
                obj.stCSZombieModeOverviewNtf = TPool.Get<CSZombieModeOverviewNtf>(CSZombieModeOverviewNtf.CLASS_ID);
            }
            // srcBuf goes in by ref, so any change the nested load makes to the caller's buffer
            // variable is visible after this returns. cutVer is forwarded untouched: a caller
            // passing 5 makes the nested load see 5.
            type = obj.stCSZombieModeOverviewNtf.load(ref srcBuf, cutVer);
            // The branch and the fall-through both return the same variable, so the caller gets
            // the nested load's code whether it is TDR_NO_ERROR or a failure.
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                // On failure the field keeps its instance and is not reset to null, so obj still
                // holds whatever the failed load left in that object.
                return type;
            }
            return type;
        }

        /// <summary>
        /// Same lazy fill then load, for the stCSSnakeSkillSetNtf field. The field's type, the
        /// generic argument and the CLASS_ID all name CSSnakeSkillSetNtf.
        /// </summary>
        private static TdrError.ErrorType load_stCSSnakeSkillSetNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSnakeSkillSetNtf == null)
            {
                obj.stCSSnakeSkillSetNtf = TPool.Get<CSSnakeSkillSetNtf>(CSSnakeSkillSetNtf.CLASS_ID);
            }
            // Any code other than TDR_NO_ERROR is neither logged nor translated here; it is passed
            // back exactly as the nested load produced it.
            type = obj.stCSSnakeSkillSetNtf.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Request and response types each have their own field and loader, so loading
        /// stGSChatOnlineReq never touches stGSChatOnlineRes.
        /// </summary>
        private static TdrError.ErrorType load_stGSChatOnlineReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSChatOnlineReq == null)
            {
                obj.stGSChatOnlineReq = TPool.Get<GSChatOnlineReq>(GSChatOnlineReq.CLASS_ID);
            }
            // The instance stored in obj is the one that receives the data, so after a
            // TDR_NO_ERROR result the decoded message is read from obj.stGSChatOnlineReq.
            type = obj.stGSChatOnlineReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stGSChatOnlineRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            // The pooled instance is stored in the field before load runs, so even a failed load
            // leaves the field non-null for the next call.
            if (obj.stGSChatOnlineRes == null)
            {
                obj.stGSChatOnlineRes = TPool.Get<GSChatOnlineRes>(GSChatOnlineRes.CLASS_ID);
            }
            type = obj.stGSChatOnlineRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Like every loader here, it reads only this one field's message. Which loader runs for a
        /// given buffer is decided outside these methods.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetChatInfoReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetChatInfoReq == null)
            {
                obj.stGSGetChatInfoReq = TPool.Get<GSGetChatInfoReq>(GSGetChatInfoReq.CLASS_ID);
            }
            // No check on how much of srcBuf remains is made before this call. Spotting a short or
            // malformed buffer is left to the nested load, whose code is returned.
            type = obj.stGSGetChatInfoReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Matches load_stGSGetChatInfoReq except for the field, the generic argument and the
        /// CLASS_ID, which here all name GSGetChatInfoRes.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetChatInfoRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetChatInfoRes == null)
            {
                obj.stGSGetChatInfoRes = TPool.Get<GSGetChatInfoRes>(GSGetChatInfoRes.CLASS_ID);
            }
            type = obj.stGSGetChatInfoRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Writes only obj.stGSChatOpReq. Every other field of obj keeps its value, whatever this
        /// load returns.
        /// </summary>
        private static TdrError.ErrorType load_stGSChatOpReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSChatOpReq == null)
            {
                obj.stGSChatOpReq = TPool.Get<GSChatOpReq>(GSChatOpReq.CLASS_ID);
            }
            type = obj.stGSChatOpReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// A null obj would fail at the field check below. Each loader here dereferences obj
        /// without testing it first.
        /// </summary>
        private static TdrError.ErrorType load_stGSChatOpRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSChatOpRes == null)
            {
                obj.stGSChatOpRes = TPool.Get<GSChatOpRes>(GSChatOpRes.CLASS_ID);
            }
            type = obj.stGSChatOpRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// A new loader of this kind must keep three names in step: the field, the generic argument
        /// to TPool.Get, and that same type's CLASS_ID.
        /// </summary>
        private static TdrError.ErrorType load_stSnakeInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSnakeInfoNtf == null)
            {
                obj.stSnakeInfoNtf = TPool.Get<SnakeInfoNtf>(SnakeInfoNtf.CLASS_ID);
            }
            // After the first successful call, repeated calls reuse this one SnakeInfoNtf instance
            // rather than fetching another.
            type = obj.stSnakeInfoNtf.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// The cut version passes through unchanged, so what to read under a given cutVer is
        /// decided by CSSnakeEmitSkillNtf.load.
        /// </summary>
        private static TdrError.ErrorType load_stCSSnakeEmitSkillNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSnakeEmitSkillNtf == null)
            {
                obj.stCSSnakeEmitSkillNtf = TPool.Get<CSSnakeEmitSkillNtf>(CSSnakeEmitSkillNtf.CLASS_ID);
            }
            type = obj.stCSSnakeEmitSkillNtf.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Same pattern for the follow-list request. The error code is the only result; the decoded
        /// data lives in obj.stGSFollowListReq.
        /// </summary>
        private static TdrError.ErrorType load_stGSFollowListReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFollowListReq == null)
            {
                obj.stGSFollowListReq = TPool.Get<GSFollowListReq>(GSFollowListReq.CLASS_ID);
            }
            type = obj.stGSFollowListReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stSnakeMoveFrameNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSnakeMoveFrameNtf == null)
            {
                obj.stSnakeMoveFrameNtf = TPool.Get<SnakeMoveFrameNtf>(SnakeMoveFrameNtf.CLASS_ID);
            }
            // The same obj can be loaded many times. Because the field is reused, each call reads
            // into the instance obtained on the first call for this field.
            type = obj.stSnakeMoveFrameNtf.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Fills obj.stCSBatLostNtf lazily and returns the nested load's code without change.
        /// </summary>
        private static TdrError.ErrorType load_stCSBatLostNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSBatLostNtf == null)
            {
                obj.stCSBatLostNtf = TPool.Get<CSBatLostNtf>(CSBatLostNtf.CLASS_ID);
            }
            type = obj.stCSBatLostNtf.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stCSSnakeSkillStateNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSnakeSkillStateNtf == null)
            {
                obj.stCSSnakeSkillStateNtf = TPool.Get<CSSnakeSkillStateNtf>(CSSnakeSkillStateNtf.CLASS_ID);
            }
            // The returned code comes only from this nested load; the null check and pool fetch
            // above produce no error code of their own.
            type = obj.stCSSnakeSkillStateNtf.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// The option request and its response use separate fields, so setting one never overwrites
        /// the other.
        /// </summary>
        private static TdrError.ErrorType load_stGSSetChatOptionReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSetChatOptionReq == null)
            {
                obj.stGSSetChatOptionReq = TPool.Get<GSSetChatOptionReq>(GSSetChatOptionReq.CLASS_ID);
            }
            type = obj.stGSSetChatOptionReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stGSSetChatOptionRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSetChatOptionRes == null)
            {
                obj.stGSSetChatOptionRes = TPool.Get<GSSetChatOptionRes>(GSSetChatOptionRes.CLASS_ID);
            }
            // A failure here leaves obj.stGSSetChatOptionRes assigned, so a caller that ignores
            // the returned code may read an incompletely loaded object.
            type = obj.stGSSetChatOptionRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Same lazy fill then load, for the enter-battle notification field.
        /// </summary>
        private static TdrError.ErrorType load_stGSEnterBattleOKNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSEnterBattleOKNtf == null)
            {
                obj.stGSEnterBattleOKNtf = TPool.Get<GSEnterBattleOKNtf>(GSEnterBattleOKNtf.CLASS_ID);
            }
            type = obj.stGSEnterBattleOKNtf.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Loads the name-change request into its own field. The response has a separate loader
        /// just below.
        /// </summary>
        private static TdrError.ErrorType load_stGSSetChatNameReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSetChatNameReq == null)
            {
                obj.stGSSetChatNameReq = TPool.Get<GSSetChatNameReq>(GSSetChatNameReq.CLASS_ID);
            }
            type = obj.stGSSetChatNameReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stGSSetChatNameRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSetChatNameRes == null)
            {
                obj.stGSSetChatNameRes = TPool.Get<GSSetChatNameRes>(GSSetChatNameRes.CLASS_ID);
            }
            // The reference to obj.stGSSetChatNameRes does not change during load, so any copy a
            // caller kept before this call points at the same object afterwards.
            type = obj.stGSSetChatNameRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// The score request follows the same three-step order: null check, pool fetch, nested
        /// load.
        /// </summary>
        private static TdrError.ErrorType load_stGSHiScoreReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSHiScoreReq == null)
            {
                obj.stGSHiScoreReq = TPool.Get<GSHiScoreReq>(GSHiScoreReq.CLASS_ID);
            }
            type = obj.stGSHiScoreReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stGSHiScoreRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSHiScoreRes == null)
            {
                obj.stGSHiScoreRes = TPool.Get<GSHiScoreRes>(GSHiScoreRes.CLASS_ID);
            }
            // The result type is the same TdrError.ErrorType enum every loader in this file
            // returns, so callers can treat every code the same way.
            type = obj.stGSHiScoreRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Lazily creates the add-score notification and reads into it; nothing in obj beyond that
        /// one field changes.
        /// </summary>
        private static TdrError.ErrorType load_stCSAddScoreTipsNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSAddScoreTipsNtf == null)
            {
                obj.stCSAddScoreTipsNtf = TPool.Get<CSAddScoreTipsNtf>(CSAddScoreTipsNtf.CLASS_ID);
            }
            type = obj.stCSAddScoreTipsNtf.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Start and open requests and responses for the time box each get their own field and
        /// loader, four in all.
        /// </summary>
        private static TdrError.ErrorType load_stGSStartTimeBoxReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSStartTimeBoxReq == null)
            {
                obj.stGSStartTimeBoxReq = TPool.Get<GSStartTimeBoxReq>(GSStartTimeBoxReq.CLASS_ID);
            }
            type = obj.stGSStartTimeBoxReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stGSStartTimeBoxRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSStartTimeBoxRes == null)
            {
                obj.stGSStartTimeBoxRes = TPool.Get<GSStartTimeBoxRes>(GSStartTimeBoxRes.CLASS_ID);
            }
            // If the field was set before this call, the pool is not consulted. The old instance
            // is read into, and the nested load alone decides what happens to its earlier
            // contents.
            type = obj.stGSStartTimeBoxRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stGSOpenTimeBoxReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSOpenTimeBoxReq == null)
            {
                obj.stGSOpenTimeBoxReq = TPool.Get<GSOpenTimeBoxReq>(GSOpenTimeBoxReq.CLASS_ID);
            }
            // Forwards srcBuf by ref, so after a TDR_NO_ERROR result the caller continues from the
            // buffer state this load left.
            type = obj.stGSOpenTimeBoxReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stGSOpenTimeBoxRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSOpenTimeBoxRes == null)
            {
                obj.stGSOpenTimeBoxRes = TPool.Get<GSOpenTimeBoxRes>(GSOpenTimeBoxRes.CLASS_ID);
            }
            // The code returned here is the nested load's own; no retry happens, and the buffer is
            // not restored after a failure.
            type = obj.stGSOpenTimeBoxRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Loads the guild-create request. The field's type, the generic argument and the
        /// CLASS_ID must all match.
        /// </summary>
        private static TdrError.ErrorType load_stCSGuildCreateReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // As in the loaders above, this initial value is overwritten by the nested load's
            // result before the method returns.
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildCreateReq == null)
            {
                obj.stCSGuildCreateReq = TPool.Get<CSGuildCreateReq>(CSGuildCreateReq.CLASS_ID);
            }
            type = obj.stCSGuildCreateReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Reads the guild-create response into its own field, separate from the request handled
        /// just above.
        /// </summary>
        private static TdrError.ErrorType load_stCSGuildCreateRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildCreateRes == null)
            {
                obj.stCSGuildCreateRes = TPool.Get<CSGuildCreateRes>(CSGuildCreateRes.CLASS_ID);
            }
            type = obj.stCSGuildCreateRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Same pattern for the guild-icon change request; the response loader follows.
        /// </summary>
        private static TdrError.ErrorType load_stCSGuildIconModifyReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildIconModifyReq == null)
            {
                obj.stCSGuildIconModifyReq = TPool.Get<CSGuildIconModifyReq>(CSGuildIconModifyReq.CLASS_ID);
            }
            type = obj.stCSGuildIconModifyReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stCSGuildIconModifyRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildIconModifyRes == null)
            {
                obj.stCSGuildIconModifyRes = TPool.Get<CSGuildIconModifyRes>(CSGuildIconModifyRes.CLASS_ID);
            }
            // A failure leaves the field assigned with the instance it already held or was just
            // given.
            type = obj.stCSGuildIconModifyRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Guild recommend request, loaded lazily into obj.stCSGuildRecommendReq.
        /// </summary>
        private static TdrError.ErrorType load_stCSGuildRecommendReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildRecommendReq == null)
            {
                obj.stCSGuildRecommendReq = TPool.Get<CSGuildRecommendReq>(CSGuildRecommendReq.CLASS_ID);
            }
            type = obj.stCSGuildRecommendReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stCSGuildRecommendRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildRecommendRes == null)
            {
                obj.stCSGuildRecommendRes = TPool.Get<CSGuildRecommendRes>(CSGuildRecommendRes.CLASS_ID);
            }
            type = obj.stCSGuildRecommendRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Search request and response have separate loaders. Neither reads or checks the other's
        /// field.
        /// </summary>
        private static TdrError.ErrorType load_stCSGuildSearchReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildSearchReq == null)
            {
                obj.stCSGuildSearchReq = TPool.Get<CSGuildSearchReq>(CSGuildSearchReq.CLASS_ID);
            }
            type = obj.stCSGuildSearchReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stCSGuildSearchRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildSearchRes == null)
            {
                obj.stCSGuildSearchRes = TPool.Get<CSGuildSearchRes>(CSGuildSearchRes.CLASS_ID);
            }
            // The call's result is the only signal of success; the method does not inspect the
            // loaded CSGuildSearchRes.
            type = obj.stCSGuildSearchRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Reads the guild-detail request, fetching an instance from the pool only when the field
        /// is null.
        /// </summary>
        private static TdrError.ErrorType load_stCSGuildGetDetailReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildGetDetailReq == null)
            {
                obj.stCSGuildGetDetailReq = TPool.Get<CSGuildGetDetailReq>(CSGuildGetDetailReq.CLASS_ID);
            }
            type = obj.stCSGuildGetDetailReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stCSGuildGetDetailRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildGetDetailRes == null)
            {
                obj.stCSGuildGetDetailRes = TPool.Get<CSGuildGetDetailRes>(CSGuildGetDetailRes.CLASS_ID);
            }
            type = obj.stCSGuildGetDetailRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// Join-application request, loaded with the same null check, pool fetch and nested load as
        /// every other method here.
        /// </summary>
        private static TdrError.ErrorType load_stCSGuildApplyJoinReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildApplyJoinReq == null)
            {
                obj.stCSGuildApplyJoinReq = TPool.Get<CSGuildApplyJoinReq>(CSGuildApplyJoinReq.CLASS_ID);
            }
            type = obj.stCSGuildApplyJoinReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        private static TdrError.ErrorType load_stCSGuildApplyJoinRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildApplyJoinRes == null)
            {
                obj.stCSGuildApplyJoinRes = TPool.Get<CSGuildApplyJoinRes>(CSGuildApplyJoinRes.CLASS_ID);
            }
            // The caller learns of a read error only through this code, because the field stays
            // assigned either way.
            type = obj.stCSGuildApplyJoinRes.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }

        /// <summary>
        /// The last loader here. Like the others, it returns the nested load's code and leaves
        /// obj.stCSGuildFollowReq set even when that code is a failure.
        /// </summary>
        private static TdrError.ErrorType load_stCSGuildFollowReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType type = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildFollowReq == null)
            {
                obj.stCSGuildFollowReq = TPool.Get<CSGuildFollowReq>(CSGuildFollowReq.CLASS_ID);
            }
            type = obj.stCSGuildFollowReq.load(ref srcBuf, cutVer);
            if (type != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return type;
            }
            return type;
        }
    }
}
