/*
 * Decodes the members of the ProtocolBody union from a TdrReadBuf, with one static helper per
 * message kind that fills the matching member field of the ProtocolBody passed as obj. Each helper
 * does the same two steps: if the member is still null it fetches an instance from TPool by that
 * member type's CLASS_ID, and then it calls the instance's unpack with the same buffer and cutVer.
 * Whatever error code that unpack gives is returned. The shared state is the member fields of obj
 * and the read buffer. A helper writes only its own field, so members that other helpers filled
 * earlier stay in place. Being private static, these helpers can only be called from inside
 * ProtocolBody, which chooses which one to run and passes the instance to fill.
 */
using sys = System;

namespace Protocol
{
    public partial class ProtocolBody :  tsf4g_tdr_csharp.WTdrObject 
    {
        /// <summary>
        /// Fills obj.stGSReqBindingCheck from srcBuf and returns the member's decode result. The
        /// same layout repeats in every helper below, so the notes here apply to each of them.
        /// Example: decoding two messages of this kind into the same obj fetches from TPool once,
        /// on the first call. The second call finds the field set and unpacks over the existing
        /// object.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqBindingCheck(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            // iRet is given the member's result before any return, so this starting value never
            // reaches the caller.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // A new object is taken from TPool only when the member is null. A ProtocolBody that
            // is decoded again keeps and reuses the member it already holds, so no second pooled
            // object is fetched for the same message kind. TPool.Get looks the pool up by CLASS_ID and
            // casts what it finds to its type argument.
            if(obj.stGSReqBindingCheck == null) obj.stGSReqBindingCheck =  tsf4g_tdr_csharp.TPool.Get<GSReqBindingCheck>(GSReqBindingCheck.CLASS_ID);

            // The member reads its own fields from srcBuf. srcBuf is passed on by ref, so the
            // buffer state left by the member's unpack carries back to whoever reads the next
            // part. cutVer is forwarded untouched; this helper does not inspect it.
            iRet = obj.stGSReqBindingCheck.unpack(ref srcBuf,cutVer);
            // A failure code is handed back exactly as the member reported it. The field stays
            // assigned even on failure, so obj may keep a partly filled member, and the next
            // decode of this kind into the same obj reuses that object rather than fetching a new
            // one.
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            // Any code other than TDR_NO_ERROR has already returned, so this line returns
            // TDR_NO_ERROR. Both exits therefore give the caller the member's own result.
            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSRspBindingCheck. It is the response counterpart of the helper above and
        /// stores into its own field, so decoding a request and then a response into one obj leaves
        /// both members set.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspBindingCheck(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // The generic argument and CLASS_ID both name GSRspBindingCheck, which matches the
            // field's type.
            if(obj.stGSRspBindingCheck == null) obj.stGSRspBindingCheck =  tsf4g_tdr_csharp.TPool.Get<GSRspBindingCheck>(GSRspBindingCheck.CLASS_ID);

            // The result flows back through iRet in the same way as the request helper. A failure
            // leaves stGSRspBindingCheck assigned but only partly read.
            iRet = obj.stGSRspBindingCheck.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSMailNtf, using lazy TPool fetch followed by unpack, with the member's
        /// error code passed straight through.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSMailNtf(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSMailNtf == null) obj.stGSMailNtf =  tsf4g_tdr_csharp.TPool.Get<GSMailNtf>(GSMailNtf.CLASS_ID);

            iRet = obj.stGSMailNtf.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSGetMailListReq. It is separate from the mail-list response helper below,
        /// so each kind keeps its own pooled instance on obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetMailListReq(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetMailListReq == null) obj.stGSGetMailListReq =  tsf4g_tdr_csharp.TPool.Get<GSGetMailListReq>(GSGetMailListReq.CLASS_ID);

            iRet = obj.stGSGetMailListReq.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSGetMailListRes, fetching the instance from TPool only on the first decode
        /// into this obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetMailListRes(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetMailListRes == null) obj.stGSGetMailListRes =  tsf4g_tdr_csharp.TPool.Get<GSGetMailListRes>(GSGetMailListRes.CLASS_ID);

            iRet = obj.stGSGetMailListRes.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSReceiveMailReq and returns the code from GSReceiveMailReq's unpack
        /// unchanged.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReceiveMailReq(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSReceiveMailReq == null) obj.stGSReceiveMailReq =  tsf4g_tdr_csharp.TPool.Get<GSReceiveMailReq>(GSReceiveMailReq.CLASS_ID);

            iRet = obj.stGSReceiveMailReq.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSReceiveMailRes. Its field and pooled type are distinct from the request
        /// helper above, and the two do not share an instance.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReceiveMailRes(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSReceiveMailRes == null) obj.stGSReceiveMailRes =  tsf4g_tdr_csharp.TPool.Get<GSReceiveMailRes>(GSReceiveMailRes.CLASS_ID);

            iRet = obj.stGSReceiveMailRes.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSMailCountNtf. After a failed unpack the field still holds the fetched
        /// object, as in the other helpers.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSMailCountNtf(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSMailCountNtf == null) obj.stGSMailCountNtf =  tsf4g_tdr_csharp.TPool.Get<GSMailCountNtf>(GSMailCountNtf.CLASS_ID);

            iRet = obj.stGSMailCountNtf.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }


        /// <summary>
        /// Fills obj.stGSInBattleInfoNotify from srcBuf, forwarding cutVer to the member's unpack.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSInBattleInfoNotify(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSInBattleInfoNotify == null) obj.stGSInBattleInfoNotify =  tsf4g_tdr_csharp.TPool.Get<GSInBattleInfoNotify>(GSInBattleInfoNotify.CLASS_ID);

            iRet = obj.stGSInBattleInfoNotify.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSGetShareConfReq and returns the member's result.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetShareConfReq(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetShareConfReq == null) obj.stGSGetShareConfReq =  tsf4g_tdr_csharp.TPool.Get<GSGetShareConfReq>(GSGetShareConfReq.CLASS_ID);

            iRet = obj.stGSGetShareConfReq.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSGetShareConfRes. If the field is already set by an earlier decode, no
        /// TPool lookup happens.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetShareConfRes(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetShareConfRes == null) obj.stGSGetShareConfRes =  tsf4g_tdr_csharp.TPool.Get<GSGetShareConfRes>(GSGetShareConfRes.CLASS_ID);

            iRet = obj.stGSGetShareConfRes.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }
        /// <summary>
        /// Fills obj.stClientSwitchNtf, with the same null check, pool fetch and unpack as the
        /// helpers above.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stClientSwitchNtf(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stClientSwitchNtf == null) obj.stClientSwitchNtf =  tsf4g_tdr_csharp.TPool.Get<ClientSwitchNtf>(ClientSwitchNtf.CLASS_ID);

            iRet = obj.stClientSwitchNtf.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stAcitveSkinNtf, whose field, type and CLASS_ID all carry the same spelling
        /// and must stay aligned with one another.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stAcitveSkinNtf(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // The generic argument and CLASS_ID both name AcitveSkinNtf. Renaming one without the
            // others would break the match TPool.Get relies on.
            if(obj.stAcitveSkinNtf == null) obj.stAcitveSkinNtf =  tsf4g_tdr_csharp.TPool.Get<AcitveSkinNtf>(AcitveSkinNtf.CLASS_ID);

            iRet = obj.stAcitveSkinNtf.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stActiveSkinEquipReq. Despite the similar names, this is a different field and
        /// type from stAcitveSkinNtf above.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stActiveSkinEquipReq(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stActiveSkinEquipReq == null) obj.stActiveSkinEquipReq =  tsf4g_tdr_csharp.TPool.Get<ActiveSkinEquipReq>(ActiveSkinEquipReq.CLASS_ID);

            iRet = obj.stActiveSkinEquipReq.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stActiveSkinEquipRsp and returns the code from ActiveSkinEquipRsp's unpack.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stActiveSkinEquipRsp(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stActiveSkinEquipRsp == null) obj.stActiveSkinEquipRsp =  tsf4g_tdr_csharp.TPool.Get<ActiveSkinEquipRsp>(ActiveSkinEquipRsp.CLASS_ID);

            iRet = obj.stActiveSkinEquipRsp.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSReqChangeName, fetching from TPool only when the field is null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqChangeName(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSReqChangeName == null) obj.stGSReqChangeName =  tsf4g_tdr_csharp.TPool.Get<GSReqChangeName>(GSReqChangeName.CLASS_ID);

            iRet = obj.stGSReqChangeName.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSRspChangeName, the response counterpart kept in its own field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspChangeName(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSRspChangeName == null) obj.stGSRspChangeName =  tsf4g_tdr_csharp.TPool.Get<GSRspChangeName>(GSRspChangeName.CLASS_ID);

            iRet = obj.stGSRspChangeName.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSPVEInfoNotify from srcBuf and passes the member's result straight back.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSPVEInfoNotify(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSPVEInfoNotify == null) obj.stGSPVEInfoNotify =  tsf4g_tdr_csharp.TPool.Get<GSPVEInfoNotify>(GSPVEInfoNotify.CLASS_ID);

            iRet = obj.stGSPVEInfoNotify.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSSkinCfgNotify. It is the first of the two helpers in this part where the
        /// field name and the pooled type differ.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSSkinCfgNotify(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // The field name and the pooled type differ here: stGSSkinCfgNotify holds a
            // GSSkinCfgInfoNtf, and that type's CLASS_ID must be passed to TPool.Get with it as the
            // type argument, or the cast inside TPool.Get fails at run time.
            if(obj.stGSSkinCfgNotify == null) obj.stGSSkinCfgNotify =  tsf4g_tdr_csharp.TPool.Get<GSSkinCfgInfoNtf>(GSSkinCfgInfoNtf.CLASS_ID);

            iRet = obj.stGSSkinCfgNotify.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSSkinSliceCfgNotify. Apart from the type naming, its flow matches the
        /// helper above.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSSkinSliceCfgNotify(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // stGSSkinSliceCfgNotify likewise holds a GSSkinSliceCfgInfoNtf. Keep the generic
            // argument and CLASS_ID naming the same type.
            if(obj.stGSSkinSliceCfgNotify == null) obj.stGSSkinSliceCfgNotify =  tsf4g_tdr_csharp.TPool.Get<GSSkinSliceCfgInfoNtf>(GSSkinSliceCfgInfoNtf.CLASS_ID);

            iRet = obj.stGSSkinSliceCfgNotify.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSReqChangeSkin; field, generic argument and CLASS_ID all name
        /// GSReqChangeSkin.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqChangeSkin(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSReqChangeSkin == null) obj.stGSReqChangeSkin =  tsf4g_tdr_csharp.TPool.Get<GSReqChangeSkin>(GSReqChangeSkin.CLASS_ID);

            iRet = obj.stGSReqChangeSkin.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSRspChangeSkin and returns the member's code unchanged.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspChangeSkin(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSRspChangeSkin == null) obj.stGSRspChangeSkin =  tsf4g_tdr_csharp.TPool.Get<GSRspChangeSkin>(GSRspChangeSkin.CLASS_ID);

            iRet = obj.stGSRspChangeSkin.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSReqPurchaseSkin, reusing any instance already held by obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqPurchaseSkin(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSReqPurchaseSkin == null) obj.stGSReqPurchaseSkin =  tsf4g_tdr_csharp.TPool.Get<GSReqPurchaseSkin>(GSReqPurchaseSkin.CLASS_ID);

            iRet = obj.stGSReqPurchaseSkin.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSRspPurchaseSkin. A failed unpack still leaves the fetched instance
        /// assigned to obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspPurchaseSkin(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSRspPurchaseSkin == null) obj.stGSRspPurchaseSkin =  tsf4g_tdr_csharp.TPool.Get<GSRspPurchaseSkin>(GSRspPurchaseSkin.CLASS_ID);

            iRet = obj.stGSRspPurchaseSkin.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSReqComposeSkin, with the same fetch-then-unpack order. The unpack call
        /// needs the field set first, and the null check guarantees that.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqComposeSkin(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSReqComposeSkin == null) obj.stGSReqComposeSkin =  tsf4g_tdr_csharp.TPool.Get<GSReqComposeSkin>(GSReqComposeSkin.CLASS_ID);

            iRet = obj.stGSReqComposeSkin.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSRspComposeSkin and returns GSRspComposeSkin's unpack result.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspComposeSkin(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSRspComposeSkin == null) obj.stGSRspComposeSkin =  tsf4g_tdr_csharp.TPool.Get<GSRspComposeSkin>(GSRspComposeSkin.CLASS_ID);

            iRet = obj.stGSRspComposeSkin.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSReqLevelUpSkin from srcBuf, forwarding cutVer unchanged.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqLevelUpSkin(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSReqLevelUpSkin == null) obj.stGSReqLevelUpSkin =  tsf4g_tdr_csharp.TPool.Get<GSReqLevelUpSkin>(GSReqLevelUpSkin.CLASS_ID);

            iRet = obj.stGSReqLevelUpSkin.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSRspLevelUpSkin, the response counterpart stored in its own field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspLevelUpSkin(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSRspLevelUpSkin == null) obj.stGSRspLevelUpSkin =  tsf4g_tdr_csharp.TPool.Get<GSRspLevelUpSkin>(GSRspLevelUpSkin.CLASS_ID);

            iRet = obj.stGSRspLevelUpSkin.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSAddupSignNtf, fetching from TPool by GSAddupSignNtf.CLASS_ID on first use.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSAddupSignNtf(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSAddupSignNtf == null) obj.stGSAddupSignNtf =  tsf4g_tdr_csharp.TPool.Get<GSAddupSignNtf>(GSAddupSignNtf.CLASS_ID);

            iRet = obj.stGSAddupSignNtf.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSAddupSignAwardReq and passes the member's result back.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSAddupSignAwardReq(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSAddupSignAwardReq == null) obj.stGSAddupSignAwardReq =  tsf4g_tdr_csharp.TPool.Get<GSAddupSignAwardReq>(GSAddupSignAwardReq.CLASS_ID);

            iRet = obj.stGSAddupSignAwardReq.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSAddupSignAwardRes, reusing an instance already held by obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSAddupSignAwardRes(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSAddupSignAwardRes == null) obj.stGSAddupSignAwardRes =  tsf4g_tdr_csharp.TPool.Get<GSAddupSignAwardRes>(GSAddupSignAwardRes.CLASS_ID);

            iRet = obj.stGSAddupSignAwardRes.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSGetAddupSignInfoReq, with the null check, pool fetch and unpack as in the
        /// other helpers.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetAddupSignInfoReq(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetAddupSignInfoReq == null) obj.stGSGetAddupSignInfoReq =  tsf4g_tdr_csharp.TPool.Get<GSGetAddupSignInfoReq>(GSGetAddupSignInfoReq.CLASS_ID);

            iRet = obj.stGSGetAddupSignInfoReq.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSGetAddupSignInfoRes and returns the code from its unpack.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSGetAddupSignInfoRes(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetAddupSignInfoRes == null) obj.stGSGetAddupSignInfoRes =  tsf4g_tdr_csharp.TPool.Get<GSGetAddupSignInfoRes>(GSGetAddupSignInfoRes.CLASS_ID);

            iRet = obj.stGSGetAddupSignInfoRes.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }


        /// <summary>
        /// Fills obj.stGSPlayerEnterPve from srcBuf.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSPlayerEnterPve(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSPlayerEnterPve == null) obj.stGSPlayerEnterPve =  tsf4g_tdr_csharp.TPool.Get<GSPlayerEnterPve>(GSPlayerEnterPve.CLASS_ID);

            iRet = obj.stGSPlayerEnterPve.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSPlayerLeavePve. This is a separate field from the enter helper above, so
        /// both can be set on one obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSPlayerLeavePve(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSPlayerLeavePve == null) obj.stGSPlayerLeavePve =  tsf4g_tdr_csharp.TPool.Get<GSPlayerLeavePve>(GSPlayerLeavePve.CLASS_ID);

            iRet = obj.stGSPlayerLeavePve.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stBattleQualityReport and returns BattleQualityReport's unpack result
        /// unchanged.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stBattleQualityReport(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stBattleQualityReport == null) obj.stBattleQualityReport =  tsf4g_tdr_csharp.TPool.Get<BattleQualityReport>(BattleQualityReport.CLASS_ID);

            iRet = obj.stBattleQualityReport.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }
        /// <summary>
        /// Fills obj.stSkillEffectConf, fetching from TPool only when the field is null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stSkillEffectConf(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stSkillEffectConf == null) obj.stSkillEffectConf =  tsf4g_tdr_csharp.TPool.Get<SkillEffectConf>(SkillEffectConf.CLASS_ID);

            iRet = obj.stSkillEffectConf.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSShareActivityInfoNtf, forwarding srcBuf by ref and cutVer unchanged.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSShareActivityInfoNtf(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSShareActivityInfoNtf == null) obj.stGSShareActivityInfoNtf =  tsf4g_tdr_csharp.TPool.Get<GSShareActivityInfoNtf>(GSShareActivityInfoNtf.CLASS_ID);

            iRet = obj.stGSShareActivityInfoNtf.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            return iRet;
        }

        /// <summary>
        /// Fills obj.stGSShareActivityInfoReq, the last helper in this part. It follows the same
        /// steps as all the others.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSShareActivityInfoReq(ProtocolBody obj , ref tsf4g_tdr_csharp.TdrReadBuf srcBuf ,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // GSShareActivityInfoReq is named by both the generic argument and CLASS_ID, matching
            // the field's type.
            if(obj.stGSShareActivityInfoReq == null) obj.stGSShareActivityInfoReq =  tsf4g_tdr_csharp.TPool.Get<GSShareActivityInfoReq>(GSShareActivityInfoReq.CLASS_ID);

            // The member reads from srcBuf, and any failure code comes back through the check
            // below.
            iRet = obj.stGSShareActivityInfoReq.unpack(ref srcBuf,cutVer);
            if(iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                return iRet;

            // Reached only on success, so the value returned here is TDR_NO_ERROR.
            return iRet;
        }
    }
}
