/*
 * Decodes the body variants of ProtocolBody from a TDR read buffer, with one private static loader
 * per variant field. Each loader first makes sure its field holds an object. When the field is
 * null it takes one from TPool.Get using that type's CLASS_ID. It then hands the shared buffer and
 * cut version to that object's load and passes back the error code. The buffer goes by ref, so the
 * caller sees what load did to its buffer variable. A second call on the same ProtocolBody loads
 * into the instance already in the field instead of fetching a new one.
 */
using Ionic.Zip;
using tsf4g_tdr_csharp;

namespace Protocol {
public partial class ProtocolBody : WTdrObject {

    /// <summary>
    /// Loads stGSSkinSliceCfgNotify. The result is the TdrError code from
    /// GSSkinSliceCfgInfoNtf.load, and it is TDR_NO_ERROR only when that load reported success. The
    /// stored type GSSkinSliceCfgInfoNtf is not spelled like the field name, so keep the two in
    /// step if either is renamed.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSSkinSliceCfgNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        // The starting TDR_NO_ERROR is overwritten by the load call two lines down, so it never
        // reaches the caller unchanged.
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Load is called on the field, so the field must be non-null first. A null field gets a
        // GSSkinSliceCfgInfoNtf from TPool.Get for its CLASS_ID. A non-null field is kept as it
        // is, and load works on that existing object.
        if (obj.stGSSkinSliceCfgNotify == null) { obj.stGSSkinSliceCfgNotify=tsf4g_tdr_csharp.TPool.Get<GSSkinSliceCfgInfoNtf>(GSSkinSliceCfgInfoNtf.CLASS_ID); }   
        // cutVer is forwarded untouched. srcBuf is passed on by ref, so any change load makes to
        // the caller's buffer variable carries back out of this method.
        tdrRet = obj.stGSSkinSliceCfgNotify.load(ref srcBuf, cutVer);
        // On a failed load the field is neither cleared nor handed back to the pool, so it keeps
        // the object in whatever state load left it.
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        // Both exits return the same tdrRet, so the caller always receives load's code unaltered.
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSReqChangeSkin, using GSReqChangeSkin as the pooled type. If obj itself is
    /// null, reading its field throws NullReferenceException before any load runs.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqChangeSkin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        // Example: the first call on a fresh obj finds null and fetches a GSReqChangeSkin. A
        // second call on the same obj finds it set and loads into that same instance.
        if (obj.stGSReqChangeSkin == null) { obj.stGSReqChangeSkin=tsf4g_tdr_csharp.TPool.Get<GSReqChangeSkin>(GSReqChangeSkin.CLASS_ID); }   
        tdrRet = obj.stGSReqChangeSkin.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSRspChangeSkin. It only assigns a new object when the field is null, so it
    /// touches no other ProtocolBody field.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSRspChangeSkin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSRspChangeSkin == null) { obj.stGSRspChangeSkin=tsf4g_tdr_csharp.TPool.Get<GSRspChangeSkin>(GSRspChangeSkin.CLASS_ID); }   
        // The buffer handed in is the caller's own, so this object reads from wherever the buffer
        // currently stands.
        tdrRet = obj.stGSRspChangeSkin.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSReqPurchaseSkin. Its result depends only on GSReqPurchaseSkin.load, because
    /// the null check and the pool fetch produce no error code of their own.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqPurchaseSkin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSReqPurchaseSkin == null) { obj.stGSReqPurchaseSkin=tsf4g_tdr_csharp.TPool.Get<GSReqPurchaseSkin>(GSReqPurchaseSkin.CLASS_ID); }   
        tdrRet = obj.stGSReqPurchaseSkin.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSRspPurchaseSkin. It keeps the same order as its siblings: the object is
    /// ensured first and loaded second, because calling load on a null field would throw.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSRspPurchaseSkin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSRspPurchaseSkin == null) { obj.stGSRspPurchaseSkin=tsf4g_tdr_csharp.TPool.Get<GSRspPurchaseSkin>(GSRspPurchaseSkin.CLASS_ID); }   
        tdrRet = obj.stGSRspPurchaseSkin.load(ref srcBuf, cutVer);
        // Any code other than TDR_NO_ERROR is returned as it is, without mapping or logging, so
        // the caller decides how to treat it.
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSReqComposeSkin. A GSReqComposeSkin is obtained from TPool.Get with
    /// GSReqComposeSkin.CLASS_ID only when the field is empty.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqComposeSkin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSReqComposeSkin == null) { obj.stGSReqComposeSkin=tsf4g_tdr_csharp.TPool.Get<GSReqComposeSkin>(GSReqComposeSkin.CLASS_ID); }   
        tdrRet = obj.stGSReqComposeSkin.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSRspComposeSkin. The loaded data lands in obj's field instead of being
    /// returned, so the caller reads it from obj after a TDR_NO_ERROR result.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSRspComposeSkin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSRspComposeSkin == null) { obj.stGSRspComposeSkin=tsf4g_tdr_csharp.TPool.Get<GSRspComposeSkin>(GSRspComposeSkin.CLASS_ID); }   
        tdrRet = obj.stGSRspComposeSkin.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSReqLevelUpSkin. The CLASS_ID passed to TPool.Get comes from the same type as
    /// the generic argument, and the two must match whenever this line is edited.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqLevelUpSkin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSReqLevelUpSkin == null) { obj.stGSReqLevelUpSkin=tsf4g_tdr_csharp.TPool.Get<GSReqLevelUpSkin>(GSReqLevelUpSkin.CLASS_ID); }   
        tdrRet = obj.stGSReqLevelUpSkin.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSRspLevelUpSkin. Because the method is static and takes obj explicitly, the
    /// ProtocolBody to fill is chosen by the caller, not by this.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSRspLevelUpSkin(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSRspLevelUpSkin == null) { obj.stGSRspLevelUpSkin=tsf4g_tdr_csharp.TPool.Get<GSRspLevelUpSkin>(GSRspLevelUpSkin.CLASS_ID); }   
        tdrRet = obj.stGSRspLevelUpSkin.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSAddupSignNtf, filled through GSAddupSignNtf.load with the caller's cutVer.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSAddupSignNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSAddupSignNtf == null) { obj.stGSAddupSignNtf=tsf4g_tdr_csharp.TPool.Get<GSAddupSignNtf>(GSAddupSignNtf.CLASS_ID); }   
        // cutVer is the only version input the object's load receives here. This method does not
        // compare or adjust it.
        tdrRet = obj.stGSAddupSignNtf.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSAddupSignAwardReq. If the pool fetch returned null, the load call on the next
    /// line would throw instead of returning an error code.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSAddupSignAwardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSAddupSignAwardReq == null) { obj.stGSAddupSignAwardReq=tsf4g_tdr_csharp.TPool.Get<GSAddupSignAwardReq>(GSAddupSignAwardReq.CLASS_ID); }   
        tdrRet = obj.stGSAddupSignAwardReq.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSAddupSignAwardRes. On success the field holds a GSAddupSignAwardRes filled
    /// from srcBuf. On failure it holds that same object partly filled.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSAddupSignAwardRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSAddupSignAwardRes == null) { obj.stGSAddupSignAwardRes=tsf4g_tdr_csharp.TPool.Get<GSAddupSignAwardRes>(GSAddupSignAwardRes.CLASS_ID); }   
        tdrRet = obj.stGSAddupSignAwardRes.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSGetAddupSignInfoReq, using GSGetAddupSignInfoReq as the pooled type and the
    /// same lazy creation as the rest of this file.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetAddupSignInfoReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSGetAddupSignInfoReq == null) { obj.stGSGetAddupSignInfoReq=tsf4g_tdr_csharp.TPool.Get<GSGetAddupSignInfoReq>(GSGetAddupSignInfoReq.CLASS_ID); }   
        tdrRet = obj.stGSGetAddupSignInfoReq.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSGetAddupSignInfoRes. Its only side effects are a possible assignment of the
    /// field and whatever GSGetAddupSignInfoRes.load does to the object and buffer.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetAddupSignInfoRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSGetAddupSignInfoRes == null) { obj.stGSGetAddupSignInfoRes=tsf4g_tdr_csharp.TPool.Get<GSGetAddupSignInfoRes>(GSGetAddupSignInfoRes.CLASS_ID); }   
        tdrRet = obj.stGSGetAddupSignInfoRes.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSPlayerEnterPve. It creates a GSPlayerEnterPve from the pool when the field is
    /// null, then reads it from srcBuf.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSPlayerEnterPve(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSPlayerEnterPve == null) { obj.stGSPlayerEnterPve=tsf4g_tdr_csharp.TPool.Get<GSPlayerEnterPve>(GSPlayerEnterPve.CLASS_ID); }   
        tdrRet = obj.stGSPlayerEnterPve.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSPlayerLeavePve. The call order is fixed as null check, optional fetch, then
    /// load. Putting load first would dereference a possibly null field.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSPlayerLeavePve(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSPlayerLeavePve == null) { obj.stGSPlayerLeavePve=tsf4g_tdr_csharp.TPool.Get<GSPlayerLeavePve>(GSPlayerLeavePve.CLASS_ID); }   
        tdrRet = obj.stGSPlayerLeavePve.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stBattleQualityReport. Its field and type names lack the GS prefix, but it
    /// follows the same steps as the GS loaders.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stBattleQualityReport(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stBattleQualityReport == null) { obj.stBattleQualityReport=tsf4g_tdr_csharp.TPool.Get<BattleQualityReport>(BattleQualityReport.CLASS_ID); }   
        tdrRet = obj.stBattleQualityReport.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stSkillEffectConf, filled through SkillEffectConf.load. The error code passes
    /// straight through to the caller.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSkillEffectConf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stSkillEffectConf == null) { obj.stSkillEffectConf=tsf4g_tdr_csharp.TPool.Get<SkillEffectConf>(SkillEffectConf.CLASS_ID); }   
        tdrRet = obj.stSkillEffectConf.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSShareActivityInfoNtf. It reuses an object already in the field, so a repeated
    /// decode on the same obj does not take a second one from TPool.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSShareActivityInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSShareActivityInfoNtf == null) { obj.stGSShareActivityInfoNtf=tsf4g_tdr_csharp.TPool.Get<GSShareActivityInfoNtf>(GSShareActivityInfoNtf.CLASS_ID); }   
        tdrRet = obj.stGSShareActivityInfoNtf.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSShareActivityInfoReq. The pool fetch is keyed by
    /// GSShareActivityInfoReq.CLASS_ID, and this method never passes a fixed number to TPool.Get.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSShareActivityInfoReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSShareActivityInfoReq == null) { obj.stGSShareActivityInfoReq=tsf4g_tdr_csharp.TPool.Get<GSShareActivityInfoReq>(GSShareActivityInfoReq.CLASS_ID); }   
        tdrRet = obj.stGSShareActivityInfoReq.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSShareActivityInfoRes. It returns TDR_NO_ERROR only when
    /// GSShareActivityInfoRes.load returns TDR_NO_ERROR.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSShareActivityInfoRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSShareActivityInfoRes == null) { obj.stGSShareActivityInfoRes=tsf4g_tdr_csharp.TPool.Get<GSShareActivityInfoRes>(GSShareActivityInfoRes.CLASS_ID); }   
        tdrRet = obj.stGSShareActivityInfoRes.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSShareAwardReq, using GSShareAwardReq as the pooled type.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSShareAwardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSShareAwardReq == null) { obj.stGSShareAwardReq=tsf4g_tdr_csharp.TPool.Get<GSShareAwardReq>(GSShareAwardReq.CLASS_ID); }   
        tdrRet = obj.stGSShareAwardReq.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSShareAwardRes. Since srcBuf is by ref, a caller that decodes further data
    /// after this call continues from the buffer as load left it.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSShareAwardRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSShareAwardRes == null) { obj.stGSShareAwardRes=tsf4g_tdr_csharp.TPool.Get<GSShareAwardRes>(GSShareAwardRes.CLASS_ID); }   
        tdrRet = obj.stGSShareAwardRes.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSGetActivityInfoReq. The field is assigned before load runs, so obj holds the
    /// new object even if load then fails.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetActivityInfoReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSGetActivityInfoReq == null) { obj.stGSGetActivityInfoReq=tsf4g_tdr_csharp.TPool.Get<GSGetActivityInfoReq>(GSGetActivityInfoReq.CLASS_ID); }   
        tdrRet = obj.stGSGetActivityInfoReq.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSGetActivityInfoRes, which fills the field via GSGetActivityInfoRes.load.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetActivityInfoRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSGetActivityInfoRes == null) { obj.stGSGetActivityInfoRes=tsf4g_tdr_csharp.TPool.Get<GSGetActivityInfoRes>(GSGetActivityInfoRes.CLASS_ID); }   
        tdrRet = obj.stGSGetActivityInfoRes.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSActivityInfoNtf. It uses GSActivityInfoNtf.CLASS_ID for the pool lookup and
    /// passes cutVer through.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSActivityInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSActivityInfoNtf == null) { obj.stGSActivityInfoNtf=tsf4g_tdr_csharp.TPool.Get<GSActivityInfoNtf>(GSActivityInfoNtf.CLASS_ID); }   
        tdrRet = obj.stGSActivityInfoNtf.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSSubActivityInfoNtf. It is independent of stGSActivityInfoNtf: each loader
    /// reads and writes only its own field.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSSubActivityInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSSubActivityInfoNtf == null) { obj.stGSSubActivityInfoNtf=tsf4g_tdr_csharp.TPool.Get<GSSubActivityInfoNtf>(GSSubActivityInfoNtf.CLASS_ID); }   
        tdrRet = obj.stGSSubActivityInfoNtf.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSGetActivityRewardReq. A non-null field skips TPool.Get entirely.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetActivityRewardReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSGetActivityRewardReq == null) { obj.stGSGetActivityRewardReq=tsf4g_tdr_csharp.TPool.Get<GSGetActivityRewardReq>(GSGetActivityRewardReq.CLASS_ID); }   
        tdrRet = obj.stGSGetActivityRewardReq.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSGetActivityRewardRes. Its result is the code from
    /// GSGetActivityRewardRes.load, returned whether that code is an error or not.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetActivityRewardRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSGetActivityRewardRes == null) { obj.stGSGetActivityRewardRes=tsf4g_tdr_csharp.TPool.Get<GSGetActivityRewardRes>(GSGetActivityRewardRes.CLASS_ID); }   
        tdrRet = obj.stGSGetActivityRewardRes.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSActivitySortNtf. It takes a GSActivitySortNtf from the pool when the field is
    /// empty, then loads it.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSActivitySortNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSActivitySortNtf == null) { obj.stGSActivitySortNtf=tsf4g_tdr_csharp.TPool.Get<GSActivitySortNtf>(GSActivitySortNtf.CLASS_ID); }   
        tdrRet = obj.stGSActivitySortNtf.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSNotifyAppleViewJumpInfo, using GSNotifyAppleViewJumpInfo as both the generic
    /// argument and the CLASS_ID source.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSNotifyAppleViewJumpInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSNotifyAppleViewJumpInfo == null) { obj.stGSNotifyAppleViewJumpInfo=tsf4g_tdr_csharp.TPool.Get<GSNotifyAppleViewJumpInfo>(GSNotifyAppleViewJumpInfo.CLASS_ID); }   
        tdrRet = obj.stGSNotifyAppleViewJumpInfo.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSReqImageSignature, filled through GSReqImageSignature.load.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqImageSignature(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSReqImageSignature == null) { obj.stGSReqImageSignature=tsf4g_tdr_csharp.TPool.Get<GSReqImageSignature>(GSReqImageSignature.CLASS_ID); }   
        tdrRet = obj.stGSReqImageSignature.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSResImageSignature. A failed load leaves the partly read object in the field
    /// for the caller to deal with.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSResImageSignature(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSResImageSignature == null) { obj.stGSResImageSignature=tsf4g_tdr_csharp.TPool.Get<GSResImageSignature>(GSResImageSignature.CLASS_ID); }   
        tdrRet = obj.stGSResImageSignature.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSImageSignatureNotify. It has the same shape as the two image-signature
    /// loaders above it but writes its own field.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSImageSignatureNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSImageSignatureNotify == null) { obj.stGSImageSignatureNotify=tsf4g_tdr_csharp.TPool.Get<GSImageSignatureNotify>(GSImageSignatureNotify.CLASS_ID); }   
        tdrRet = obj.stGSImageSignatureNotify.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSReqAddImage. It obtains a GSReqAddImage only when the field is null.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqAddImage(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSReqAddImage == null) { obj.stGSReqAddImage=tsf4g_tdr_csharp.TPool.Get<GSReqAddImage>(GSReqAddImage.CLASS_ID); }   
        tdrRet = obj.stGSReqAddImage.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSResAddImage. The error code from GSResAddImage.load is the method's sole
    /// result.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSResAddImage(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSResAddImage == null) { obj.stGSResAddImage=tsf4g_tdr_csharp.TPool.Get<GSResAddImage>(GSResAddImage.CLASS_ID); }   
        tdrRet = obj.stGSResAddImage.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSReqRemoveImage, using GSReqRemoveImage with its CLASS_ID for the pool fetch.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSReqRemoveImage(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSReqRemoveImage == null) { obj.stGSReqRemoveImage=tsf4g_tdr_csharp.TPool.Get<GSReqRemoveImage>(GSReqRemoveImage.CLASS_ID); }   
        tdrRet = obj.stGSReqRemoveImage.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSResRemoveImage. It makes no check on srcBuf or cutVer itself, so any
    /// validation of them rests with GSResRemoveImage.load.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSResRemoveImage(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSResRemoveImage == null) { obj.stGSResRemoveImage=tsf4g_tdr_csharp.TPool.Get<GSResRemoveImage>(GSResRemoveImage.CLASS_ID); }   
        tdrRet = obj.stGSResRemoveImage.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
    /// <summary>
    /// Loader for stGSImageInfoNotify, the last variant in this part of ProtocolBody. Like the
    /// others, it ensures the field, loads it from srcBuf and returns load's code.
    /// </summary>
    private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSImageInfoNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer) {
        tsf4g_tdr_csharp.TdrError.ErrorType tdrRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
        if (obj.stGSImageInfoNotify == null) { obj.stGSImageInfoNotify=tsf4g_tdr_csharp.TPool.Get<GSImageInfoNotify>(GSImageInfoNotify.CLASS_ID); }   
        tdrRet = obj.stGSImageInfoNotify.load(ref srcBuf, cutVer);
        if (tdrRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) {
            return tdrRet;
        }
    
        return tdrRet;
    }
}

}
