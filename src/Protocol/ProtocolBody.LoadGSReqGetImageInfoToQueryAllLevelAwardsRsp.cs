/*
 * Deserializes single members of a ProtocolBody from a TDR read buffer, with one static helper per
 * member, covering image-info, guide, activity, login-award, recommend-code, shop, achievement and
 * level-award messages. Every helper takes the same path: if the member field on obj is null, it
 * is filled with an instance from TPool.Get using that type's CLASS_ID, then the member's own load
 * reads from srcBuf with cutVer, and its error code is returned unchanged. The only state shared
 * across calls is the body object's fields and the buffer's read position, which is passed by ref
 * so it carries back to the caller. None of the helpers reads a selector, so choosing which one
 * runs for a message is up to the caller.
 */
namespace Protocol
{
	public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
	{                  
       /// <summary>
       /// Loads stGSReqGetImageInfo from srcBuf. Because the buffer is passed by ref, whatever read
       /// position the nested load leaves behind is what the caller sees when it continues reading.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqGetImageInfo ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           // ret starts as TDR_NO_ERROR but is overwritten by the load call below before any
           // return, so this initial value is never what the method reports.
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           // An instance already held by obj is reused and loaded over; only a null field gets a
           // new object. For example, the first call on a fresh body fetches from the pool, and a
           // second call on the same body skips straight to load.
           if (obj.stGSReqGetImageInfo == null)
           {
                // The object comes from TPool.Get, keyed by GSReqGetImageInfo.CLASS_ID, instead of
                // a constructor call.
                obj.stGSReqGetImageInfo = tsf4g_tdr_csharp.TPool.Get<GSReqGetImageInfo>(GSReqGetImageInfo.CLASS_ID);
            }
           // cutVer is forwarded unchanged, so the nested type applies its own version rules to
           // decide what it reads from the buffer.
           ret = obj.stGSReqGetImageInfo.load(ref srcBuf, cutVer);
           // This branch and the final return both hand back the same ret, so the result is
           // exactly the nested load's status, whether it succeeded or failed.
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSResGetImageInfo. If the load fails, the field stays assigned to the partly
       /// filled object, because nothing here clears it or gives it back to the pool.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSResGetImageInfo ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSResGetImageInfo == null)
           {
                obj.stGSResGetImageInfo = tsf4g_tdr_csharp.TPool.Get<GSResGetImageInfo>(GSResGetImageInfo.CLASS_ID);
            }
           // The status returned here is the method's result; no other step follows that could
           // change it.
           ret = obj.stGSResGetImageInfo.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSSetForceGuideInfoReq. It has the same shape as the image-info helpers, so
       /// changing the pool key or the null check means changing every helper in the same way.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSSetForceGuideInfoReq ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSSetForceGuideInfoReq == null)
           {
                // The generic type argument and the CLASS_ID passed to TPool.Get both name
                // GSSetForceGuideInfoReq; keep them in step when the member type changes.
                obj.stGSSetForceGuideInfoReq = tsf4g_tdr_csharp.TPool.Get<GSSetForceGuideInfoReq>(GSSetForceGuideInfoReq.CLASS_ID);
            }
           ret = obj.stGSSetForceGuideInfoReq.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSSetForceGuideInfoRes into obj, fetching a pooled instance first only when the
       /// field is null.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSSetForceGuideInfoRes ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSSetForceGuideInfoRes == null)
           {
                obj.stGSSetForceGuideInfoRes = tsf4g_tdr_csharp.TPool.Get<GSSetForceGuideInfoRes>(GSSetForceGuideInfoRes.CLASS_ID);
            }
           ret = obj.stGSSetForceGuideInfoRes.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSReqGetUncheckImageInfo. The buffer's read position after the call depends
       /// entirely on how much the nested load consumed.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqGetUncheckImageInfo ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSReqGetUncheckImageInfo == null)
           {
                obj.stGSReqGetUncheckImageInfo = tsf4g_tdr_csharp.TPool.Get<GSReqGetUncheckImageInfo>(GSReqGetUncheckImageInfo.CLASS_ID);
            }
           ret = obj.stGSReqGetUncheckImageInfo.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSResGetUnckeckImageInfo, keeping the member and type spelling exactly as
       /// declared, because the field, the type and its CLASS_ID must all match by name.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSResGetUnckeckImageInfo ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSResGetUnckeckImageInfo == null)
           {
                obj.stGSResGetUnckeckImageInfo = tsf4g_tdr_csharp.TPool.Get<GSResGetUnckeckImageInfo>(GSResGetUnckeckImageInfo.CLASS_ID);
            }
           // A failed nested load is reported back through ret, and no exception is raised by this
           // helper itself.
           ret = obj.stGSResGetUnckeckImageInfo.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSUnckeckImageInfoNotiry using the same fetch-if-null-then-load steps as the
       /// other helpers.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSUnckeckImageInfoNotiry ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSUnckeckImageInfoNotiry == null)
           {
                obj.stGSUnckeckImageInfoNotiry = tsf4g_tdr_csharp.TPool.Get<GSUnckeckImageInfoNotiry>(GSUnckeckImageInfoNotiry.CLASS_ID);
            }
           ret = obj.stGSUnckeckImageInfoNotiry.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSReqReportUncheckImageResult. A non-null field from an earlier use of obj is
       /// loaded over in place rather than replaced.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqReportUncheckImageResult ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSReqReportUncheckImageResult == null)
           {
                obj.stGSReqReportUncheckImageResult = tsf4g_tdr_csharp.TPool.Get<GSReqReportUncheckImageResult>(GSReqReportUncheckImageResult.CLASS_ID);
            }
           ret = obj.stGSReqReportUncheckImageResult.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSResReportUncheckImageResult and returns the nested load's error code as it is.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSResReportUncheckImageResult ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSResReportUncheckImageResult == null)
           {
                obj.stGSResReportUncheckImageResult = tsf4g_tdr_csharp.TPool.Get<GSResReportUncheckImageResult>(GSResReportUncheckImageResult.CLASS_ID);
            }
           ret = obj.stGSResReportUncheckImageResult.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stCSOptimizeGuideNtf. The pool lookup happens before load, so load never runs on a
       /// null reference coming from this field.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSOptimizeGuideNtf ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stCSOptimizeGuideNtf == null)
           {
                obj.stCSOptimizeGuideNtf = tsf4g_tdr_csharp.TPool.Get<CSOptimizeGuideNtf>(CSOptimizeGuideNtf.CLASS_ID);
            }
           ret = obj.stCSOptimizeGuideNtf.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSAllActivitySortNtf from srcBuf at its current read position, which the caller
       /// sets up before the call.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSAllActivitySortNtf ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSAllActivitySortNtf == null)
           {
                obj.stGSAllActivitySortNtf = tsf4g_tdr_csharp.TPool.Get<GSAllActivitySortNtf>(GSAllActivitySortNtf.CLASS_ID);
            }
           // srcBuf is passed on by ref, so the nested load advances the caller's buffer directly
           // instead of a copy.
           ret = obj.stGSAllActivitySortNtf.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSActivityCanRewardNtf. Its result is TDR_NO_ERROR only when the nested load
       /// reports TDR_NO_ERROR.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSActivityCanRewardNtf ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSActivityCanRewardNtf == null)
           {
                obj.stGSActivityCanRewardNtf = tsf4g_tdr_csharp.TPool.Get<GSActivityCanRewardNtf>(GSActivityCanRewardNtf.CLASS_ID);
            }
           ret = obj.stGSActivityCanRewardNtf.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSReqWatchImage. Repeated calls on the same body reuse one instance, so values
       /// left from an earlier load remain unless the nested load overwrites them.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqWatchImage ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSReqWatchImage == null)
           {
                obj.stGSReqWatchImage = tsf4g_tdr_csharp.TPool.Get<GSReqWatchImage>(GSReqWatchImage.CLASS_ID);
            }
           ret = obj.stGSReqWatchImage.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSResWatchImage, getting the instance from TPool.Get with
       /// GSResWatchImage.CLASS_ID when the field is empty.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSResWatchImage ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSResWatchImage == null)
           {
                obj.stGSResWatchImage = tsf4g_tdr_csharp.TPool.Get<GSResWatchImage>(GSResWatchImage.CLASS_ID);
            }
           ret = obj.stGSResWatchImage.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSReqThumbsupImage. cutVer passes straight through and is neither checked nor
       /// changed here.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqThumbsupImage ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSReqThumbsupImage == null)
           {
                obj.stGSReqThumbsupImage = tsf4g_tdr_csharp.TPool.Get<GSReqThumbsupImage>(GSReqThumbsupImage.CLASS_ID);
            }
           ret = obj.stGSReqThumbsupImage.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSResThumbsupImage. Both returns give the same value, so the caller cannot tell
       /// an early exit from a normal one.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSResThumbsupImage ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSResThumbsupImage == null)
           {
                obj.stGSResThumbsupImage = tsf4g_tdr_csharp.TPool.Get<GSResThumbsupImage>(GSResThumbsupImage.CLASS_ID);
            }
           ret = obj.stGSResThumbsupImage.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSReqReportInvalidImage, assigning the pooled object to obj before reading, so
       /// the field is set even if reading then fails.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqReportInvalidImage ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSReqReportInvalidImage == null)
           {
                obj.stGSReqReportInvalidImage = tsf4g_tdr_csharp.TPool.Get<GSReqReportInvalidImage>(GSReqReportInvalidImage.CLASS_ID);
            }
           ret = obj.stGSReqReportInvalidImage.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSResReportInvalidImage with the same null check, pool fetch and delegated load
       /// as the helpers above.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSResReportInvalidImage ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSResReportInvalidImage == null)
           {
                obj.stGSResReportInvalidImage = tsf4g_tdr_csharp.TPool.Get<GSResReportInvalidImage>(GSResReportInvalidImage.CLASS_ID);
            }
           ret = obj.stGSResReportInvalidImage.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSChooseNextDayLoginAwardReq. The helper touches only this one field on obj, and
       /// all other members stay as they were.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSChooseNextDayLoginAwardReq ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSChooseNextDayLoginAwardReq == null)
           {
                obj.stGSChooseNextDayLoginAwardReq = tsf4g_tdr_csharp.TPool.Get<GSChooseNextDayLoginAwardReq>(GSChooseNextDayLoginAwardReq.CLASS_ID);
            }
           ret = obj.stGSChooseNextDayLoginAwardReq.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSChooseNextDayLoginAwardRes, returning whatever error code its load produces.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSChooseNextDayLoginAwardRes ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSChooseNextDayLoginAwardRes == null)
           {
                obj.stGSChooseNextDayLoginAwardRes = tsf4g_tdr_csharp.TPool.Get<GSChooseNextDayLoginAwardRes>(GSChooseNextDayLoginAwardRes.CLASS_ID);
            }
           ret = obj.stGSChooseNextDayLoginAwardRes.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSNextDayLoginInfoNtf. The instance is taken from the pool only on the first load
       /// into a body whose field is still null.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSNextDayLoginInfoNtf ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSNextDayLoginInfoNtf == null)
           {
                obj.stGSNextDayLoginInfoNtf = tsf4g_tdr_csharp.TPool.Get<GSNextDayLoginInfoNtf>(GSNextDayLoginInfoNtf.CLASS_ID);
            }
           ret = obj.stGSNextDayLoginInfoNtf.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stCSRecommendAwardsInfo. The CS prefix changes only the type and field names; the
       /// steps match the GS helpers.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSRecommendAwardsInfo ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stCSRecommendAwardsInfo == null)
           {
                obj.stCSRecommendAwardsInfo = tsf4g_tdr_csharp.TPool.Get<CSRecommendAwardsInfo>(CSRecommendAwardsInfo.CLASS_ID);
            }
           ret = obj.stCSRecommendAwardsInfo.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stCSActiveRecommendCodeReq, reading from srcBuf wherever the previous read left
       /// off.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSActiveRecommendCodeReq ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stCSActiveRecommendCodeReq == null)
           {
                obj.stCSActiveRecommendCodeReq = tsf4g_tdr_csharp.TPool.Get<CSActiveRecommendCodeReq>(CSActiveRecommendCodeReq.CLASS_ID);
            }
           ret = obj.stCSActiveRecommendCodeReq.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stCSActiveRecommendCodeRsp. On error, the buffer position reflects whatever the
       /// nested load consumed before it stopped.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSActiveRecommendCodeRsp ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stCSActiveRecommendCodeRsp == null)
           {
                obj.stCSActiveRecommendCodeRsp = tsf4g_tdr_csharp.TPool.Get<CSActiveRecommendCodeRsp>(CSActiveRecommendCodeRsp.CLASS_ID);
            }
           ret = obj.stCSActiveRecommendCodeRsp.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stCSRecommendAwardsInfoReq, a separate field and type from stCSRecommendAwardsInfo
       /// loaded above, each with its own CLASS_ID.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSRecommendAwardsInfoReq ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stCSRecommendAwardsInfoReq == null)
           {
                obj.stCSRecommendAwardsInfoReq = tsf4g_tdr_csharp.TPool.Get<CSRecommendAwardsInfoReq>(CSRecommendAwardsInfoReq.CLASS_ID);
            }
           ret = obj.stCSRecommendAwardsInfoReq.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSReqShopPurchase. The pool key is the type's CLASS_ID, so every helper draws
       /// from the slot for its own type.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqShopPurchase ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSReqShopPurchase == null)
           {
                obj.stGSReqShopPurchase = tsf4g_tdr_csharp.TPool.Get<GSReqShopPurchase>(GSReqShopPurchase.CLASS_ID);
            }
           ret = obj.stGSReqShopPurchase.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSRspShopPurchase, which uses Rsp rather than Res in its name; the field, type
       /// and CLASS_ID follow that spelling.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSRspShopPurchase ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSRspShopPurchase == null)
           {
                obj.stGSRspShopPurchase = tsf4g_tdr_csharp.TPool.Get<GSRspShopPurchase>(GSRspShopPurchase.CLASS_ID);
            }
           ret = obj.stGSRspShopPurchase.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGSShopInfoNotify using the shared sequence: check the field, fetch from the pool
       /// if it is null, load, then return the status.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSShopInfoNotify ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGSShopInfoNotify == null)
           {
                obj.stGSShopInfoNotify = tsf4g_tdr_csharp.TPool.Get<GSShopInfoNotify>(GSShopInfoNotify.CLASS_ID);
            }
           ret = obj.stGSShopInfoNotify.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stAchiveInfoReq. This member and its type carry no GS or CS prefix, but they are
       /// handled the same way.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stAchiveInfoReq ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stAchiveInfoReq == null)
           {
                obj.stAchiveInfoReq = tsf4g_tdr_csharp.TPool.Get<AchiveInfoReq>(AchiveInfoReq.CLASS_ID);
            }
           ret = obj.stAchiveInfoReq.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stAllAchiveSimpleInfoRsp, reusing an existing instance on obj when there is one.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stAllAchiveSimpleInfoRsp ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stAllAchiveSimpleInfoRsp == null)
           {
                obj.stAllAchiveSimpleInfoRsp = tsf4g_tdr_csharp.TPool.Get<AllAchiveSimpleInfoRsp>(AllAchiveSimpleInfoRsp.CLASS_ID);
            }
           ret = obj.stAllAchiveSimpleInfoRsp.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stAchiveDetailInfoReq. The only input besides the buffer is cutVer, which is handed
       /// to the nested load.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stAchiveDetailInfoReq ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stAchiveDetailInfoReq == null)
           {
                obj.stAchiveDetailInfoReq = tsf4g_tdr_csharp.TPool.Get<AchiveDetailInfoReq>(AchiveDetailInfoReq.CLASS_ID);
            }
           ret = obj.stAchiveDetailInfoReq.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stAchiveDetailInfoRsp and returns the nested status directly to the caller.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stAchiveDetailInfoRsp ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stAchiveDetailInfoRsp == null)
           {
                obj.stAchiveDetailInfoRsp = tsf4g_tdr_csharp.TPool.Get<AchiveDetailInfoRsp>(AchiveDetailInfoRsp.CLASS_ID);
            }
           ret = obj.stAchiveDetailInfoRsp.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGetNewAchivementNotify. The field is assigned before load, so a caller that
       /// ignores the error still finds a non-null member.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGetNewAchivementNotify ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGetNewAchivementNotify == null)
           {
                obj.stGetNewAchivementNotify = tsf4g_tdr_csharp.TPool.Get<GetNewAchivementNotify>(GetNewAchivementNotify.CLASS_ID);
            }
           ret = obj.stGetNewAchivementNotify.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGetNewAchiveLevelNotify, fetching an instance keyed by
       /// GetNewAchiveLevelNotify.CLASS_ID only when needed.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGetNewAchiveLevelNotify ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGetNewAchiveLevelNotify == null)
           {
                obj.stGetNewAchiveLevelNotify = tsf4g_tdr_csharp.TPool.Get<GetNewAchiveLevelNotify>(GetNewAchiveLevelNotify.CLASS_ID);
            }
           ret = obj.stGetNewAchiveLevelNotify.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGetLevelAwardsReq from the shared read buffer, advancing it past whatever the
       /// nested load reads.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGetLevelAwardsReq ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGetLevelAwardsReq == null)
           {
                obj.stGetLevelAwardsReq = tsf4g_tdr_csharp.TPool.Get<GetLevelAwardsReq>(GetLevelAwardsReq.CLASS_ID);
            }
           ret = obj.stGetLevelAwardsReq.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stGetLevelAwardsRsp. Its outcome is the nested load's error code, with no extra
       /// checks added here.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGetLevelAwardsRsp ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stGetLevelAwardsRsp == null)
           {
                obj.stGetLevelAwardsRsp = tsf4g_tdr_csharp.TPool.Get<GetLevelAwardsRsp>(GetLevelAwardsRsp.CLASS_ID);
            }
           ret = obj.stGetLevelAwardsRsp.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stQueryAllLevelAwardsReq using the same pool-then-load steps as every other helper
       /// in this set.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stQueryAllLevelAwardsReq ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stQueryAllLevelAwardsReq == null)
           {
                obj.stQueryAllLevelAwardsReq = tsf4g_tdr_csharp.TPool.Get<QueryAllLevelAwardsReq>(QueryAllLevelAwardsReq.CLASS_ID);
            }
           ret = obj.stQueryAllLevelAwardsReq.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }

       /// <summary>
       /// Loads stQueryAllLevelAwardsRsp, the last helper in this set. Like the others, it leaves
       /// the filled member on obj and reports the nested load's status.
       /// </summary>
       private static tsf4g_tdr_csharp.TdrError.ErrorType load_stQueryAllLevelAwardsRsp ( ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer )
        {
           tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

           if (obj.stQueryAllLevelAwardsRsp == null)
           {
                obj.stQueryAllLevelAwardsRsp = tsf4g_tdr_csharp.TPool.Get<QueryAllLevelAwardsRsp>(QueryAllLevelAwardsRsp.CLASS_ID);
            }
           // Whatever this load returns, success or error, is what the method returns.
           ret = obj.stQueryAllLevelAwardsRsp.load(ref srcBuf, cutVer);
           if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
               { return ret; }
           
            return ret;
        }
    }

}
