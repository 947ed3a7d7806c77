/*
 * Writes one selected member of the ProtocolBody union into a TDR write buffer, using 42 private
 * static helpers that each handle exactly one message-body field. Every helper follows the same
 * path. It rejects a null field with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before anything is
 * written. Otherwise it calls that field's own pack, passing the same buffer by reference and the
 * same cutVer, and returns whatever error code that call produced. The helpers keep no state of
 * their own and read only one field of the obj they are given, so a caller must fill in the
 * matching field before invoking its helper.
 */
namespace Protocol
{
    public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
    {
        /// <summary>
        /// Takes obj as an explicit parameter instead of using this, so the helper reads only
        /// stGSPushSettingNtf of whatever instance it is handed and consults no other field of it.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSPushSettingNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            // This TDR_NO_ERROR starting value is never returned unchanged: either the null check
            // below exits first, or the pack result overwrites it.
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Checking first means a missing member yields a union-specific error code instead of
            // a NullReferenceException, and destBuf is left exactly as the caller passed it
            // because nothing has been written yet.
            if (obj.stGSPushSettingNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            // destBuf is forwarded by ref, so whatever the nested pack does to the caller's buffer
            // variable is visible to the caller afterwards; cutVer is forwarded untouched because
            // this helper never reads it.
            error = obj.stGSPushSettingNtf.pack(ref destBuf, cutVer);
            // The early return and the fall-through return the same value, so the helper's result
            // is exactly the nested pack result; a non-success code from stGSPushSettingNtf.pack
            // therefore reaches the caller as is.
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Same contract for stGSGetGuildAwardReq: a set field is serialized by its own pack, and
        /// an unset one yields the union-null error with nothing written.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSGetGuildAwardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Trace: with stGSGetGuildAwardReq left null, this line returns
            // TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and the pack call on the next line is never
            // reached.
            if (obj.stGSGetGuildAwardReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stGSGetGuildAwardReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Shares nothing with the request helper above it; each checks and packs only its own
        /// field, so setting stGSGetGuildAwardReq does not satisfy this one.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSGetGuildAwardRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetGuildAwardRes == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            // If stGSGetGuildAwardRes.pack reports TDR_NO_ERROR, that is what the caller sees; any
            // other code it reports is passed back unaltered.
            error = obj.stGSGetGuildAwardRes.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// For stCSLevelConfNtf the result is one of two things: the union-null error when the
        /// field is unset, or the code from the field's own pack run with the caller's cutVer.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSLevelConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSLevelConfNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            // The version limit is not interpreted here, so how cutVer trims the written fields
            // depends only on stCSLevelConfNtf.pack.
            error = obj.stCSLevelConfNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Handles stCSLevelUpNtf and nothing else; a caller that populated a different member and
        /// called this helper would get the union-null error back.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSLevelUpNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // The null test is the only validation this helper performs; the contents of
            // stCSLevelUpNtf are checked, if at all, inside its own pack.
            if (obj.stCSLevelUpNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSLevelUpNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Same guard-then-delegate shape, applied to stGSGetGuildAwardProgressNtf.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSGetGuildAwardProgressNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetGuildAwardProgressNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            // Because the buffer is passed by ref, bytes written by
            // stGSGetGuildAwardProgressNtf.pack land in the caller's buffer rather than in a local
            // copy.
            error = obj.stGSGetGuildAwardProgressNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Writes stCSOvertimeTipsNtf; a null field makes the helper return before the buffer is
        /// touched.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSOvertimeTipsNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSOvertimeTipsNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            // No bytes of its own are written by this helper, so the output for this member
            // consists entirely of what stCSOvertimeTipsNtf.pack emits.
            error = obj.stCSOvertimeTipsNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Covers stCSGameItemsIconConfNtf with the same two outcomes as every helper here: the
        /// union-null code, or the nested pack's code.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSGameItemsIconConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGameItemsIconConfNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSGameItemsIconConfNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Request helper for stCSTeamGotoPosReq; like the rest, it neither reads nor changes any
        /// other member of obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSTeamGotoPosReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Returning early keeps a half-built message from being started when the selected
            // member was never assigned.
            if (obj.stCSTeamGotoPosReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSTeamGotoPosReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Response counterpart by name for stCSTeamGotoPosRes, with an independent null check on
        /// its own field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSTeamGotoPosRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSTeamGotoPosRes == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSTeamGotoPosRes.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Delegates to stGSFlushTeamNtf.pack; the helper adds no header, length or tag around that
        /// output.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSFlushTeamNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFlushTeamNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            // Example: when the nested pack returns TDR_NO_ERROR, the comparison on the next line
            // is false and the same TDR_NO_ERROR is returned at the end.
            error = obj.stGSFlushTeamNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSSkillDebugInfoNtf using exactly the same path as every other helper in this
        /// group.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSkillDebugInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSkillDebugInfoNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSkillDebugInfoNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Guards and forwards stCSSwitchChatChannelReq; the cutVer the caller chose reaches that
        /// field's pack unchanged.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSwitchChatChannelReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSwitchChatChannelReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSwitchChatChannelReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSSwitchChatChannelRsp; the outcome does not depend on whether the Req field is
        /// also set.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSwitchChatChannelRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSwitchChatChannelRsp == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSwitchChatChannelRsp.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// For stCSChatChannelOverviewReq a null field returns the union-null error, and any other
        /// failure comes only from the nested pack.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSChatChannelOverviewReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelOverviewReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSChatChannelOverviewReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Serializes stCSChatChannelOverviewRsp by forwarding the same destBuf reference, so
        /// multiple helpers called in sequence would append to one buffer.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSChatChannelOverviewRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelOverviewRsp == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSChatChannelOverviewRsp.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Handles stCSConnChatChannelReq; this is a static method with no side effects beyond what
        /// the nested pack does to destBuf.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSConnChatChannelReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSConnChatChannelReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSConnChatChannelReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Same contract for stCSConnChatChannelRsp: a null field is reported, and a set field's
        /// pack result is returned directly.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSConnChatChannelRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSConnChatChannelRsp == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSConnChatChannelRsp.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSChatChannelConnAddrReq only after confirming that it is non-null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSChatChannelConnAddrReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelConnAddrReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSChatChannelConnAddrReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Handles stCSChatChannelConnAddrRsp; the returned enum value is the only signal of
        /// success, since the helper throws nothing of its own.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSChatChannelConnAddrRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSChatChannelConnAddrRsp == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSChatChannelConnAddrRsp.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Writes stCSActivityGameModeOpenConfNtf with the caller's version limit passed straight
        /// through.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSActivityGameModeOpenConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSActivityGameModeOpenConfNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSActivityGameModeOpenConfNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Guards stSSKeepChatChannelNtf, the one SS-prefixed member in this group, in exactly the
        /// same way as the CS- and GS-prefixed ones.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSKeepChatChannelNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSKeepChatChannelNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stSSKeepChatChannelNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSReconnChatChannelNtf; the null test prevents dereferencing an unset union
        /// member.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSReconnChatChannelNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSReconnChatChannelNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSReconnChatChannelNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Delegates stCSGradeRewardPreviewNtf to its own pack and returns that code verbatim.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSGradeRewardPreviewNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGradeRewardPreviewNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSGradeRewardPreviewNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Handles stGSSendFlowerMailNtf; an unset field costs no buffer space because the method
        /// exits before writing.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSSendFlowerMailNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSendFlowerMailNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stGSSendFlowerMailNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Same guard-then-delegate path for stCSObserverCountNtf.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSObserverCountNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSObserverCountNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSObserverCountNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSSetShowInPicWallReq; its result is independent of the matching Rsp field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSetShowInPicWallReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSetShowInPicWallReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSetShowInPicWallReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSSetShowInPicWallRsp under the same null rule.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSetShowInPicWallRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSetShowInPicWallRsp == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSetShowInPicWallRsp.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Handles stCSGetPicWallReq, forwarding the buffer by ref and cutVer unchanged.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSGetPicWallReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGetPicWallReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSGetPicWallReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Handles stCSGetPicWallRsp and returns the nested result as is.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSGetPicWallRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGetPicWallRsp == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSGetPicWallRsp.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Writes stGSChangeRoomTargetNtf, reporting the union-null error if it was never set.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSChangeRoomTargetNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSChangeRoomTargetNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stGSChangeRoomTargetNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Handles stSendMatchRecordNtf, whose name has no CS, GS or SS prefix; the code treats it
        /// exactly like every other member.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSendMatchRecordNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSendMatchRecordNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stSendMatchRecordNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSMatchConfNtf; nothing in the helper depends on its contents.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSMatchConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSMatchConfNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSMatchConfNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Same path for stCSSessionMatchSortNtf: check for null, then delegate.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSessionMatchSortNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSessionMatchSortNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSessionMatchSortNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSBattleTeamReadyRes; no Req counterpart is handled in this group.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSBattleTeamReadyRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSBattleTeamReadyRes == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSBattleTeamReadyRes.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Handles stCSSecretShopItemsNtf with the usual null guard.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSecretShopItemsNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSecretShopItemsNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSecretShopItemsNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSSecretShopPurchaseReq independently of the purchase response field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSecretShopPurchaseReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSecretShopPurchaseReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSecretShopPurchaseReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSSecretShopPurchaseRsp; a failure code from its pack is returned unaltered.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSecretShopPurchaseRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSecretShopPurchaseRsp == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSecretShopPurchaseRsp.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Handles stCSSecretShopRefreshReq under the same two-outcome contract.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSecretShopRefreshReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSecretShopRefreshReq == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSecretShopRefreshReq.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Packs stCSSecretShopRefreshRsp after confirming that the field is set.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSecretShopRefreshRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSecretShopRefreshRsp == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSSecretShopRefreshRsp.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Writes stCSShopBoxPreviewNtf by delegating to its pack with the caller's buffer and
        /// cutVer.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSShopBoxPreviewNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSShopBoxPreviewNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSShopBoxPreviewNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }

        /// <summary>
        /// Last helper in this group, for stCSShopBoxConfNtf. Like every helper before it, it
        /// either reports the union-null error without writing anything or returns whatever
        /// stCSShopBoxConfNtf.pack reports.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSShopBoxConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSShopBoxConfNtf == null) return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            error = obj.stCSShopBoxConfNtf.pack(ref destBuf, cutVer);
            if (error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) return error;
            return error;
        }
    }

}
