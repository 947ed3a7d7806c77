/*
 * Decodes single members of a ProtocolBody from a TDR read buffer, with one static helper per
 * member, each named after the field it fills. Each helper works the same way. If the field is
 * still null, it takes an instance from TPool, keyed by that type's CLASS_ID. It then passes the
 * buffer and the cut version to that instance's own load and returns its error code unchanged. The
 * helpers keep no state of their own: they touch only the ProtocolBody passed in and the buffer
 * variable they receive by ref. A field that is already set is reused, and a failed load leaves
 * the pooled instance in the field.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
    public partial class ProtocolBody :WTdrObject
    {  

        /// <summary>
        /// Fills obj.stCSStopObserveRsp from srcBuf. Being static, it works only through the obj
        /// argument, so the caller must pass the ProtocolBody to fill; a null obj throws at the
        /// first field access.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSStopObserveRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // This starting value is never returned, because the load call below always overwrites
            // ret before either return is reached.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // Only a null field draws from the pool. If load runs twice on the same obj, the first
            // call takes an instance from the pool and the second finds the field set and decodes
            // into that same instance.
            if(obj.stCSStopObserveRsp == null)
            {
                // The pool is keyed by CLASS_ID and TPool.Get casts the pooled object to its type argument,
                // so the type argument must name the same type whose CLASS_ID is passed. Otherwise the
                // cast throws at runtime.
                obj.stCSStopObserveRsp = TPool.Get<CSStopObserveRsp>(CSStopObserveRsp.CLASS_ID);
            }

            // The member's own load does the decoding. srcBuf goes on by ref, so the member works
            // on the caller's buffer variable itself, and cutVer passes through unchanged with no
            // version test here.
            ret = obj.stCSStopObserveRsp.load(ref srcBuf, cutVer);
            // This branch and the fall-through both return ret, so the caller gets the member's
            // code as is: TDR_NO_ERROR on success, otherwise whatever error the member reported.
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            // On failure the field still holds the instance assigned above; nothing in this method
            // clears it or gives it back to the pool.
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSTermObserveNtf. If the field is empty it takes a CSTermObserveNtf from the
        /// pool, then lets that object decode itself from srcBuf.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSTermObserveNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // An instance left from an earlier load is kept, so this method allocates nothing on
            // the second and later loads into the same obj.
            if(obj.stCSTermObserveNtf == null)
            {
                obj.stCSTermObserveNtf = TPool.Get<CSTermObserveNtf>(CSTermObserveNtf.CLASS_ID);
            }

            // cutVer reaches the member unchanged; any version-dependent skipping of fields
            // happens inside the member's load, not here.
            ret = obj.stCSTermObserveNtf.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 // The early return gives the same value as the final return, so error and success
                 // leave this method the same way.
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Loads the member stSSStartObserveRsp. The pooled type is CSStartObserveRsp, so
        /// the pool hands out that class for this member.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSStartObserveRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            // ret begins as success but is replaced by the load result before either return.
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // A non-null field skips the pool entirely, whatever object it already holds.
            if(obj.stSSStartObserveRsp == null)
            {
                obj.stSSStartObserveRsp = TPool.Get<CSStartObserveRsp>(CSStartObserveRsp.CLASS_ID);
            }

            // The pooled object decodes itself; its error code becomes this method's result
            // without translation.
            ret = obj.stSSStartObserveRsp.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 // An error from the member stops this helper only; whether the rest of the body
                 // is still read is up to the caller.
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSStartObserveNtf. Like the helpers around it, it reads nothing from srcBuf
        /// itself and only forwards the buffer to the member.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSStartObserveNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // The pool is consulted only while the field is null, so a reused ProtocolBody keeps
            // decoding into the same member object.
            if(obj.stCSStartObserveNtf == null)
            {
                // The CLASS_ID passed here and the type argument must stay the same type. The field must
                // also be able to hold that type, or this line will not compile.
                obj.stCSStartObserveNtf = TPool.Get<CSStartObserveRsp>(CSStartObserveRsp.CLASS_ID);
            }

            // srcBuf is forwarded by ref so the member reads from the caller's variable, not from
            // a copy of it.
            ret = obj.stCSStartObserveNtf.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stSnakeBaseInfo, taking a SnakeBaseInfo from the pool keyed by
        /// SnakeBaseInfo.CLASS_ID when the field is empty.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSnakeBaseInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stSnakeBaseInfo == null)
            {
                obj.stSnakeBaseInfo = TPool.Get<SnakeBaseInfo>(SnakeBaseInfo.CLASS_ID);
            }

            // The member's load result is the only thing this method reports; it adds no checks of
            // its own on the decoded values.
            ret = obj.stSnakeBaseInfo.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stFoodBaseInfo. The field is assigned before decoding starts, so it is
        /// non-null after this call even if the load fails.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stFoodBaseInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stFoodBaseInfo == null)
            {
                obj.stFoodBaseInfo = TPool.Get<FoodBaseInfo>(FoodBaseInfo.CLASS_ID);
            }

            // Decoding is delegated to FoodBaseInfo.load with the same buffer variable and cut
            // version the caller supplied.
            ret = obj.stFoodBaseInfo.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stFoodPositionInfo. A FoodPositionInfo comes from the pool only on the first
        /// load into this obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stFoodPositionInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stFoodPositionInfo == null)
            {
                obj.stFoodPositionInfo = TPool.Get<FoodPositionInfo>(FoodPositionInfo.CLASS_ID);
            }

            // The member decodes itself; a non-success code is handed straight back to the caller.
            ret = obj.stFoodPositionInfo.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stBtlPlayerInfo, reusing an existing BtlPlayerInfo when the field is already
        /// set and otherwise fetching one from the pool by BtlPlayerInfo.CLASS_ID.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stBtlPlayerInfo(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stBtlPlayerInfo == null)
            {
                obj.stBtlPlayerInfo = TPool.Get<BtlPlayerInfo>(BtlPlayerInfo.CLASS_ID);
            }

            // cutVer goes through untouched, so the member sees the same version limit as the
            // caller.
            ret = obj.stBtlPlayerInfo.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stSnakeMoveReq. The null check is the only branch before decoding, so a set
        /// field is decoded into directly.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSnakeMoveReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stSnakeMoveReq == null)
            {
                obj.stSnakeMoveReq = TPool.Get<SnakeMoveReq>(SnakeMoveReq.CLASS_ID);
            }

            // The member's result is returned whether it succeeds or not, since both return paths
            // return ret.
            ret = obj.stSnakeMoveReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stSnakeAccelerateReq, pulling a SnakeAccelerateReq from the pool when the
        /// field is null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSnakeAccelerateReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stSnakeAccelerateReq == null)
            {
                obj.stSnakeAccelerateReq = TPool.Get<SnakeAccelerateReq>(SnakeAccelerateReq.CLASS_ID);
            }

            // srcBuf is passed on by ref, matching how this helper received it, so the caller's
            // buffer variable is the one used.
            ret = obj.stSnakeAccelerateReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stFoodDel. Type argument and CLASS_ID both name FoodDel, so the pool key and
        /// the requested type agree.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stFoodDel(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stFoodDel == null)
            {
                obj.stFoodDel = TPool.Get<FoodDel>(FoodDel.CLASS_ID);
            }

            // Any error the FoodDel load raises reaches the caller unchanged; nothing here retries
            // or resets the member.
            ret = obj.stFoodDel.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stSnakeDel from srcBuf. The instance is fetched from the pool only when the
        /// field has not been filled before.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSnakeDel(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stSnakeDel == null)
            {
                obj.stSnakeDel = TPool.Get<SnakeDel>(SnakeDel.CLASS_ID);
            }

            // The pooled or reused SnakeDel decodes itself with the caller's buffer and cut
            // version.
            ret = obj.stSnakeDel.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stSnakePosNtf. Once set by an earlier load, the field keeps its object across
        /// later loads into the same obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSnakePosNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stSnakePosNtf == null)
            {
                obj.stSnakePosNtf = TPool.Get<SnakePosNtf>(SnakePosNtf.CLASS_ID);
            }

            // The member's error code becomes the method's result; this helper does not check the
            // buffer itself.
            ret = obj.stSnakePosNtf.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stBattleRoomReq, taking a BattleRoomReq from the pool keyed by its CLASS_ID on
        /// first use.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stBattleRoomReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stBattleRoomReq == null)
            {
                obj.stBattleRoomReq = TPool.Get<BattleRoomReq>(BattleRoomReq.CLASS_ID);
            }

            // Decoding happens entirely in BattleRoomReq.load; this method only supplies the
            // buffer and version.
            ret = obj.stBattleRoomReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stBattleRoomRsp. The pool is used only when the field is null, and the fetched
        /// object stays in the field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stBattleRoomRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stBattleRoomRsp == null)
            {
                obj.stBattleRoomRsp = TPool.Get<BattleRoomRsp>(BattleRoomRsp.CLASS_ID);
            }

            // A failed load returns its code while the field keeps the partly decoded
            // BattleRoomRsp.
            ret = obj.stBattleRoomRsp.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stBattleStartReq, reusing the existing object or fetching a BattleStartReq by
        /// BattleStartReq.CLASS_ID.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stBattleStartReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stBattleStartReq == null)
            {
                obj.stBattleStartReq = TPool.Get<BattleStartReq>(BattleStartReq.CLASS_ID);
            }

            // srcBuf and cutVer pass through as received; the member alone decides what it reads.
            ret = obj.stBattleStartReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stBattleStartRsp. The field is non-null after this call, whatever the load
        /// returns.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stBattleStartRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stBattleStartRsp == null)
            {
                obj.stBattleStartRsp = TPool.Get<BattleStartRsp>(BattleStartRsp.CLASS_ID);
            }

            // Both return paths return this value, so the caller sees the member's code directly.
            ret = obj.stBattleStartRsp.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stBattleEndNtf, taking a BattleEndNtf from the pool when nothing is stored
        /// yet.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stBattleEndNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stBattleEndNtf == null)
            {
                obj.stBattleEndNtf = TPool.Get<BattleEndNtf>(BattleEndNtf.CLASS_ID);
            }

            // The member reads from the caller's buffer variable, since srcBuf is forwarded by
            // ref.
            ret = obj.stBattleEndNtf.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stGSGMCmdReq. On the first load a GSGMCmdReq is taken from the pool; later
        /// loads reuse it.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGMCmdReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGMCmdReq == null)
            {
                obj.stGSGMCmdReq = TPool.Get<GSGMCmdReq>(GSGMCmdReq.CLASS_ID);
            }

            // The member decodes itself under the caller's cut version and returns the code this
            // helper passes back.
            ret = obj.stGSGMCmdReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stGSGMCmdRes, fetching a GSGMCmdRes by its CLASS_ID only while the field is
        /// null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGMCmdRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGMCmdRes == null)
            {
                obj.stGSGMCmdRes = TPool.Get<GSGMCmdRes>(GSGMCmdRes.CLASS_ID);
            }

            // Errors are not translated or logged here; the member's code is returned as it is.
            ret = obj.stGSGMCmdRes.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSStopVisionSharedReq, pooling a CSStopVisionSharedReq on first use.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSStopVisionSharedReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stCSStopVisionSharedReq == null)
            {
                obj.stCSStopVisionSharedReq = TPool.Get<CSStopVisionSharedReq>(CSStopVisionSharedReq.CLASS_ID);
            }

            // The buffer is passed on by ref, so the member works on the caller's own buffer
            // variable.
            ret = obj.stCSStopVisionSharedReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSStopVisionSharedRes. An existing object is decoded into again rather than
        /// replaced.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSStopVisionSharedRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stCSStopVisionSharedRes == null)
            {
                obj.stCSStopVisionSharedRes = TPool.Get<CSStopVisionSharedRes>(CSStopVisionSharedRes.CLASS_ID);
            }

            // The member's load result is the whole outcome of this call.
            ret = obj.stCSStopVisionSharedRes.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSStopVisionSharedNtf, taking a CSStopVisionSharedNtf from the pool if the
        /// field is empty.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSStopVisionSharedNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stCSStopVisionSharedNtf == null)
            {
                obj.stCSStopVisionSharedNtf = TPool.Get<CSStopVisionSharedNtf>(CSStopVisionSharedNtf.CLASS_ID);
            }

            // cutVer is forwarded unchanged for the member to apply.
            ret = obj.stCSStopVisionSharedNtf.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSStartVisionSharedNtf, keyed in the pool by
        /// CSStartVisionSharedNtf.CLASS_ID.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSStartVisionSharedNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stCSStartVisionSharedNtf == null)
            {
                obj.stCSStartVisionSharedNtf = TPool.Get<CSStartVisionSharedNtf>(CSStartVisionSharedNtf.CLASS_ID);
            }

            // Any failure from the member is returned at once with its own code.
            ret = obj.stCSStartVisionSharedNtf.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSSnakeSyncReq. The object is fetched from the pool once and reused on later
        /// loads into this obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSnakeSyncReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stCSSnakeSyncReq == null)
            {
                obj.stCSSnakeSyncReq = TPool.Get<CSSnakeSyncReq>(CSSnakeSyncReq.CLASS_ID);
            }

            // The member decodes from the caller's buffer variable; this helper reads nothing
            // itself.
            ret = obj.stCSSnakeSyncReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSSnakeSyncRes, pooling a CSSnakeSyncRes when no instance is stored.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSSnakeSyncRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stCSSnakeSyncRes == null)
            {
                obj.stCSSnakeSyncRes = TPool.Get<CSSnakeSyncRes>(CSSnakeSyncRes.CLASS_ID);
            }

            // The result is passed straight back, whether it is success or an error.
            ret = obj.stCSSnakeSyncRes.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stClearBattle. Type argument and CLASS_ID both name ClearBattle.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stClearBattle(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stClearBattle == null)
            {
                obj.stClearBattle = TPool.Get<ClearBattle>(ClearBattle.CLASS_ID);
            }

            // The assigned instance stays in the field even when this load fails.
            ret = obj.stClearBattle.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSGetMicroReq, taking a CSGetMicroReq from the pool on first use.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSGetMicroReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stCSGetMicroReq == null)
            {
                obj.stCSGetMicroReq = TPool.Get<CSGetMicroReq>(CSGetMicroReq.CLASS_ID);
            }

            // srcBuf and cutVer reach the member as the caller passed them.
            ret = obj.stCSGetMicroReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stCSGetMicroRsp. An instance left from an earlier load is reused.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stCSGetMicroRsp(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stCSGetMicroRsp == null)
            {
                obj.stCSGetMicroRsp = TPool.Get<CSGetMicroRsp>(CSGetMicroRsp.CLASS_ID);
            }

            // The member's error code becomes this method's return value unchanged.
            ret = obj.stCSGetMicroRsp.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stMicroInfoNotify, fetching a MicroInfoNotify by its CLASS_ID only while the
        /// field is null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stMicroInfoNotify(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stMicroInfoNotify == null)
            {
                obj.stMicroInfoNotify = TPool.Get<MicroInfoNotify>(MicroInfoNotify.CLASS_ID);
            }

            // Decoding is the member's job; this helper only forwards the buffer and version.
            ret = obj.stMicroInfoNotify.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stVoipAccessInfoNtf, pooling a VoipAccessInfoNtf on first use.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stVoipAccessInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stVoipAccessInfoNtf == null)
            {
                obj.stVoipAccessInfoNtf = TPool.Get<VoipAccessInfoNtf>(VoipAccessInfoNtf.CLASS_ID);
            }

            // A failing load returns its code and leaves the member assigned.
            ret = obj.stVoipAccessInfoNtf.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stKillReflectionArray. The pool supplies a KillReflectionArray only when the
        /// field is empty.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stKillReflectionArray(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stKillReflectionArray == null)
            {
                obj.stKillReflectionArray = TPool.Get<KillReflectionArray>(KillReflectionArray.CLASS_ID);
            }

            // The member reads from the caller's buffer variable under the caller's cut version.
            ret = obj.stKillReflectionArray.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stGSFollowReq, reusing the stored GSFollowReq or taking one from the pool.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSFollowReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSFollowReq == null)
            {
                obj.stGSFollowReq = TPool.Get<GSFollowReq>(GSFollowReq.CLASS_ID);
            }

            // The member's code is returned unchanged on both paths.
            ret = obj.stGSFollowReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stGSFollowRes, keyed in the pool by GSFollowRes.CLASS_ID.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSFollowRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSFollowRes == null)
            {
                obj.stGSFollowRes = TPool.Get<GSFollowRes>(GSFollowRes.CLASS_ID);
            }

            // srcBuf is forwarded by ref, so the member decodes from the caller's own variable.
            ret = obj.stGSFollowRes.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stGSGetFollowByTimeDescReq, pooling an instance of that type on first use.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetFollowByTimeDescReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetFollowByTimeDescReq == null)
            {
                obj.stGSGetFollowByTimeDescReq = TPool.Get<GSGetFollowByTimeDescReq>(GSGetFollowByTimeDescReq.CLASS_ID);
            }

            // The member decodes itself; this method adds no checks of its own.
            ret = obj.stGSGetFollowByTimeDescReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stGSGetFollowByTimeDescRes. A stored instance is decoded into again.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetFollowByTimeDescRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetFollowByTimeDescRes == null)
            {
                obj.stGSGetFollowByTimeDescRes = TPool.Get<GSGetFollowByTimeDescRes>(GSGetFollowByTimeDescRes.CLASS_ID);
            }

            // Errors from the member are passed back with no retry or reset.
            ret = obj.stGSGetFollowByTimeDescRes.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stGSGetFansByTimeDescReq, taking one from the pool when the field is null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetFansByTimeDescReq(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetFansByTimeDescReq == null)
            {
                obj.stGSGetFansByTimeDescReq = TPool.Get<GSGetFansByTimeDescReq>(GSGetFansByTimeDescReq.CLASS_ID);
            }

            // cutVer reaches the member unchanged.
            ret = obj.stGSGetFansByTimeDescReq.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stGSGetFansByTimeDescRes, keyed by GSGetFansByTimeDescRes.CLASS_ID.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSGetFansByTimeDescRes(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSGetFansByTimeDescRes == null)
            {
                obj.stGSGetFansByTimeDescRes = TPool.Get<GSGetFansByTimeDescRes>(GSGetFansByTimeDescRes.CLASS_ID);
            }

            // The load result is this method's only output besides the assigned field.
            ret = obj.stGSGetFansByTimeDescRes.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stGSFollowInfoNtf, reusing an existing object or pooling a new one.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stGSFollowInfoNtf(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stGSFollowInfoNtf == null)
            {
                obj.stGSFollowInfoNtf = TPool.Get<GSFollowInfoNtf>(GSFollowInfoNtf.CLASS_ID);
            }

            // The member works on the caller's buffer variable, since srcBuf is forwarded by ref.
            ret = obj.stGSFollowInfoNtf.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }

        /// <summary>
        /// Fills obj.stUIAction: it takes a UIAction from the pool when the field is null, then
        /// decodes into it.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stUIAction(ProtocolBody obj, ref TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if(obj.stUIAction == null)
            {
                obj.stUIAction = TPool.Get<UIAction>(UIAction.CLASS_ID);
            }

            // The member's code is returned unchanged, and the field stays assigned even when the
            // load fails.
            ret = obj.stUIAction.load(ref srcBuf, cutVer);
            if(ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                 return ret;
            }
 
            return ret;
        }
    }

}
