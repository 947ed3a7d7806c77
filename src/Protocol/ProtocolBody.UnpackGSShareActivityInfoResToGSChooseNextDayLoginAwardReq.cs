/*
 * Unpacks individual members of a ProtocolBody from a TDR read buffer, with one private static
 * helper per member field covering share, activity, image, guide and next-day login award
 * messages. Each helper takes the target object as obj, so they all share one signature. If its
 * field is null, the helper fills it from TPool. It then passes srcBuf and cutVer to that member's
 * own unpack and returns the resulting TdrError status. No helper calls another, and each reads or
 * writes only its own field of obj, so the order in which helpers run does not matter.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody: WTdrObject
    {
    /// <summary>
    /// Fills obj.stGSShareActivityInfoRes from srcBuf. When this returns, the field is non-null
    /// whether or not the read succeeded, because the pool lookup comes before unpack.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSShareActivityInfoRes(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        // Starts as TDR_NO_ERROR but is always overwritten by the unpack result below, so this
        // initial value never reaches the caller.
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        // Only a null field is taken from the pool. An instance already on obj is kept and
        // unpacked into as it stands.
        if (obj.stGSShareActivityInfoRes == null)
        {
            // TPool.Get is keyed by CLASS_ID and casts the result back to the concrete type, so
            // the id passed here must belong to the same class named in the generic argument or
            // the cast fails at runtime.
            obj.stGSShareActivityInfoRes = TPool.Get<GSShareActivityInfoRes>(GSShareActivityInfoRes.CLASS_ID);
        }

        // cutVer is passed through unchanged. srcBuf is passed by ref, so any change the member's
        // unpack makes to the buffer is visible to this method's caller once it returns.
        tmpRet = obj.stGSShareActivityInfoRes.unpack(ref srcBuf, cutVer);

        // Both paths return the same value, so the caller receives exactly the status the member's
        // unpack reported, success or failure.
        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Follows the same steps for obj.stGSShareAwardReq: it takes a pooled GSShareAwardReq if the
    /// field is empty, then unpacks it.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSShareAwardReq(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSShareAwardReq == null)
        {
            // The generic argument, CLASS_ID and field all name GSShareAwardReq. When a helper is
            // copied for another member, all three must change together.
            obj.stGSShareAwardReq = TPool.Get<GSShareAwardReq>(GSShareAwardReq.CLASS_ID);
        }

        // Nothing here catches exceptions. If unpack throws, the field keeps the instance assigned
        // just above.
        tmpRet = obj.stGSShareAwardReq.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Response counterpart of the previous helper. It writes only obj.stGSShareAwardRes and leaves
    /// stGSShareAwardReq as it was.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSShareAwardRes(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSShareAwardRes == null)
        {
            obj.stGSShareAwardRes = TPool.Get<GSShareAwardRes>(GSShareAwardRes.CLASS_ID);
        }

        // The returned status comes straight from GSShareAwardRes.unpack; this helper adds no
        // checks of its own.
        tmpRet = obj.stGSShareAwardRes.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Reads an activity-info request into obj.stGSGetActivityInfoReq, allocating it from the pool
    /// only on first use.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSGetActivityInfoReq(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSGetActivityInfoReq == null)
        {
            obj.stGSGetActivityInfoReq = TPool.Get<GSGetActivityInfoReq>(GSGetActivityInfoReq.CLASS_ID);
        }

        // A non-success status is returned unchanged, and the field stays assigned even when the
        // read failed.
        tmpRet = obj.stGSGetActivityInfoReq.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Fills obj.stGSGetActivityInfoRes, which is a separate field from the request above; filling
    /// one never allocates the other.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSGetActivityInfoRes(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSGetActivityInfoRes == null)
        {
            obj.stGSGetActivityInfoRes = TPool.Get<GSGetActivityInfoRes>(GSGetActivityInfoRes.CLASS_ID);
        }

        tmpRet = obj.stGSGetActivityInfoRes.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Unpacks into obj.stGSActivityInfoNtf. Repeated calls on the same obj reuse the one instance
    /// instead of taking a new one from the pool.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSActivityInfoNtf(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSActivityInfoNtf == null)
        {
            obj.stGSActivityInfoNtf = TPool.Get<GSActivityInfoNtf>(GSActivityInfoNtf.CLASS_ID);
        }

        tmpRet = obj.stGSActivityInfoNtf.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Fills obj.stGSSubActivityInfoNtf, a field of its own type that is independent of
    /// stGSActivityInfoNtf.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSSubActivityInfoNtf(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSSubActivityInfoNtf == null)
        {
            obj.stGSSubActivityInfoNtf = TPool.Get<GSSubActivityInfoNtf>(GSSubActivityInfoNtf.CLASS_ID);
        }

        // Has the same by-ref buffer and unchanged cutVer contract as every other helper here.
        tmpRet = obj.stGSSubActivityInfoNtf.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Reads the reward request into obj.stGSGetActivityRewardReq, taking a GSGetActivityRewardReq
    /// from the pool when the field is null.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSGetActivityRewardReq(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSGetActivityRewardReq == null)
        {
            obj.stGSGetActivityRewardReq = TPool.Get<GSGetActivityRewardReq>(GSGetActivityRewardReq.CLASS_ID);
        }

        tmpRet = obj.stGSGetActivityRewardReq.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Reward response counterpart that touches only obj.stGSGetActivityRewardRes.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSGetActivityRewardRes(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSGetActivityRewardRes == null)
        {
            obj.stGSGetActivityRewardRes = TPool.Get<GSGetActivityRewardRes>(GSGetActivityRewardRes.CLASS_ID);
        }

        // Whatever status GSGetActivityRewardRes.unpack gives is what this helper returns.
        tmpRet = obj.stGSGetActivityRewardRes.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Fills obj.stGSActivitySortNtf. This field is distinct from stGSAllActivitySortNtf further
    /// down, and each has its own helper.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSActivitySortNtf(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSActivitySortNtf == null)
        {
            obj.stGSActivitySortNtf = TPool.Get<GSActivitySortNtf>(GSActivitySortNtf.CLASS_ID);
        }

        tmpRet = obj.stGSActivitySortNtf.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Unpacks into obj.stGSNotifyAppleViewJumpInfo using the shared lazy-pool-then-unpack pattern.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSNotifyAppleViewJumpInfo(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSNotifyAppleViewJumpInfo == null)
        {
            obj.stGSNotifyAppleViewJumpInfo = TPool.Get<GSNotifyAppleViewJumpInfo>(GSNotifyAppleViewJumpInfo.CLASS_ID);
        }

        // Any instance already on obj is unpacked in place, so the caller sees the same object
        // reference before and after.
        tmpRet = obj.stGSNotifyAppleViewJumpInfo.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Request side of the image signature pair; fills obj.stGSReqImageSignature.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSReqImageSignature(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSReqImageSignature == null)
        {
            obj.stGSReqImageSignature = TPool.Get<GSReqImageSignature>(GSReqImageSignature.CLASS_ID);
        }

        tmpRet = obj.stGSReqImageSignature.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Response side of the image signature pair; fills obj.stGSResImageSignature without touching
    /// the request field.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSResImageSignature(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSResImageSignature == null)
        {
            obj.stGSResImageSignature = TPool.Get<GSResImageSignature>(GSResImageSignature.CLASS_ID);
        }

        tmpRet = obj.stGSResImageSignature.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Fills obj.stGSImageSignatureNotify, a third image-signature field that is separate from both
    /// the request and the response.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSImageSignatureNotify(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSImageSignatureNotify == null)
        {
            obj.stGSImageSignatureNotify = TPool.Get<GSImageSignatureNotify>(GSImageSignatureNotify.CLASS_ID);
        }

        // A failure from this unpack is returned as is, and nothing is undone on obj.
        tmpRet = obj.stGSImageSignatureNotify.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Reads an add-image request into obj.stGSReqAddImage, taking it from the pool only while the
    /// field is null.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSReqAddImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSReqAddImage == null)
        {
            obj.stGSReqAddImage = TPool.Get<GSReqAddImage>(GSReqAddImage.CLASS_ID);
        }

        tmpRet = obj.stGSReqAddImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Add-image response; writes obj.stGSResAddImage only.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSResAddImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSResAddImage == null)
        {
            obj.stGSResAddImage = TPool.Get<GSResAddImage>(GSResAddImage.CLASS_ID);
        }

        tmpRet = obj.stGSResAddImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Remove-image request; fills obj.stGSReqRemoveImage on first use and reuses it afterwards.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSReqRemoveImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSReqRemoveImage == null)
        {
            obj.stGSReqRemoveImage = TPool.Get<GSReqRemoveImage>(GSReqRemoveImage.CLASS_ID);
        }

        tmpRet = obj.stGSReqRemoveImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Remove-image response into obj.stGSResRemoveImage. It leaves the request field alone.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSResRemoveImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSResRemoveImage == null)
        {
            obj.stGSResRemoveImage = TPool.Get<GSResRemoveImage>(GSResRemoveImage.CLASS_ID);
        }

        tmpRet = obj.stGSResRemoveImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Unpacks into obj.stGSImageInfoNotify, which is independent of the get-image-info request and
    /// response fields below.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSImageInfoNotify(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSImageInfoNotify == null)
        {
            obj.stGSImageInfoNotify = TPool.Get<GSImageInfoNotify>(GSImageInfoNotify.CLASS_ID);
        }

        tmpRet = obj.stGSImageInfoNotify.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Fills obj.stGSReqGetImageInfo from srcBuf, drawing a GSReqGetImageInfo from the pool when
    /// needed.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSReqGetImageInfo(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSReqGetImageInfo == null)
        {
            obj.stGSReqGetImageInfo = TPool.Get<GSReqGetImageInfo>(GSReqGetImageInfo.CLASS_ID);
        }

        tmpRet = obj.stGSReqGetImageInfo.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Response counterpart writing obj.stGSResGetImageInfo.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSResGetImageInfo(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSResGetImageInfo == null)
        {
            obj.stGSResGetImageInfo = TPool.Get<GSResGetImageInfo>(GSResGetImageInfo.CLASS_ID);
        }

        // Passes the status of GSResGetImageInfo.unpack back unchanged.
        tmpRet = obj.stGSResGetImageInfo.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Reads the force-guide request into obj.stGSSetForceGuideInfoReq.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSSetForceGuideInfoReq(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSSetForceGuideInfoReq == null)
        {
            obj.stGSSetForceGuideInfoReq = TPool.Get<GSSetForceGuideInfoReq>(GSSetForceGuideInfoReq.CLASS_ID);
        }

        // cutVer reaches the member unchanged; this helper never inspects it.
        tmpRet = obj.stGSSetForceGuideInfoReq.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Force-guide response, stored in obj.stGSSetForceGuideInfoRes.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSSetForceGuideInfoRes(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSSetForceGuideInfoRes == null)
        {
            obj.stGSSetForceGuideInfoRes = TPool.Get<GSSetForceGuideInfoRes>(GSSetForceGuideInfoRes.CLASS_ID);
        }

        tmpRet = obj.stGSSetForceGuideInfoRes.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Fills obj.stGSReqGetUncheckImageInfo with the same pool-on-null rule as the other helpers.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSReqGetUncheckImageInfo(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSReqGetUncheckImageInfo == null)
        {
            obj.stGSReqGetUncheckImageInfo = TPool.Get<GSReqGetUncheckImageInfo>(GSReqGetUncheckImageInfo.CLASS_ID);
        }

        tmpRet = obj.stGSReqGetUncheckImageInfo.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// The field, type and CLASS_ID all use the GSResGetUnckeckImageInfo spelling, so they stay
    /// consistent with each other.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSResGetUnckeckImageInfo(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSResGetUnckeckImageInfo == null)
        {
            obj.stGSResGetUnckeckImageInfo = TPool.Get<GSResGetUnckeckImageInfo>(GSResGetUnckeckImageInfo.CLASS_ID);
        }

        tmpRet = obj.stGSResGetUnckeckImageInfo.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Unpacks into obj.stGSUnckeckImageInfoNotiry; the member name is used exactly as declared.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSUnckeckImageInfoNotiry(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSUnckeckImageInfoNotiry == null)
        {
            obj.stGSUnckeckImageInfoNotiry = TPool.Get<GSUnckeckImageInfoNotiry>(GSUnckeckImageInfoNotiry.CLASS_ID);
        }

        // The only work done here is delegating to the member's unpack. The status it returns is
        // the helper's result.
        tmpRet = obj.stGSUnckeckImageInfoNotiry.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Reads the report-result request into obj.stGSReqReportUncheckImageResult.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSReqReportUncheckImageResult(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSReqReportUncheckImageResult == null)
        {
            obj.stGSReqReportUncheckImageResult = TPool.Get<GSReqReportUncheckImageResult>(GSReqReportUncheckImageResult.CLASS_ID);
        }

        tmpRet = obj.stGSReqReportUncheckImageResult.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Matching response, written to obj.stGSResReportUncheckImageResult without touching the
    /// request field.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSResReportUncheckImageResult(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSResReportUncheckImageResult == null)
        {
            obj.stGSResReportUncheckImageResult = TPool.Get<GSResReportUncheckImageResult>(GSResReportUncheckImageResult.CLASS_ID);
        }

        tmpRet = obj.stGSResReportUncheckImageResult.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Carries a CS prefix instead of GS but follows the same pattern, filling
    /// obj.stCSOptimizeGuideNtf from a pooled CSOptimizeGuideNtf when empty.
    /// </summary>
    private static TdrError.ErrorType unpack_stCSOptimizeGuideNtf(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stCSOptimizeGuideNtf == null)
        {
            obj.stCSOptimizeGuideNtf = TPool.Get<CSOptimizeGuideNtf>(CSOptimizeGuideNtf.CLASS_ID);
        }

        // A non-success status from CSOptimizeGuideNtf.unpack is returned to the caller unchanged.
        tmpRet = obj.stCSOptimizeGuideNtf.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Fills obj.stGSAllActivitySortNtf, which is kept separately from stGSActivitySortNtf even
    /// though the names are alike.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSAllActivitySortNtf(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSAllActivitySortNtf == null)
        {
            obj.stGSAllActivitySortNtf = TPool.Get<GSAllActivitySortNtf>(GSAllActivitySortNtf.CLASS_ID);
        }

        tmpRet = obj.stGSAllActivitySortNtf.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Unpacks into obj.stGSActivityCanRewardNtf; the field is guaranteed non-null on return.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSActivityCanRewardNtf(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSActivityCanRewardNtf == null)
        {
            obj.stGSActivityCanRewardNtf = TPool.Get<GSActivityCanRewardNtf>(GSActivityCanRewardNtf.CLASS_ID);
        }

        tmpRet = obj.stGSActivityCanRewardNtf.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Watch-image request, filling obj.stGSReqWatchImage on first use.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSReqWatchImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSReqWatchImage == null)
        {
            obj.stGSReqWatchImage = TPool.Get<GSReqWatchImage>(GSReqWatchImage.CLASS_ID);
        }

        tmpRet = obj.stGSReqWatchImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Watch-image response into obj.stGSResWatchImage.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSResWatchImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSResWatchImage == null)
        {
            obj.stGSResWatchImage = TPool.Get<GSResWatchImage>(GSResWatchImage.CLASS_ID);
        }

        tmpRet = obj.stGSResWatchImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Thumbs-up request; reads into obj.stGSReqThumbsupImage, taken from the pool only if it is
    /// null.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSReqThumbsupImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSReqThumbsupImage == null)
        {
            obj.stGSReqThumbsupImage = TPool.Get<GSReqThumbsupImage>(GSReqThumbsupImage.CLASS_ID);
        }

        tmpRet = obj.stGSReqThumbsupImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Thumbs-up response, stored in obj.stGSResThumbsupImage.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSResThumbsupImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSResThumbsupImage == null)
        {
            obj.stGSResThumbsupImage = TPool.Get<GSResThumbsupImage>(GSResThumbsupImage.CLASS_ID);
        }

        // Whatever GSResThumbsupImage.unpack returns is this method's result.
        tmpRet = obj.stGSResThumbsupImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Report-invalid-image request, read into obj.stGSReqReportInvalidImage.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSReqReportInvalidImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSReqReportInvalidImage == null)
        {
            obj.stGSReqReportInvalidImage = TPool.Get<GSReqReportInvalidImage>(GSReqReportInvalidImage.CLASS_ID);
        }

        tmpRet = obj.stGSReqReportInvalidImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Report-invalid-image response, read into obj.stGSResReportInvalidImage and independent of
    /// the request field.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSResReportInvalidImage(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSResReportInvalidImage == null)
        {
            obj.stGSResReportInvalidImage = TPool.Get<GSResReportInvalidImage>(GSResReportInvalidImage.CLASS_ID);
        }

        tmpRet = obj.stGSResReportInvalidImage.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }

    /// <summary>
    /// Reads the next-day login award choice into obj.stGSChooseNextDayLoginAwardReq, taking a
    /// pooled GSChooseNextDayLoginAwardReq only when the field is null.
    /// </summary>
    private static TdrError.ErrorType unpack_stGSChooseNextDayLoginAwardReq(ProtocolBody obj,
        ref TdrReadBuf srcBuf, uint cutVer)
    {
        TdrError.ErrorType tmpRet = TdrError.ErrorType.TDR_NO_ERROR;

        if (obj.stGSChooseNextDayLoginAwardReq == null)
        {
            obj.stGSChooseNextDayLoginAwardReq = TPool.Get<GSChooseNextDayLoginAwardReq>(GSChooseNextDayLoginAwardReq.CLASS_ID);
        }

        // As in every helper here, srcBuf goes by ref and cutVer unchanged, and the member's
        // unpack status becomes the return value.
        tmpRet = obj.stGSChooseNextDayLoginAwardReq.unpack(ref srcBuf, cutVer);

        if (tmpRet != TdrError.ErrorType.TDR_NO_ERROR)
        {
            return tmpRet;
        }
        return tmpRet;
    }
    }
}
