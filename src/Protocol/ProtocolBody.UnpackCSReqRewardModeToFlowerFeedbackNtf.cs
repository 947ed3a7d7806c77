    
/*
 * Reads several message bodies from a TDR read buffer into fields of ProtocolBody: reward-mode,
 * egg, flower, VOIP-auth, offline-voice, flower-rank, signature and avatar-frame types. Each
 * private static helper takes the owning ProtocolBody, a TdrReadBuf passed by reference and a
 * cutVer value, fills one st-prefixed field, and returns a TdrError.ErrorType. Every helper works
 * in the same order. If its field is null, it first takes an instance from TPool.Get under that
 * type's CLASS_ID, then calls the instance's own unpack with the same buffer and cutVer. The
 * helpers share no state beyond the ProtocolBody fields and the buffer handed in, and none calls
 * another.
 */
namespace Protocol 
{
    public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
    {
        		/// <summary>
        		/// Unpacks the CSReqRewardMode member. It makes sure obj.stCSReqRewardMode exists,
        		/// lets that object read itself from srcBuf, and hands back whatever error code it
        		/// reports.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSReqRewardMode(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            // Starts as TDR_NO_ERROR, but it is overwritten with the member's unpack result before
            // either return, so this initial value never reaches the caller.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Only a null field triggers a pool fetch. An instance left from an earlier decode
            // into this ProtocolBody is reused and read into again.
            if(null == obj.stCSReqRewardMode)
            {
                // TPool.Get takes the CLASS_ID and casts the pooled object to the generic argument.
                // The CLASS_ID passed has to belong to the same type as the generic
                // argument, or the cast fails at run time.
                obj.stCSReqRewardMode = tsf4g_tdr_csharp.TPool.Get<CSReqRewardMode>(CSReqRewardMode.CLASS_ID);
            }

            // srcBuf goes down by ref, so whatever the member's unpack does to the buffer variable
            // carries back to this method's caller; cutVer is forwarded unchanged.
            iRet = obj.stCSReqRewardMode.unpack(ref srcBuf, cutVer);
            // On an error the code is returned at once. On success the same iRet, TDR_NO_ERROR,
            // falls through to the final return, so both paths yield exactly the member's result.
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                // The field keeps its pooled instance even when unpack reports an error; nothing
                // in this method clears it or gives it back to the pool.
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Same steps for CSRspRewardMode: fill obj.stCSRspRewardMode from TPool under
        		/// CSRspRewardMode.CLASS_ID when it is null, then unpack it from srcBuf.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRspRewardMode(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSRspRewardMode)
            {
                // The instance must be in place before the unpack call below, because that call
                // dereferences the field and a null field would throw NullReferenceException.
                obj.stCSRspRewardMode = tsf4g_tdr_csharp.TPool.Get<CSRspRewardMode>(CSRspRewardMode.CLASS_ID);
            }

            // The returned code is whatever CSRspRewardMode.unpack decides; this method adds no
            // checks of its own on the buffer or on cutVer.
            iRet = obj.stCSRspRewardMode.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads the CSRewardModeMatchInfo member into obj.stCSRewardModeMatchInfo, taking
        		/// a pooled instance only when the field is empty, and returns its unpack error
        		/// code.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRewardModeMatchInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSRewardModeMatchInfo)
            {
                obj.stCSRewardModeMatchInfo = tsf4g_tdr_csharp.TPool.Get<CSRewardModeMatchInfo>(CSRewardModeMatchInfo.CLASS_ID);
            }

            // A failure here stops at this member; the other ProtocolBody fields are left as they
            // were, since this helper touches only stCSRewardModeMatchInfo.
            iRet = obj.stCSRewardModeMatchInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads CSRewardModeBattleInfoNtf into obj.stCSRewardModeBattleInfoNtf. It fetches
        		/// from TPool by that type's CLASS_ID on first use and passes the buffer and cutVer
        		/// straight through.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRewardModeBattleInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSRewardModeBattleInfoNtf)
            {
                obj.stCSRewardModeBattleInfoNtf = tsf4g_tdr_csharp.TPool.Get<CSRewardModeBattleInfoNtf>(CSRewardModeBattleInfoNtf.CLASS_ID);
            }

            iRet = obj.stCSRewardModeBattleInfoNtf.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads EggClickReq into obj.stEggClickReq with the same lazy pool fetch. The
        		/// result is the error code from EggClickReq.unpack, unchanged.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stEggClickReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stEggClickReq)
            {
                obj.stEggClickReq = tsf4g_tdr_csharp.TPool.Get<EggClickReq>(EggClickReq.CLASS_ID);
            }

            // Called with the same srcBuf reference the caller passed in, so the member reads from
            // wherever that buffer currently stands.
            iRet = obj.stEggClickReq.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads EggClickRsp into obj.stEggClickRsp, getting the instance from TPool under
        		/// EggClickRsp.CLASS_ID when the field is null.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stEggClickRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stEggClickRsp)
            {
                obj.stEggClickRsp = tsf4g_tdr_csharp.TPool.Get<EggClickRsp>(EggClickRsp.CLASS_ID);
            }

            iRet = obj.stEggClickRsp.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads CSReqReportRewardModeInfo into obj.stCSReqReportRewardModeInfo. A pooled
        		/// instance is fetched if needed, then its own unpack decides the returned code.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSReqReportRewardModeInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSReqReportRewardModeInfo)
            {
                obj.stCSReqReportRewardModeInfo = tsf4g_tdr_csharp.TPool.Get<CSReqReportRewardModeInfo>(CSReqReportRewardModeInfo.CLASS_ID);
            }

            iRet = obj.stCSReqReportRewardModeInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads EggInfoNtf into obj.stEggInfoNtf, reusing any instance already there and
        		/// otherwise taking one from TPool by EggInfoNtf.CLASS_ID.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stEggInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Because reuse depends only on this null test, calling the helper twice on one
            // ProtocolBody unpacks into the same EggInfoNtf object both times.
            if(null == obj.stEggInfoNtf)
            {
                obj.stEggInfoNtf = tsf4g_tdr_csharp.TPool.Get<EggInfoNtf>(EggInfoNtf.CLASS_ID);
            }

            iRet = obj.stEggInfoNtf.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads CSRewardModeResultStatusReport into obj.stCSRewardModeResultStatusReport.
        		/// It fetches from the pool when empty and returns the member's unpack code.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRewardModeResultStatusReport(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSRewardModeResultStatusReport)
            {
                obj.stCSRewardModeResultStatusReport = tsf4g_tdr_csharp.TPool.Get<CSRewardModeResultStatusReport>(CSRewardModeResultStatusReport.CLASS_ID);
            }

            iRet = obj.stCSRewardModeResultStatusReport.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads CSReqRewardInfo into obj.stCSReqRewardInfo. The instance comes from TPool
        		/// under CSReqRewardInfo.CLASS_ID if none is set, and then reads from srcBuf.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSReqRewardInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSReqRewardInfo)
            {
                obj.stCSReqRewardInfo = tsf4g_tdr_csharp.TPool.Get<CSReqRewardInfo>(CSReqRewardInfo.CLASS_ID);
            }

            iRet = obj.stCSReqRewardInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads CSRspRewardInfo into obj.stCSRspRewardInfo using the same fetch-if-null,
        		/// then unpack, then return sequence.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRspRewardInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSRspRewardInfo)
            {
                obj.stCSRspRewardInfo = tsf4g_tdr_csharp.TPool.Get<CSRspRewardInfo>(CSRspRewardInfo.CLASS_ID);
            }

            iRet = obj.stCSRspRewardInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads CSRewardModeInfo into obj.stCSRewardModeInfo. A pooled instance is taken
        		/// under CSRewardModeInfo.CLASS_ID when needed, and the unpack code is returned
        		/// unchanged.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSRewardModeInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSRewardModeInfo)
            {
                obj.stCSRewardModeInfo = tsf4g_tdr_csharp.TPool.Get<CSRewardModeInfo>(CSRewardModeInfo.CLASS_ID);
            }

            iRet = obj.stCSRewardModeInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerSendReq into obj.stFlowerSendReq, filling the field from TPool on
        		/// first use before handing it srcBuf and cutVer.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerSendReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerSendReq)
            {
                obj.stFlowerSendReq = tsf4g_tdr_csharp.TPool.Get<FlowerSendReq>(FlowerSendReq.CLASS_ID);
            }

            // Any nonzero error from FlowerSendReq.unpack is passed up as is; no translation or
            // logging happens here.
            iRet = obj.stFlowerSendReq.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerSendRsp into obj.stFlowerSendRsp, obtaining the instance from the
        		/// pool by FlowerSendRsp.CLASS_ID if the field is null.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerSendRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerSendRsp)
            {
                obj.stFlowerSendRsp = tsf4g_tdr_csharp.TPool.Get<FlowerSendRsp>(FlowerSendRsp.CLASS_ID);
            }

            iRet = obj.stFlowerSendRsp.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerRoleDataReq into obj.stFlowerRoleDataReq with a lazy TPool fetch,
        		/// then returns the code its unpack reports.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerRoleDataReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerRoleDataReq)
            {
                obj.stFlowerRoleDataReq = tsf4g_tdr_csharp.TPool.Get<FlowerRoleDataReq>(FlowerRoleDataReq.CLASS_ID);
            }

            iRet = obj.stFlowerRoleDataReq.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerRoleDataRsp into obj.stFlowerRoleDataRsp, reusing an existing
        		/// instance or taking one under FlowerRoleDataRsp.CLASS_ID.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerRoleDataRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerRoleDataRsp)
            {
                obj.stFlowerRoleDataRsp = tsf4g_tdr_csharp.TPool.Get<FlowerRoleDataRsp>(FlowerRoleDataRsp.CLASS_ID);
            }

            iRet = obj.stFlowerRoleDataRsp.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerLogReq into obj.stFlowerLogReq. The pooled instance is fetched only
        		/// when the field is empty, and the member's unpack result is returned.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerLogReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerLogReq)
            {
                obj.stFlowerLogReq = tsf4g_tdr_csharp.TPool.Get<FlowerLogReq>(FlowerLogReq.CLASS_ID);
            }

            iRet = obj.stFlowerLogReq.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerLogRsp into obj.stFlowerLogRsp using the same lazy pool fetch and
        		/// passthrough of the error code.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerLogRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerLogRsp)
            {
                obj.stFlowerLogRsp = tsf4g_tdr_csharp.TPool.Get<FlowerLogRsp>(FlowerLogRsp.CLASS_ID);
            }

            iRet = obj.stFlowerLogRsp.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerConfNtf into obj.stFlowerConfNtf. It gets an instance from TPool by
        		/// FlowerConfNtf.CLASS_ID when needed, then unpacks it from srcBuf.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerConfNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerConfNtf)
            {
                obj.stFlowerConfNtf = tsf4g_tdr_csharp.TPool.Get<FlowerConfNtf>(FlowerConfNtf.CLASS_ID);
            }

            iRet = obj.stFlowerConfNtf.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerRoleDataNtf into obj.stFlowerRoleDataNtf, filling the field from the
        		/// pool if null and returning its unpack code.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerRoleDataNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerRoleDataNtf)
            {
                obj.stFlowerRoleDataNtf = tsf4g_tdr_csharp.TPool.Get<FlowerRoleDataNtf>(FlowerRoleDataNtf.CLASS_ID);
            }

            iRet = obj.stFlowerRoleDataNtf.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads CSReqVoipAuthInfo into obj.stCSReqVoipAuthInfo, taking a pooled instance
        		/// under CSReqVoipAuthInfo.CLASS_ID on first use.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSReqVoipAuthInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSReqVoipAuthInfo)
            {
                obj.stCSReqVoipAuthInfo = tsf4g_tdr_csharp.TPool.Get<CSReqVoipAuthInfo>(CSReqVoipAuthInfo.CLASS_ID);
            }

            // cutVer is not inspected here; it reaches CSReqVoipAuthInfo.unpack exactly as this
            // helper received it.
            iRet = obj.stCSReqVoipAuthInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSRspVoipAuthInfo into obj.stGSRspVoipAuthInfo with a fetch-if-null from
        		/// TPool, then returns the member's unpack code.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspVoipAuthInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSRspVoipAuthInfo)
            {
                obj.stGSRspVoipAuthInfo = tsf4g_tdr_csharp.TPool.Get<GSRspVoipAuthInfo>(GSRspVoipAuthInfo.CLASS_ID);
            }

            iRet = obj.stGSRspVoipAuthInfo.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSVoipAuthInfoNotify into obj.stGSVoipAuthInfoNotify. An instance is taken
        		/// from the pool when the field is empty, then read from srcBuf.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSVoipAuthInfoNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSVoipAuthInfoNotify)
            {
                obj.stGSVoipAuthInfoNotify = tsf4g_tdr_csharp.TPool.Get<GSVoipAuthInfoNotify>(GSVoipAuthInfoNotify.CLASS_ID);
            }

            iRet = obj.stGSVoipAuthInfoNotify.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSReqReportOfflineVoiceId into obj.stGSReqReportOfflineVoiceId, obtaining
        		/// it by GSReqReportOfflineVoiceId.CLASS_ID when null.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqReportOfflineVoiceId(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSReqReportOfflineVoiceId)
            {
                obj.stGSReqReportOfflineVoiceId = tsf4g_tdr_csharp.TPool.Get<GSReqReportOfflineVoiceId>(GSReqReportOfflineVoiceId.CLASS_ID);
            }

            iRet = obj.stGSReqReportOfflineVoiceId.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSRspReportOfflineVoiceId into obj.stGSRspReportOfflineVoiceId, reusing
        		/// any existing instance, and returns its unpack error code.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspReportOfflineVoiceId(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSRspReportOfflineVoiceId)
            {
                obj.stGSRspReportOfflineVoiceId = tsf4g_tdr_csharp.TPool.Get<GSRspReportOfflineVoiceId>(GSRspReportOfflineVoiceId.CLASS_ID);
            }

            iRet = obj.stGSRspReportOfflineVoiceId.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads CSReqGetFlowerRank into obj.stCSReqGetFlowerRank, filling it from TPool on
        		/// first use before unpacking.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stCSReqGetFlowerRank(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stCSReqGetFlowerRank)
            {
                obj.stCSReqGetFlowerRank = tsf4g_tdr_csharp.TPool.Get<CSReqGetFlowerRank>(CSReqGetFlowerRank.CLASS_ID);
            }

            iRet = obj.stCSReqGetFlowerRank.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSRspGetFlowerRank into obj.stGSRspGetFlowerRank with the same lazy pool
        		/// fetch and unchanged error passthrough.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspGetFlowerRank(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSRspGetFlowerRank)
            {
                obj.stGSRspGetFlowerRank = tsf4g_tdr_csharp.TPool.Get<GSRspGetFlowerRank>(GSRspGetFlowerRank.CLASS_ID);
            }

            iRet = obj.stGSRspGetFlowerRank.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSFlowerRankInfoNotify into obj.stGSFlowerRankInfoNotify. It takes an
        		/// instance under GSFlowerRankInfoNotify.CLASS_ID if needed, then unpacks it.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSFlowerRankInfoNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSFlowerRankInfoNotify)
            {
                obj.stGSFlowerRankInfoNotify = tsf4g_tdr_csharp.TPool.Get<GSFlowerRankInfoNotify>(GSFlowerRankInfoNotify.CLASS_ID);
            }

            iRet = obj.stGSFlowerRankInfoNotify.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSReqChangeSigniture into obj.stGSReqChangeSigniture, taking a pooled
        		/// instance when the field is null and returning its unpack code.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqChangeSigniture(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSReqChangeSigniture)
            {
                obj.stGSReqChangeSigniture = tsf4g_tdr_csharp.TPool.Get<GSReqChangeSigniture>(GSReqChangeSigniture.CLASS_ID);
            }

            iRet = obj.stGSReqChangeSigniture.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSRspChangeSigniture into obj.stGSRspChangeSigniture, fetching from TPool
        		/// by GSRspChangeSigniture.CLASS_ID on first use.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspChangeSigniture(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSRspChangeSigniture)
            {
                obj.stGSRspChangeSigniture = tsf4g_tdr_csharp.TPool.Get<GSRspChangeSigniture>(GSRspChangeSigniture.CLASS_ID);
            }

            iRet = obj.stGSRspChangeSigniture.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSReqListenOfflineVoice into obj.stGSReqListenOfflineVoice, reusing an
        		/// existing instance or pulling one from the pool.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqListenOfflineVoice(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSReqListenOfflineVoice)
            {
                obj.stGSReqListenOfflineVoice = tsf4g_tdr_csharp.TPool.Get<GSReqListenOfflineVoice>(GSReqListenOfflineVoice.CLASS_ID);
            }

            iRet = obj.stGSReqListenOfflineVoice.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSRspListenOfflineVoice into obj.stGSRspListenOfflineVoice with the same
        		/// fetch-if-null then unpack sequence.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspListenOfflineVoice(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSRspListenOfflineVoice)
            {
                obj.stGSRspListenOfflineVoice = tsf4g_tdr_csharp.TPool.Get<GSRspListenOfflineVoice>(GSRspListenOfflineVoice.CLASS_ID);
            }

            iRet = obj.stGSRspListenOfflineVoice.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSAvatarFrameCfgNtf into obj.stGSAvatarFrameCfgNtf. An instance comes from
        		/// TPool under GSAvatarFrameCfgNtf.CLASS_ID when needed, then is read from srcBuf.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSAvatarFrameCfgNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSAvatarFrameCfgNtf)
            {
                obj.stGSAvatarFrameCfgNtf = tsf4g_tdr_csharp.TPool.Get<GSAvatarFrameCfgNtf>(GSAvatarFrameCfgNtf.CLASS_ID);
            }

            iRet = obj.stGSAvatarFrameCfgNtf.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSReqChangeAvatarFrame into obj.stGSReqChangeAvatarFrame, filling the
        		/// field from the pool if null and passing its unpack code through.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSReqChangeAvatarFrame(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSReqChangeAvatarFrame)
            {
                obj.stGSReqChangeAvatarFrame = tsf4g_tdr_csharp.TPool.Get<GSReqChangeAvatarFrame>(GSReqChangeAvatarFrame.CLASS_ID);
            }

            iRet = obj.stGSReqChangeAvatarFrame.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads GSRspChangeAvatarFrame into obj.stGSRspChangeAvatarFrame, using a lazy
        		/// TPool fetch by GSRspChangeAvatarFrame.CLASS_ID.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stGSRspChangeAvatarFrame(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stGSRspChangeAvatarFrame)
            {
                obj.stGSRspChangeAvatarFrame = tsf4g_tdr_csharp.TPool.Get<GSRspChangeAvatarFrame>(GSRspChangeAvatarFrame.CLASS_ID);
            }

            iRet = obj.stGSRspChangeAvatarFrame.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerFeedbackReq into obj.stFlowerFeedbackReq, taking a pooled instance
        		/// on first use, and returns the error code from its unpack.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerFeedbackReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerFeedbackReq)
            {
                obj.stFlowerFeedbackReq = tsf4g_tdr_csharp.TPool.Get<FlowerFeedbackReq>(FlowerFeedbackReq.CLASS_ID);
            }

            iRet = obj.stFlowerFeedbackReq.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerFeedbackRsp into obj.stFlowerFeedbackRsp with the same lazy fetch,
        		/// passing srcBuf by ref and cutVer unchanged.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerFeedbackRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerFeedbackRsp)
            {
                obj.stFlowerFeedbackRsp = tsf4g_tdr_csharp.TPool.Get<FlowerFeedbackRsp>(FlowerFeedbackRsp.CLASS_ID);
            }

            iRet = obj.stFlowerFeedbackRsp.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
        		/// <summary>
        		/// Reads FlowerFeedbackNtf into obj.stFlowerFeedbackNtf. The instance is fetched
        		/// from TPool under FlowerFeedbackNtf.CLASS_ID when null, then unpacked from
        		/// srcBuf.
        		/// </summary>
        		private static tsf4g_tdr_csharp.TdrError.ErrorType unpack_stFlowerFeedbackNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf,uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet= tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(null == obj.stFlowerFeedbackNtf)
            {
                obj.stFlowerFeedbackNtf = tsf4g_tdr_csharp.TPool.Get<FlowerFeedbackNtf>(FlowerFeedbackNtf.CLASS_ID);
            }

            // As in every helper here, the buffer reference and cutVer go to the member unchanged,
            // and its result becomes this method's only return value.
            iRet = obj.stFlowerFeedbackNtf.unpack(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            

            return iRet;
        }
    }
}
