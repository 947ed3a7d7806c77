/*
 * Reads the members of ProtocolBody from a TDR read buffer, with one private static helper for
 * each member message type from GSBoxNtf through CSSnakeRoleChangeNtf. Each helper makes sure the
 * member field on the given ProtocolBody holds an object, and takes a fresh one from TPool by
 * class id only while that field is null. It then passes the same buffer and cut version to that
 * object's own load. The buffer goes through by ref, so any change the nested load makes to the
 * caller's buffer variable is kept. No helper chooses which member to read, and each returns
 * whatever its member's load returned.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public partial class ProtocolBody : WTdrObject
    {
        /// <summary>
        /// Reads a GSBoxNtf body into obj.stGSBoxNtf. An instance already stored there is reused;
        /// otherwise one comes from TPool first. Returns the nested load's error code unchanged,
        /// which is TDR_NO_ERROR on success.
        /// </summary>
        private static TdrError.ErrorType load_stGSBoxNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        // iRet starts at TDR_NO_ERROR, but the assignment inside the if condition below runs on
        // every path, so the returned value is always the member load's result.
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // obj must not be null, because this member access would throw NullReferenceException
            // before any TDR error could be returned.
            if (obj.stGSBoxNtf == null)
            {
               // TPool.Get is keyed by the class id, and casts its result to the concrete type.
               // If the id and the type parameter ever disagree, that cast throws
               // InvalidCastException instead of returning a TDR error.
               obj.stGSBoxNtf = TPool.Get<GSBoxNtf>(GSBoxNtf.CLASS_ID);
            }
        
          // srcBuf and cutVer go straight to the member. cutVer is not checked here, so any limit
          // by version is applied only inside GSBoxNtf.load.
          if ((iRet = obj.stGSBoxNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                // On failure the field keeps its instance with whatever the failed load left in
                // it. It is not cleared or handed back to TPool here, so a later call reads into
                // that same object again.
                return iRet;
            }
        

            // Both exits return iRet, so the caller sees exactly the code GSBoxNtf.load produced,
            // for success and failure alike.
            return iRet;
        }

        /// <summary>
        /// Trace on a fresh body: stGSGetBoxReq is null, so TPool supplies a GSGetBoxReq and load
        /// runs on it. A second call on the same body skips the pool and loads into the object
        /// already there.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetBoxReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // A member left set by an earlier message is not reset here. Any clearing of old
            // values is left to GSGetBoxReq.load.
            if (obj.stGSGetBoxReq == null)
            {
               obj.stGSGetBoxReq = TPool.Get<GSGetBoxReq>(GSGetBoxReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSGetBoxReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Response counterpart of the reader above. It fills obj.stGSGetBoxRes the same way and
        /// ends with the result of GSGetBoxRes.load.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetBoxRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetBoxRes == null)
            {
               obj.stGSGetBoxRes = TPool.Get<GSGetBoxRes>(GSGetBoxRes.CLASS_ID);
            }
        
          // The ref buffer is passed on, not copied, so the caller's srcBuf variable reflects
          // whatever this member's load did to it.
          if ((iRet = obj.stGSGetBoxRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// The field name says "ForChat", but the object is a GSGetFansByTimeDescReq. Both the type
        /// argument and the class id must name that type.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetFansForChatReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        // Apart from the concrete class, this helper keeps the same rules as the others: it
        // allocates only on null, makes one load call and returns that call's code.
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetFansForChatReq == null)
            {
               // The class id must belong to GSGetFansByTimeDescReq, the same type as the type argument.
               obj.stGSGetFansForChatReq = TPool.Get<GSGetFansByTimeDescReq>(GSGetFansByTimeDescReq.CLASS_ID);
            }
        
          // load is called through the field, so it reads in the layout of the object the field
          // holds. An instance taken from the pool above is a GSGetFansByTimeDescReq.
          if ((iRet = obj.stGSGetFansForChatReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Response side of the reader above. It fills stGSGetFansForChatRes with a
        /// GSGetFansByTimeDescRes when the field is empty, then reads into it.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetFansForChatRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetFansForChatRes == null)
            {
               // The class id and the type argument both name GSGetFansByTimeDescRes and must be kept in
               // step.
               obj.stGSGetFansForChatRes = TPool.Get<GSGetFansByTimeDescRes>(GSGetFansByTimeDescRes.CLASS_ID);
            }
        
          // An object already stored in this field from an earlier call is read into as it is. The
          // pool is not asked again, even if that object came from elsewhere.
          if ((iRet = obj.stGSGetFansForChatRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSGetFollowByOnlineReq into obj.stGSGetFollowByOnlineReq, allocating from TPool
        /// only on the first use for this body.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetFollowByOnlineReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetFollowByOnlineReq == null)
            {
               obj.stGSGetFollowByOnlineReq = TPool.Get<GSGetFollowByOnlineReq>(GSGetFollowByOnlineReq.CLASS_ID);
            }
        
          // The return value here is the only signal of a bad read. This helper neither throws on
          // a TDR error nor logs it.
          if ((iRet = obj.stGSGetFollowByOnlineReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSGetFollowByOnlineRes. On an error code the partly filled member stays attached
        /// to obj.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetFollowByOnlineRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetFollowByOnlineRes == null)
            {
               obj.stGSGetFollowByOnlineRes = TPool.Get<GSGetFollowByOnlineRes>(GSGetFollowByOnlineRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSGetFollowByOnlineRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSGetFansByFansReq into its member. It uses the same steps as the other helpers:
        /// null check, pool fetch, load, then return of the load code.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetFansByFansReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetFansByFansReq == null)
            {
               obj.stGSGetFansByFansReq = TPool.Get<GSGetFansByFansReq>(GSGetFansByFansReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSGetFansByFansReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSGetFansByFansRes. Because the member survives across calls, one ProtocolBody
        /// reused for many messages of this type draws from TPool only once, unless the field is
        /// cleared elsewhere.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetFansByFansRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetFansByFansRes == null)
            {
               obj.stGSGetFansByFansRes = TPool.Get<GSGetFansByFansRes>(GSGetFansByFansRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSGetFansByFansRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a SnakeSkillReq into obj.stSnakeSkillReq, taking one from TPool when the field is
        /// null.
        /// </summary>
        private static TdrError.ErrorType load_stSnakeSkillReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSnakeSkillReq == null)
            {
               obj.stSnakeSkillReq = TPool.Get<SnakeSkillReq>(SnakeSkillReq.CLASS_ID);
            }
        
          if ((iRet = obj.stSnakeSkillReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads the matching member, stSnakeSkillRsp, which holds a SnakeSkillRsp. The failure
        /// code comes back unchanged and the member is left set.
        /// </summary>
        private static TdrError.ErrorType load_stSnakeSkillRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stSnakeSkillRsp == null)
            {
               obj.stSnakeSkillRsp = TPool.Get<SnakeSkillRsp>(SnakeSkillRsp.CLASS_ID);
            }
        
          if ((iRet = obj.stSnakeSkillRsp.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSGetIosReviewReq body. cutVer is forwarded unchanged, so this helper behaves
        /// the same for every version value.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetIosReviewReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetIosReviewReq == null)
            {
               obj.stGSGetIosReviewReq = TPool.Get<GSGetIosReviewReq>(GSGetIosReviewReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSGetIosReviewReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSGetIosReviewRes body into its member, creating it from TPool only when the
        /// field is null.
        /// </summary>
        private static TdrError.ErrorType load_stGSGetIosReviewRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetIosReviewRes == null)
            {
               obj.stGSGetIosReviewRes = TPool.Get<GSGetIosReviewRes>(GSGetIosReviewRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSGetIosReviewRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSSendIosReviewReq. As with every helper here, a second call on the same body
        /// reads into the same instance rather than a new one.
        /// </summary>
        private static TdrError.ErrorType load_stGSSendIosReviewReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSendIosReviewReq == null)
            {
               obj.stGSSendIosReviewReq = TPool.Get<GSSendIosReviewReq>(GSSendIosReviewReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSSendIosReviewReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSSendIosReviewRes and returns exactly the code its load returned.
        /// </summary>
        private static TdrError.ErrorType load_stGSSendIosReviewRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSendIosReviewRes == null)
            {
               obj.stGSSendIosReviewRes = TPool.Get<GSSendIosReviewRes>(GSSendIosReviewRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSSendIosReviewRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSBtlControlInfoReq into obj.stGSBtlControlInfoReq. The pool fetch is keyed by
        /// GSBtlControlInfoReq.CLASS_ID.
        /// </summary>
        private static TdrError.ErrorType load_stGSBtlControlInfoReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSBtlControlInfoReq == null)
            {
               obj.stGSBtlControlInfoReq = TPool.Get<GSBtlControlInfoReq>(GSBtlControlInfoReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSBtlControlInfoReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSBtlControlInfoRes. The class id and the type argument both name this class.
        /// </summary>
        private static TdrError.ErrorType load_stGSBtlControlInfoRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSBtlControlInfoRes == null)
            {
               obj.stGSBtlControlInfoRes = TPool.Get<GSBtlControlInfoRes>(GSBtlControlInfoRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSBtlControlInfoRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSCreateChatRoomReq. An error code from its load is returned at once, with
        /// nothing else done on the failure path.
        /// </summary>
        private static TdrError.ErrorType load_stGSCreateChatRoomReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSCreateChatRoomReq == null)
            {
               obj.stGSCreateChatRoomReq = TPool.Get<GSCreateChatRoomReq>(GSCreateChatRoomReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSCreateChatRoomReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSCreateChatRoomRes into its member, using the same allocate-on-null rule as the
        /// request reader.
        /// </summary>
        private static TdrError.ErrorType load_stGSCreateChatRoomRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSCreateChatRoomRes == null)
            {
               obj.stGSCreateChatRoomRes = TPool.Get<GSCreateChatRoomRes>(GSCreateChatRoomRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSCreateChatRoomRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSSendChatMsgReq body. The buffer stays shared through ref with the caller.
        /// </summary>
        private static TdrError.ErrorType load_stGSSendChatMsgReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSendChatMsgReq == null)
            {
               obj.stGSSendChatMsgReq = TPool.Get<GSSendChatMsgReq>(GSSendChatMsgReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSSendChatMsgReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSSendChatMsgRes. It returns TDR_NO_ERROR only when GSSendChatMsgRes.load does.
        /// </summary>
        private static TdrError.ErrorType load_stGSSendChatMsgRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSendChatMsgRes == null)
            {
               obj.stGSSendChatMsgRes = TPool.Get<GSSendChatMsgRes>(GSSendChatMsgRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSSendChatMsgRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSChatReadReq into obj.stGSChatReadReq, reusing any instance already stored
        /// there.
        /// </summary>
        private static TdrError.ErrorType load_stGSChatReadReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSChatReadReq == null)
            {
               obj.stGSChatReadReq = TPool.Get<GSChatReadReq>(GSChatReadReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSChatReadReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSChatReadRes. On failure the field is not reset, so it may still hold the
        /// partly read object.
        /// </summary>
        private static TdrError.ErrorType load_stGSChatReadRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSChatReadRes == null)
            {
               obj.stGSChatReadRes = TPool.Get<GSChatReadRes>(GSChatReadRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSChatReadRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSChatNotify into its member. There is no paired request or response step, just
        /// this one load.
        /// </summary>
        private static TdrError.ErrorType load_stGSChatNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSChatNotify == null)
            {
               obj.stGSChatNotify = TPool.Get<GSChatNotify>(GSChatNotify.CLASS_ID);
            }
        
          if ((iRet = obj.stGSChatNotify.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSSetLocationReq. The pool is used only while the member is null.
        /// </summary>
        private static TdrError.ErrorType load_stGSSetLocationReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSetLocationReq == null)
            {
               obj.stGSSetLocationReq = TPool.Get<GSSetLocationReq>(GSSetLocationReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSSetLocationReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSSetLocationRes and passes its load result back unchanged.
        /// </summary>
        private static TdrError.ErrorType load_stGSSetLocationRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSetLocationRes == null)
            {
               obj.stGSSetLocationRes = TPool.Get<GSSetLocationRes>(GSSetLocationRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSSetLocationRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a CSGradeConfNtf into obj.stCSGradeConfNtf, taking a pooled instance keyed by
        /// CSGradeConfNtf.CLASS_ID when none is stored.
        /// </summary>
        private static TdrError.ErrorType load_stCSGradeConfNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSGradeConfNtf == null)
            {
               obj.stCSGradeConfNtf = TPool.Get<CSGradeConfNtf>(CSGradeConfNtf.CLASS_ID);
            }
        
          if ((iRet = obj.stCSGradeConfNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a CSBattleProcessNtf. Like every helper here, it assumes obj is not null.
        /// </summary>
        private static TdrError.ErrorType load_stCSBattleProcessNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSBattleProcessNtf == null)
            {
               obj.stCSBattleProcessNtf = TPool.Get<CSBattleProcessNtf>(CSBattleProcessNtf.CLASS_ID);
            }
        
          if ((iRet = obj.stCSBattleProcessNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSTssReq body into its member. It uses the same allocate-then-load sequence and
        /// a single return value.
        /// </summary>
        private static TdrError.ErrorType load_stGSTssReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSTssReq == null)
            {
               obj.stGSTssReq = TPool.Get<GSTssReq>(GSTssReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSTssReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSTssRes. Whatever the failed load left in the member stays on obj after an
        /// error return.
        /// </summary>
        private static TdrError.ErrorType load_stGSTssRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSTssRes == null)
            {
               obj.stGSTssRes = TPool.Get<GSTssRes>(GSTssRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSTssRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSTssNtf into obj.stGSTssNtf, reusing an earlier instance when there is one.
        /// </summary>
        private static TdrError.ErrorType load_stGSTssNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSTssNtf == null)
            {
               obj.stGSTssNtf = TPool.Get<GSTssNtf>(GSTssNtf.CLASS_ID);
            }
        
          if ((iRet = obj.stGSTssNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSFollowListNtf. cutVer and the buffer are forwarded to its load untouched.
        /// </summary>
        private static TdrError.ErrorType load_stGSFollowListNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSFollowListNtf == null)
            {
               obj.stGSFollowListNtf = TPool.Get<GSFollowListNtf>(GSFollowListNtf.CLASS_ID);
            }
        
          if ((iRet = obj.stGSFollowListNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSDebuMsgNtf into the member of that name. The name is used as it stands in both
        /// the field and the class.
        /// </summary>
        private static TdrError.ErrorType load_stGSDebuMsgNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSDebuMsgNtf == null)
            {
               obj.stGSDebuMsgNtf = TPool.Get<GSDebuMsgNtf>(GSDebuMsgNtf.CLASS_ID);
            }
        
          if ((iRet = obj.stGSDebuMsgNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a CSAddBuffNtf. The instance comes from TPool on first use and is kept for later
        /// calls.
        /// </summary>
        private static TdrError.ErrorType load_stCSAddBuffNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSAddBuffNtf == null)
            {
               obj.stCSAddBuffNtf = TPool.Get<CSAddBuffNtf>(CSAddBuffNtf.CLASS_ID);
            }
        
          if ((iRet = obj.stCSAddBuffNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a CSRemoveBuffNtf into its member, returning the load code whether it is success
        /// or failure.
        /// </summary>
        private static TdrError.ErrorType load_stCSRemoveBuffNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSRemoveBuffNtf == null)
            {
               obj.stCSRemoveBuffNtf = TPool.Get<CSRemoveBuffNtf>(CSRemoveBuffNtf.CLASS_ID);
            }
        
          if ((iRet = obj.stCSRemoveBuffNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a FrameEndFlag into obj.stFrameEndFlag. It has the same null check and pool fetch
        /// as the message readers around it.
        /// </summary>
        private static TdrError.ErrorType load_stFrameEndFlag(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stFrameEndFlag == null)
            {
               obj.stFrameEndFlag = TPool.Get<FrameEndFlag>(FrameEndFlag.CLASS_ID);
            }
        
          if ((iRet = obj.stFrameEndFlag.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a CSBattleCountingDownNtf. The error path returns before the final return, but
        /// both give the same code.
        /// </summary>
        private static TdrError.ErrorType load_stCSBattleCountingDownNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSBattleCountingDownNtf == null)
            {
               obj.stCSBattleCountingDownNtf = TPool.Get<CSBattleCountingDownNtf>(CSBattleCountingDownNtf.CLASS_ID);
            }
        
          if ((iRet = obj.stCSBattleCountingDownNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSPlatformFriendsReq into its member, allocating from TPool only when the field
        /// is empty.
        /// </summary>
        private static TdrError.ErrorType load_stGSPlatformFriendsReq(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPlatformFriendsReq == null)
            {
               obj.stGSPlatformFriendsReq = TPool.Get<GSPlatformFriendsReq>(GSPlatformFriendsReq.CLASS_ID);
            }
        
          if ((iRet = obj.stGSPlatformFriendsReq.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a GSPlatformFriendsRes. Its load decides what the given cutVer means for the
        /// fields it reads.
        /// </summary>
        private static TdrError.ErrorType load_stGSPlatformFriendsRes(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSPlatformFriendsRes == null)
            {
               obj.stGSPlatformFriendsRes = TPool.Get<GSPlatformFriendsRes>(GSPlatformFriendsRes.CLASS_ID);
            }
        
          if ((iRet = obj.stGSPlatformFriendsRes.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }

        /// <summary>
        /// Reads a CSSnakeRoleChangeNtf into obj.stCSSnakeRoleChangeNtf. It follows the same rules
        /// as every helper above: allocate on null, one load call, and that call's code returned.
        /// </summary>
        private static TdrError.ErrorType load_stCSSnakeRoleChangeNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, UInt32 cutVer)
        {
        TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stCSSnakeRoleChangeNtf == null)
            {
               obj.stCSSnakeRoleChangeNtf = TPool.Get<CSSnakeRoleChangeNtf>(CSSnakeRoleChangeNtf.CLASS_ID);
            }
        
          // Only this load touches the buffer in this helper. The null check and pool fetch above
          // read nothing from srcBuf.
          if ((iRet = obj.stCSSnakeRoleChangeNtf.load(ref srcBuf, cutVer)) != TdrError.ErrorType.TDR_NO_ERROR)
            {
                  
                return iRet;
            }
        

            return iRet;
        }
    }
}
