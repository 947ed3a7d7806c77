/*
 * Maps a numeric selector to one of forty message members of a ProtocolBody and creates that
 * member on first use. select2 accepts selectors 142 through 181 and subtracts 142 to get a case
 * index. For that index it returns the matching st-prefixed field of obj, first filling an empty
 * field with an instance drawn from TPool by the type's CLASS_ID. Because the instance is stored
 * back on obj, the next call with the same selector finds the field non-null and returns that
 * stored value. Selectors outside the range produce null, so a null result means the selector
 * matched no case here.
 */
namespace Protocol
{
    using tsf4g_tdr_csharp;
    using System;
    
    
    
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// obj is both read and written, so calling this on a body can change that body by
        /// assigning one of its fields. The return type is the shared tsf4g_csharp_interface, so
        /// the concrete message type is not visible in the result and is implied only by the
        /// selector. An out-of-range selector returns null before obj is touched. A null obj with
        /// an in-range selector throws NullReferenceException at the first field access in the
        /// matching case.
        /// </summary>
        private static tsf4g_csharp_interface select2(ProtocolBody obj, long selector) {
            // Kept as a long so the range test below compares the full 64-bit value; it is
            // narrowed to int only after that test has passed.
            long cond0 = selector;
            // The bounds are checked on the long before any cast. A selector such as 4294967438,
            // which is 2^32 + 142, fails here. If it were cast to int first, unchecked truncation
            // would keep the low 32 bits, 142, and wrongly land in case 0. Zero, negative
            // selectors and anything above 181 also fail and reach the final return null.
            if ((cond0 >= 142)
                        && (cond0 <= 181)) {
                // Subtracting 142 gives a zero-based index: 142 gives case 0, 160 gives case 18
                // and 181 gives case 39. The result is always within 0 to 39 here, so the int cast
                // cannot lose information. Every integer in that range has a case, so an in-range
                // selector always returns from inside the switch. Each case label must equal its
                // selector minus 142.
                switch (((int)((cond0 - 142)))) {
                    case 0:
                        // Each case declares its own theTypeN local because all switch sections
                        // share one declaration space in C#, so reusing a single name would not
                        // compile. The Type object is used only by the IsInstanceOfType test
                        // below.
                        System.Type theType0 = typeof(GSReqPurchaseSkin);
                        // The outer test passes when the field is null or holds something that is
                        // not a GSReqPurchaseSkin, but the inner test acts only on null. A
                        // non-null field is therefore never replaced here and falls through
                        // unchanged to the return, whether or not it passes the type check. Only
                        // an empty field triggers a pool fetch.
                        if (((obj.stGSReqPurchaseSkin == null) 
                                    || (!theType0.IsInstanceOfType(obj.stGSReqPurchaseSkin)))) {
                            if ((obj.stGSReqPurchaseSkin == null)) {
                                // The object comes from TPool by its CLASS_ID rather than from
                                // new, so the member may hold a reused instance; TPool.Get's cast
                                // assumes the pool returns an object of the requested type for that id.
                                obj.stGSReqPurchaseSkin = tsf4g_tdr_csharp.TPool.Get<GSReqPurchaseSkin>(GSReqPurchaseSkin.CLASS_ID);
                            }
                        }
                        // Returns the value now held in the field. On the first call with selector
                        // 142 that is the instance just stored. On later calls the field is
                        // already non-null, so the stored value comes back without another pool
                        // fetch.
                        return obj.stGSReqPurchaseSkin;
                    // Selector 143 lands here. Every case from here on repeats the same steps of
                    // check, fetch only if null, and return, differing only in the field, the type
                    // and the CLASS_ID passed to TPool.Get.
                    case 1:
                        System.Type theType1 = typeof(GSRspPurchaseSkin);
                        if (((obj.stGSRspPurchaseSkin == null) 
                                    || (!theType1.IsInstanceOfType(obj.stGSRspPurchaseSkin)))) {
                            if ((obj.stGSRspPurchaseSkin == null)) {
                                // The CLASS_ID and the type argument come from the same class in
                                // every case. When a case is edited, keep them paired, because the
                                // pool is asked by id while the result is used as the named type.
                                obj.stGSRspPurchaseSkin = tsf4g_tdr_csharp.TPool.Get<GSRspPurchaseSkin>(GSRspPurchaseSkin.CLASS_ID);
                            }
                        }
                        return obj.stGSRspPurchaseSkin;
                    case 2:
                        System.Type theType2 = typeof(GSReqComposeSkin);
                        if (((obj.stGSReqComposeSkin == null) 
                                    || (!theType2.IsInstanceOfType(obj.stGSReqComposeSkin)))) {
                            if ((obj.stGSReqComposeSkin == null)) {
                                obj.stGSReqComposeSkin = tsf4g_tdr_csharp.TPool.Get<GSReqComposeSkin>(GSReqComposeSkin.CLASS_ID);
                            }
                        }
                        return obj.stGSReqComposeSkin;
                    // Selector 145 reaches index 3. Like every case, this one touches only its own
                    // field, and the other thirty-nine members of obj keep whatever they hold. One
                    // body can therefore carry several filled members after calls with different
                    // selectors.
                    case 3:
                        System.Type theType3 = typeof(GSRspComposeSkin);
                        if (((obj.stGSRspComposeSkin == null) 
                                    || (!theType3.IsInstanceOfType(obj.stGSRspComposeSkin)))) {
                            if ((obj.stGSRspComposeSkin == null)) {
                                obj.stGSRspComposeSkin = tsf4g_tdr_csharp.TPool.Get<GSRspComposeSkin>(GSRspComposeSkin.CLASS_ID);
                            }
                        }
                        return obj.stGSRspComposeSkin;
                    case 4:
                        System.Type theType4 = typeof(GSReqLevelUpSkin);
                        if (((obj.stGSReqLevelUpSkin == null) 
                                    || (!theType4.IsInstanceOfType(obj.stGSReqLevelUpSkin)))) {
                            if ((obj.stGSReqLevelUpSkin == null)) {
                                obj.stGSReqLevelUpSkin = tsf4g_tdr_csharp.TPool.Get<GSReqLevelUpSkin>(GSReqLevelUpSkin.CLASS_ID);
                            }
                        }
                        return obj.stGSReqLevelUpSkin;
                    // Selector 147 reaches index 5, since 147 − 142 = 5.
                    case 5:
                        System.Type theType5 = typeof(GSRspLevelUpSkin);
                        if (((obj.stGSRspLevelUpSkin == null) 
                                    || (!theType5.IsInstanceOfType(obj.stGSRspLevelUpSkin)))) {
                            if ((obj.stGSRspLevelUpSkin == null)) {
                                obj.stGSRspLevelUpSkin = tsf4g_tdr_csharp.TPool.Get<GSRspLevelUpSkin>(GSRspLevelUpSkin.CLASS_ID);
                            }
                        }
                        return obj.stGSRspLevelUpSkin;
                    case 6:
                        System.Type theType6 = typeof(GSAddupSignNtf);
                        if (((obj.stGSAddupSignNtf == null) 
                                    || (!theType6.IsInstanceOfType(obj.stGSAddupSignNtf)))) {
                            if ((obj.stGSAddupSignNtf == null)) {
                                obj.stGSAddupSignNtf = tsf4g_tdr_csharp.TPool.Get<GSAddupSignNtf>(GSAddupSignNtf.CLASS_ID);
                            }
                        }
                        return obj.stGSAddupSignNtf;
                    // Selector 149 reaches index 7. No case body falls through to the next; each
                    // ends in a return, which C# requires of a non-empty switch section.
                    case 7:
                        System.Type theType7 = typeof(GSAddupSignAwardReq);
                        if (((obj.stGSAddupSignAwardReq == null) 
                                    || (!theType7.IsInstanceOfType(obj.stGSAddupSignAwardReq)))) {
                            if ((obj.stGSAddupSignAwardReq == null)) {
                                obj.stGSAddupSignAwardReq = tsf4g_tdr_csharp.TPool.Get<GSAddupSignAwardReq>(GSAddupSignAwardReq.CLASS_ID);
                            }
                        }
                        return obj.stGSAddupSignAwardReq;
                    case 8:
                        System.Type theType8 = typeof(GSAddupSignAwardRes);
                        if (((obj.stGSAddupSignAwardRes == null) 
                                    || (!theType8.IsInstanceOfType(obj.stGSAddupSignAwardRes)))) {
                            if ((obj.stGSAddupSignAwardRes == null)) {
                                obj.stGSAddupSignAwardRes = tsf4g_tdr_csharp.TPool.Get<GSAddupSignAwardRes>(GSAddupSignAwardRes.CLASS_ID);
                            }
                        }
                        return obj.stGSAddupSignAwardRes;
                    // Selector 151 reaches index 9. An obj whose stGSGetAddupSignInfoReq was set
                    // earlier gets that member back as it is, so any values left in it from an
                    // earlier use are still present in the returned object.
                    case 9:
                        System.Type theType9 = typeof(GSGetAddupSignInfoReq);
                        if (((obj.stGSGetAddupSignInfoReq == null) 
                                    || (!theType9.IsInstanceOfType(obj.stGSGetAddupSignInfoReq)))) {
                            if ((obj.stGSGetAddupSignInfoReq == null)) {
                                obj.stGSGetAddupSignInfoReq = tsf4g_tdr_csharp.TPool.Get<GSGetAddupSignInfoReq>(GSGetAddupSignInfoReq.CLASS_ID);
                            }
                        }
                        return obj.stGSGetAddupSignInfoReq;
                    case 10:
                        System.Type theType10 = typeof(GSGetAddupSignInfoRes);
                        if (((obj.stGSGetAddupSignInfoRes == null) 
                                    || (!theType10.IsInstanceOfType(obj.stGSGetAddupSignInfoRes)))) {
                            if ((obj.stGSGetAddupSignInfoRes == null)) {
                                obj.stGSGetAddupSignInfoRes = tsf4g_tdr_csharp.TPool.Get<GSGetAddupSignInfoRes>(GSGetAddupSignInfoRes.CLASS_ID);
                            }
                        }
                        return obj.stGSGetAddupSignInfoRes;
                    // Selector 153 reaches index 11. The pool fetch runs only while the field is
                    // null, so repeated calls with 153 on the same obj draw nothing further from
                    // TPool once the field is set.
                    case 11:
                        System.Type theType11 = typeof(GSPlayerEnterPve);
                        if (((obj.stGSPlayerEnterPve == null) 
                                    || (!theType11.IsInstanceOfType(obj.stGSPlayerEnterPve)))) {
                            if ((obj.stGSPlayerEnterPve == null)) {
                                obj.stGSPlayerEnterPve = tsf4g_tdr_csharp.TPool.Get<GSPlayerEnterPve>(GSPlayerEnterPve.CLASS_ID);
                            }
                        }
                        return obj.stGSPlayerEnterPve;
                    case 12:
                        System.Type theType12 = typeof(GSPlayerLeavePve);
                        if (((obj.stGSPlayerLeavePve == null) 
                                    || (!theType12.IsInstanceOfType(obj.stGSPlayerLeavePve)))) {
                            if ((obj.stGSPlayerLeavePve == null)) {
                                obj.stGSPlayerLeavePve = tsf4g_tdr_csharp.TPool.Get<GSPlayerLeavePve>(GSPlayerLeavePve.CLASS_ID);
                            }
                        }
                        return obj.stGSPlayerLeavePve;
                    // Selector 155 reaches index 13. This member's type has no GS prefix, unlike
                    // its neighbours, but it is handled in exactly the same way.
                    case 13:
                        System.Type theType13 = typeof(BattleQualityReport);
                        if (((obj.stBattleQualityReport == null) 
                                    || (!theType13.IsInstanceOfType(obj.stBattleQualityReport)))) {
                            if ((obj.stBattleQualityReport == null)) {
                                obj.stBattleQualityReport = tsf4g_tdr_csharp.TPool.Get<BattleQualityReport>(BattleQualityReport.CLASS_ID);
                            }
                        }
                        return obj.stBattleQualityReport;
                    // Selector 156 reaches index 14 and is handled the same way for the
                    // SkillEffectConf member.
                    case 14:
                        System.Type theType14 = typeof(SkillEffectConf);
                        if (((obj.stSkillEffectConf == null) 
                                    || (!theType14.IsInstanceOfType(obj.stSkillEffectConf)))) {
                            if ((obj.stSkillEffectConf == null)) {
                                obj.stSkillEffectConf = tsf4g_tdr_csharp.TPool.Get<SkillEffectConf>(SkillEffectConf.CLASS_ID);
                            }
                        }
                        return obj.stSkillEffectConf;
                    case 15:
                        System.Type theType15 = typeof(GSShareActivityInfoNtf);
                        if (((obj.stGSShareActivityInfoNtf == null) 
                                    || (!theType15.IsInstanceOfType(obj.stGSShareActivityInfoNtf)))) {
                            if ((obj.stGSShareActivityInfoNtf == null)) {
                                obj.stGSShareActivityInfoNtf = tsf4g_tdr_csharp.TPool.Get<GSShareActivityInfoNtf>(GSShareActivityInfoNtf.CLASS_ID);
                            }
                        }
                        return obj.stGSShareActivityInfoNtf;
                    // Selector 158 reaches index 16. As in every case, the result is typed only as
                    // tsf4g_csharp_interface, so using it as the concrete type the selector
                    // implies needs a cast.
                    case 16:
                        System.Type theType16 = typeof(GSShareActivityInfoReq);
                        if (((obj.stGSShareActivityInfoReq == null) 
                                    || (!theType16.IsInstanceOfType(obj.stGSShareActivityInfoReq)))) {
                            if ((obj.stGSShareActivityInfoReq == null)) {
                                obj.stGSShareActivityInfoReq = tsf4g_tdr_csharp.TPool.Get<GSShareActivityInfoReq>(GSShareActivityInfoReq.CLASS_ID);
                            }
                        }
                        return obj.stGSShareActivityInfoReq;
                    case 17:
                        System.Type theType17 = typeof(GSShareActivityInfoRes);
                        if (((obj.stGSShareActivityInfoRes == null) 
                                    || (!theType17.IsInstanceOfType(obj.stGSShareActivityInfoRes)))) {
                            if ((obj.stGSShareActivityInfoRes == null)) {
                                obj.stGSShareActivityInfoRes = tsf4g_tdr_csharp.TPool.Get<GSShareActivityInfoRes>(GSShareActivityInfoRes.CLASS_ID);
                            }
                        }
                        return obj.stGSShareActivityInfoRes;
                    // Selector 160 lands here, since 160 − 142 = 18.
                    case 18:
                        System.Type theType18 = typeof(GSShareAwardReq);
                        if (((obj.stGSShareAwardReq == null) 
                                    || (!theType18.IsInstanceOfType(obj.stGSShareAwardReq)))) {
                            if ((obj.stGSShareAwardReq == null)) {
                                obj.stGSShareAwardReq = tsf4g_tdr_csharp.TPool.Get<GSShareAwardReq>(GSShareAwardReq.CLASS_ID);
                            }
                        }
                        return obj.stGSShareAwardReq;
                    case 19:
                        System.Type theType19 = typeof(GSShareAwardRes);
                        if (((obj.stGSShareAwardRes == null) 
                                    || (!theType19.IsInstanceOfType(obj.stGSShareAwardRes)))) {
                            if ((obj.stGSShareAwardRes == null)) {
                                obj.stGSShareAwardRes = tsf4g_tdr_csharp.TPool.Get<GSShareAwardRes>(GSShareAwardRes.CLASS_ID);
                            }
                        }
                        return obj.stGSShareAwardRes;
                    // Selector 162 reaches index 20.
                    case 20:
                        System.Type theType20 = typeof(GSGetActivityInfoReq);
                        if (((obj.stGSGetActivityInfoReq == null) 
                                    || (!theType20.IsInstanceOfType(obj.stGSGetActivityInfoReq)))) {
                            if ((obj.stGSGetActivityInfoReq == null)) {
                                obj.stGSGetActivityInfoReq = tsf4g_tdr_csharp.TPool.Get<GSGetActivityInfoReq>(GSGetActivityInfoReq.CLASS_ID);
                            }
                        }
                        return obj.stGSGetActivityInfoReq;
                    case 21:
                        System.Type theType21 = typeof(GSGetActivityInfoRes);
                        if (((obj.stGSGetActivityInfoRes == null) 
                                    || (!theType21.IsInstanceOfType(obj.stGSGetActivityInfoRes)))) {
                            if ((obj.stGSGetActivityInfoRes == null)) {
                                obj.stGSGetActivityInfoRes = tsf4g_tdr_csharp.TPool.Get<GSGetActivityInfoRes>(GSGetActivityInfoRes.CLASS_ID);
                            }
                        }
                        return obj.stGSGetActivityInfoRes;
                    // Selector 164 reaches index 22.
                    case 22:
                        System.Type theType22 = typeof(GSActivityInfoNtf);
                        if (((obj.stGSActivityInfoNtf == null) 
                                    || (!theType22.IsInstanceOfType(obj.stGSActivityInfoNtf)))) {
                            if ((obj.stGSActivityInfoNtf == null)) {
                                obj.stGSActivityInfoNtf = tsf4g_tdr_csharp.TPool.Get<GSActivityInfoNtf>(GSActivityInfoNtf.CLASS_ID);
                            }
                        }
                        return obj.stGSActivityInfoNtf;
                    // Selector 165 reaches index 23.
                    case 23:
                        System.Type theType23 = typeof(GSSubActivityInfoNtf);
                        if (((obj.stGSSubActivityInfoNtf == null) 
                                    || (!theType23.IsInstanceOfType(obj.stGSSubActivityInfoNtf)))) {
                            if ((obj.stGSSubActivityInfoNtf == null)) {
                                obj.stGSSubActivityInfoNtf = tsf4g_tdr_csharp.TPool.Get<GSSubActivityInfoNtf>(GSSubActivityInfoNtf.CLASS_ID);
                            }
                        }
                        return obj.stGSSubActivityInfoNtf;
                    // Selector 166 reaches index 24.
                    case 24:
                        System.Type theType24 = typeof(GSGetActivityRewardReq);
                        if (((obj.stGSGetActivityRewardReq == null) 
                                    || (!theType24.IsInstanceOfType(obj.stGSGetActivityRewardReq)))) {
                            if ((obj.stGSGetActivityRewardReq == null)) {
                                obj.stGSGetActivityRewardReq = tsf4g_tdr_csharp.TPool.Get<GSGetActivityRewardReq>(GSGetActivityRewardReq.CLASS_ID);
                            }
                        }
                        return obj.stGSGetActivityRewardReq;
                    case 25:
                        System.Type theType25 = typeof(GSGetActivityRewardRes);
                        if (((obj.stGSGetActivityRewardRes == null) 
                                    || (!theType25.IsInstanceOfType(obj.stGSGetActivityRewardRes)))) {
                            if ((obj.stGSGetActivityRewardRes == null)) {
                                obj.stGSGetActivityRewardRes = tsf4g_tdr_csharp.TPool.Get<GSGetActivityRewardRes>(GSGetActivityRewardRes.CLASS_ID);
                            }
                        }
                        return obj.stGSGetActivityRewardRes;
                    // Selector 168 reaches index 26.
                    case 26:
                        System.Type theType26 = typeof(GSActivitySortNtf);
                        if (((obj.stGSActivitySortNtf == null) 
                                    || (!theType26.IsInstanceOfType(obj.stGSActivitySortNtf)))) {
                            if ((obj.stGSActivitySortNtf == null)) {
                                obj.stGSActivitySortNtf = tsf4g_tdr_csharp.TPool.Get<GSActivitySortNtf>(GSActivitySortNtf.CLASS_ID);
                            }
                        }
                        return obj.stGSActivitySortNtf;
                    case 27:
                        System.Type theType27 = typeof(GSNotifyAppleViewJumpInfo);
                        if (((obj.stGSNotifyAppleViewJumpInfo == null) 
                                    || (!theType27.IsInstanceOfType(obj.stGSNotifyAppleViewJumpInfo)))) {
                            if ((obj.stGSNotifyAppleViewJumpInfo == null)) {
                                obj.stGSNotifyAppleViewJumpInfo = tsf4g_tdr_csharp.TPool.Get<GSNotifyAppleViewJumpInfo>(GSNotifyAppleViewJumpInfo.CLASS_ID);
                            }
                        }
                        return obj.stGSNotifyAppleViewJumpInfo;
                    // Selector 170 reaches index 28. An obj already carrying this member gets it
                    // back untouched, with no pool fetch.
                    case 28:
                        System.Type theType28 = typeof(GSReqImageSignature);
                        if (((obj.stGSReqImageSignature == null) 
                                    || (!theType28.IsInstanceOfType(obj.stGSReqImageSignature)))) {
                            if ((obj.stGSReqImageSignature == null)) {
                                obj.stGSReqImageSignature = tsf4g_tdr_csharp.TPool.Get<GSReqImageSignature>(GSReqImageSignature.CLASS_ID);
                            }
                        }
                        return obj.stGSReqImageSignature;
                    case 29:
                        System.Type theType29 = typeof(GSResImageSignature);
                        if (((obj.stGSResImageSignature == null) 
                                    || (!theType29.IsInstanceOfType(obj.stGSResImageSignature)))) {
                            if ((obj.stGSResImageSignature == null)) {
                                obj.stGSResImageSignature = tsf4g_tdr_csharp.TPool.Get<GSResImageSignature>(GSResImageSignature.CLASS_ID);
                            }
                        }
                        return obj.stGSResImageSignature;
                    // Selector 172 reaches index 30.
                    case 30:
                        System.Type theType30 = typeof(GSImageSignatureNotify);
                        if (((obj.stGSImageSignatureNotify == null) 
                                    || (!theType30.IsInstanceOfType(obj.stGSImageSignatureNotify)))) {
                            if ((obj.stGSImageSignatureNotify == null)) {
                                obj.stGSImageSignatureNotify = tsf4g_tdr_csharp.TPool.Get<GSImageSignatureNotify>(GSImageSignatureNotify.CLASS_ID);
                            }
                        }
                        return obj.stGSImageSignatureNotify;
                    case 31:
                        System.Type theType31 = typeof(GSReqAddImage);
                        if (((obj.stGSReqAddImage == null) 
                                    || (!theType31.IsInstanceOfType(obj.stGSReqAddImage)))) {
                            if ((obj.stGSReqAddImage == null)) {
                                obj.stGSReqAddImage = tsf4g_tdr_csharp.TPool.Get<GSReqAddImage>(GSReqAddImage.CLASS_ID);
                            }
                        }
                        return obj.stGSReqAddImage;
                    // Selector 174 reaches index 32.
                    case 32:
                        System.Type theType32 = typeof(GSResAddImage);
                        if (((obj.stGSResAddImage == null) 
                                    || (!theType32.IsInstanceOfType(obj.stGSResAddImage)))) {
                            if ((obj.stGSResAddImage == null)) {
                                obj.stGSResAddImage = tsf4g_tdr_csharp.TPool.Get<GSResAddImage>(GSResAddImage.CLASS_ID);
                            }
                        }
                        return obj.stGSResAddImage;
                    case 33:
                        System.Type theType33 = typeof(GSReqRemoveImage);
                        if (((obj.stGSReqRemoveImage == null) 
                                    || (!theType33.IsInstanceOfType(obj.stGSReqRemoveImage)))) {
                            if ((obj.stGSReqRemoveImage == null)) {
                                obj.stGSReqRemoveImage = tsf4g_tdr_csharp.TPool.Get<GSReqRemoveImage>(GSReqRemoveImage.CLASS_ID);
                            }
                        }
                        return obj.stGSReqRemoveImage;
                    // Selector 176 reaches index 34.
                    case 34:
                        System.Type theType34 = typeof(GSResRemoveImage);
                        if (((obj.stGSResRemoveImage == null) 
                                    || (!theType34.IsInstanceOfType(obj.stGSResRemoveImage)))) {
                            if ((obj.stGSResRemoveImage == null)) {
                                obj.stGSResRemoveImage = tsf4g_tdr_csharp.TPool.Get<GSResRemoveImage>(GSResRemoveImage.CLASS_ID);
                            }
                        }
                        return obj.stGSResRemoveImage;
                    case 35:
                        System.Type theType35 = typeof(GSImageInfoNotify);
                        if (((obj.stGSImageInfoNotify == null) 
                                    || (!theType35.IsInstanceOfType(obj.stGSImageInfoNotify)))) {
                            if ((obj.stGSImageInfoNotify == null)) {
                                obj.stGSImageInfoNotify = tsf4g_tdr_csharp.TPool.Get<GSImageInfoNotify>(GSImageInfoNotify.CLASS_ID);
                            }
                        }
                        return obj.stGSImageInfoNotify;
                    // Selector 178 reaches index 36.
                    case 36:
                        System.Type theType36 = typeof(GSReqGetImageInfo);
                        if (((obj.stGSReqGetImageInfo == null) 
                                    || (!theType36.IsInstanceOfType(obj.stGSReqGetImageInfo)))) {
                            if ((obj.stGSReqGetImageInfo == null)) {
                                obj.stGSReqGetImageInfo = tsf4g_tdr_csharp.TPool.Get<GSReqGetImageInfo>(GSReqGetImageInfo.CLASS_ID);
                            }
                        }
                        return obj.stGSReqGetImageInfo;
                    case 37:
                        System.Type theType37 = typeof(GSResGetImageInfo);
                        if (((obj.stGSResGetImageInfo == null) 
                                    || (!theType37.IsInstanceOfType(obj.stGSResGetImageInfo)))) {
                            if ((obj.stGSResGetImageInfo == null)) {
                                obj.stGSResGetImageInfo = tsf4g_tdr_csharp.TPool.Get<GSResGetImageInfo>(GSResGetImageInfo.CLASS_ID);
                            }
                        }
                        return obj.stGSResGetImageInfo;
                    // Selector 180 reaches index 38.
                    case 38:
                        System.Type theType38 = typeof(GSSetForceGuideInfoReq);
                        if (((obj.stGSSetForceGuideInfoReq == null) 
                                    || (!theType38.IsInstanceOfType(obj.stGSSetForceGuideInfoReq)))) {
                            if ((obj.stGSSetForceGuideInfoReq == null)) {
                                obj.stGSSetForceGuideInfoReq = tsf4g_tdr_csharp.TPool.Get<GSSetForceGuideInfoReq>(GSSetForceGuideInfoReq.CLASS_ID);
                            }
                        }
                        return obj.stGSSetForceGuideInfoReq;
                    // Selector 181, the upper bound, maps to index 39, the last case. A case added
                    // after this one would also need the 181 limit in the range test raised, or
                    // its selector would never reach the switch.
                    case 39:
                        System.Type theType39 = typeof(GSSetForceGuideInfoRes);
                        if (((obj.stGSSetForceGuideInfoRes == null) 
                                    || (!theType39.IsInstanceOfType(obj.stGSSetForceGuideInfoRes)))) {
                            if ((obj.stGSSetForceGuideInfoRes == null)) {
                                obj.stGSSetForceGuideInfoRes = tsf4g_tdr_csharp.TPool.Get<GSSetForceGuideInfoRes>(GSSetForceGuideInfoRes.CLASS_ID);
                            }
                        }
                        // As in the other cases, the member is returned even if it existed
                        // beforehand and failed the type test above.
                        return obj.stGSSetForceGuideInfoRes;
                }
            }
            // This return is reached only when the selector is below 142 or above 181, because
            // every in-range index returns from its own case. In that path obj is neither read nor
            // changed, and null is the only result that signals no match.
            return null;
        }
    }
}
