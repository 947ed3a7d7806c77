/*
 * Resolves a numeric selector to the ProtocolBody member that carries the message for that
 * selector, taking an instance from TPool the first time a member is requested. The static
 * select12 receives the owning ProtocolBody and the selector. Each of the 40 consecutive selectors
 * from 8329 to 8368 is bound to its own field of obj. A matched field that is still null is filled
 * from the pool and written back into obj, so later calls with the same selector return that field
 * without another pool fetch. Selectors outside that range yield null and leave obj untouched.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol {
	public partial class ProtocolBody : WTdrObject{
		/// <summary>
		/// Returns the member bound to selector, creating it on first use. obj is dereferenced in
		/// every matched case, so a null obj throws NullReferenceException for any selector from
		/// 8329 to 8368, while an unmatched selector returns null before obj is read. The result is
		/// typed only as tsf4g_csharp_interface, so a caller that needs the concrete message must
		/// cast to the type belonging to that selector.
		/// </summary>
		private static tsf4g_csharp_interface select12(ProtocolBody obj, Int64 selector){
			// The selector is Int64 while every label lies between 8329 and 8368, so large or
			// negative values are compared without truncation and simply fall to default.
			switch (selector)
			{
					// Example: with selector 8329 and stCSShopBoxPreviewNtf null, the outer test
					// is true and the inner null test is true, so TPool.Get supplies an instance,
					// it is stored in obj, and that stored value is returned. A second call with
					// 8329 finds the field non-null and returns it straight away.
					case 8329:
					{
						// GetType compares the exact runtime type, so this block is entered both
						// when the field is null and when it holds any other type, a subclass
						// included; only the null test inside acts on the field.
						if ((obj.stCSShopBoxPreviewNtf == null)
								|| (obj.stCSShopBoxPreviewNtf.GetType() != typeof(CSShopBoxPreviewNtf)))
						{
							// Only a null field is replaced; an existing value keeps whatever
							// state it already holds, since nothing in this method resets it.
							if (obj.stCSShopBoxPreviewNtf == null) {
								// TPool.Get is keyed by the type's CLASS_ID; its cast assumes the
								// pool hands back an instance of the requested type for that id.
								obj.stCSShopBoxPreviewNtf = TPool.Get<CSShopBoxPreviewNtf>(CSShopBoxPreviewNtf.CLASS_ID);
							}
						}
						// The field is read after the assignment, so the caller gets the value now
						// held by obj rather than a separate local.
						return obj.stCSShopBoxPreviewNtf;
					}

					// Selector 8330 follows the same three steps as 8329: null test, pool fetch
					// keyed by that type's CLASS_ID, then return of the field.
					case 8330:
					{
						if ((obj.stCSShopBoxConfNtf == null)
								|| (obj.stCSShopBoxConfNtf.GetType() != typeof(CSShopBoxConfNtf)))
						{
							if (obj.stCSShopBoxConfNtf == null) {
								// In each case the generic argument and the CLASS_ID must name the
								// same type; a new case added to this switch needs both of them
								// changed together with the field and the typeof check.
								obj.stCSShopBoxConfNtf = TPool.Get<CSShopBoxConfNtf>(CSShopBoxConfNtf.CLASS_ID);
							}
						}
						return obj.stCSShopBoxConfNtf;
					}

					// 8331 and 8332 bind a request field and its response field to neighbouring
					// selectors; the same Req/Rsp or Req/Res pairing recurs further down, for
					// example at 8335/8336 and 8351/8352.
					case 8331:
					{
						if ((obj.stCSShopBoxPurchaseReq == null)
								|| (obj.stCSShopBoxPurchaseReq.GetType() != typeof(CSShopBoxPurchaseReq)))
						{
							if (obj.stCSShopBoxPurchaseReq == null) {
								// The request field is created here on first access, so obj needs
								// no prior setup of this member before the first call with 8331.
								obj.stCSShopBoxPurchaseReq = TPool.Get<CSShopBoxPurchaseReq>(CSShopBoxPurchaseReq.CLASS_ID);
							}
						}
						return obj.stCSShopBoxPurchaseReq;
					}

					case 8332:
					{
						if ((obj.stCSShopBoxPurchaseRsp == null)
								|| (obj.stCSShopBoxPurchaseRsp.GetType() != typeof(CSShopBoxPurchaseRsp)))
						{
							if (obj.stCSShopBoxPurchaseRsp == null) {
								obj.stCSShopBoxPurchaseRsp = TPool.Get<CSShopBoxPurchaseRsp>(CSShopBoxPurchaseRsp.CLASS_ID);
							}
						}
						return obj.stCSShopBoxPurchaseRsp;
					}

					case 8333:
					{
						if ((obj.stCSShopBoxStatNtf == null)
								|| (obj.stCSShopBoxStatNtf.GetType() != typeof(CSShopBoxStatNtf)))
						{
							if (obj.stCSShopBoxStatNtf == null) {
								obj.stCSShopBoxStatNtf = TPool.Get<CSShopBoxStatNtf>(CSShopBoxStatNtf.CLASS_ID);
							}
						}
						return obj.stCSShopBoxStatNtf;
					}

					case 8334:
					{
						if ((obj.stCSNoticeMessageNtf == null)
								|| (obj.stCSNoticeMessageNtf.GetType() != typeof(CSNoticeMessageNtf)))
						{
							if (obj.stCSNoticeMessageNtf == null) {
								obj.stCSNoticeMessageNtf = TPool.Get<CSNoticeMessageNtf>(CSNoticeMessageNtf.CLASS_ID);
							}
						}
						return obj.stCSNoticeMessageNtf;
					}

					// Worked offset: 8335 is the seventh label, 6 above the first one at 8329, and
					// maps to stCSRecvMonthlyCardDailyAwardReq. The labels have no gaps between
					// 8329 and 8368, so every integer in that span selects a field.
					case 8335:
					{
						if ((obj.stCSRecvMonthlyCardDailyAwardReq == null)
								|| (obj.stCSRecvMonthlyCardDailyAwardReq.GetType() != typeof(CSRecvMonthlyCardDailyAwardReq)))
						{
							if (obj.stCSRecvMonthlyCardDailyAwardReq == null) {
								obj.stCSRecvMonthlyCardDailyAwardReq = TPool.Get<CSRecvMonthlyCardDailyAwardReq>(CSRecvMonthlyCardDailyAwardReq.CLASS_ID);
							}
						}
						return obj.stCSRecvMonthlyCardDailyAwardReq;
					}

					case 8336:
					{
						if ((obj.stCSRecvMonthlyCardDailyAwardRes == null)
								|| (obj.stCSRecvMonthlyCardDailyAwardRes.GetType() != typeof(CSRecvMonthlyCardDailyAwardRes)))
						{
							if (obj.stCSRecvMonthlyCardDailyAwardRes == null) {
								obj.stCSRecvMonthlyCardDailyAwardRes = TPool.Get<CSRecvMonthlyCardDailyAwardRes>(CSRecvMonthlyCardDailyAwardRes.CLASS_ID);
							}
						}
						return obj.stCSRecvMonthlyCardDailyAwardRes;
					}

					case 8337:
					{
						if ((obj.stCSRecvMonthlyCardPayAwardReq == null)
								|| (obj.stCSRecvMonthlyCardPayAwardReq.GetType() != typeof(CSRecvMonthlyCardPayAwardReq)))
						{
							if (obj.stCSRecvMonthlyCardPayAwardReq == null) {
								obj.stCSRecvMonthlyCardPayAwardReq = TPool.Get<CSRecvMonthlyCardPayAwardReq>(CSRecvMonthlyCardPayAwardReq.CLASS_ID);
							}
						}
						return obj.stCSRecvMonthlyCardPayAwardReq;
					}

					case 8338:
					{
						if ((obj.stCSRecvMonthlyCardPayAwardRes == null)
								|| (obj.stCSRecvMonthlyCardPayAwardRes.GetType() != typeof(CSRecvMonthlyCardPayAwardRes)))
						{
							if (obj.stCSRecvMonthlyCardPayAwardRes == null) {
								obj.stCSRecvMonthlyCardPayAwardRes = TPool.Get<CSRecvMonthlyCardPayAwardRes>(CSRecvMonthlyCardPayAwardRes.CLASS_ID);
							}
						}
						return obj.stCSRecvMonthlyCardPayAwardRes;
					}

					case 8339:
					{
						// Some fields here start with stGS rather than stCS, as
						// stGSNewPlayerCarnivalNtf at 8339 does; the prefix has no effect on
						// dispatch, which depends only on the selector value.
						if ((obj.stGSNewPlayerCarnivalNtf == null)
								|| (obj.stGSNewPlayerCarnivalNtf.GetType() != typeof(GSNewPlayerCarnivalNtf)))
						{
							if (obj.stGSNewPlayerCarnivalNtf == null) {
								obj.stGSNewPlayerCarnivalNtf = TPool.Get<GSNewPlayerCarnivalNtf>(GSNewPlayerCarnivalNtf.CLASS_ID);
							}
						}
						return obj.stGSNewPlayerCarnivalNtf;
					}

					case 8340:
					{
						if ((obj.stGSNewPlayerCarnivalSubNtf == null)
								|| (obj.stGSNewPlayerCarnivalSubNtf.GetType() != typeof(GSNewPlayerCarnivalSubNtf)))
						{
							if (obj.stGSNewPlayerCarnivalSubNtf == null) {
								obj.stGSNewPlayerCarnivalSubNtf = TPool.Get<GSNewPlayerCarnivalSubNtf>(GSNewPlayerCarnivalSubNtf.CLASS_ID);
							}
						}
						return obj.stGSNewPlayerCarnivalSubNtf;
					}

					case 8341:
					{
						// 8341 and 8342 form another request/response pair, and each side is
						// fetched from the pool independently when first requested.
						if ((obj.stCSTPayRefreshReq == null)
								|| (obj.stCSTPayRefreshReq.GetType() != typeof(CSTPayRefreshReq)))
						{
							if (obj.stCSTPayRefreshReq == null) {
								obj.stCSTPayRefreshReq = TPool.Get<CSTPayRefreshReq>(CSTPayRefreshReq.CLASS_ID);
							}
						}
						return obj.stCSTPayRefreshReq;
					}

					case 8342:
					{
						if ((obj.stCSTPayRefreshRsp == null)
								|| (obj.stCSTPayRefreshRsp.GetType() != typeof(CSTPayRefreshRsp)))
						{
							if (obj.stCSTPayRefreshRsp == null) {
								obj.stCSTPayRefreshRsp = TPool.Get<CSTPayRefreshRsp>(CSTPayRefreshRsp.CLASS_ID);
							}
						}
						return obj.stCSTPayRefreshRsp;
					}

					case 8343:
					{
						if ((obj.stCSPointsShopConfNtf == null)
								|| (obj.stCSPointsShopConfNtf.GetType() != typeof(CSPointsShopConfNtf)))
						{
							if (obj.stCSPointsShopConfNtf == null) {
								obj.stCSPointsShopConfNtf = TPool.Get<CSPointsShopConfNtf>(CSPointsShopConfNtf.CLASS_ID);
							}
						}
						return obj.stCSPointsShopConfNtf;
					}

					case 8344:
					{
						if ((obj.stCSMonthlyCardAwardInfoNtf == null)
								|| (obj.stCSMonthlyCardAwardInfoNtf.GetType() != typeof(CSMonthlyCardAwardInfoNtf)))
						{
							if (obj.stCSMonthlyCardAwardInfoNtf == null) {
								obj.stCSMonthlyCardAwardInfoNtf = TPool.Get<CSMonthlyCardAwardInfoNtf>(CSMonthlyCardAwardInfoNtf.CLASS_ID);
							}
						}
						return obj.stCSMonthlyCardAwardInfoNtf;
					}

					case 8345:
					{
						// 8345 through 8349 bind five consecutive stGSFirstTopUp fields. Each has
						// its own null test, so requesting one of them does not create the others.
						if ((obj.stGSFirstTopUpNtf == null)
								|| (obj.stGSFirstTopUpNtf.GetType() != typeof(GSFirstTopUpNtf)))
						{
							if (obj.stGSFirstTopUpNtf == null) {
								obj.stGSFirstTopUpNtf = TPool.Get<GSFirstTopUpNtf>(GSFirstTopUpNtf.CLASS_ID);
							}
						}
						return obj.stGSFirstTopUpNtf;
					}

					case 8346:
					{
						if ((obj.stGSFirstTopUpSubNtf == null)
								|| (obj.stGSFirstTopUpSubNtf.GetType() != typeof(GSFirstTopUpSubNtf)))
						{
							if (obj.stGSFirstTopUpSubNtf == null) {
								obj.stGSFirstTopUpSubNtf = TPool.Get<GSFirstTopUpSubNtf>(GSFirstTopUpSubNtf.CLASS_ID);
							}
						}
						return obj.stGSFirstTopUpSubNtf;
					}

					case 8347:
					{
						if ((obj.stGSFirstTopUpDisplayNtf == null)
								|| (obj.stGSFirstTopUpDisplayNtf.GetType() != typeof(GSFirstTopUpDisplayNtf)))
						{
							if (obj.stGSFirstTopUpDisplayNtf == null) {
								obj.stGSFirstTopUpDisplayNtf = TPool.Get<GSFirstTopUpDisplayNtf>(GSFirstTopUpDisplayNtf.CLASS_ID);
							}
						}
						return obj.stGSFirstTopUpDisplayNtf;
					}

					case 8348:
					{
						if ((obj.stGSFirstTopUpClickReq == null)
								|| (obj.stGSFirstTopUpClickReq.GetType() != typeof(GSFirstTopUpClickReq)))
						{
							if (obj.stGSFirstTopUpClickReq == null) {
								obj.stGSFirstTopUpClickReq = TPool.Get<GSFirstTopUpClickReq>(GSFirstTopUpClickReq.CLASS_ID);
							}
						}
						return obj.stGSFirstTopUpClickReq;
					}

					case 8349:
					{
						if ((obj.stGSFirstTopUpClickRsp == null)
								|| (obj.stGSFirstTopUpClickRsp.GetType() != typeof(GSFirstTopUpClickRsp)))
						{
							if (obj.stGSFirstTopUpClickRsp == null) {
								obj.stGSFirstTopUpClickRsp = TPool.Get<GSFirstTopUpClickRsp>(GSFirstTopUpClickRsp.CLASS_ID);
							}
						}
						return obj.stGSFirstTopUpClickRsp;
					}

					case 8350:
					{
						if ((obj.stGSShopAdNtf == null)
								|| (obj.stGSShopAdNtf.GetType() != typeof(GSShopAdNtf)))
						{
							if (obj.stGSShopAdNtf == null) {
								obj.stGSShopAdNtf = TPool.Get<GSShopAdNtf>(GSShopAdNtf.CLASS_ID);
							}
						}
						return obj.stGSShopAdNtf;
					}

					case 8351:
					{
						// Each case writes only its own field, so obj can accumulate several
						// pooled members over successive calls with different selectors; nothing
						// in this method clears a field once it is set.
						if ((obj.stCSGameMoneyExchangeReq == null)
								|| (obj.stCSGameMoneyExchangeReq.GetType() != typeof(CSGameMoneyExchangeReq)))
						{
							if (obj.stCSGameMoneyExchangeReq == null) {
								obj.stCSGameMoneyExchangeReq = TPool.Get<CSGameMoneyExchangeReq>(CSGameMoneyExchangeReq.CLASS_ID);
							}
						}
						return obj.stCSGameMoneyExchangeReq;
					}

					case 8352:
					{
						if ((obj.stCSGameMoneyExchangeRsp == null)
								|| (obj.stCSGameMoneyExchangeRsp.GetType() != typeof(CSGameMoneyExchangeRsp)))
						{
							if (obj.stCSGameMoneyExchangeRsp == null) {
								obj.stCSGameMoneyExchangeRsp = TPool.Get<CSGameMoneyExchangeRsp>(CSGameMoneyExchangeRsp.CLASS_ID);
							}
						}
						return obj.stCSGameMoneyExchangeRsp;
					}

					case 8353:
					{
						if ((obj.stCSHotItemBoxConfNtf == null)
								|| (obj.stCSHotItemBoxConfNtf.GetType() != typeof(CSHotItemBoxConfNtf)))
						{
							if (obj.stCSHotItemBoxConfNtf == null) {
								obj.stCSHotItemBoxConfNtf = TPool.Get<CSHotItemBoxConfNtf>(CSHotItemBoxConfNtf.CLASS_ID);
							}
						}
						return obj.stCSHotItemBoxConfNtf;
					}

					case 8354:
					{
						if ((obj.stCSHotItemBoxStatNtf == null)
								|| (obj.stCSHotItemBoxStatNtf.GetType() != typeof(CSHotItemBoxStatNtf)))
						{
							if (obj.stCSHotItemBoxStatNtf == null) {
								obj.stCSHotItemBoxStatNtf = TPool.Get<CSHotItemBoxStatNtf>(CSHotItemBoxStatNtf.CLASS_ID);
							}
						}
						return obj.stCSHotItemBoxStatNtf;
					}

					case 8355:
					{
						if ((obj.stCSGetHotItemBoxAwardReq == null)
								|| (obj.stCSGetHotItemBoxAwardReq.GetType() != typeof(CSGetHotItemBoxAwardReq)))
						{
							if (obj.stCSGetHotItemBoxAwardReq == null) {
								obj.stCSGetHotItemBoxAwardReq = TPool.Get<CSGetHotItemBoxAwardReq>(CSGetHotItemBoxAwardReq.CLASS_ID);
							}
						}
						return obj.stCSGetHotItemBoxAwardReq;
					}

					case 8356:
					{
						if ((obj.stCSGetHotItemBoxAwardRsp == null)
								|| (obj.stCSGetHotItemBoxAwardRsp.GetType() != typeof(CSGetHotItemBoxAwardRsp)))
						{
							if (obj.stCSGetHotItemBoxAwardRsp == null) {
								obj.stCSGetHotItemBoxAwardRsp = TPool.Get<CSGetHotItemBoxAwardRsp>(CSGetHotItemBoxAwardRsp.CLASS_ID);
							}
						}
						return obj.stCSGetHotItemBoxAwardRsp;
					}

					case 8357:
					{
						if ((obj.stCSPlayerReportReq == null)
								|| (obj.stCSPlayerReportReq.GetType() != typeof(CSPlayerReportReq)))
						{
							if (obj.stCSPlayerReportReq == null) {
								obj.stCSPlayerReportReq = TPool.Get<CSPlayerReportReq>(CSPlayerReportReq.CLASS_ID);
							}
						}
						return obj.stCSPlayerReportReq;
					}

					case 8358:
					{
						if ((obj.stCSPlayerReportRsp == null)
								|| (obj.stCSPlayerReportRsp.GetType() != typeof(CSPlayerReportRsp)))
						{
							if (obj.stCSPlayerReportRsp == null) {
								obj.stCSPlayerReportRsp = TPool.Get<CSPlayerReportRsp>(CSPlayerReportRsp.CLASS_ID);
							}
						}
						return obj.stCSPlayerReportRsp;
					}

					case 8359:
					{
						// 8359 to 8365 bind seven guild-wish fields, and each of them is fetched
						// lazily one at a time like the rest.
						if ((obj.stCSGuildWishNtf == null)
								|| (obj.stCSGuildWishNtf.GetType() != typeof(CSGuildWishNtf)))
						{
							if (obj.stCSGuildWishNtf == null) {
								obj.stCSGuildWishNtf = TPool.Get<CSGuildWishNtf>(CSGuildWishNtf.CLASS_ID);
							}
						}
						return obj.stCSGuildWishNtf;
					}

					case 8360:
					{
						if ((obj.stCSSendGuildWishReq == null)
								|| (obj.stCSSendGuildWishReq.GetType() != typeof(CSSendGuildWishReq)))
						{
							if (obj.stCSSendGuildWishReq == null) {
								obj.stCSSendGuildWishReq = TPool.Get<CSSendGuildWishReq>(CSSendGuildWishReq.CLASS_ID);
							}
						}
						return obj.stCSSendGuildWishReq;
					}

					case 8361:
					{
						if ((obj.stCSSendGuildWishRsp == null)
								|| (obj.stCSSendGuildWishRsp.GetType() != typeof(CSSendGuildWishRsp)))
						{
							if (obj.stCSSendGuildWishRsp == null) {
								obj.stCSSendGuildWishRsp = TPool.Get<CSSendGuildWishRsp>(CSSendGuildWishRsp.CLASS_ID);
							}
						}
						return obj.stCSSendGuildWishRsp;
					}

					case 8362:
					{
						if ((obj.stCSReadGuildDonateNtf == null)
								|| (obj.stCSReadGuildDonateNtf.GetType() != typeof(CSReadGuildDonateNtf)))
						{
							if (obj.stCSReadGuildDonateNtf == null) {
								obj.stCSReadGuildDonateNtf = TPool.Get<CSReadGuildDonateNtf>(CSReadGuildDonateNtf.CLASS_ID);
							}
						}
						return obj.stCSReadGuildDonateNtf;
					}

					case 8363:
					{
						if ((obj.stCSDonateGuildWishReq == null)
								|| (obj.stCSDonateGuildWishReq.GetType() != typeof(CSDonateGuildWishReq)))
						{
							if (obj.stCSDonateGuildWishReq == null) {
								obj.stCSDonateGuildWishReq = TPool.Get<CSDonateGuildWishReq>(CSDonateGuildWishReq.CLASS_ID);
							}
						}
						return obj.stCSDonateGuildWishReq;
					}

					case 8364:
					{
						if ((obj.stCSDonateGuildWishRsp == null)
								|| (obj.stCSDonateGuildWishRsp.GetType() != typeof(CSDonateGuildWishRsp)))
						{
							if (obj.stCSDonateGuildWishRsp == null) {
								obj.stCSDonateGuildWishRsp = TPool.Get<CSDonateGuildWishRsp>(CSDonateGuildWishRsp.CLASS_ID);
							}
						}
						return obj.stCSDonateGuildWishRsp;
					}

					case 8365:
					{
						if ((obj.stCSGuildWishItemNtf == null)
								|| (obj.stCSGuildWishItemNtf.GetType() != typeof(CSGuildWishItemNtf)))
						{
							if (obj.stCSGuildWishItemNtf == null) {
								obj.stCSGuildWishItemNtf = TPool.Get<CSGuildWishItemNtf>(CSGuildWishItemNtf.CLASS_ID);
							}
						}
						return obj.stCSGuildWishItemNtf;
					}

					case 8366:
					{
						// 8366 and 8367 pair a field ending in Req with one ending in Res, just as
						// the monthly-card pairs at 8335 to 8338 do.
						if ((obj.stCSGetMCInfoReq == null)
								|| (obj.stCSGetMCInfoReq.GetType() != typeof(CSGetMCInfoReq)))
						{
							if (obj.stCSGetMCInfoReq == null) {
								obj.stCSGetMCInfoReq = TPool.Get<CSGetMCInfoReq>(CSGetMCInfoReq.CLASS_ID);
							}
						}
						return obj.stCSGetMCInfoReq;
					}

					case 8367:
					{
						if ((obj.stCSGetMCInfoRes == null)
								|| (obj.stCSGetMCInfoRes.GetType() != typeof(CSGetMCInfoRes)))
						{
							if (obj.stCSGetMCInfoRes == null) {
								obj.stCSGetMCInfoRes = TPool.Get<CSGetMCInfoRes>(CSGetMCInfoRes.CLASS_ID);
							}
						}
						return obj.stCSGetMCInfoRes;
					}

					case 8368:
					{
						// At 8368 the field is named stAttrItemFirstGetNtf while its type is
						// CSAttrItemFirstGetNtf, so the field name cannot be derived from the type
						// name here. Edits must keep the field, the typeof check, the generic
						// argument and the CLASS_ID consistent.
						if ((obj.stAttrItemFirstGetNtf == null)
								|| (obj.stAttrItemFirstGetNtf.GetType() != typeof(CSAttrItemFirstGetNtf)))
						{
							if (obj.stAttrItemFirstGetNtf == null) {
								obj.stAttrItemFirstGetNtf = TPool.Get<CSAttrItemFirstGetNtf>(CSAttrItemFirstGetNtf.CLASS_ID);
							}
						}
						return obj.stAttrItemFirstGetNtf;
					}

				// Any selector outside 8329 to 8368 lands here, including 0, negative numbers and
				// values beyond the Int32 range. obj is neither read nor changed, so callers must
				// check for null before using the result.
				default:
					return null;
			}
		}

	};
}
