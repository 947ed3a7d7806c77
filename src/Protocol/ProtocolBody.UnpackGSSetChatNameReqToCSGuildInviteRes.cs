/*
 * Decodes individual payload members of ProtocolBody from a TDR read buffer, with one private
 * static helper per payload field. Each helper takes the body whose field it fills. If that field
 * is null it gets an instance from TPool keyed by the payload's CLASS_ID; otherwise it reuses the
 * instance already there. It then passes the shared read buffer by reference, with the cut
 * version, to that payload's own unpack and returns the resulting TdrError code unchanged. The
 * helpers keep no state of their own beyond the body's fields and the caller's buffer.
 */
using tsf4g_tdr_csharp;


namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Reads the chat-name request payload into obj.stGSSetChatNameReq, which ends up holding
        /// the decoded values; the return value carries only the status, so callers read the data
        /// through that field.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSSetChatNameReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This starting value never reaches the caller, because the nested unpack below
            // overwrites ret before either return runs.
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSSetChatNameReq == null)
            {
                // TPool.Get is keyed by CLASS_ID and casts to its type argument, which must name
                // the same class whose CLASS_ID is passed. A mismatched pair compiles but fails
                // with an InvalidCastException at run time.
                obj.stGSSetChatNameReq = TPool.Get<GSSetChatNameReq>(GSSetChatNameReq.CLASS_ID);
            }

            // srcBuf is forwarded by ref, so the caller continues from the buffer state this
            // nested unpack leaves behind when it reads anything after this payload.
            ret = obj.stGSSetChatNameReq.unpack(ref srcBuf, cutVer);
            // Both branches return the same ret. On failure the field stays assigned to the
            // instance being filled, so it holds whatever the failed unpack left in it.
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Chat-name response, the counterpart of the helper above. A caller that kept a reference
        /// to obj.stGSSetChatNameRes from an earlier message sees this message decoded into that
        /// same object.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSSetChatNameRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // The pool is consulted only when no instance is attached yet, so repeated unpacks
            // into one body draw from the pool at most once per field, unless the field is cleared
            // in between.
            if (obj.stGSSetChatNameRes == null)
            {
                obj.stGSSetChatNameRes = TPool.Get<GSSetChatNameRes>(GSSetChatNameRes.CLASS_ID);
            }

            ret = obj.stGSSetChatNameRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Trace for the high-score request: on a fresh body stGSHiScoreReq is null, so TPool.Get
        /// supplies an instance, unpack fills it and its code is returned. A second call on the
        /// same body skips the pool and unpacks into that same instance.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSHiScoreReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSHiScoreReq == null)
            {
                obj.stGSHiScoreReq = TPool.Get<GSHiScoreReq>(GSHiScoreReq.CLASS_ID);
            }

            // cutVer is passed through untouched. How it limits what gets read is decided inside
            // GSHiScoreReq's own unpack, not here.
            ret = obj.stGSHiScoreReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// High-score response. obj must be non-null, because its field is read first and the body
        /// itself is never null-checked.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSHiScoreRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSHiScoreRes == null)
            {
                obj.stGSHiScoreRes = TPool.Get<GSHiScoreRes>(GSHiScoreRes.CLASS_ID);
            }

            // Any error code from the nested unpack goes straight back to the caller. Nothing here
            // retries, logs or returns the pooled instance to TPool.
            ret = obj.stGSHiScoreRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Score-tips payload, handled by the same fetch-then-unpack sequence as its neighbours;
        /// the payload class alone decides what is consumed from srcBuf.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSAddScoreTipsNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSAddScoreTipsNtf == null)
            {
                obj.stCSAddScoreTipsNtf = TPool.Get<CSAddScoreTipsNtf>(CSAddScoreTipsNtf.CLASS_ID);
            }

            // No length or bounds check happens here before the call, so whatever the buffer holds
            // goes straight to CSAddScoreTipsNtf.unpack.
            ret = obj.stCSAddScoreTipsNtf.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Start-time-box request. Its signature (body, buffer by ref, cut version, error-code
        /// result) matches every other helper in this file, so these methods fit one delegate type.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSStartTimeBoxReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSStartTimeBoxReq == null)
            {
                obj.stGSStartTimeBoxReq = TPool.Get<GSStartTimeBoxReq>(GSStartTimeBoxReq.CLASS_ID);
            }

            ret = obj.stGSStartTimeBoxReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Start-time-box response. The order of steps matters: unpack is an instance call and
        /// would throw NullReferenceException if it ran before the pool filled a null field.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSStartTimeBoxRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSStartTimeBoxRes == null)
            {
                obj.stGSStartTimeBoxRes = TPool.Get<GSStartTimeBoxRes>(GSStartTimeBoxRes.CLASS_ID);
            }

            ret = obj.stGSStartTimeBoxRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Open-time-box request. The field is assigned before unpack runs, so even a failed unpack
        /// leaves the pooled instance attached to obj rather than dropped.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSOpenTimeBoxReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSOpenTimeBoxReq == null)
            {
                obj.stGSOpenTimeBoxReq = TPool.Get<GSOpenTimeBoxReq>(GSOpenTimeBoxReq.CLASS_ID);
            }

            ret = obj.stGSOpenTimeBoxReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Open-time-box response. Example: if stGSOpenTimeBoxRes already holds an instance from an
        /// earlier read, the null test fails, TPool.Get is skipped, and only the nested unpack
        /// runs.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSOpenTimeBoxRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stGSOpenTimeBoxRes == null)
            {
                obj.stGSOpenTimeBoxRes = TPool.Get<GSOpenTimeBoxRes>(GSOpenTimeBoxRes.CLASS_ID);
            }

            ret = obj.stGSOpenTimeBoxRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-create request. Like each helper here, it touches only its own field of obj and
        /// leaves every other payload field as it was.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildCreateReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildCreateReq == null)
            {
                obj.stCSGuildCreateReq = TPool.Get<CSGuildCreateReq>(CSGuildCreateReq.CLASS_ID);
            }

            ret = obj.stCSGuildCreateReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-create response. The returned code is the only signal of success, so a caller that
        /// ignores it may go on to read a stCSGuildCreateRes that was not fully filled.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildCreateRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildCreateRes == null)
            {
                obj.stCSGuildCreateRes = TPool.Get<CSGuildCreateRes>(CSGuildCreateRes.CLASS_ID);
            }

            ret = obj.stCSGuildCreateRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-icon-modify request. The fetched instance stays attached to obj after this call;
        /// nothing here hands it back to the pool.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildIconModifyReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildIconModifyReq == null)
            {
                obj.stCSGuildIconModifyReq = TPool.Get<CSGuildIconModifyReq>(CSGuildIconModifyReq.CLASS_ID);
            }

            ret = obj.stCSGuildIconModifyReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-icon-modify response. ret is exactly what CSGuildIconModifyRes.unpack returned,
        /// with no mapping or translation of error codes on the way out.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildIconModifyRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildIconModifyRes == null)
            {
                obj.stCSGuildIconModifyRes = TPool.Get<CSGuildIconModifyRes>(CSGuildIconModifyRes.CLASS_ID);
            }

            ret = obj.stCSGuildIconModifyRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-recommend request. Only stCSGuildRecommendReq is filled, so decoding a recommend
        /// response needs the separate helper that follows.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildRecommendReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildRecommendReq == null)
            {
                obj.stCSGuildRecommendReq = TPool.Get<CSGuildRecommendReq>(CSGuildRecommendReq.CLASS_ID);
            }

            ret = obj.stCSGuildRecommendReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-recommend response. The helper holds no state between calls; anything carried over
        /// lives in obj's fields and in the buffer the caller passes.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildRecommendRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildRecommendRes == null)
            {
                obj.stCSGuildRecommendRes = TPool.Get<CSGuildRecommendRes>(CSGuildRecommendRes.CLASS_ID);
            }

            ret = obj.stCSGuildRecommendRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-search request. srcBuf must already be positioned at the start of this payload,
        /// because it is handed on without any skipping or seeking here.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildSearchReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildSearchReq == null)
            {
                obj.stCSGuildSearchReq = TPool.Get<CSGuildSearchReq>(CSGuildSearchReq.CLASS_ID);
            }

            ret = obj.stCSGuildSearchReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-search response. Called again on the same body for a later message, it decodes
        /// those results into the same object, not into a fresh one.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildSearchRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildSearchRes == null)
            {
                obj.stCSGuildSearchRes = TPool.Get<CSGuildSearchRes>(CSGuildSearchRes.CLASS_ID);
            }

            ret = obj.stCSGuildSearchRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-detail request. The existing instance is reused whatever it contains, so any
        /// member the nested unpack does not write keeps its value from the earlier message.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildGetDetailReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildGetDetailReq == null)
            {
                obj.stCSGuildGetDetailReq = TPool.Get<CSGuildGetDetailReq>(CSGuildGetDetailReq.CLASS_ID);
            }

            ret = obj.stCSGuildGetDetailReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-detail response. The generic argument, the CLASS_ID and the field type all name
        /// CSGuildGetDetailRes, which keeps the pooled object's class in step with the field.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildGetDetailRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildGetDetailRes == null)
            {
                obj.stCSGuildGetDetailRes = TPool.Get<CSGuildGetDetailRes>(CSGuildGetDetailRes.CLASS_ID);
            }

            ret = obj.stCSGuildGetDetailRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-apply-join request. The caller's cutVer reaches the nested unpack unchanged, so
        /// payloads decoded with the same value are cut the same way.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildApplyJoinReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildApplyJoinReq == null)
            {
                obj.stCSGuildApplyJoinReq = TPool.Get<CSGuildApplyJoinReq>(CSGuildApplyJoinReq.CLASS_ID);
            }

            ret = obj.stCSGuildApplyJoinReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-apply-join response. Trace: the field is null, the pool supplies an instance, and
        /// unpack returns a non-success code; the helper returns that code with
        /// stCSGuildApplyJoinRes still set to the fetched instance.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildApplyJoinRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildApplyJoinRes == null)
            {
                obj.stCSGuildApplyJoinRes = TPool.Get<CSGuildApplyJoinRes>(CSGuildApplyJoinRes.CLASS_ID);
            }

            ret = obj.stCSGuildApplyJoinRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-follow request. Success is reported as TDR_NO_ERROR from the nested unpack, and
        /// only that value tells the caller the field is ready to read.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildFollowReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildFollowReq == null)
            {
                obj.stCSGuildFollowReq = TPool.Get<CSGuildFollowReq>(CSGuildFollowReq.CLASS_ID);
            }

            ret = obj.stCSGuildFollowReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-follow response. It works only through obj's field and the passed buffer, with no
        /// instance state of its own, which is why it can be static.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildFollowRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildFollowRes == null)
            {
                obj.stCSGuildFollowRes = TPool.Get<CSGuildFollowRes>(CSGuildFollowRes.CLASS_ID);
            }

            ret = obj.stCSGuildFollowRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Payload of type CSSessionCalcuPreviewNtf. It follows the same lazy-fetch path as its
        /// neighbours, so a body that already holds one reuses that object.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSessionCalcuPreviewNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSSessionCalcuPreviewNtf == null)
            {
                obj.stCSSessionCalcuPreviewNtf = TPool.Get<CSSessionCalcuPreviewNtf>(CSSessionCalcuPreviewNtf.CLASS_ID);
            }

            ret = obj.stCSSessionCalcuPreviewNtf.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Payload of type CSSessionCalcuNtf. It is separate from the preview field above, so
        /// decoding one leaves the other field untouched.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSessionCalcuNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSSessionCalcuNtf == null)
            {
                obj.stCSSessionCalcuNtf = TPool.Get<CSSessionCalcuNtf>(CSSessionCalcuNtf.CLASS_ID);
            }

            ret = obj.stCSSessionCalcuNtf.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-member request. After a successful return, stCSGuildMemberReq is non-null and
        /// holds the decoded request.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildMemberReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildMemberReq == null)
            {
                obj.stCSGuildMemberReq = TPool.Get<CSGuildMemberReq>(CSGuildMemberReq.CLASS_ID);
            }

            ret = obj.stCSGuildMemberReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-member response. If this unpack fails, earlier payload fields in obj are
        /// unaffected, since only stCSGuildMemberRes is touched.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildMemberRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildMemberRes == null)
            {
                obj.stCSGuildMemberRes = TPool.Get<CSGuildMemberRes>(CSGuildMemberRes.CLASS_ID);
            }

            ret = obj.stCSGuildMemberRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-quick-join request. The pool lookup uses CSGuildQuickJoinReq.CLASS_ID, so the same
        /// key always selects the instance for this field's class.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildQuickJoinReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildQuickJoinReq == null)
            {
                obj.stCSGuildQuickJoinReq = TPool.Get<CSGuildQuickJoinReq>(CSGuildQuickJoinReq.CLASS_ID);
            }

            ret = obj.stCSGuildQuickJoinReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-quick-join response. The buffer's state after the nested unpack is what the caller
        /// sees on return, whether the unpack succeeded or failed.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildQuickJoinRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildQuickJoinRes == null)
            {
                obj.stCSGuildQuickJoinRes = TPool.Get<CSGuildQuickJoinRes>(CSGuildQuickJoinRes.CLASS_ID);
            }

            ret = obj.stCSGuildQuickJoinRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Payload of type CSNewPlayerJoinTipsNtf. It has the same shape as every other helper in
        /// this file, so it adds no steps of its own beyond fetch, unpack and return.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSNewPlayerJoinTipsNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSNewPlayerJoinTipsNtf == null)
            {
                obj.stCSNewPlayerJoinTipsNtf = TPool.Get<CSNewPlayerJoinTipsNtf>(CSNewPlayerJoinTipsNtf.CLASS_ID);
            }

            ret = obj.stCSNewPlayerJoinTipsNtf.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-quit request. An already attached stCSGuildQuitReq is decoded into as is; nothing
        /// resets it before unpack runs.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildQuitReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildQuitReq == null)
            {
                obj.stCSGuildQuitReq = TPool.Get<CSGuildQuitReq>(CSGuildQuitReq.CLASS_ID);
            }

            ret = obj.stCSGuildQuitReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-quit response. The returned code is CSGuildQuitRes.unpack's result, so the caller
        /// can compare it with TDR_NO_ERROR directly.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildQuitRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildQuitRes == null)
            {
                obj.stCSGuildQuitRes = TPool.Get<CSGuildQuitRes>(CSGuildQuitRes.CLASS_ID);
            }

            ret = obj.stCSGuildQuitRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-log request. A body reused across messages keeps this field's instance, so the
        /// pool is only touched the first time through.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildGetLogReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildGetLogReq == null)
            {
                obj.stCSGuildGetLogReq = TPool.Get<CSGuildGetLogReq>(CSGuildGetLogReq.CLASS_ID);
            }

            ret = obj.stCSGuildGetLogReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-log response. Whatever the nested unpack consumes from srcBuf comes out of the
        /// caller's buffer, so the caller's next read starts after that data.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildGetLogRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildGetLogRes == null)
            {
                obj.stCSGuildGetLogRes = TPool.Get<CSGuildGetLogRes>(CSGuildGetLogRes.CLASS_ID);
            }

            ret = obj.stCSGuildGetLogRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-kick request. The field is tested for null only at this point, so clearing it
        /// elsewhere makes the next call fetch a fresh pooled instance.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildKickReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildKickReq == null)
            {
                obj.stCSGuildKickReq = TPool.Get<CSGuildKickReq>(CSGuildKickReq.CLASS_ID);
            }

            ret = obj.stCSGuildKickReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-kick response. Its error path and success path return the same variable, so the
        /// caller gets the nested unpack's code in both cases.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildKickRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildKickRes == null)
            {
                obj.stCSGuildKickRes = TPool.Get<CSGuildKickRes>(CSGuildKickRes.CLASS_ID);
            }

            ret = obj.stCSGuildKickRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild-invite request. It pairs with the response helper below, and each of the two fills
        /// its own field of obj independently.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildInviteReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            if (obj.stCSGuildInviteReq == null)
            {
                obj.stCSGuildInviteReq = TPool.Get<CSGuildInviteReq>(CSGuildInviteReq.CLASS_ID);
            }

            ret = obj.stCSGuildInviteReq.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }

        /// <summary>
        /// Guild invite response: same pattern. A new message type added to this file should copy
        /// this shape exactly, with the field name, type argument and CLASS_ID all naming the same
        /// class.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildInviteRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

            // Same lazy fetch as the other helpers. A body already holding stCSGuildInviteRes
            // skips the pool and reuses that instance.
            if (obj.stCSGuildInviteRes == null)
            {
                obj.stCSGuildInviteRes = TPool.Get<CSGuildInviteRes>(CSGuildInviteRes.CLASS_ID);
            }

            // The code returned by this call is the only result the helper reports back to its
            // caller.
            ret = obj.stCSGuildInviteRes.unpack(ref srcBuf, cutVer);
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            return ret;
        }
    }
}
