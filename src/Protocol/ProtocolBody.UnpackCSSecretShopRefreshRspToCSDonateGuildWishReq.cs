/*
 * Decodes message bodies from a TDR read buffer into the matching member field of a ProtocolBody.
 * Each static method has the same shape: if its field on obj is null it fills it with an instance
 * from TPool.Get using that type's CLASS_ID, then calls that instance's unpack with the same
 * buffer and cut version, and returns the resulting error code. The buffer is passed by ref all
 * the way down, so the read position left by the nested unpack is what the caller continues from.
 * None of these methods inspects the bytes itself; all format and version handling belongs to the
 * nested type's unpack.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// Fills obj.stCSSecretShopRefreshRsp from srcBuf and returns the nested unpack's error
		/// code, or TDR_NO_ERROR when it succeeds.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSSecretShopRefreshRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			// Starts as success, so a nested unpack that reports TDR_NO_ERROR leaves the method
			// returning success.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// The instance is created only when the field is empty; an instance that is already
			// there is unpacked into again rather than replaced.
			if (obj.stCSSecretShopRefreshRsp == null)
			{
				// TPool.Get takes the numeric CLASS_ID of the type as well as the generic type
				// argument; both must name the same type for the cast result to fit the field.
				obj.stCSSecretShopRefreshRsp = TPool.Get<CSSecretShopRefreshRsp>(CSSecretShopRefreshRsp.CLASS_ID);
			}
			// srcBuf is forwarded by ref, so the nested unpack's read position carries back to the
			// caller; cutVer is forwarded unchanged.
			ret = obj.stCSSecretShopRefreshRsp.unpack(ref srcBuf, cutVer);
			// On failure the error code is handed back as is, with no cleanup of the partly filled
			// field.
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Same steps as the method above, for obj.stCSShopBoxPreviewNtf.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSShopBoxPreviewNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSShopBoxPreviewNtf == null)
			{
				// The instance comes from TPool keyed by CSShopBoxPreviewNtf.CLASS_ID and is kept
				// in the field for later calls.
				obj.stCSShopBoxPreviewNtf = TPool.Get<CSShopBoxPreviewNtf>(CSShopBoxPreviewNtf.CLASS_ID);
			}
			// Whatever the nested unpack reads, it reads from the shared buffer position; a caller
			// decoding several bodies in sequence depends on this ref chain.
			ret = obj.stCSShopBoxPreviewNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSShopBoxConfNtf, creating it through TPool only when the field is null.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSShopBoxConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSShopBoxConfNtf == null)
			{
				obj.stCSShopBoxConfNtf = TPool.Get<CSShopBoxConfNtf>(CSShopBoxConfNtf.CLASS_ID);
			}
			// The return code of the nested unpack is the only result; no other check is made on
			// the decoded contents here.
			ret = obj.stCSShopBoxConfNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSShopBoxPurchaseReq; an error from its unpack is returned to the caller
		/// without change.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSShopBoxPurchaseReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// A null check rather than an unconditional Get means repeated decoding into the same
			// ProtocolBody does not request a new instance each time.
			if (obj.stCSShopBoxPurchaseReq == null)
			{
				obj.stCSShopBoxPurchaseReq = TPool.Get<CSShopBoxPurchaseReq>(CSShopBoxPurchaseReq.CLASS_ID);
			}
			ret = obj.stCSShopBoxPurchaseReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSShopBoxPurchaseRsp through its own unpack, passing the cut version
		/// through.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSShopBoxPurchaseRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSShopBoxPurchaseRsp == null)
			{
				obj.stCSShopBoxPurchaseRsp = TPool.Get<CSShopBoxPurchaseRsp>(CSShopBoxPurchaseRsp.CLASS_ID);
			}
			// If this unpack stops partway, srcBuf is left wherever the nested code stopped, and
			// the caller gets the error code.
			ret = obj.stCSShopBoxPurchaseRsp.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSShopBoxStatNtf from the buffer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSShopBoxStatNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSShopBoxStatNtf == null)
			{
				// The field type and the CLASS_ID passed to TPool.Get are both CSShopBoxStatNtf.
				obj.stCSShopBoxStatNtf = TPool.Get<CSShopBoxStatNtf>(CSShopBoxStatNtf.CLASS_ID);
			}
			ret = obj.stCSShopBoxStatNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSNoticeMessageNtf by delegating the whole decode to that type's unpack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSNoticeMessageNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSNoticeMessageNtf == null)
			{
				obj.stCSNoticeMessageNtf = TPool.Get<CSNoticeMessageNtf>(CSNoticeMessageNtf.CLASS_ID);
			}
			// cutVer reaches the nested unpack untouched, so any version-dependent field handling
			// happens there.
			ret = obj.stCSNoticeMessageNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSRecvMonthlyCardDailyAwardReq; the request body is decoded by the same
		/// pattern as responses and notifications.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRecvMonthlyCardDailyAwardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRecvMonthlyCardDailyAwardReq == null)
			{
				// Only reached when the field is null, for example the first time this body type
				// is decoded into a given ProtocolBody.
				obj.stCSRecvMonthlyCardDailyAwardReq = TPool.Get<CSRecvMonthlyCardDailyAwardReq>(CSRecvMonthlyCardDailyAwardReq.CLASS_ID);
			}
			ret = obj.stCSRecvMonthlyCardDailyAwardReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSRecvMonthlyCardDailyAwardRes and returns the nested error code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRecvMonthlyCardDailyAwardRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRecvMonthlyCardDailyAwardRes == null)
			{
				obj.stCSRecvMonthlyCardDailyAwardRes = TPool.Get<CSRecvMonthlyCardDailyAwardRes>(CSRecvMonthlyCardDailyAwardRes.CLASS_ID);
			}
			// The buffer is shared with the caller by ref, so a successful unpack leaves it
			// positioned after this body's bytes.
			ret = obj.stCSRecvMonthlyCardDailyAwardRes.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSRecvMonthlyCardPayAwardReq from the buffer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRecvMonthlyCardPayAwardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRecvMonthlyCardPayAwardReq == null)
			{
				// Creates the instance via TPool with CSRecvMonthlyCardPayAwardReq.CLASS_ID when
				// none is held yet.
				obj.stCSRecvMonthlyCardPayAwardReq = TPool.Get<CSRecvMonthlyCardPayAwardReq>(CSRecvMonthlyCardPayAwardReq.CLASS_ID);
			}
			ret = obj.stCSRecvMonthlyCardPayAwardReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSRecvMonthlyCardPayAwardRes; the result is the nested unpack's code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRecvMonthlyCardPayAwardRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSRecvMonthlyCardPayAwardRes == null)
			{
				obj.stCSRecvMonthlyCardPayAwardRes = TPool.Get<CSRecvMonthlyCardPayAwardRes>(CSRecvMonthlyCardPayAwardRes.CLASS_ID);
			}
			ret = obj.stCSRecvMonthlyCardPayAwardRes.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stGSNewPlayerCarnivalNtf, following the same create-if-null then unpack steps
		/// as the CS bodies.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSNewPlayerCarnivalNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNewPlayerCarnivalNtf == null)
			{
				obj.stGSNewPlayerCarnivalNtf = TPool.Get<GSNewPlayerCarnivalNtf>(GSNewPlayerCarnivalNtf.CLASS_ID);
			}
			// Any failure code from this nested unpack propagates unchanged.
			ret = obj.stGSNewPlayerCarnivalNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stGSNewPlayerCarnivalSubNtf from the buffer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSNewPlayerCarnivalSubNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSNewPlayerCarnivalSubNtf == null)
			{
				// Field, generic argument and CLASS_ID all refer to GSNewPlayerCarnivalSubNtf;
				// changing one without the others would break the match.
				obj.stGSNewPlayerCarnivalSubNtf = TPool.Get<GSNewPlayerCarnivalSubNtf>(GSNewPlayerCarnivalSubNtf.CLASS_ID);
			}
			ret = obj.stGSNewPlayerCarnivalSubNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSTPayRefreshReq by delegating to its unpack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSTPayRefreshReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSTPayRefreshReq == null)
			{
				obj.stCSTPayRefreshReq = TPool.Get<CSTPayRefreshReq>(CSTPayRefreshReq.CLASS_ID);
			}
			// cutVer is passed through so the nested type decides which fields the given version
			// includes.
			ret = obj.stCSTPayRefreshReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSTPayRefreshRsp and returns its error code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSTPayRefreshRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSTPayRefreshRsp == null)
			{
				obj.stCSTPayRefreshRsp = TPool.Get<CSTPayRefreshRsp>(CSTPayRefreshRsp.CLASS_ID);
			}
			ret = obj.stCSTPayRefreshRsp.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSPointsShopConfNtf from the buffer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSPointsShopConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSPointsShopConfNtf == null)
			{
				obj.stCSPointsShopConfNtf = TPool.Get<CSPointsShopConfNtf>(CSPointsShopConfNtf.CLASS_ID);
			}
			// The position in srcBuf after this call depends entirely on how much the nested
			// unpack consumed.
			ret = obj.stCSPointsShopConfNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSMonthlyCardAwardInfoNtf, creating it only if the field is null.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSMonthlyCardAwardInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSMonthlyCardAwardInfoNtf == null)
			{
				obj.stCSMonthlyCardAwardInfoNtf = TPool.Get<CSMonthlyCardAwardInfoNtf>(CSMonthlyCardAwardInfoNtf.CLASS_ID);
			}
			ret = obj.stCSMonthlyCardAwardInfoNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stGSFirstTopUpNtf through its unpack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSFirstTopUpNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFirstTopUpNtf == null)
			{
				// TPool.Get is keyed by GSFirstTopUpNtf.CLASS_ID; the returned object stays in the
				// field for reuse on later decodes.
				obj.stGSFirstTopUpNtf = TPool.Get<GSFirstTopUpNtf>(GSFirstTopUpNtf.CLASS_ID);
			}
			ret = obj.stGSFirstTopUpNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stGSFirstTopUpSubNtf from the buffer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSFirstTopUpSubNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFirstTopUpSubNtf == null)
			{
				obj.stGSFirstTopUpSubNtf = TPool.Get<GSFirstTopUpSubNtf>(GSFirstTopUpSubNtf.CLASS_ID);
			}
			ret = obj.stGSFirstTopUpSubNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stGSFirstTopUpDisplayNtf and returns the nested result code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSFirstTopUpDisplayNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFirstTopUpDisplayNtf == null)
			{
				obj.stGSFirstTopUpDisplayNtf = TPool.Get<GSFirstTopUpDisplayNtf>(GSFirstTopUpDisplayNtf.CLASS_ID);
			}
			ret = obj.stGSFirstTopUpDisplayNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stGSFirstTopUpClickReq by the same pattern.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSFirstTopUpClickReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFirstTopUpClickReq == null)
			{
				obj.stGSFirstTopUpClickReq = TPool.Get<GSFirstTopUpClickReq>(GSFirstTopUpClickReq.CLASS_ID);
			}
			ret = obj.stGSFirstTopUpClickReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stGSFirstTopUpClickRsp, passing srcBuf by ref and cutVer unchanged.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSFirstTopUpClickRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSFirstTopUpClickRsp == null)
			{
				obj.stGSFirstTopUpClickRsp = TPool.Get<GSFirstTopUpClickRsp>(GSFirstTopUpClickRsp.CLASS_ID);
			}
			ret = obj.stGSFirstTopUpClickRsp.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stGSShopAdNtf from the buffer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSShopAdNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSShopAdNtf == null)
			{
				obj.stGSShopAdNtf = TPool.Get<GSShopAdNtf>(GSShopAdNtf.CLASS_ID);
			}
			// Success here is TDR_NO_ERROR from the nested unpack; any other value is returned
			// directly.
			ret = obj.stGSShopAdNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSGameMoneyExchangeReq, creating it through TPool when the field is null.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSGameMoneyExchangeReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGameMoneyExchangeReq == null)
			{
				obj.stCSGameMoneyExchangeReq = TPool.Get<CSGameMoneyExchangeReq>(CSGameMoneyExchangeReq.CLASS_ID);
			}
			ret = obj.stCSGameMoneyExchangeReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSGameMoneyExchangeRsp and returns its unpack code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSGameMoneyExchangeRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGameMoneyExchangeRsp == null)
			{
				obj.stCSGameMoneyExchangeRsp = TPool.Get<CSGameMoneyExchangeRsp>(CSGameMoneyExchangeRsp.CLASS_ID);
			}
			ret = obj.stCSGameMoneyExchangeRsp.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSHotItemBoxConfNtf from the buffer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSHotItemBoxConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSHotItemBoxConfNtf == null)
			{
				obj.stCSHotItemBoxConfNtf = TPool.Get<CSHotItemBoxConfNtf>(CSHotItemBoxConfNtf.CLASS_ID);
			}
			ret = obj.stCSHotItemBoxConfNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSHotItemBoxStatNtf by delegating to its unpack.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSHotItemBoxStatNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSHotItemBoxStatNtf == null)
			{
				obj.stCSHotItemBoxStatNtf = TPool.Get<CSHotItemBoxStatNtf>(CSHotItemBoxStatNtf.CLASS_ID);
			}
			ret = obj.stCSHotItemBoxStatNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSGetHotItemBoxAwardReq; the instance is obtained only when absent.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSGetHotItemBoxAwardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGetHotItemBoxAwardReq == null)
			{
				obj.stCSGetHotItemBoxAwardReq = TPool.Get<CSGetHotItemBoxAwardReq>(CSGetHotItemBoxAwardReq.CLASS_ID);
			}
			ret = obj.stCSGetHotItemBoxAwardReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSGetHotItemBoxAwardRsp and returns the nested error code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSGetHotItemBoxAwardRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGetHotItemBoxAwardRsp == null)
			{
				obj.stCSGetHotItemBoxAwardRsp = TPool.Get<CSGetHotItemBoxAwardRsp>(CSGetHotItemBoxAwardRsp.CLASS_ID);
			}
			ret = obj.stCSGetHotItemBoxAwardRsp.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSPlayerReportReq from the buffer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSPlayerReportReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSPlayerReportReq == null)
			{
				obj.stCSPlayerReportReq = TPool.Get<CSPlayerReportReq>(CSPlayerReportReq.CLASS_ID);
			}
			ret = obj.stCSPlayerReportReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSPlayerReportRsp, reusing an existing instance if the field already holds
		/// one.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSPlayerReportRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSPlayerReportRsp == null)
			{
				obj.stCSPlayerReportRsp = TPool.Get<CSPlayerReportRsp>(CSPlayerReportRsp.CLASS_ID);
			}
			ret = obj.stCSPlayerReportRsp.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSGuildWishNtf by the same create-if-null then unpack steps.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSGuildWishNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSGuildWishNtf == null)
			{
				obj.stCSGuildWishNtf = TPool.Get<CSGuildWishNtf>(CSGuildWishNtf.CLASS_ID);
			}
			ret = obj.stCSGuildWishNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSSendGuildWishReq from the buffer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSSendGuildWishReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSSendGuildWishReq == null)
			{
				obj.stCSSendGuildWishReq = TPool.Get<CSSendGuildWishReq>(CSSendGuildWishReq.CLASS_ID);
			}
			ret = obj.stCSSendGuildWishReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSSendGuildWishRsp and returns the nested unpack's code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSSendGuildWishRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSSendGuildWishRsp == null)
			{
				obj.stCSSendGuildWishRsp = TPool.Get<CSSendGuildWishRsp>(CSSendGuildWishRsp.CLASS_ID);
			}
			ret = obj.stCSSendGuildWishRsp.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSReadGuildDonateNtf, obtaining it via TPool with its CLASS_ID when needed.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSReadGuildDonateNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSReadGuildDonateNtf == null)
			{
				obj.stCSReadGuildDonateNtf = TPool.Get<CSReadGuildDonateNtf>(CSReadGuildDonateNtf.CLASS_ID);
			}
			ret = obj.stCSReadGuildDonateNtf.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills obj.stCSDonateGuildWishReq; like every method here, its return value is exactly
		/// the nested unpack's error code.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSDonateGuildWishReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stCSDonateGuildWishReq == null)
			{
				obj.stCSDonateGuildWishReq = TPool.Get<CSDonateGuildWishReq>(CSDonateGuildWishReq.CLASS_ID);
			}
			// The last nested unpack in this group; srcBuf and cutVer are forwarded in the same
			// way as in all the others.
			ret = obj.stCSDonateGuildWishReq.unpack(ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}
	}
}
