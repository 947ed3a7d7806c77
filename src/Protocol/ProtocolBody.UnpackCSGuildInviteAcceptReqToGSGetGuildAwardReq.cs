/*
 * Reads nested message structures from a TDR read buffer into the matching fields of a
 * ProtocolBody, one field per static method. Each method first makes sure its target field holds
 * an object, taking one from TPool by that type's CLASS_ID when the field is null. Only then does
 * it call that object's own unpack with the same buffer and cutVer. The buffer is passed through
 * by reference, so reading carries on from wherever the nested unpack leaves it. The nested
 * unpack's error code is returned as is, and each method touches only its own field.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Fills only stCSGuildInviteAcceptReq of obj and returns the TdrError code that its unpack
        /// gives. The method is static, so the target body arrives as obj rather than as this.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildInviteAcceptReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            // Only a null field draws from the pool. A field that is already set is kept and
            // unpacked again, so repeated calls on the same body reuse one instance.
            if (obj.stCSGuildInviteAcceptReq == null)
            {
                // TPool.Get is keyed by CLASS_ID and casts the pooled object to its type argument. The
                // cast throws if the pool hands back an object of another class for this id.
                obj.stCSGuildInviteAcceptReq = TPool.Get<CSGuildInviteAcceptReq>(CSGuildInviteAcceptReq.CLASS_ID);
            }
            // The field must be non-null before this call, which is why the pool step comes first.
            // srcBuf is passed on by reference, so the caller sees the buffer as the nested unpack
            // leaves it.
            result = obj.stCSGuildInviteAcceptReq.unpack(ref srcBuf, cutVer);
            // Any code other than TDR_NO_ERROR reaches the caller unchanged. The field still holds
            // the pooled object afterwards, because nothing here hands it back to the pool.
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Targets stCSGuildInviteAcceptRes. On a fresh body the field is null, so a
        /// CSGuildInviteAcceptRes is taken from the pool and then filled from srcBuf; a second call
        /// on that body skips the pool step.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildInviteAcceptRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildInviteAcceptRes == null)
            {
                obj.stCSGuildInviteAcceptRes = TPool.Get<CSGuildInviteAcceptRes>(CSGuildInviteAcceptRes.CLASS_ID);
            }
            // cutVer is forwarded to the nested unpack untouched; this method neither checks nor
            // adjusts it.
            result = obj.stCSGuildInviteAcceptRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSGuildInviteRejectReq. The type argument must be assignable to this field for
        /// the assignment to compile, and its CLASS_ID is the key the pool lookup uses.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildInviteRejectReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildInviteRejectReq == null)
            {
                obj.stCSGuildInviteRejectReq = TPool.Get<CSGuildInviteRejectReq>(CSGuildInviteRejectReq.CLASS_ID);
            }
            // Whatever the nested unpack consumes from srcBuf stays consumed, so the next reader
            // the caller runs starts after this struct's bytes.
            result = obj.stCSGuildInviteRejectReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSGuildInviteRejectRes in the same two steps: obtain the field object if absent,
        /// then delegate all byte reading to its unpack.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildInviteRejectRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildInviteRejectRes == null)
            {
                obj.stCSGuildInviteRejectRes = TPool.Get<CSGuildInviteRejectRes>(CSGuildInviteRejectRes.CLASS_ID);
            }
            // This method reads no bytes itself; every byte read for this field happens inside
            // CSGuildInviteRejectRes.unpack.
            result = obj.stCSGuildInviteRejectRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Fills stCSGuildRejectReq on obj and leaves every other field of obj as it was.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildRejectReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            // Because the null test looks only at this field, a body that already holds a
            // CSGuildRejectReq makes no pool request at all.
            if (obj.stCSGuildRejectReq == null)
            {
                obj.stCSGuildRejectReq = TPool.Get<CSGuildRejectReq>(CSGuildRejectReq.CLASS_ID);
            }
            result = obj.stCSGuildRejectReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSGuildRejectRes. The returned code is the nested unpack's own result, with
        /// TDR_NO_ERROR meaning the field was read in full.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildRejectRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildRejectRes == null)
            {
                obj.stCSGuildRejectRes = TPool.Get<CSGuildRejectRes>(CSGuildRejectRes.CLASS_ID);
            }
            result = obj.stCSGuildRejectRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Targets stCSGuildAcceptReq. If obj itself is null, the first field access throws before
        /// the pool or buffer is touched.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildAcceptReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildAcceptReq == null)
            {
                obj.stCSGuildAcceptReq = TPool.Get<CSGuildAcceptReq>(CSGuildAcceptReq.CLASS_ID);
            }
            // The same srcBuf and cutVer that this method received go straight into the nested
            // call.
            result = obj.stCSGuildAcceptReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSGuildAcceptRes: pool instance on first use, then the nested unpack, whose code
        /// is returned.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildAcceptRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildAcceptRes == null)
            {
                obj.stCSGuildAcceptRes = TPool.Get<CSGuildAcceptRes>(CSGuildAcceptRes.CLASS_ID);
            }
            result = obj.stCSGuildAcceptRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSGuildNtf. Worked trace: with obj.stCSGuildNtf null, TPool.Get runs with
        /// CSGuildNtf.CLASS_ID, the result is stored, and then unpack runs on it.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildNtf == null)
            {
                obj.stCSGuildNtf = TPool.Get<CSGuildNtf>(CSGuildNtf.CLASS_ID);
            }
            // The stored instance is what gets filled, so a caller can read obj.stCSGuildNtf
            // directly after a TDR_NO_ERROR return.
            result = obj.stCSGuildNtf.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Fills stCSGuildGetApplyListReq, creating it from the pool only when the field is null.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildGetApplyListReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildGetApplyListReq == null)
            {
                obj.stCSGuildGetApplyListReq = TPool.Get<CSGuildGetApplyListReq>(CSGuildGetApplyListReq.CLASS_ID);
            }
            result = obj.stCSGuildGetApplyListReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSGuildGetApplyListRes; any size or count limits of the list live in the nested
        /// unpack, not here.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildGetApplyListRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildGetApplyListRes == null)
            {
                obj.stCSGuildGetApplyListRes = TPool.Get<CSGuildGetApplyListRes>(CSGuildGetApplyListRes.CLASS_ID);
            }
            result = obj.stCSGuildGetApplyListRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Targets stSSGuildLogin and follows the same acquire-then-unpack order as the CS readers
        /// in this class.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGuildLogin(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGuildLogin == null)
            {
                obj.stSSGuildLogin = TPool.Get<SSGuildLogin>(SSGuildLogin.CLASS_ID);
            }
            // If this unpack fails, the buffer position left behind is whatever the nested code
            // reached, and this method does not rewind it.
            result = obj.stSSGuildLogin.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSGuildGetInviteListReq into obj through the lazily pooled field.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildGetInviteListReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildGetInviteListReq == null)
            {
                obj.stCSGuildGetInviteListReq = TPool.Get<CSGuildGetInviteListReq>(CSGuildGetInviteListReq.CLASS_ID);
            }
            result = obj.stCSGuildGetInviteListReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSGuildGetInviteListRes; the instance is pooled by
        /// CSGuildGetInviteListRes.CLASS_ID on first use.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildGetInviteListRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildGetInviteListRes == null)
            {
                obj.stCSGuildGetInviteListRes = TPool.Get<CSGuildGetInviteListRes>(CSGuildGetInviteListRes.CLASS_ID);
            }
            result = obj.stCSGuildGetInviteListRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Fills stCSZombieCandidateOpenNtf. The pool step and the unpack always run in that order,
        /// and the unpack runs on every call.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSZombieCandidateOpenNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSZombieCandidateOpenNtf == null)
            {
                obj.stCSZombieCandidateOpenNtf = TPool.Get<CSZombieCandidateOpenNtf>(CSZombieCandidateOpenNtf.CLASS_ID);
            }
            result = obj.stCSZombieCandidateOpenNtf.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSZombieCandidateNumNtf; its result code goes back to the caller without change.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSZombieCandidateNumNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSZombieCandidateNumNtf == null)
            {
                obj.stCSZombieCandidateNumNtf = TPool.Get<CSZombieCandidateNumNtf>(CSZombieCandidateNumNtf.CLASS_ID);
            }
            result = obj.stCSZombieCandidateNumNtf.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Targets stCSZombieCandidateReq: it obtains the field object if needed, then hands srcBuf
        /// and cutVer to its unpack.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSZombieCandidateReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSZombieCandidateReq == null)
            {
                obj.stCSZombieCandidateReq = TPool.Get<CSZombieCandidateReq>(CSZombieCandidateReq.CLASS_ID);
            }
            result = obj.stCSZombieCandidateReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSZombieCandidateRsp; repeated reads into the same body reuse the object already
        /// held in that field.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSZombieCandidateRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSZombieCandidateRsp == null)
            {
                obj.stCSZombieCandidateRsp = TPool.Get<CSZombieCandidateRsp>(CSZombieCandidateRsp.CLASS_ID);
            }
            result = obj.stCSZombieCandidateRsp.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Fills stGSGetNewbieReq, drawing a GSGetNewbieReq from the pool keyed by its CLASS_ID
        /// when the field is empty.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSGetNewbieReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetNewbieReq == null)
            {
                obj.stGSGetNewbieReq = TPool.Get<GSGetNewbieReq>(GSGetNewbieReq.CLASS_ID);
            }
            result = obj.stGSGetNewbieReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stGSGetNewbieRes in the same acquire-then-unpack pattern.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSGetNewbieRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetNewbieRes == null)
            {
                obj.stGSGetNewbieRes = TPool.Get<GSGetNewbieRes>(GSGetNewbieRes.CLASS_ID);
            }
            result = obj.stGSGetNewbieRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Targets stGSShopBuyBoxReq. Any bounds checks on its contents belong to
        /// GSShopBuyBoxReq.unpack.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSShopBuyBoxReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSShopBuyBoxReq == null)
            {
                obj.stGSShopBuyBoxReq = TPool.Get<GSShopBuyBoxReq>(GSShopBuyBoxReq.CLASS_ID);
            }
            result = obj.stGSShopBuyBoxReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stGSShopBuyBoxRes and returns the nested unpack's code as this method's result.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSShopBuyBoxRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSShopBuyBoxRes == null)
            {
                obj.stGSShopBuyBoxRes = TPool.Get<GSShopBuyBoxRes>(GSShopBuyBoxRes.CLASS_ID);
            }
            result = obj.stGSShopBuyBoxRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Fills stGSGetShopBoxStatusReq; only this field of obj changes.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSGetShopBoxStatusReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetShopBoxStatusReq == null)
            {
                obj.stGSGetShopBoxStatusReq = TPool.Get<GSGetShopBoxStatusReq>(GSGetShopBoxStatusReq.CLASS_ID);
            }
            result = obj.stGSGetShopBoxStatusReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stGSGetShopBoxStatusRes, creating the instance from the pool on first use.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSGetShopBoxStatusRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetShopBoxStatusRes == null)
            {
                obj.stGSGetShopBoxStatusRes = TPool.Get<GSGetShopBoxStatusRes>(GSGetShopBoxStatusRes.CLASS_ID);
            }
            result = obj.stGSGetShopBoxStatusRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Targets stSSGuildMemberReport: the field is pooled if null, then unpacked from the
        /// shared buffer by reference.
        /// </summary>
        private static TdrError.ErrorType unpack_stSSGuildMemberReport(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSSGuildMemberReport == null)
            {
                obj.stSSGuildMemberReport = TPool.Get<SSGuildMemberReport>(SSGuildMemberReport.CLASS_ID);
            }
            result = obj.stSSGuildMemberReport.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSTeammatePositionNtf; the nested unpack decides how many bytes are consumed.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSTeammatePositionNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSTeammatePositionNtf == null)
            {
                obj.stCSTeammatePositionNtf = TPool.Get<CSTeammatePositionNtf>(CSTeammatePositionNtf.CLASS_ID);
            }
            result = obj.stCSTeammatePositionNtf.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Fills stCSGuildActiveConfNtf and returns TDR_NO_ERROR only when its unpack does.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildActiveConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildActiveConfNtf == null)
            {
                obj.stCSGuildActiveConfNtf = TPool.Get<CSGuildActiveConfNtf>(CSGuildActiveConfNtf.CLASS_ID);
            }
            result = obj.stCSGuildActiveConfNtf.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stCSSessionNameNtf. Any string length checks happen inside the nested unpack, not
        /// in this method.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSSessionNameNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSessionNameNtf == null)
            {
                obj.stCSSessionNameNtf = TPool.Get<CSSessionNameNtf>(CSSessionNameNtf.CLASS_ID);
            }
            result = obj.stCSSessionNameNtf.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Targets stCSGuildRedPointNtf in the usual two steps.
        /// </summary>
        private static TdrError.ErrorType unpack_stCSGuildRedPointNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGuildRedPointNtf == null)
            {
                obj.stCSGuildRedPointNtf = TPool.Get<CSGuildRedPointNtf>(CSGuildRedPointNtf.CLASS_ID);
            }
            result = obj.stCSGuildRedPointNtf.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stGSReqChangeNickName into obj, pooling a GSReqChangeNickName the first time.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSReqChangeNickName(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqChangeNickName == null)
            {
                obj.stGSReqChangeNickName = TPool.Get<GSReqChangeNickName>(GSReqChangeNickName.CLASS_ID);
            }
            result = obj.stGSReqChangeNickName.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Fills stGSRspChangeNickName; cutVer reaches the nested reader unchanged.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSRspChangeNickName(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspChangeNickName == null)
            {
                obj.stGSRspChangeNickName = TPool.Get<GSRspChangeNickName>(GSRspChangeNickName.CLASS_ID);
            }
            result = obj.stGSRspChangeNickName.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stGSReqBoundTips with the shared acquire-then-unpack order.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSReqBoundTips(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSReqBoundTips == null)
            {
                obj.stGSReqBoundTips = TPool.Get<GSReqBoundTips>(GSReqBoundTips.CLASS_ID);
            }
            result = obj.stGSReqBoundTips.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Targets stGSRspBoundTips and returns its unpack result.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSRspBoundTips(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSRspBoundTips == null)
            {
                obj.stGSRspBoundTips = TPool.Get<GSRspBoundTips>(GSRspBoundTips.CLASS_ID);
            }
            result = obj.stGSRspBoundTips.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stGSGachaConfInfo; an existing instance in the field is reused rather than
        /// replaced.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSGachaConfInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGachaConfInfo == null)
            {
                obj.stGSGachaConfInfo = TPool.Get<GSGachaConfInfo>(GSGachaConfInfo.CLASS_ID);
            }
            result = obj.stGSGachaConfInfo.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Fills stGSPushSettingReq, pooled by GSPushSettingReq.CLASS_ID when null.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSPushSettingReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPushSettingReq == null)
            {
                obj.stGSPushSettingReq = TPool.Get<GSPushSettingReq>(GSPushSettingReq.CLASS_ID);
            }
            result = obj.stGSPushSettingReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stGSPushSettingRes through the same lazy pooling.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSPushSettingRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPushSettingRes == null)
            {
                obj.stGSPushSettingRes = TPool.Get<GSPushSettingRes>(GSPushSettingRes.CLASS_ID);
            }
            result = obj.stGSPushSettingRes.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Targets stGSPushSettingNtf: it obtains the field object, unpacks it, and passes the
        /// result back.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSPushSettingNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPushSettingNtf == null)
            {
                obj.stGSPushSettingNtf = TPool.Get<GSPushSettingNtf>(GSPushSettingNtf.CLASS_ID);
            }
            result = obj.stGSPushSettingNtf.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Reads stGSGetGuildAwardReq, the last field handled here, with the same pooling, buffer
        /// and version handling as every method above.
        /// </summary>
        private static TdrError.ErrorType unpack_stGSGetGuildAwardReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            var result = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetGuildAwardReq == null)
            {
                obj.stGSGetGuildAwardReq = TPool.Get<GSGetGuildAwardReq>(GSGetGuildAwardReq.CLASS_ID);
            }
            // srcBuf is left wherever GSGetGuildAwardReq.unpack stops, for the caller's next read.
            result = obj.stGSGetGuildAwardReq.unpack(ref srcBuf, cutVer);
            if (result != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return result;
            }
            return result;
        }
    }
}
