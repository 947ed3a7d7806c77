/*
 * Maps a numeric selector to the message object held in one of ProtocolBody's fields, so a caller
 * can fetch the body that matches a selector. select checks the selector against fifteen
 * contiguous, ascending ranges from 101 through 28159. It hands this instance and the unchanged
 * selector to the helper that owns the range. select1, the helper for 101 to 141, subtracts its
 * base and switches on the offset. Each case fills its field from TPool only while the field is
 * null and then returns the field, so repeated calls with one selector return the same object, and
 * unmatched selectors yield null.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public partial class ProtocolBody : WTdrObject{
    /// <summary>
    /// Returns the field object for selector, or null. The ranges meet end to end (141 then 142,
    /// 8007 then 8008, 20004 then 20005, and so on) and never overlap, so at most one branch
    /// matches and the order of the checks does not change the result. For example, 138 passes the
    /// first test and goes to select1, while 100 or 28160 fails every test and reaches the final
    /// return null.
    /// </summary>
    public tsf4g_csharp_interface select(long selector)
    {
        if(101L <= selector && selector <= 141L )
        {
            // The full selector is passed on, not an offset; each helper removes its own base, as
            // select1 does with 101.
            return select1(this, selector);
        }
        if(142L <= selector && selector <= 181L )
        {
            return select2(this, selector);
        }
        if(182L <= selector && selector <= 222L )
        {
            return select3(this, selector);
        }
        if(223L <= selector && selector <= 264L )
        {
            return select4(this, selector);
        }
        // This branch and the one for 8369 to 20004 span far wider ranges than the others, yet any
        // selector inside either goes to a single helper, select5 here.
        if(265L <= selector && selector <= 8007L )
        {
            return select5(this, selector);
        }
        if(8008L <= selector && selector <= 8050L )
        {
            return select6(this, selector);
        }
        if(8051L <= selector && selector <= 8097L )
        {
            return select7(this, selector);
        }
        if(8098L <= selector && selector <= 8140L )
        {
            return select8(this, selector);
        }
        if(8141L <= selector && selector <= 8184L )
        {
            return select9(this, selector);
        }
        if(8185L <= selector && selector <= 8226L )
        {
            return select10(this, selector);
        }
        if(8227L <= selector && selector <= 8328L )
        {
            return select11(this, selector);
        }
        if(8329L <= selector && selector <= 8368L )
        {
            return select12(this, selector);
        }
        // Second of the two wide ranges; every selector from 8369 to 20004 is resolved by select13
        // alone.
        if(8369L <= selector && selector <= 20004L )
        {
            return select13(this, selector);
        }
        if(20005L <= selector && selector <= 28129L )
        {
            return select14(this, selector);
        }
        // Last range; 28159 is the highest selector that reaches any helper.
        if(28130L <= selector && selector <= 28159L )
        {
            return select15(this, selector);
        }
        // Reached for selectors below 101 or above 28159. No exception is raised, so a caller that
        // dereferences the result must check it for null first.
        return null;
    }
    /// <summary>
    /// Resolves selectors 101 to 141 against obj's fields. It is static and takes the owning
    /// ProtocolBody explicitly, so it reads and writes obj's fields rather than relying on this;
    /// select passes its own instance. The object it returns stays stored on obj after the call.
    /// </summary>
    private static tsf4g_csharp_interface select1(ProtocolBody obj, long selector)
    {
        // Converts the selector to a zero-based offset, so 101 gives 0 and 138 gives 37. Each case
        // carries a trailing comment with the selector it answers.
        switch(selector - 101L)
        {
            case 0://101
                // The outer test is true when the field is null or holds an object that is not a
                // GSReqLogin, but the inner test acts only on null. A non-null field is therefore
                // kept and returned as it is, while a null field is filled from TPool using the
                // type's CLASS_ID. Every case below follows this same shape with its own field and
                // type.
                if (obj.stGSReqLogin == null || !typeof(GSReqLogin).IsInstanceOfType(obj.stGSReqLogin))
                {
                    if (obj.stGSReqLogin == null)
                        obj.stGSReqLogin = TPool.Get<GSReqLogin>(GSReqLogin.CLASS_ID);
                }
                // Returning the stored field means a second call with 101 hands back the object
                // obtained on the first call, because the field is no longer null and TPool is not
                // asked again.
                return obj.stGSReqLogin;
            case 1://102
                if (obj.stGSRspLogin == null || !typeof(GSRspLogin).IsInstanceOfType(obj.stGSRspLogin))
                {
                    if (obj.stGSRspLogin == null)
                        obj.stGSRspLogin = TPool.Get<GSRspLogin>(GSRspLogin.CLASS_ID);
                }
                return obj.stGSRspLogin;
            case 2://103
                if (obj.stGSReqCheckName == null || !typeof(GSReqCheckName).IsInstanceOfType(obj.stGSReqCheckName))
                {
                    if (obj.stGSReqCheckName == null)
                        obj.stGSReqCheckName = TPool.Get<GSReqCheckName>(GSReqCheckName.CLASS_ID);
                }
                return obj.stGSReqCheckName;
            case 3://104
                if (obj.stGSRspCheckName == null || !typeof(GSRspCheckName).IsInstanceOfType(obj.stGSRspCheckName))
                {
                    if (obj.stGSRspCheckName == null)
                        obj.stGSRspCheckName = TPool.Get<GSRspCheckName>(GSRspCheckName.CLASS_ID);
                }
                return obj.stGSRspCheckName;
            case 4://105
                if (obj.stGSGetBattleInfo == null || !typeof(GSGetBattleInfo).IsInstanceOfType(obj.stGSGetBattleInfo))
                {
                    if (obj.stGSGetBattleInfo == null)
                        obj.stGSGetBattleInfo = TPool.Get<GSGetBattleInfo>(GSGetBattleInfo.CLASS_ID);
                }
                return obj.stGSGetBattleInfo;
            case 5://106
                if (obj.stGSRspGetBattleInfo == null || !typeof(GSRspGetBattleInfo).IsInstanceOfType(obj.stGSRspGetBattleInfo))
                {
                    if (obj.stGSRspGetBattleInfo == null)
                        obj.stGSRspGetBattleInfo = TPool.Get<GSRspGetBattleInfo>(GSRspGetBattleInfo.CLASS_ID);
                }
                return obj.stGSRspGetBattleInfo;
            case 6://107
                if (obj.stGSNotifyBattleInfo == null || !typeof(GSNotifyBattleInfo).IsInstanceOfType(obj.stGSNotifyBattleInfo))
                {
                    if (obj.stGSNotifyBattleInfo == null)
                        obj.stGSNotifyBattleInfo = TPool.Get<GSNotifyBattleInfo>(GSNotifyBattleInfo.CLASS_ID);
                }
                return obj.stGSNotifyBattleInfo;
            case 7://108
                if (obj.stGSGetRankReq == null || !typeof(GSGetRankReq).IsInstanceOfType(obj.stGSGetRankReq))
                {
                    if (obj.stGSGetRankReq == null)
                        obj.stGSGetRankReq = TPool.Get<GSGetRankReq>(GSGetRankReq.CLASS_ID);
                }
                return obj.stGSGetRankReq;
            case 8://109
                if (obj.stGSGetRankRes == null || !typeof(GSGetRankRes).IsInstanceOfType(obj.stGSGetRankRes))
                {
                    if (obj.stGSGetRankRes == null)
                        obj.stGSGetRankRes = TPool.Get<GSGetRankRes>(GSGetRankRes.CLASS_ID);
                }
                return obj.stGSGetRankRes;
            case 9://110
                if (obj.stGSGetRankNtf == null || !typeof(GSGetRankNtf).IsInstanceOfType(obj.stGSGetRankNtf))
                {
                    if (obj.stGSGetRankNtf == null)
                        obj.stGSGetRankNtf = TPool.Get<GSGetRankNtf>(GSGetRankNtf.CLASS_ID);
                }
                return obj.stGSGetRankNtf;
            case 10://111
                // Field and type names differ here: stGSReqGetRoleData is tested against and
                // filled with GSReqRoleData, and the next case pairs stGSRspGetRoleData with
                // GSRspRoleData.
                if (obj.stGSReqGetRoleData == null || !typeof(GSReqRoleData).IsInstanceOfType(obj.stGSReqGetRoleData))
                {
                    if (obj.stGSReqGetRoleData == null)
                        obj.stGSReqGetRoleData = TPool.Get<GSReqRoleData>(GSReqRoleData.CLASS_ID);
                }
                return obj.stGSReqGetRoleData;
            case 11://112
                if (obj.stGSRspGetRoleData == null || !typeof(GSRspRoleData).IsInstanceOfType(obj.stGSRspGetRoleData))
                {
                    if (obj.stGSRspGetRoleData == null)
                        obj.stGSRspGetRoleData = TPool.Get<GSRspRoleData>(GSRspRoleData.CLASS_ID);
                }
                return obj.stGSRspGetRoleData;
            case 12://113
                if (obj.stGSNotifyAccountInfo == null || !typeof(GSNotifyAccountInfo).IsInstanceOfType(obj.stGSNotifyAccountInfo))
                {
                    if (obj.stGSNotifyAccountInfo == null)
                        obj.stGSNotifyAccountInfo = TPool.Get<GSNotifyAccountInfo>(GSNotifyAccountInfo.CLASS_ID);
                }
                return obj.stGSNotifyAccountInfo;
            case 13://114
                if (obj.stGSKickOffNtf == null || !typeof(GSKickOffNtf).IsInstanceOfType(obj.stGSKickOffNtf))
                {
                    if (obj.stGSKickOffNtf == null)
                        obj.stGSKickOffNtf = TPool.Get<GSKickOffNtf>(GSKickOffNtf.CLASS_ID);
                }
                return obj.stGSKickOffNtf;
            // Offsets jump from 13 to 15, so selector 115 (offset 14) matches no case and falls to
            // the default, returning null even though it lies inside select1's range.
            case 15://116
                if (obj.stCSHeartBeatReq == null || !typeof(CSHeartBeatReq).IsInstanceOfType(obj.stCSHeartBeatReq))
                {
                    if (obj.stCSHeartBeatReq == null)
                        obj.stCSHeartBeatReq = TPool.Get<CSHeartBeatReq>(CSHeartBeatReq.CLASS_ID);
                }
                return obj.stCSHeartBeatReq;
            case 16://117
                if (obj.stGSNotifyClientConfInfo == null || !typeof(GSNotifyClientConfInfo).IsInstanceOfType(obj.stGSNotifyClientConfInfo))
                {
                    if (obj.stGSNotifyClientConfInfo == null)
                        obj.stGSNotifyClientConfInfo = TPool.Get<GSNotifyClientConfInfo>(GSNotifyClientConfInfo.CLASS_ID);
                }
                return obj.stGSNotifyClientConfInfo;
            case 17://118
                if (obj.stGSNotifyRankConfInfo == null || !typeof(GSNotifyRankConfInfo).IsInstanceOfType(obj.stGSNotifyRankConfInfo))
                {
                    if (obj.stGSNotifyRankConfInfo == null)
                        obj.stGSNotifyRankConfInfo = TPool.Get<GSNotifyRankConfInfo>(GSNotifyRankConfInfo.CLASS_ID);
                }
                return obj.stGSNotifyRankConfInfo;
            // Offset 18 (selector 119) answers with the heartbeat response, three cases after its
            // request at 116. The cases follow the numeric selectors, not request and response
            // pairs.
            case 18://119
                if (obj.stCSHeartBeatRes == null || !typeof(CSHeartBeatRes).IsInstanceOfType(obj.stCSHeartBeatRes))
                {
                    if (obj.stCSHeartBeatRes == null)
                        obj.stCSHeartBeatRes = TPool.Get<CSHeartBeatRes>(CSHeartBeatRes.CLASS_ID);
                }
                return obj.stCSHeartBeatRes;
            case 19://120
                if (obj.stGSReqBindingCheck == null || !typeof(GSReqBindingCheck).IsInstanceOfType(obj.stGSReqBindingCheck))
                {
                    if (obj.stGSReqBindingCheck == null)
                        obj.stGSReqBindingCheck = TPool.Get<GSReqBindingCheck>(GSReqBindingCheck.CLASS_ID);
                }
                return obj.stGSReqBindingCheck;
            case 20://121
                if (obj.stGSRspBindingCheck == null || !typeof(GSRspBindingCheck).IsInstanceOfType(obj.stGSRspBindingCheck))
                {
                    if (obj.stGSRspBindingCheck == null)
                        obj.stGSRspBindingCheck = TPool.Get<GSRspBindingCheck>(GSRspBindingCheck.CLASS_ID);
                }
                return obj.stGSRspBindingCheck;
            case 21://122
                if (obj.stGSMailNtf == null || !typeof(GSMailNtf).IsInstanceOfType(obj.stGSMailNtf))
                {
                    if (obj.stGSMailNtf == null)
                        obj.stGSMailNtf = TPool.Get<GSMailNtf>(GSMailNtf.CLASS_ID);
                }
                return obj.stGSMailNtf;
            case 22://123
                if (obj.stGSGetMailListReq == null || !typeof(GSGetMailListReq).IsInstanceOfType(obj.stGSGetMailListReq))
                {
                    if (obj.stGSGetMailListReq == null)
                        obj.stGSGetMailListReq = TPool.Get<GSGetMailListReq>(GSGetMailListReq.CLASS_ID);
                }
                return obj.stGSGetMailListReq;
            case 23://124
                if (obj.stGSGetMailListRes == null || !typeof(GSGetMailListRes).IsInstanceOfType(obj.stGSGetMailListRes))
                {
                    if (obj.stGSGetMailListRes == null)
                        obj.stGSGetMailListRes = TPool.Get<GSGetMailListRes>(GSGetMailListRes.CLASS_ID);
                }
                return obj.stGSGetMailListRes;
            case 24://125
                if (obj.stGSReceiveMailReq == null || !typeof(GSReceiveMailReq).IsInstanceOfType(obj.stGSReceiveMailReq))
                {
                    if (obj.stGSReceiveMailReq == null)
                        obj.stGSReceiveMailReq = TPool.Get<GSReceiveMailReq>(GSReceiveMailReq.CLASS_ID);
                }
                return obj.stGSReceiveMailReq;
            case 25://126
                if (obj.stGSReceiveMailRes == null || !typeof(GSReceiveMailRes).IsInstanceOfType(obj.stGSReceiveMailRes))
                {
                    if (obj.stGSReceiveMailRes == null)
                        obj.stGSReceiveMailRes = TPool.Get<GSReceiveMailRes>(GSReceiveMailRes.CLASS_ID);
                }
                return obj.stGSReceiveMailRes;
            case 26://127
                if (obj.stGSMailCountNtf == null || !typeof(GSMailCountNtf).IsInstanceOfType(obj.stGSMailCountNtf))
                {
                    if (obj.stGSMailCountNtf == null)
                        obj.stGSMailCountNtf = TPool.Get<GSMailCountNtf>(GSMailCountNtf.CLASS_ID);
                }
                return obj.stGSMailCountNtf;
            case 27://128
                if (obj.stGSInBattleInfoNotify == null || !typeof(GSInBattleInfoNotify).IsInstanceOfType(obj.stGSInBattleInfoNotify))
                {
                    if (obj.stGSInBattleInfoNotify == null)
                        obj.stGSInBattleInfoNotify = TPool.Get<GSInBattleInfoNotify>(GSInBattleInfoNotify.CLASS_ID);
                }
                return obj.stGSInBattleInfoNotify;
            case 28://129
                if (obj.stGSGetShareConfReq == null || !typeof(GSGetShareConfReq).IsInstanceOfType(obj.stGSGetShareConfReq))
                {
                    if (obj.stGSGetShareConfReq == null)
                        obj.stGSGetShareConfReq = TPool.Get<GSGetShareConfReq>(GSGetShareConfReq.CLASS_ID);
                }
                return obj.stGSGetShareConfReq;
            case 29://130
                if (obj.stGSGetShareConfRes == null || !typeof(GSGetShareConfRes).IsInstanceOfType(obj.stGSGetShareConfRes))
                {
                    if (obj.stGSGetShareConfRes == null)
                        obj.stGSGetShareConfRes = TPool.Get<GSGetShareConfRes>(GSGetShareConfRes.CLASS_ID);
                }
                return obj.stGSGetShareConfRes;
            case 30://131
                if (obj.stClientSwitchNtf == null || !typeof(ClientSwitchNtf).IsInstanceOfType(obj.stClientSwitchNtf))
                {
                    if (obj.stClientSwitchNtf == null)
                        obj.stClientSwitchNtf = TPool.Get<ClientSwitchNtf>(ClientSwitchNtf.CLASS_ID);
                }
                return obj.stClientSwitchNtf;
            case 31://132
                // The type name AcitveSkinNtf is used as written for both the type test and the
                // pool request, matching the field stAcitveSkinNtf.
                if (obj.stAcitveSkinNtf == null || !typeof(AcitveSkinNtf).IsInstanceOfType(obj.stAcitveSkinNtf))
                {
                    if (obj.stAcitveSkinNtf == null)
                        obj.stAcitveSkinNtf = TPool.Get<AcitveSkinNtf>(AcitveSkinNtf.CLASS_ID);
                }
                return obj.stAcitveSkinNtf;
            case 32://133
                if (obj.stActiveSkinEquipReq == null || !typeof(ActiveSkinEquipReq).IsInstanceOfType(obj.stActiveSkinEquipReq))
                {
                    if (obj.stActiveSkinEquipReq == null)
                        obj.stActiveSkinEquipReq = TPool.Get<ActiveSkinEquipReq>(ActiveSkinEquipReq.CLASS_ID);
                }
                return obj.stActiveSkinEquipReq;
            case 33://134
                if (obj.stActiveSkinEquipRsp == null || !typeof(ActiveSkinEquipRsp).IsInstanceOfType(obj.stActiveSkinEquipRsp))
                {
                    if (obj.stActiveSkinEquipRsp == null)
                        obj.stActiveSkinEquipRsp = TPool.Get<ActiveSkinEquipRsp>(ActiveSkinEquipRsp.CLASS_ID);
                }
                return obj.stActiveSkinEquipRsp;
            case 34://135
                if (obj.stGSReqChangeName == null || !typeof(GSReqChangeName).IsInstanceOfType(obj.stGSReqChangeName))
                {
                    if (obj.stGSReqChangeName == null)
                        obj.stGSReqChangeName = TPool.Get<GSReqChangeName>(GSReqChangeName.CLASS_ID);
                }
                return obj.stGSReqChangeName;
            case 35://136
                if (obj.stGSRspChangeName == null || !typeof(GSRspChangeName).IsInstanceOfType(obj.stGSRspChangeName))
                {
                    if (obj.stGSRspChangeName == null)
                        obj.stGSRspChangeName = TPool.Get<GSRspChangeName>(GSRspChangeName.CLASS_ID);
                }
                return obj.stGSRspChangeName;
            case 36://137
                if (obj.stGSPVEInfoNotify == null || !typeof(GSPVEInfoNotify).IsInstanceOfType(obj.stGSPVEInfoNotify))
                {
                    if (obj.stGSPVEInfoNotify == null)
                        obj.stGSPVEInfoNotify = TPool.Get<GSPVEInfoNotify>(GSPVEInfoNotify.CLASS_ID);
                }
                return obj.stGSPVEInfoNotify;
            // Field stGSSkinCfgNotify holds a GSSkinCfgInfoNtf; the type argument and the CLASS_ID passed
            // to the pool must name that type.
            case 37://138
                if (obj.stGSSkinCfgNotify == null || !typeof(GSSkinCfgInfoNtf).IsInstanceOfType(obj.stGSSkinCfgNotify))
                {
                    if (obj.stGSSkinCfgNotify == null)
                        obj.stGSSkinCfgNotify = TPool.Get<GSSkinCfgInfoNtf>(GSSkinCfgInfoNtf.CLASS_ID);
                }
                return obj.stGSSkinCfgNotify;
            case 38://139
                // As in the case above, the field name and its type differ: stGSSkinSliceCfgNotify
                // is tested against and filled with a GSSkinSliceCfgInfoNtf.
                if (obj.stGSSkinSliceCfgNotify == null || !typeof(GSSkinSliceCfgInfoNtf).IsInstanceOfType(obj.stGSSkinSliceCfgNotify))
                {
                    if (obj.stGSSkinSliceCfgNotify == null)
                        obj.stGSSkinSliceCfgNotify = TPool.Get<GSSkinSliceCfgInfoNtf>(GSSkinSliceCfgInfoNtf.CLASS_ID);
                }
                return obj.stGSSkinSliceCfgNotify;
            case 39://140
                if (obj.stGSReqChangeSkin == null || !typeof(GSReqChangeSkin).IsInstanceOfType(obj.stGSReqChangeSkin))
                {
                    if (obj.stGSReqChangeSkin == null)
                        obj.stGSReqChangeSkin = TPool.Get<GSReqChangeSkin>(GSReqChangeSkin.CLASS_ID);
                }
                return obj.stGSReqChangeSkin;
            // Offset 40 is the last case and matches 141, the upper bound select uses for this
            // helper.
            case 40://141
                if (obj.stGSRspChangeSkin == null || !typeof(GSRspChangeSkin).IsInstanceOfType(obj.stGSRspChangeSkin))
                {
                    if (obj.stGSRspChangeSkin == null)
                        obj.stGSRspChangeSkin = TPool.Get<GSRspChangeSkin>(GSRspChangeSkin.CLASS_ID);
                }
                return obj.stGSRspChangeSkin;
            // Reached for offset 14 and for any offset outside 0 to 40. When called through
            // select, only offset 14 can arrive here, since select limits this helper to selectors
            // 101 to 141.
            default:
                return null;
        }
    }
}
}
