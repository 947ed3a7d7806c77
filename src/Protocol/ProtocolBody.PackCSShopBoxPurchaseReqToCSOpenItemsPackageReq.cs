/*
 * Serializes one chosen member of a ProtocolBody into a TdrWriteBuf, with one private static
 * helper per member field. Each helper takes the same path: it reads only its own field from the
 * passed obj, returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL without touching the buffer when that
 * field is null, and otherwise hands the buffer and cutVer to that field's own pack method and
 * returns its error code unchanged. Nothing is stored here; the only things shared are the
 * caller's buffer, passed by ref, and cutVer, which is forwarded without being checked or altered.
 * All helpers have one signature, so they are interchangeable from a caller's side.
 */
using tsf4g_tdr_csharp;
using System.Runtime.InteropServices;

namespace Protocol {
	public unsafe partial class ProtocolBody : WTdrObject {
        /// <summary>
        /// Packs obj.stCSShopBoxPurchaseReq. For example, with that field null the result is
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL and destBuf is left as it was; with it set and its
        /// pack reporting TDR_NO_ERROR, the result is TDR_NO_ERROR.
        /// </summary>
        private static TdrError.ErrorType pack_stCSShopBoxPurchaseReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            // The initial TDR_NO_ERROR is never returned as such: the null branch returns a
            // constant, and every other path overwrites iRet with the nested pack result first.
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // The null check comes before any write, so a missing field yields an error code
            // instead of a NullReferenceException, and this helper adds no bytes to destBuf in
            // that case.
            if(null == obj.stCSShopBoxPurchaseReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // destBuf is forwarded by ref, so any change the nested pack makes to the caller's
            // buffer variable carries back out; cutVer goes through unchanged.
            iRet = obj.stCSShopBoxPurchaseReq.pack(ref destBuf, cutVer);
            // This branch and the fall-through both return iRet, so the helper's result is exactly
            // the code the nested pack produced, success or failure.
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSShopBoxPurchaseRsp; only this one field is read, so whether other members of
        /// obj are also set has no effect on what is written here.
        /// </summary>
        private static TdrError.ErrorType pack_stCSShopBoxPurchaseRsp (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSShopBoxPurchaseRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSShopBoxPurchaseRsp.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSShopBoxStatNtf with the same null-check-then-delegate order as the helper
        /// above.
        /// </summary>
        private static TdrError.ErrorType pack_stCSShopBoxStatNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSShopBoxStatNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSShopBoxStatNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSNoticeMessageNtf; a failing nested pack is neither retried nor wrapped, its
        /// error code goes straight back to the caller.
        /// </summary>
        private static TdrError.ErrorType pack_stCSNoticeMessageNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSNoticeMessageNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSNoticeMessageNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSRecvMonthlyCardDailyAwardReq. obj must not be null: it is dereferenced without
        /// a guard, and only the field it holds is checked.
        /// </summary>
        private static TdrError.ErrorType pack_stCSRecvMonthlyCardDailyAwardReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSRecvMonthlyCardDailyAwardReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSRecvMonthlyCardDailyAwardReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSRecvMonthlyCardDailyAwardRes; the layout of the bytes written is decided
        /// entirely by that field's own pack, not by this helper.
        /// </summary>
        private static TdrError.ErrorType pack_stCSRecvMonthlyCardDailyAwardRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSRecvMonthlyCardDailyAwardRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSRecvMonthlyCardDailyAwardRes.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSRecvMonthlyCardPayAwardReq, returning the field-null error before any call
        /// when the field is unset.
        /// </summary>
        private static TdrError.ErrorType pack_stCSRecvMonthlyCardPayAwardReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSRecvMonthlyCardPayAwardReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSRecvMonthlyCardPayAwardReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSRecvMonthlyCardPayAwardRes by delegating to its pack with the same buffer and
        /// cutVer the caller supplied.
        /// </summary>
        private static TdrError.ErrorType pack_stCSRecvMonthlyCardPayAwardRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSRecvMonthlyCardPayAwardRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSRecvMonthlyCardPayAwardRes.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSNewPlayerCarnivalNtf; no length prefix or tag is written here, so any framing
        /// must come from the nested pack or the caller.
        /// </summary>
        private static TdrError.ErrorType pack_stGSNewPlayerCarnivalNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSNewPlayerCarnivalNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSNewPlayerCarnivalNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSNewPlayerCarnivalSubNtf, again reading only that field of obj.
        /// </summary>
        private static TdrError.ErrorType pack_stGSNewPlayerCarnivalSubNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSNewPlayerCarnivalSubNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSNewPlayerCarnivalSubNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSTPayRefreshReq; the method is static and takes obj explicitly, so it uses no
        /// instance state besides that one field.
        /// </summary>
        private static TdrError.ErrorType pack_stCSTPayRefreshReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSTPayRefreshReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSTPayRefreshReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSTPayRefreshRsp with the same contract: null field gives the field-null error,
        /// otherwise the nested pack's result.
        /// </summary>
        private static TdrError.ErrorType pack_stCSTPayRefreshRsp (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSTPayRefreshRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSTPayRefreshRsp.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSPointsShopConfNtf; cutVer is not compared with anything here, so every version
        /// decision happens inside the nested pack.
        /// </summary>
        private static TdrError.ErrorType pack_stCSPointsShopConfNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSPointsShopConfNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSPointsShopConfNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSMonthlyCardAwardInfoNtf following the shared null-then-delegate sequence.
        /// </summary>
        private static TdrError.ErrorType pack_stCSMonthlyCardAwardInfoNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSMonthlyCardAwardInfoNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSMonthlyCardAwardInfoNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSFirstTopUpNtf. With the field set and its pack returning an error, that same
        /// error value is what this helper returns.
        /// </summary>
        private static TdrError.ErrorType pack_stGSFirstTopUpNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSFirstTopUpNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSFirstTopUpNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSFirstTopUpSubNtf; destBuf is not inspected or reset here before delegating.
        /// </summary>
        private static TdrError.ErrorType pack_stGSFirstTopUpSubNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSFirstTopUpSubNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSFirstTopUpSubNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSFirstTopUpDisplayNtf, guarding only against a null field.
        /// </summary>
        private static TdrError.ErrorType pack_stGSFirstTopUpDisplayNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSFirstTopUpDisplayNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSFirstTopUpDisplayNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSFirstTopUpClickReq; the order matters, because calling pack before the null
        /// check would throw on an unset field.
        /// </summary>
        private static TdrError.ErrorType pack_stGSFirstTopUpClickReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSFirstTopUpClickReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSFirstTopUpClickReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSFirstTopUpClickRsp and passes its result through untouched.
        /// </summary>
        private static TdrError.ErrorType pack_stGSFirstTopUpClickRsp (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSFirstTopUpClickRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSFirstTopUpClickRsp.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSShopAdNtf; like the rest, it writes nothing itself and relies on the field's
        /// pack for all output.
        /// </summary>
        private static TdrError.ErrorType pack_stGSShopAdNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSShopAdNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSShopAdNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSGameMoneyExchangeReq with the same buffer and version handed straight down.
        /// </summary>
        private static TdrError.ErrorType pack_stCSGameMoneyExchangeReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSGameMoneyExchangeReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGameMoneyExchangeReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSGameMoneyExchangeRsp; a null field is reported, not skipped, so the caller
        /// sees a failure rather than an empty body.
        /// </summary>
        private static TdrError.ErrorType pack_stCSGameMoneyExchangeRsp (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSGameMoneyExchangeRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGameMoneyExchangeRsp.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSHotItemBoxConfNtf following the shared pattern.
        /// </summary>
        private static TdrError.ErrorType pack_stCSHotItemBoxConfNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSHotItemBoxConfNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSHotItemBoxConfNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSHotItemBoxStatNtf, reading only that member of obj.
        /// </summary>
        private static TdrError.ErrorType pack_stCSHotItemBoxStatNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSHotItemBoxStatNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSHotItemBoxStatNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSGetHotItemBoxAwardReq; the field-null error is the only code this helper
        /// creates on its own, every other result comes from the nested pack.
        /// </summary>
        private static TdrError.ErrorType pack_stCSGetHotItemBoxAwardReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSGetHotItemBoxAwardReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGetHotItemBoxAwardReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSGetHotItemBoxAwardRsp by delegating to its pack once.
        /// </summary>
        private static TdrError.ErrorType pack_stCSGetHotItemBoxAwardRsp (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSGetHotItemBoxAwardRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGetHotItemBoxAwardRsp.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSPlayerReportReq; returning early on null keeps the nested pack from ever being
        /// called on a missing value.
        /// </summary>
        private static TdrError.ErrorType pack_stCSPlayerReportReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSPlayerReportReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSPlayerReportReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSPlayerReportRsp with the same contract as the helpers above.
        /// </summary>
        private static TdrError.ErrorType pack_stCSPlayerReportRsp (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSPlayerReportRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The nested pack receives the caller's buffer variable itself, not a copy, because of
            // the ref parameter.
            iRet = obj.stCSPlayerReportRsp.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSGuildWishNtf, checking for null before any write.
        /// </summary>
        private static TdrError.ErrorType pack_stCSGuildWishNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSGuildWishNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGuildWishNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSSendGuildWishReq; cutVer is forwarded as is, with no default or clamping
        /// applied.
        /// </summary>
        private static TdrError.ErrorType pack_stCSSendGuildWishReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSSendGuildWishReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSSendGuildWishReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSSendGuildWishRsp and returns the nested pack's code directly.
        /// </summary>
        private static TdrError.ErrorType pack_stCSSendGuildWishRsp (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSSendGuildWishRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSSendGuildWishRsp.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSReadGuildDonateNtf following the shared null-then-delegate order.
        /// </summary>
        private static TdrError.ErrorType pack_stCSReadGuildDonateNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSReadGuildDonateNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSReadGuildDonateNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSDonateGuildWishReq; nothing here catches exceptions, so any the nested pack
        /// throws propagates to the caller.
        /// </summary>
        private static TdrError.ErrorType pack_stCSDonateGuildWishReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSDonateGuildWishReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSDonateGuildWishReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSDonateGuildWishRsp, reading only that one field.
        /// </summary>
        private static TdrError.ErrorType pack_stCSDonateGuildWishRsp (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSDonateGuildWishRsp) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSDonateGuildWishRsp.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSGuildWishItemNtf with the same field-null guard.
        /// </summary>
        private static TdrError.ErrorType pack_stCSGuildWishItemNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSGuildWishItemNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGuildWishItemNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSGetMCInfoReq by handing the buffer and cutVer to its pack.
        /// </summary>
        private static TdrError.ErrorType pack_stCSGetMCInfoReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSGetMCInfoReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGetMCInfoReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSGetMCInfoRes; the error from its pack is returned as is, not mapped to another
        /// code.
        /// </summary>
        private static TdrError.ErrorType pack_stCSGetMCInfoRes (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSGetMCInfoRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGetMCInfoRes.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stAttrItemFirstGetNtf; a null field gives TDR_ERR_UNION_SELECTE_FIELD_IS_NULL
        /// before the buffer is touched.
        /// </summary>
        private static TdrError.ErrorType pack_stAttrItemFirstGetNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stAttrItemFirstGetNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stAttrItemFirstGetNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stGSShopInfoNotifyRewrite following the shared pattern.
        /// </summary>
        private static TdrError.ErrorType pack_stGSShopInfoNotifyRewrite (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stGSShopInfoNotifyRewrite) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSShopInfoNotifyRewrite.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSItemsPackageConfNtf, delegating once to its pack.
        /// </summary>
        private static TdrError.ErrorType pack_stCSItemsPackageConfNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSItemsPackageConfNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSItemsPackageConfNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stBattleIndexChoseNtf; like every helper here it is private, so it can only be
        /// reached from within ProtocolBody.
        /// </summary>
        private static TdrError.ErrorType pack_stBattleIndexChoseNtf (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stBattleIndexChoseNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBattleIndexChoseNtf.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
        /// <summary>
        /// Packs stCSOpenItemsPackageReq, the last helper here, with the same contract: null field
        /// gives the field-null error, otherwise the nested pack's result.
        /// </summary>
        private static TdrError.ErrorType pack_stCSOpenItemsPackageReq (ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if(null == obj.stCSOpenItemsPackageReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // As with the other helpers, the buffer passed here is the caller's own, so a
            // successful pack leaves it holding this field's serialized form.
            iRet = obj.stCSOpenItemsPackageReq.pack(ref destBuf, cutVer);
            if(TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }
            return iRet;
        }
    }
}
