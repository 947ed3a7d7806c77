/*
 * Serializes one selected member of ProtocolBody's message union into a TdrWriteBuf, using one
 * private static helper per member field. Each of the forty-three helpers takes the ProtocolBody,
 * the write buffer by reference and a cutVer value. When its member is null, a helper returns
 * TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; otherwise it passes the buffer and cutVer straight to that
 * member's own pack method. The helper returns the member's result, TDR_NO_ERROR or an error code,
 * without translating it. No helper reads any other member of the ProtocolBody or keeps state
 * between calls.
 */
namespace Protocol
{
    public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
    {
        #region	pack functions for field message
        /// <summary>
        /// Writes stCSObserveQueryReq into destBuf. Because destBuf is passed by ref, any change
        /// the member's pack makes to the caller's variable is seen by the caller. Returns
        /// TDR_NO_ERROR only when the field is set and its own pack succeeds.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSObserveQueryReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            // The initial TDR_NO_ERROR is never returned on its own: the null path returns a
            // constant, and every other path overwrites iRet with the pack result first.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // The null test comes before pack, so a missing member is reported as an error code
            // instead of a NullReferenceException from calling pack on null. On this path the
            // helper writes nothing to destBuf.
            if (null == obj.stCSObserveQueryReq)
            {
                // A missing member surfaces as an ordinary packing error that the caller can
                // compare against TDR_NO_ERROR.
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // cutVer is forwarded unchanged. This helper does not interpret it, so any handling
            // based on it happens inside the member's pack.
            iRet = obj.stCSObserveQueryReq.pack(ref destBuf, cutVer);
            // This branch and the fall-through both return iRet, so the helper's result is exactly
            // the member's pack result. A failure code is passed on as is, and nothing already
            // written to destBuf is undone here.
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSObserveQueryRsp. Example: if stCSObserveQueryRsp is null, the helper returns
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL without calling pack; if it is set and its pack
        /// returns TDR_NO_ERROR, the helper returns TDR_NO_ERROR too.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSObserveQueryRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSObserveQueryRsp)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSObserveQueryRsp.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSStartObserveReq. The method is static and takes obj explicitly, so it works on
        /// whatever instance is passed as obj rather than on this.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSStartObserveReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSStartObserveReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSStartObserveReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSStartObserveRsp. obj itself is not checked: obj.stCSStartObserveRsp is read
        /// directly, so a null obj throws NullReferenceException instead of returning an error
        /// code.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSStartObserveRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSStartObserveRsp)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSStartObserveRsp.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSStopObserveReq. The helper writes no selector, length or other framing around
        /// the member; only the member's own pack touches destBuf.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSStopObserveReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSStopObserveReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSStopObserveReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSStopObserveRsp. A null member gets the same
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL code as in every other helper, so the code alone
        /// does not say which member was missing; the caller has to know which helper it invoked.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSStopObserveRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSStopObserveRsp)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSStopObserveRsp.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSTermObserveNtf. The two steps must stay in this order: the null test has to
        /// run before pack is called on the field.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSTermObserveNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSTermObserveNtf)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The member's pack receives the caller's destBuf by reference, not a copy of the
            // variable.
            iRet = obj.stCSTermObserveNtf.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stSSStartObserveRsp with the same check-then-delegate steps as the other helpers.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSSStartObserveRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stSSStartObserveRsp)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stSSStartObserveRsp.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSStartObserveNtf. Because the member's error code is returned directly, the
        /// caller can tell a null member apart from a failure inside the member's own packing.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSStartObserveNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSStartObserveNtf)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSStartObserveNtf.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stSnakeBaseInfo. Nothing here checks the member's contents; any rule on its fields
        /// is left to stSnakeBaseInfo.pack.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSnakeBaseInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stSnakeBaseInfo)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stSnakeBaseInfo.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stFoodBaseInfo. The only side effect is what stFoodBaseInfo.pack does to destBuf;
        /// obj is read but never assigned.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stFoodBaseInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stFoodBaseInfo)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stFoodBaseInfo.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stFoodPositionInfo. Example: if the field is set and its pack reports error code
        /// E, the failure branch is taken and E is returned; if pack reports no error, the final
        /// return gives TDR_NO_ERROR.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stFoodPositionInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stFoodPositionInfo)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The pack call runs on the instance stored in obj; the member is neither copied nor
            // replaced first.
            iRet = obj.stFoodPositionInfo.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stBtlPlayerInfo. Its signature (obj, ref TdrWriteBuf, uint cutVer) matches every
        /// other helper here, so any of them can be invoked the same way for whichever member is
        /// wanted.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stBtlPlayerInfo(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stBtlPlayerInfo)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBtlPlayerInfo.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stSnakeMoveReq. If stSnakeMoveReq is null, the null-field error is returned even
        /// when another member of obj is set, because the helper looks at no other member.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSnakeMoveReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stSnakeMoveReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stSnakeMoveReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stSnakeAccelerateReq. cutVer is a uint, so it cannot be negative, and it is passed
        /// on with no range check here.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSnakeAccelerateReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stSnakeAccelerateReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stSnakeAccelerateReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stFoodDel. On the null path destBuf is never handed to any pack call, so this
        /// helper writes nothing to it.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stFoodDel(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stFoodDel)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stFoodDel.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stSnakeDel and returns the status of stSnakeDel.pack. TDR_NO_ERROR is the only
        /// value treated as success.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSnakeDel(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stSnakeDel)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stSnakeDel.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stSnakePosNtf. The null test and the pack call must name the same field; if they
        /// differed, one member would be checked and another serialized.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stSnakePosNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stSnakePosNtf)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // If stSnakePosNtf.pack throws, the exception is not caught here and propagates to the
            // caller.
            iRet = obj.stSnakePosNtf.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stBattleRoomReq. The helper catches no exceptions, so anything thrown inside
        /// stBattleRoomReq.pack leaves the helper as an exception rather than as an error code.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stBattleRoomReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stBattleRoomReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBattleRoomReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stBattleRoomRsp. For the null case it returns a TdrError.ErrorType instead of
        /// throwing, so this path reports problems through return codes.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stBattleRoomRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stBattleRoomRsp)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBattleRoomRsp.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stBattleStartReq. Example: the field is set and its pack returns TDR_NO_ERROR, so
        /// the failure branch is skipped and the final return passes TDR_NO_ERROR up.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stBattleStartReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stBattleStartReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBattleStartReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stBattleStartRsp. The field is read twice, once for the null test and once for the
        /// call, with no local copy, so both reads see the same reference only if nothing assigns
        /// the field in between.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stBattleStartRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stBattleStartRsp)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBattleStartRsp.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stBattleEndNtf, passing destBuf by ref so the member's pack receives the caller's
        /// own variable.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stBattleEndNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stBattleEndNtf)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stBattleEndNtf.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stGSGMCmdReq. The helper adds no bytes of its own; the output for this member is
        /// whatever stGSGMCmdReq.pack writes.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSGMCmdReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSGMCmdReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSGMCmdReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stGSGMCmdRes. If pack fails, its error code becomes the result; there is no retry
        /// and no second attempt with another cutVer.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSGMCmdRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSGMCmdRes)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // The status from stGSGMCmdRes.pack is kept in iRet so that both returns below yield
            // it.
            iRet = obj.stGSGMCmdRes.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSStopVisionSharedReq. When the field is unset it returns
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL before cutVer or destBuf are used.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSStopVisionSharedReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSStopVisionSharedReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSStopVisionSharedReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSStopVisionSharedRes. The helper is private, so it can only be called from code
        /// inside ProtocolBody.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSStopVisionSharedRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSStopVisionSharedRes)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSStopVisionSharedRes.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSStopVisionSharedNtf with the same null guard and the same pass-through of the
        /// pack status.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSStopVisionSharedNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSStopVisionSharedNtf)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSStopVisionSharedNtf.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSStartVisionSharedNtf. A cutVer of zero is forwarded like any other value,
        /// because the helper substitutes no default.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSStartVisionSharedNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSStartVisionSharedNtf)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSStartVisionSharedNtf.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSSnakeSyncReq. The member object is not cloned or modified here; pack is called
        /// on the instance stored in obj.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSnakeSyncReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSSnakeSyncReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSSnakeSyncReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSSnakeSyncRes. Both returns after the pack call yield the same value, so
        /// success and failure each report pack's own code.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSSnakeSyncRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSSnakeSyncRes)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSSnakeSyncRes.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stClearBattle. Success needs two things, checked in this order: the field is
        /// non-null, and its pack returns TDR_NO_ERROR.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stClearBattle(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stClearBattle)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // This is the only statement in the helper that can change destBuf.
            iRet = obj.stClearBattle.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSGetMicroReq. If other members of obj are set as well, this helper still writes
        /// only stCSGetMicroReq.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSGetMicroReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSGetMicroReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGetMicroReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stCSGetMicroRsp. When the member is absent it returns the null-field error and has
        /// no other effect.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stCSGetMicroRsp(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stCSGetMicroRsp)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stCSGetMicroRsp.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stMicroInfoNotify. After a failed pack, destBuf holds whatever the member left in
        /// it; this helper does not reset the buffer.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stMicroInfoNotify(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stMicroInfoNotify)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stMicroInfoNotify.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stVoipAccessInfoNtf. The caller can check the result against TDR_NO_ERROR in the
        /// same way this helper checks the member's result.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stVoipAccessInfoNtf(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stVoipAccessInfoNtf)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stVoipAccessInfoNtf.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stKillReflectionArray. Any count or element limits of the member are not checked
        /// here; they are left to stKillReflectionArray.pack.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stKillReflectionArray(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stKillReflectionArray)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // cutVer and destBuf go to the member's pack exactly as they were received by this
            // helper.
            iRet = obj.stKillReflectionArray.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stGSFollowReq with the same guard and delegation. Because the call passes destBuf
        /// with ref, the member's pack must take the buffer by reference.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSFollowReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSFollowReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSFollowReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stGSFollowRes. Example: if stGSFollowRes is null the result is
        /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; if it is set and its pack fails, the result is that
        /// pack's code.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSFollowRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSFollowRes)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSFollowRes.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stGSGetFollowByTimeDescReq, forwarding cutVer so the member is packed with the
        /// same cutVer value the caller passed in.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSGetFollowByTimeDescReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSGetFollowByTimeDescReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSGetFollowByTimeDescReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stGSGetFollowByTimeDescRes. Like the other helpers, it returns before calling pack
        /// only when the field is null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSGetFollowByTimeDescRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSGetFollowByTimeDescRes)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSGetFollowByTimeDescRes.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stGSGetFansByTimeDescReq; the status of its pack is the helper's result.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSGetFansByTimeDescReq(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSGetFansByTimeDescReq)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            iRet = obj.stGSGetFansByTimeDescReq.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }

        /// <summary>
        /// Packs stGSGetFansByTimeDescRes, the last helper in this group; its steps match the other
        /// forty-two exactly.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType pack_stGSGetFansByTimeDescRes(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (null == obj.stGSGetFansByTimeDescRes)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
            }
            // As in the other helpers, destBuf ends up holding whatever this member's pack wrote
            // to it, whether or not pack succeeded.
            iRet = obj.stGSGetFansByTimeDescRes.pack(ref destBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            return iRet;
        }
        #endregion
    }
}
