/*
 * Maps a numeric selector onto one member object of a ProtocolBody and creates that member the
 * first time it is asked for. The partial class holds one field per message class, and select3
 * covers selectors 182 through 222, with no case for 188. For a matched selector it reads the
 * field on the given instance. If the field is null, it fills it from tsf4g_tdr_csharp.TPool under
 * that class's CLASS_ID, then returns the field as a tsf4g_csharp_interface. The field keeps the
 * object, so later calls with the same selector on the same instance return that object, and any
 * selector without a case yields null.
 */
namespace Protocol
{
public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
{
	/// <summary>
	/// The method is static and receives the instance as obj, so the caller picks which
	/// ProtocolBody's fields are read and filled. For a selector that has a case, obj must not be
	/// null, because the first field read would throw NullReferenceException. For a selector with
	/// no case, obj is never touched and null comes back. The result carries only the interface
	/// type, so the concrete class is not visible to the caller without a cast.
	/// </summary>
	private static tsf4g_tdr_csharp.tsf4g_csharp_interface select3(ProtocolBody obj, long selector)
	{
		// Each case constant is a long literal to match the long selector, and the value must
		// match exactly. Every case block ends in a return, so no case runs into the next one, and
		// only an unmatched value gets past the switch.
		switch(selector)
		{
			// Worked example: on a fresh instance, selector 182 finds stGSReqGetUncheckImageInfo
			// null, so both tests pass. It gets an object from the pool under
			// GSReqGetUncheckImageInfo.CLASS_ID, stores it in the field and returns it. A second
			// call with 182 finds the field set and returns it without touching the pool.
			case 182L:
			{
				// The local type is used only by the IsInstanceOfType test on the next line. Every
				// case below repeats this shape with its own class.
				System.Type type = typeof(GSReqGetUncheckImageInfo);
				// The outer test is true for a null field, or for a non-null field that is not an
				// instance of the class. Only the inner null test assigns, so a non-null field is
				// returned as it stands whichever way the type test goes.
				if(obj.stGSReqGetUncheckImageInfo == null || !type.IsInstanceOfType(obj.stGSReqGetUncheckImageInfo))
				{
					if(obj.stGSReqGetUncheckImageInfo == null)
					{
						// The pool is keyed by the class's CLASS_ID, and TPool.Get casts the result to the
						// generic type. That cast throws InvalidCastException if the pool hands
						// back an object of another class for that id, so CLASS_ID and the type
						// argument must name the same class.
						obj.stGSReqGetUncheckImageInfo = tsf4g_tdr_csharp.TPool.Get<GSReqGetUncheckImageInfo>(GSReqGetUncheckImageInfo.CLASS_ID);
					}
				}

				// This return also runs when no assignment happened, so the object the field
				// already held goes back to the caller. Any state it kept from earlier use is
				// still on it, because this method does not reset it.
				return obj.stGSReqGetUncheckImageInfo;
			}

			// In each case, three things must name the same class: the typeof, the field, and the
			// TPool type argument with its CLASS_ID. If one is changed without the others, the
			// type check, the stored object and the pool key no longer refer to the same class.
			case 183L:
			{
				System.Type type = typeof(GSResGetUnckeckImageInfo);
				if(obj.stGSResGetUnckeckImageInfo == null || !type.IsInstanceOfType(obj.stGSResGetUnckeckImageInfo))
				{
					if(obj.stGSResGetUnckeckImageInfo == null)
					{
						// Storing into obj's field is what makes the creation stick for later
						// calls. Without this store, every call with 183 would make a new
						// TPool.Get call.
						obj.stGSResGetUnckeckImageInfo = tsf4g_tdr_csharp.TPool.Get<GSResGetUnckeckImageInfo>(GSResGetUnckeckImageInfo.CLASS_ID);
					}
				}

				return obj.stGSResGetUnckeckImageInfo;
			}

			case 184L:
			{
				System.Type type = typeof(GSUnckeckImageInfoNotiry);
				if(obj.stGSUnckeckImageInfoNotiry == null || !type.IsInstanceOfType(obj.stGSUnckeckImageInfoNotiry))
				{
					if(obj.stGSUnckeckImageInfoNotiry == null)
					{
						obj.stGSUnckeckImageInfoNotiry = tsf4g_tdr_csharp.TPool.Get<GSUnckeckImageInfoNotiry>(GSUnckeckImageInfoNotiry.CLASS_ID);
					}
				}

				return obj.stGSUnckeckImageInfoNotiry;
			}

			case 185L:
			{
				System.Type type = typeof(GSReqReportUncheckImageResult);
				if(obj.stGSReqReportUncheckImageResult == null || !type.IsInstanceOfType(obj.stGSReqReportUncheckImageResult))
				{
					if(obj.stGSReqReportUncheckImageResult == null)
					{
						obj.stGSReqReportUncheckImageResult = tsf4g_tdr_csharp.TPool.Get<GSReqReportUncheckImageResult>(GSReqReportUncheckImageResult.CLASS_ID);
					}
				}

				return obj.stGSReqReportUncheckImageResult;
			}

			case 186L:
			{
				System.Type type = typeof(GSResReportUncheckImageResult);
				if(obj.stGSResReportUncheckImageResult == null || !type.IsInstanceOfType(obj.stGSResReportUncheckImageResult))
				{
					if(obj.stGSResReportUncheckImageResult == null)
					{
						obj.stGSResReportUncheckImageResult = tsf4g_tdr_csharp.TPool.Get<GSResReportUncheckImageResult>(GSResReportUncheckImageResult.CLASS_ID);
					}
				}

				return obj.stGSResReportUncheckImageResult;
			}

			case 187L:
			{
				System.Type type = typeof(CSOptimizeGuideNtf);
				if(obj.stCSOptimizeGuideNtf == null || !type.IsInstanceOfType(obj.stCSOptimizeGuideNtf))
				{
					if(obj.stCSOptimizeGuideNtf == null)
					{
						obj.stCSOptimizeGuideNtf = tsf4g_tdr_csharp.TPool.Get<CSOptimizeGuideNtf>(CSOptimizeGuideNtf.CLASS_ID);
					}
				}

				return obj.stCSOptimizeGuideNtf;
			}

			// There is no case for 188, so a selector of 188 passes the whole switch and reaches
			// the final return null, like any other value not listed.
			case 189L:
			{
				System.Type type = typeof(GSAllActivitySortNtf);
				if(obj.stGSAllActivitySortNtf == null || !type.IsInstanceOfType(obj.stGSAllActivitySortNtf))
				{
					if(obj.stGSAllActivitySortNtf == null)
					{
						obj.stGSAllActivitySortNtf = tsf4g_tdr_csharp.TPool.Get<GSAllActivitySortNtf>(GSAllActivitySortNtf.CLASS_ID);
					}
				}

				return obj.stGSAllActivitySortNtf;
			}

			case 190L:
			{
				System.Type type = typeof(GSActivityCanRewardNtf);
				if(obj.stGSActivityCanRewardNtf == null || !type.IsInstanceOfType(obj.stGSActivityCanRewardNtf))
				{
					if(obj.stGSActivityCanRewardNtf == null)
					{
						obj.stGSActivityCanRewardNtf = tsf4g_tdr_csharp.TPool.Get<GSActivityCanRewardNtf>(GSActivityCanRewardNtf.CLASS_ID);
					}
				}

				return obj.stGSActivityCanRewardNtf;
			}

			case 191L:
			{
				System.Type type = typeof(GSReqWatchImage);
				if(obj.stGSReqWatchImage == null || !type.IsInstanceOfType(obj.stGSReqWatchImage))
				{
					if(obj.stGSReqWatchImage == null)
					{
						obj.stGSReqWatchImage = tsf4g_tdr_csharp.TPool.Get<GSReqWatchImage>(GSReqWatchImage.CLASS_ID);
					}
				}

				return obj.stGSReqWatchImage;
			}

			case 192L:
			{
				System.Type type = typeof(GSResWatchImage);
				if(obj.stGSResWatchImage == null || !type.IsInstanceOfType(obj.stGSResWatchImage))
				{
					if(obj.stGSResWatchImage == null)
					{
						obj.stGSResWatchImage = tsf4g_tdr_csharp.TPool.Get<GSResWatchImage>(GSResWatchImage.CLASS_ID);
					}
				}

				return obj.stGSResWatchImage;
			}

			// Selectors 191 through 196 each select their own field. For example, 193 and 194 fill
			// stGSReqThumbsupImage and stGSResThumbsupImage separately, so filling one leaves the
			// other null until its own selector is asked for.
			case 193L:
			{
				System.Type type = typeof(GSReqThumbsupImage);
				if(obj.stGSReqThumbsupImage == null || !type.IsInstanceOfType(obj.stGSReqThumbsupImage))
				{
					if(obj.stGSReqThumbsupImage == null)
					{
						obj.stGSReqThumbsupImage = tsf4g_tdr_csharp.TPool.Get<GSReqThumbsupImage>(GSReqThumbsupImage.CLASS_ID);
					}
				}

				return obj.stGSReqThumbsupImage;
			}

			case 194L:
			{
				System.Type type = typeof(GSResThumbsupImage);
				if(obj.stGSResThumbsupImage == null || !type.IsInstanceOfType(obj.stGSResThumbsupImage))
				{
					if(obj.stGSResThumbsupImage == null)
					{
						obj.stGSResThumbsupImage = tsf4g_tdr_csharp.TPool.Get<GSResThumbsupImage>(GSResThumbsupImage.CLASS_ID);
					}
				}

				return obj.stGSResThumbsupImage;
			}

			case 195L:
			{
				System.Type type = typeof(GSReqReportInvalidImage);
				if(obj.stGSReqReportInvalidImage == null || !type.IsInstanceOfType(obj.stGSReqReportInvalidImage))
				{
					if(obj.stGSReqReportInvalidImage == null)
					{
						obj.stGSReqReportInvalidImage = tsf4g_tdr_csharp.TPool.Get<GSReqReportInvalidImage>(GSReqReportInvalidImage.CLASS_ID);
					}
				}

				return obj.stGSReqReportInvalidImage;
			}

			case 196L:
			{
				System.Type type = typeof(GSResReportInvalidImage);
				if(obj.stGSResReportInvalidImage == null || !type.IsInstanceOfType(obj.stGSResReportInvalidImage))
				{
					if(obj.stGSResReportInvalidImage == null)
					{
						obj.stGSResReportInvalidImage = tsf4g_tdr_csharp.TPool.Get<GSResReportInvalidImage>(GSResReportInvalidImage.CLASS_ID);
					}
				}

				return obj.stGSResReportInvalidImage;
			}

			case 197L:
			{
				System.Type type = typeof(GSChooseNextDayLoginAwardReq);
				if(obj.stGSChooseNextDayLoginAwardReq == null || !type.IsInstanceOfType(obj.stGSChooseNextDayLoginAwardReq))
				{
					if(obj.stGSChooseNextDayLoginAwardReq == null)
					{
						obj.stGSChooseNextDayLoginAwardReq = tsf4g_tdr_csharp.TPool.Get<GSChooseNextDayLoginAwardReq>(GSChooseNextDayLoginAwardReq.CLASS_ID);
					}
				}

				return obj.stGSChooseNextDayLoginAwardReq;
			}

			case 198L:
			{
				System.Type type = typeof(GSChooseNextDayLoginAwardRes);
				if(obj.stGSChooseNextDayLoginAwardRes == null || !type.IsInstanceOfType(obj.stGSChooseNextDayLoginAwardRes))
				{
					if(obj.stGSChooseNextDayLoginAwardRes == null)
					{
						obj.stGSChooseNextDayLoginAwardRes = tsf4g_tdr_csharp.TPool.Get<GSChooseNextDayLoginAwardRes>(GSChooseNextDayLoginAwardRes.CLASS_ID);
					}
				}

				return obj.stGSChooseNextDayLoginAwardRes;
			}

			case 199L:
			{
				System.Type type = typeof(GSNextDayLoginInfoNtf);
				if(obj.stGSNextDayLoginInfoNtf == null || !type.IsInstanceOfType(obj.stGSNextDayLoginInfoNtf))
				{
					if(obj.stGSNextDayLoginInfoNtf == null)
					{
						obj.stGSNextDayLoginInfoNtf = tsf4g_tdr_csharp.TPool.Get<GSNextDayLoginInfoNtf>(GSNextDayLoginInfoNtf.CLASS_ID);
					}
				}

				return obj.stGSNextDayLoginInfoNtf;
			}

			// Case 200 is matched by value alone, so 200 and 203 reach different fields,
			// stCSRecommendAwardsInfo and stCSRecommendAwardsInfoReq. Asking for one has no effect
			// on the other.
			case 200L:
			{
				System.Type type = typeof(CSRecommendAwardsInfo);
				if(obj.stCSRecommendAwardsInfo == null || !type.IsInstanceOfType(obj.stCSRecommendAwardsInfo))
				{
					if(obj.stCSRecommendAwardsInfo == null)
					{
						obj.stCSRecommendAwardsInfo = tsf4g_tdr_csharp.TPool.Get<CSRecommendAwardsInfo>(CSRecommendAwardsInfo.CLASS_ID);
					}
				}

				return obj.stCSRecommendAwardsInfo;
			}

			case 201L:
			{
				System.Type type = typeof(CSActiveRecommendCodeReq);
				if(obj.stCSActiveRecommendCodeReq == null || !type.IsInstanceOfType(obj.stCSActiveRecommendCodeReq))
				{
					if(obj.stCSActiveRecommendCodeReq == null)
					{
						obj.stCSActiveRecommendCodeReq = tsf4g_tdr_csharp.TPool.Get<CSActiveRecommendCodeReq>(CSActiveRecommendCodeReq.CLASS_ID);
					}
				}

				return obj.stCSActiveRecommendCodeReq;
			}

			case 202L:
			{
				System.Type type = typeof(CSActiveRecommendCodeRsp);
				if(obj.stCSActiveRecommendCodeRsp == null || !type.IsInstanceOfType(obj.stCSActiveRecommendCodeRsp))
				{
					if(obj.stCSActiveRecommendCodeRsp == null)
					{
						obj.stCSActiveRecommendCodeRsp = tsf4g_tdr_csharp.TPool.Get<CSActiveRecommendCodeRsp>(CSActiveRecommendCodeRsp.CLASS_ID);
					}
				}

				return obj.stCSActiveRecommendCodeRsp;
			}

			case 203L:
			{
				System.Type type = typeof(CSRecommendAwardsInfoReq);
				if(obj.stCSRecommendAwardsInfoReq == null || !type.IsInstanceOfType(obj.stCSRecommendAwardsInfoReq))
				{
					if(obj.stCSRecommendAwardsInfoReq == null)
					{
						obj.stCSRecommendAwardsInfoReq = tsf4g_tdr_csharp.TPool.Get<CSRecommendAwardsInfoReq>(CSRecommendAwardsInfoReq.CLASS_ID);
					}
				}

				return obj.stCSRecommendAwardsInfoReq;
			}

			// Worked example: selector 204 with stGSReqShopPurchase null calls
			// TPool.Get<GSReqShopPurchase> with GSReqShopPurchase.CLASS_ID and keeps the result on
			// obj. If another code path has already set that field, the same call returns that
			// existing object instead.
			case 204L:
			{
				System.Type type = typeof(GSReqShopPurchase);
				if(obj.stGSReqShopPurchase == null || !type.IsInstanceOfType(obj.stGSReqShopPurchase))
				{
					if(obj.stGSReqShopPurchase == null)
					{
						obj.stGSReqShopPurchase = tsf4g_tdr_csharp.TPool.Get<GSReqShopPurchase>(GSReqShopPurchase.CLASS_ID);
					}
				}

				return obj.stGSReqShopPurchase;
			}

			case 205L:
			{
				System.Type type = typeof(GSRspShopPurchase);
				if(obj.stGSRspShopPurchase == null || !type.IsInstanceOfType(obj.stGSRspShopPurchase))
				{
					if(obj.stGSRspShopPurchase == null)
					{
						obj.stGSRspShopPurchase = tsf4g_tdr_csharp.TPool.Get<GSRspShopPurchase>(GSRspShopPurchase.CLASS_ID);
					}
				}

				return obj.stGSRspShopPurchase;
			}

			case 206L:
			{
				System.Type type = typeof(GSShopInfoNotify);
				if(obj.stGSShopInfoNotify == null || !type.IsInstanceOfType(obj.stGSShopInfoNotify))
				{
					if(obj.stGSShopInfoNotify == null)
					{
						obj.stGSShopInfoNotify = tsf4g_tdr_csharp.TPool.Get<GSShopInfoNotify>(GSShopInfoNotify.CLASS_ID);
					}
				}

				return obj.stGSShopInfoNotify;
			}

			// The fields belong to each ProtocolBody instance. Selector 207 on two different
			// instances makes two separate TPool.Get calls, one filling each instance's own
			// stAchiveInfoReq.
			case 207L:
			{
				System.Type type = typeof(AchiveInfoReq);
				if(obj.stAchiveInfoReq == null || !type.IsInstanceOfType(obj.stAchiveInfoReq))
				{
					if(obj.stAchiveInfoReq == null)
					{
						obj.stAchiveInfoReq = tsf4g_tdr_csharp.TPool.Get<AchiveInfoReq>(AchiveInfoReq.CLASS_ID);
					}
				}

				return obj.stAchiveInfoReq;
			}

			case 208L:
			{
				System.Type type = typeof(AllAchiveSimpleInfoRsp);
				if(obj.stAllAchiveSimpleInfoRsp == null || !type.IsInstanceOfType(obj.stAllAchiveSimpleInfoRsp))
				{
					if(obj.stAllAchiveSimpleInfoRsp == null)
					{
						obj.stAllAchiveSimpleInfoRsp = tsf4g_tdr_csharp.TPool.Get<AllAchiveSimpleInfoRsp>(AllAchiveSimpleInfoRsp.CLASS_ID);
					}
				}

				return obj.stAllAchiveSimpleInfoRsp;
			}

			case 209L:
			{
				System.Type type = typeof(AchiveDetailInfoReq);
				if(obj.stAchiveDetailInfoReq == null || !type.IsInstanceOfType(obj.stAchiveDetailInfoReq))
				{
					if(obj.stAchiveDetailInfoReq == null)
					{
						obj.stAchiveDetailInfoReq = tsf4g_tdr_csharp.TPool.Get<AchiveDetailInfoReq>(AchiveDetailInfoReq.CLASS_ID);
					}
				}

				return obj.stAchiveDetailInfoReq;
			}

			case 210L:
			{
				System.Type type = typeof(AchiveDetailInfoRsp);
				if(obj.stAchiveDetailInfoRsp == null || !type.IsInstanceOfType(obj.stAchiveDetailInfoRsp))
				{
					if(obj.stAchiveDetailInfoRsp == null)
					{
						obj.stAchiveDetailInfoRsp = tsf4g_tdr_csharp.TPool.Get<AchiveDetailInfoRsp>(AchiveDetailInfoRsp.CLASS_ID);
					}
				}

				return obj.stAchiveDetailInfoRsp;
			}

			case 211L:
			{
				System.Type type = typeof(GetNewAchivementNotify);
				if(obj.stGetNewAchivementNotify == null || !type.IsInstanceOfType(obj.stGetNewAchivementNotify))
				{
					if(obj.stGetNewAchivementNotify == null)
					{
						obj.stGetNewAchivementNotify = tsf4g_tdr_csharp.TPool.Get<GetNewAchivementNotify>(GetNewAchivementNotify.CLASS_ID);
					}
				}

				return obj.stGetNewAchivementNotify;
			}

			case 212L:
			{
				System.Type type = typeof(GetNewAchiveLevelNotify);
				if(obj.stGetNewAchiveLevelNotify == null || !type.IsInstanceOfType(obj.stGetNewAchiveLevelNotify))
				{
					if(obj.stGetNewAchiveLevelNotify == null)
					{
						obj.stGetNewAchiveLevelNotify = tsf4g_tdr_csharp.TPool.Get<GetNewAchiveLevelNotify>(GetNewAchiveLevelNotify.CLASS_ID);
					}
				}

				return obj.stGetNewAchiveLevelNotify;
			}

			case 213L:
			{
				System.Type type = typeof(GetLevelAwardsReq);
				if(obj.stGetLevelAwardsReq == null || !type.IsInstanceOfType(obj.stGetLevelAwardsReq))
				{
					if(obj.stGetLevelAwardsReq == null)
					{
						obj.stGetLevelAwardsReq = tsf4g_tdr_csharp.TPool.Get<GetLevelAwardsReq>(GetLevelAwardsReq.CLASS_ID);
					}
				}

				return obj.stGetLevelAwardsReq;
			}

			case 214L:
			{
				System.Type type = typeof(GetLevelAwardsRsp);
				if(obj.stGetLevelAwardsRsp == null || !type.IsInstanceOfType(obj.stGetLevelAwardsRsp))
				{
					if(obj.stGetLevelAwardsRsp == null)
					{
						obj.stGetLevelAwardsRsp = tsf4g_tdr_csharp.TPool.Get<GetLevelAwardsRsp>(GetLevelAwardsRsp.CLASS_ID);
					}
				}

				return obj.stGetLevelAwardsRsp;
			}

			case 215L:
			{
				System.Type type = typeof(QueryAllLevelAwardsReq);
				if(obj.stQueryAllLevelAwardsReq == null || !type.IsInstanceOfType(obj.stQueryAllLevelAwardsReq))
				{
					if(obj.stQueryAllLevelAwardsReq == null)
					{
						obj.stQueryAllLevelAwardsReq = tsf4g_tdr_csharp.TPool.Get<QueryAllLevelAwardsReq>(QueryAllLevelAwardsReq.CLASS_ID);
					}
				}

				return obj.stQueryAllLevelAwardsReq;
			}

			case 216L:
			{
				System.Type type = typeof(QueryAllLevelAwardsRsp);
				if(obj.stQueryAllLevelAwardsRsp == null || !type.IsInstanceOfType(obj.stQueryAllLevelAwardsRsp))
				{
					if(obj.stQueryAllLevelAwardsRsp == null)
					{
						obj.stQueryAllLevelAwardsRsp = tsf4g_tdr_csharp.TPool.Get<QueryAllLevelAwardsRsp>(QueryAllLevelAwardsRsp.CLASS_ID);
					}
				}

				return obj.stQueryAllLevelAwardsRsp;
			}

			case 217L:
			{
				System.Type type = typeof(GSAdornCfgInfoNtf);
				if(obj.stGSAdornCfgInfoNtf == null || !type.IsInstanceOfType(obj.stGSAdornCfgInfoNtf))
				{
					if(obj.stGSAdornCfgInfoNtf == null)
					{
						obj.stGSAdornCfgInfoNtf = tsf4g_tdr_csharp.TPool.Get<GSAdornCfgInfoNtf>(GSAdornCfgInfoNtf.CLASS_ID);
					}
				}

				return obj.stGSAdornCfgInfoNtf;
			}

			case 218L:
			{
				System.Type type = typeof(GSSliceCfgInfoNtf);
				if(obj.stGSSliceCfgInfoNtf == null || !type.IsInstanceOfType(obj.stGSSliceCfgInfoNtf))
				{
					if(obj.stGSSliceCfgInfoNtf == null)
					{
						obj.stGSSliceCfgInfoNtf = tsf4g_tdr_csharp.TPool.Get<GSSliceCfgInfoNtf>(GSSliceCfgInfoNtf.CLASS_ID);
					}
				}

				return obj.stGSSliceCfgInfoNtf;
			}

			case 219L:
			{
				System.Type type = typeof(GSReqChangeAdorn);
				if(obj.stGSReqChangeAdorn == null || !type.IsInstanceOfType(obj.stGSReqChangeAdorn))
				{
					if(obj.stGSReqChangeAdorn == null)
					{
						obj.stGSReqChangeAdorn = tsf4g_tdr_csharp.TPool.Get<GSReqChangeAdorn>(GSReqChangeAdorn.CLASS_ID);
					}
				}

				return obj.stGSReqChangeAdorn;
			}

			case 220L:
			{
				System.Type type = typeof(GSRspChangeAdorn);
				if(obj.stGSRspChangeAdorn == null || !type.IsInstanceOfType(obj.stGSRspChangeAdorn))
				{
					if(obj.stGSRspChangeAdorn == null)
					{
						obj.stGSRspChangeAdorn = tsf4g_tdr_csharp.TPool.Get<GSRspChangeAdorn>(GSRspChangeAdorn.CLASS_ID);
					}
				}

				return obj.stGSRspChangeAdorn;
			}

			// Case 221 and case 222 are the last two handled here. Any selector above 222, or
			// below 182, leaves the switch without a match.
			case 221L:
			{
				System.Type type = typeof(ClearNewAchiveRedPoint);
				if(obj.stClearNewAchiveRedPoint == null || !type.IsInstanceOfType(obj.stClearNewAchiveRedPoint))
				{
					if(obj.stClearNewAchiveRedPoint == null)
					{
						obj.stClearNewAchiveRedPoint = tsf4g_tdr_csharp.TPool.Get<ClearNewAchiveRedPoint>(ClearNewAchiveRedPoint.CLASS_ID);
					}
				}

				return obj.stClearNewAchiveRedPoint;
			}

			// 222 is the highest selector in this switch, and its case follows the same null-only
			// fill and return as the others.
			case 222L:
			{
				System.Type type = typeof(ClearNewAchiveRedPointRsp);
				if(obj.stClearNewAchiveRedPointRsp == null || !type.IsInstanceOfType(obj.stClearNewAchiveRedPointRsp))
				{
					if(obj.stClearNewAchiveRedPointRsp == null)
					{
						obj.stClearNewAchiveRedPointRsp = tsf4g_tdr_csharp.TPool.Get<ClearNewAchiveRedPointRsp>(ClearNewAchiveRedPointRsp.CLASS_ID);
					}
				}

				return obj.stClearNewAchiveRedPointRsp;
			}

		}

		// This line is reached only when the selector matched no case, so null here means the
		// selector is not handled by this method. A matched case returns null only if the pool
		// call it made produced null.
		return null;
	}

}

}
