/*
 * Decodes the members of a ProtocolBody from a TdrReadBuf, with one private static helper per
 * member field. Each helper takes the target body, the read buffer and cutVer, and follows the
 * same path. If the field is null, it takes an instance of the member's class from TPool using
 * that class's CLASS_ID. It then asks that instance to unpack itself and returns the resulting
 * TdrError code unchanged. The buffer travels by ref, so any change the nested unpack makes to it,
 * such as advancing a read position, carries back to the caller.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
	public partial class ProtocolBody:WTdrObject {
		
		/// <summary>
		/// Returns TDR_NO_ERROR on success; otherwise it returns exactly the error
		/// PriorityNtf.unpack reported, with no translation or logging here.
		/// </summary>
		private static TdrError.ErrorType unpack_stPriorityNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			// Starts as success, so the only way this method reports an error is through the value
			// the nested unpack returns.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Only a null field triggers a pool fetch; a field left set by an earlier decode is
			// reused, so one body never fetches twice for the same member.
			if (obj.stPriorityNtf == null) {
				// TPool.Get's cast relies on the pool returning an instance of the class registered under
				// PriorityNtf.CLASS_ID; passing another class's id would throw an
				// InvalidCastException here rather than at decode time.
				obj.stPriorityNtf = TPool.Get<PriorityNtf> (PriorityNtf.CLASS_ID);
			}
			
			// srcBuf is passed by ref, so whatever the nested unpack changes in the buffer is
			// visible to the caller after this returns; cutVer is forwarded untouched.
			ret = obj.stPriorityNtf.unpack (ref srcBuf, cutVer);
			// On this failure path the field keeps the instance fetched above, holding whatever
			// the failed unpack wrote; nothing is handed back to the pool here.
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Same shape as the helper above: a lazily pooled GSOnlineInfoNtf, then one nested unpack
		/// whose error code becomes this method's result.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSOnlineInfoNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Callers must pass a non-null obj; only the field is null-checked, so a null body
			// throws NullReferenceException at this field access.
			if (obj.stGSOnlineInfoNtf == null) {
				obj.stGSOnlineInfoNtf = TPool.Get<GSOnlineInfoNtf> (GSOnlineInfoNtf.CLASS_ID);
			}
			
			ret = obj.stGSOnlineInfoNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// The request and response helpers for set-language each keep their own field and pooled
		/// instance, so decoding one leaves the other as it was.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSSetLanguageReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSSetLanguageReq == null) {
				obj.stCSSetLanguageReq = TPool.Get<CSSetLanguageReq> (CSSetLanguageReq.CLASS_ID);
			}
			
			// Example: on a first decode stCSSetLanguageReq is null, so a pooled CSSetLanguageReq
			// is fetched and then filled. On a second decode of the same body the null test fails,
			// and the same instance is passed to unpack again.
			ret = obj.stCSSetLanguageReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Response counterpart of the helper above; it decodes into stCSSetLanguageRsp through
		/// CSSetLanguageRsp's own unpack.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSSetLanguageRsp (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSSetLanguageRsp == null) {
				obj.stCSSetLanguageRsp = TPool.Get<CSSetLanguageRsp> (CSSetLanguageRsp.CLASS_ID);
			}
			
			ret = obj.stCSSetLanguageRsp.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// The field name stAttributeChangeNtf drops the CS prefix of its class
		/// CSAttributeChangeNtf, so the class for TPool.Get has to be matched by type, not read off
		/// the field name.
		/// </summary>
		private static TdrError.ErrorType unpack_stAttributeChangeNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stAttributeChangeNtf == null) {
				// The type argument and CLASS_ID both come from CSAttributeChangeNtf, which keeps
				// the pool key and the cast in agreement.
				obj.stAttributeChangeNtf = TPool.Get<CSAttributeChangeNtf> (CSAttributeChangeNtf.CLASS_ID);
			}
			
			ret = obj.stAttributeChangeNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Same field-to-class pairing as the previous helper: stAttrItemReplaceNtf holds a
		/// CSAttrItemReplaceNtf.
		/// </summary>
		private static TdrError.ErrorType unpack_stAttrItemReplaceNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stAttrItemReplaceNtf == null) {
				obj.stAttrItemReplaceNtf = TPool.Get<CSAttrItemReplaceNtf> (CSAttrItemReplaceNtf.CLASS_ID);
			}
			
			// Any error code from the nested unpack passes straight back to the caller unchanged.
			ret = obj.stAttrItemReplaceNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Apart from the pool fetch, only BattleSignalReq.unpack can make this helper fail.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleSignalReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBattleSignalReq == null) {
				obj.stBattleSignalReq = TPool.Get<BattleSignalReq> (BattleSignalReq.CLASS_ID);
			}
			
			ret = obj.stBattleSignalReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Notification counterpart for stBattleSignalNtf, with its own BattleSignalNtf instance
		/// separate from the request's.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleSignalNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBattleSignalNtf == null) {
				obj.stBattleSignalNtf = TPool.Get<BattleSignalNtf> (BattleSignalNtf.CLASS_ID);
			}
			
			ret = obj.stBattleSignalNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// cutVer is handed on unchanged, so any handling that depends on it happens inside
		/// BattleUdpConnReq.unpack, not here.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleUdpConnReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBattleUdpConnReq == null) {
				obj.stBattleUdpConnReq = TPool.Get<BattleUdpConnReq> (BattleUdpConnReq.CLASS_ID);
			}
			
			ret = obj.stBattleUdpConnReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Mirrors the request helper above, using BattleUdpConnRsp for stBattleUdpConnRsp.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleUdpConnRsp (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBattleUdpConnRsp == null) {
				obj.stBattleUdpConnRsp = TPool.Get<BattleUdpConnRsp> (BattleUdpConnRsp.CLASS_ID);
			}
			
			ret = obj.stBattleUdpConnRsp.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// This is the only place in this file that fills stSnakeMoveStatusInfoElemNtf; the field
		/// keeps its prior value until this helper runs.
		/// </summary>
		private static TdrError.ErrorType unpack_stSnakeMoveStatusInfoElemNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stSnakeMoveStatusInfoElemNtf == null) {
				obj.stSnakeMoveStatusInfoElemNtf = TPool.Get<SnakeMoveStatusInfoElemNtf> (SnakeMoveStatusInfoElemNtf.CLASS_ID);
			}
			
			ret = obj.stSnakeMoveStatusInfoElemNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Fetches a SnakeBodyInfo on first use, then decodes it in place on every call.
		/// </summary>
		private static TdrError.ErrorType unpack_stSnakeBodyInfo (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stSnakeBodyInfo == null) {
				obj.stSnakeBodyInfo = TPool.Get<SnakeBodyInfo> (SnakeBodyInfo.CLASS_ID);
			}
			
			ret = obj.stSnakeBodyInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// stSnakeBattleRankInfoNtf is decoded the same way; its result depends entirely on
		/// SnakeBattleRankInfoNtf.unpack.
		/// </summary>
		private static TdrError.ErrorType unpack_stSnakeBattleRankInfoNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stSnakeBattleRankInfoNtf == null) {
				obj.stSnakeBattleRankInfoNtf = TPool.Get<SnakeBattleRankInfoNtf> (SnakeBattleRankInfoNtf.CLASS_ID);
			}
			
			ret = obj.stSnakeBattleRankInfoNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// The New variant below is a separate field with a separate class, so both food-position
		/// members can be present in one body at once.
		/// </summary>
		private static TdrError.ErrorType unpack_stNormalFoodPositionInfo (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stNormalFoodPositionInfo == null) {
				obj.stNormalFoodPositionInfo = TPool.Get<NormalFoodPositionInfo> (NormalFoodPositionInfo.CLASS_ID);
			}
			
			ret = obj.stNormalFoodPositionInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Decodes with NormalFoodPositionInfoNew, independent of stNormalFoodPositionInfo and its
		/// class above.
		/// </summary>
		private static TdrError.ErrorType unpack_stNormalFoodPositionInfoNew (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (obj.stNormalFoodPositionInfoNew == null) {
				obj.stNormalFoodPositionInfoNew = TPool.Get<NormalFoodPositionInfoNew> (NormalFoodPositionInfoNew.CLASS_ID);
			}
			
			ret = obj.stNormalFoodPositionInfoNew.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Each observe message (query, start, stop, terminate) has its own helper. These helpers
		/// run the same lazy-fetch-then-unpack steps with no checks between one another.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSObserveQueryReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSObserveQueryReq == null) {
				obj.stCSObserveQueryReq = TPool.Get<CSObserveQueryReq> (CSObserveQueryReq.CLASS_ID);
			}
			
			ret = obj.stCSObserveQueryReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Response side of the observe query, filling stCSObserveQueryRsp with a
		/// CSObserveQueryRsp.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSObserveQueryRsp (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSObserveQueryRsp == null) {
				obj.stCSObserveQueryRsp = TPool.Get<CSObserveQueryRsp> (CSObserveQueryRsp.CLASS_ID);
			}
			
			ret = obj.stCSObserveQueryRsp.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Start-observe request, decoded through CSStartObserveReq.unpack.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSStartObserveReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSStartObserveReq == null) {
				obj.stCSStartObserveReq = TPool.Get<CSStartObserveReq> (CSStartObserveReq.CLASS_ID);
			}
			
			ret = obj.stCSStartObserveReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// stCSStartObserveRsp uses CSStartObserveRsp, the same class used by the two helpers for
		/// stSSStartObserveRsp and stCSStartObserveNtf further down.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSStartObserveRsp (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSStartObserveRsp == null) {
				obj.stCSStartObserveRsp = TPool.Get<CSStartObserveRsp> (CSStartObserveRsp.CLASS_ID);
			}
			
			ret = obj.stCSStartObserveRsp.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Stop-observe request, with its own pooled CSStopObserveReq.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSStopObserveReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSStopObserveReq == null) {
				obj.stCSStopObserveReq = TPool.Get<CSStopObserveReq> (CSStopObserveReq.CLASS_ID);
			}
			
			ret = obj.stCSStopObserveReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Stop-observe response, with its own pooled CSStopObserveRsp.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSStopObserveRsp (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSStopObserveRsp == null) {
				obj.stCSStopObserveRsp = TPool.Get<CSStopObserveRsp> (CSStopObserveRsp.CLASS_ID);
			}
			
			ret = obj.stCSStopObserveRsp.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Decodes the terminate-observe notification into stCSTermObserveNtf.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSTermObserveNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSTermObserveNtf == null) {
				obj.stCSTermObserveNtf = TPool.Get<CSTermObserveNtf> (CSTermObserveNtf.CLASS_ID);
			}
			
			ret = obj.stCSTermObserveNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// stSSStartObserveRsp is filled with a CSStartObserveRsp, the same class as
		/// stCSStartObserveRsp, so both decode with one layout. They remain separate fields holding
		/// separate pooled instances.
		/// </summary>
		private static TdrError.ErrorType unpack_stSSStartObserveRsp (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stSSStartObserveRsp == null) {
				// The type argument and CLASS_ID both name CSStartObserveRsp, and they must keep matching
				// the declared type of stSSStartObserveRsp, or the assignment or TPool.Get's cast fails.
				obj.stSSStartObserveRsp = TPool.Get<CSStartObserveRsp> (CSStartObserveRsp.CLASS_ID);
			}
			
			ret = obj.stSSStartObserveRsp.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// stCSStartObserveNtf also receives a CSStartObserveRsp, so it decodes through
		/// CSStartObserveRsp.unpack rather than through a class of its own.
		/// </summary>
		private static TdrError.ErrorType unpack_stCSStartObserveNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stCSStartObserveNtf == null) {
				// As in the helper above, both the type argument and CLASS_ID name
				// CSStartObserveRsp here.
				obj.stCSStartObserveNtf = TPool.Get<CSStartObserveRsp> (CSStartObserveRsp.CLASS_ID);
			}
			
			ret = obj.stCSStartObserveNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		
		/// <summary>
		/// Fills stSnakeBaseInfo, fetching a SnakeBaseInfo only when the field is still null.
		/// </summary>
		private static TdrError.ErrorType unpack_stSnakeBaseInfo (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stSnakeBaseInfo == null) {
				obj.stSnakeBaseInfo = TPool.Get<SnakeBaseInfo> (SnakeBaseInfo.CLASS_ID);
			}
			
			ret = obj.stSnakeBaseInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Fills stFoodBaseInfo through FoodBaseInfo.unpack, following the same steps.
		/// </summary>
		private static TdrError.ErrorType unpack_stFoodBaseInfo (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stFoodBaseInfo == null) {
				obj.stFoodBaseInfo = TPool.Get<FoodBaseInfo> (FoodBaseInfo.CLASS_ID);
			}
			
			ret = obj.stFoodBaseInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Fills stFoodPositionInfo; this is a separate member from the two NormalFoodPositionInfo
		/// fields above.
		/// </summary>
		private static TdrError.ErrorType unpack_stFoodPositionInfo (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stFoodPositionInfo == null) {
				obj.stFoodPositionInfo = TPool.Get<FoodPositionInfo> (FoodPositionInfo.CLASS_ID);
			}
			
			ret = obj.stFoodPositionInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Fills stBtlPlayerInfo with a pooled BtlPlayerInfo, then decodes it.
		/// </summary>
		private static TdrError.ErrorType unpack_stBtlPlayerInfo (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBtlPlayerInfo == null) {
				obj.stBtlPlayerInfo = TPool.Get<BtlPlayerInfo> (BtlPlayerInfo.CLASS_ID);
			}
			
			ret = obj.stBtlPlayerInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		
		/// <summary>
		/// Decodes stSnakeMoveReq; a reused instance is simply unpacked again.
		/// </summary>
		private static TdrError.ErrorType unpack_stSnakeMoveReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stSnakeMoveReq == null) {
				obj.stSnakeMoveReq = TPool.Get<SnakeMoveReq> (SnakeMoveReq.CLASS_ID);
			}
			
			ret = obj.stSnakeMoveReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Decodes stSnakeAccelerateReq through SnakeAccelerateReq.unpack.
		/// </summary>
		private static TdrError.ErrorType unpack_stSnakeAccelerateReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stSnakeAccelerateReq == null) {
				obj.stSnakeAccelerateReq = TPool.Get<SnakeAccelerateReq> (SnakeAccelerateReq.CLASS_ID);
			}
			
			ret = obj.stSnakeAccelerateReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Decodes stFoodDel through FoodDel.unpack.
		/// </summary>
		private static TdrError.ErrorType unpack_stFoodDel (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stFoodDel == null) {
				obj.stFoodDel = TPool.Get<FoodDel> (FoodDel.CLASS_ID);
			}
			
			ret = obj.stFoodDel.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Decodes stSnakeDel through SnakeDel.unpack.
		/// </summary>
		private static TdrError.ErrorType unpack_stSnakeDel (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stSnakeDel == null) {
				obj.stSnakeDel = TPool.Get<SnakeDel> (SnakeDel.CLASS_ID);
			}
			
			ret = obj.stSnakeDel.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Decodes stSnakePosNtf through SnakePosNtf.unpack.
		/// </summary>
		private static TdrError.ErrorType unpack_stSnakePosNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stSnakePosNtf == null) {
				obj.stSnakePosNtf = TPool.Get<SnakePosNtf> (SnakePosNtf.CLASS_ID);
			}
			
			ret = obj.stSnakePosNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Battle-room request, with its own pooled BattleRoomReq.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleRoomReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBattleRoomReq == null) {
				obj.stBattleRoomReq = TPool.Get<BattleRoomReq> (BattleRoomReq.CLASS_ID);
			}
			
			ret = obj.stBattleRoomReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Battle-room response, with its own pooled BattleRoomRsp.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleRoomRsp (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBattleRoomRsp == null) {
				obj.stBattleRoomRsp = TPool.Get<BattleRoomRsp> (BattleRoomRsp.CLASS_ID);
			}
			
			ret = obj.stBattleRoomRsp.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Battle-start request, with its own pooled BattleStartReq.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleStartReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBattleStartReq == null) {
				obj.stBattleStartReq = TPool.Get<BattleStartReq> (BattleStartReq.CLASS_ID);
			}
			
			ret = obj.stBattleStartReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Battle-start response, with its own pooled BattleStartRsp.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleStartRsp (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBattleStartRsp == null) {
				obj.stBattleStartRsp = TPool.Get<BattleStartRsp> (BattleStartRsp.CLASS_ID);
			}
			
			ret = obj.stBattleStartRsp.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Battle-end notification; its result is whatever BattleEndNtf.unpack returns.
		/// </summary>
		private static TdrError.ErrorType unpack_stBattleEndNtf (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stBattleEndNtf == null) {
				obj.stBattleEndNtf = TPool.Get<BattleEndNtf> (BattleEndNtf.CLASS_ID);
			}
			
			ret = obj.stBattleEndNtf.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Fills stGSGMCmdReq with a GSGMCmdReq, using the same lazy fetch as every helper here.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSGMCmdReq (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stGSGMCmdReq == null) {
				obj.stGSGMCmdReq = TPool.Get<GSGMCmdReq> (GSGMCmdReq.CLASS_ID);
			}
			
			ret = obj.stGSGMCmdReq.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
		/// <summary>
		/// Response counterpart of the helper above, filling stGSGMCmdRes with a GSGMCmdRes.
		/// </summary>
		private static TdrError.ErrorType unpack_stGSGMCmdRes (ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (obj.stGSGMCmdRes == null) {
				obj.stGSGMCmdRes = TPool.Get<GSGMCmdRes> (GSGMCmdRes.CLASS_ID);
			}
			
			// Example: if unpack returns TDR_NO_ERROR, the method returns TDR_NO_ERROR with the
			// field filled. Any other code is returned as is, and the field still points at the
			// pooled instance.
			ret = obj.stGSGMCmdRes.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
				return ret;
			
			return ret;
		}
	}
}
