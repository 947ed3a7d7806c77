/*
 * Packs one member object of a ProtocolBody into a TdrWriteBuf, with one private static helper per
 * member field. Each helper takes the ProtocolBody, the destination buffer by reference and a cut
 * version. It returns TDR_ERR_UNION_SELECTE_FIELD_IS_NULL for a null member before writing
 * anything. Otherwise it hands the buffer and cut version straight to that member's own pack
 * method and returns that method's result code unchanged. The helpers keep no state of their own,
 * so any one can be called on its own and in any order.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public partial class ProtocolBody : WTdrObject {

         /// <summary>
         /// Packs obj.stGSGetChatInfoRes. Only that one field of obj is read, so the other members
         /// may be null without affecting this call.
         /// </summary>
         private static TdrError.ErrorType pack_stGSGetChatInfoRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             // Every return of iRet comes after the nested pack call, so the caller always gets
             // that call's code rather than this starting value.
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             // A null member is reported before this helper writes anything, so the buffer is left
             // as the caller passed it.
             if (null == obj.stGSGetChatInfoRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            // cutVer is forwarded unchanged. This helper does not examine it, so whatever it
            // selects is decided inside the member's own pack.
            iRet = obj.stGSGetChatInfoRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSChatOpReq. Example: if that field is null, the call returns
         /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL at once and the member's pack never runs.
         /// </summary>
         private static TdrError.ErrorType pack_stGSChatOpReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSChatOpReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSChatOpReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSChatOpRes. destBuf is passed on by ref, so if the nested pack reassigns
         /// the buffer variable itself, the caller sees the new value after return.
         /// </summary>
         private static TdrError.ErrorType pack_stGSChatOpRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSChatOpRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSChatOpRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stSnakeInfoNtf. obj is dereferenced with no check, so a null obj ends in a
         /// NullReferenceException rather than a TDR error code.
         /// </summary>
         private static TdrError.ErrorType pack_stSnakeInfoNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stSnakeInfoNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stSnakeInfoNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSSnakeEmitSkillNtf. A failure code from the member's pack is returned as
         /// it is, neither wrapped nor translated into another TDR error.
         /// </summary>
         private static TdrError.ErrorType pack_stCSSnakeEmitSkillNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSSnakeEmitSkillNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSSnakeEmitSkillNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildFollowListReq's sibling obj.stGSFollowListReq. The helper adds no
         /// header, length or tag of its own, so only the bytes written by the member's pack reach
         /// the buffer.
         /// </summary>
         private static TdrError.ErrorType pack_stGSFollowListReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSFollowListReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSFollowListReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stSnakeMoveFrameNtf. There is no try block, so an exception thrown inside the
         /// member's pack reaches the caller unchanged.
         /// </summary>
         private static TdrError.ErrorType pack_stSnakeMoveFrameNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stSnakeMoveFrameNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stSnakeMoveFrameNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSBatLostNtf. The null test checks the reference only. A non-null member
         /// whose own fields are all default is still handed to its pack.
         /// </summary>
         private static TdrError.ErrorType pack_stCSBatLostNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSBatLostNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSBatLostNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSSnakeSkillStateNtf. TDR_NO_ERROR comes back only when the member's pack
         /// itself returns TDR_NO_ERROR.
         /// </summary>
         private static TdrError.ErrorType pack_stCSSnakeSkillStateNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSSnakeSkillStateNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSSnakeSkillStateNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSSetChatOptionReq. The helper assigns nothing on obj; it only reads the
         /// field and calls a method on it.
         /// </summary>
         private static TdrError.ErrorType pack_stGSSetChatOptionReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSSetChatOptionReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSSetChatOptionReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSSetChatOptionRes. Nothing here guards against packing twice: calling it
         /// again with the same buffer runs the member's pack again.
         /// </summary>
         private static TdrError.ErrorType pack_stGSSetChatOptionRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSSetChatOptionRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSSetChatOptionRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSEnterBattleOKNtf. The result depends only on whether the field is null
         /// and on what the member's pack returns.
         /// </summary>
         private static TdrError.ErrorType pack_stGSEnterBattleOKNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSEnterBattleOKNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSEnterBattleOKNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSSetChatNameReq. A helper for any other member keeps this same shape: the
         /// same null constant, then the member's pack with the same buffer and cutVer.
         /// </summary>
         private static TdrError.ErrorType pack_stGSSetChatNameReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSSetChatNameReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSSetChatNameReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSSetChatNameRes. Every helper here uses the same null error constant. The
         /// code alone does not say which member was missing, so the caller must know which helper
         /// it called.
         /// </summary>
         private static TdrError.ErrorType pack_stGSSetChatNameRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSSetChatNameRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSSetChatNameRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSHiScoreReq. Trace with a non-null member whose pack returns TDR_NO_ERROR:
         /// iRet takes that value, the failure test is false, and the last return yields
         /// TDR_NO_ERROR.
         /// </summary>
         private static TdrError.ErrorType pack_stGSHiScoreReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSHiScoreReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSHiScoreReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSHiScoreRes. Trace with a member whose pack returns a failure code: iRet
         /// holds that code, the test below is true, and the method returns it at once.
         /// </summary>
         private static TdrError.ErrorType pack_stGSHiScoreRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSHiScoreRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSHiScoreRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSAddScoreTipsNtf, writing through the member's pack into the caller's
         /// buffer.
         /// </summary>
         private static TdrError.ErrorType pack_stCSAddScoreTipsNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSAddScoreTipsNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSAddScoreTipsNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSStartTimeBoxReq. It needs a non-null obj and returns one TDR error code;
         /// it has no other output besides what the member's pack does to destBuf.
         /// </summary>
         private static TdrError.ErrorType pack_stGSStartTimeBoxReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSStartTimeBoxReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSStartTimeBoxReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSStartTimeBoxRes.
         /// </summary>
         private static TdrError.ErrorType pack_stGSStartTimeBoxRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             // This test runs before the member's pack, so a null field never reaches a method
             // call that would throw.
             if (null == obj.stGSStartTimeBoxRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            // The same destBuf reference the caller passed is handed on, so the member writes into
            // the caller's buffer, not into a copy.
            iRet = obj.stGSStartTimeBoxRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSOpenTimeBoxReq, with the null check and pass-through result used by every
         /// helper in this file.
         /// </summary>
         private static TdrError.ErrorType pack_stGSOpenTimeBoxReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSOpenTimeBoxReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSOpenTimeBoxReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stGSOpenTimeBoxRes. The member's pack is called with exactly the two
         /// arguments this helper received after obj.
         /// </summary>
         private static TdrError.ErrorType pack_stGSOpenTimeBoxRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stGSOpenTimeBoxRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stGSOpenTimeBoxRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildCreateReq. Trace with the field null: the first branch returns
         /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, and iRet is never assigned from a pack call.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildCreateReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildCreateReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildCreateReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildCreateRes. As with the other helpers, the field name used in the
         /// null test and in the call must be the same member.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildCreateRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildCreateRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildCreateRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildIconModifyReq into destBuf, forwarding cutVer untouched.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildIconModifyReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildIconModifyReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildIconModifyReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildIconModifyRes. Because the method is static, everything it uses
         /// comes in through obj, destBuf and cutVer.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildIconModifyRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildIconModifyRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildIconModifyRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildRecommendReq. A null member gives the library's null error code, not
         /// an exception.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildRecommendReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildRecommendReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildRecommendReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildRecommendRes. Whatever the member's pack writes stays in the buffer
         /// after a failure, since this helper does not roll anything back.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildRecommendRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildRecommendRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildRecommendRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildSearchReq, returning the member's result code directly.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildSearchReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildSearchReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildSearchReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildSearchRes. It reads the field once for the null test and once for
         /// the call, and nothing between the two reads assigns it.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildSearchRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildSearchRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildSearchRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildGetDetailReq. With a non-null member the outcome is entirely the
         /// nested pack's.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildGetDetailReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildGetDetailReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildGetDetailReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildGetDetailRes, with the same early null return and pass-through
         /// result as its Req counterpart above.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildGetDetailRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildGetDetailRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildGetDetailRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildApplyJoinReq. cutVer is a uint and is passed on as is, with no range
         /// check here.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildApplyJoinReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildApplyJoinReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildApplyJoinReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildApplyJoinRes. The buffer is only written through the member's pack.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildApplyJoinRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildApplyJoinRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildApplyJoinRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildFollowReq. If obj.stCSGuildFollowReq is null, nothing is packed and
         /// the null error code is returned.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildFollowReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildFollowReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildFollowReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildFollowRes, propagating the member's TDR error code to the caller
         /// unchanged.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildFollowRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildFollowRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildFollowRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSSessionCalcuPreviewNtf. No other field of obj is consulted, so the call
         /// does not check that the other members agree with this one.
         /// </summary>
         private static TdrError.ErrorType pack_stCSSessionCalcuPreviewNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSSessionCalcuPreviewNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSSessionCalcuPreviewNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSSessionCalcuNtf. This is a separate member from the preview notification
         /// above and has its own null check.
         /// </summary>
         private static TdrError.ErrorType pack_stCSSessionCalcuNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSSessionCalcuNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSSessionCalcuNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildMemberReq, handing destBuf by ref and cutVer by value to the
         /// member's pack.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildMemberReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildMemberReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildMemberReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildMemberRes. On success TDR_NO_ERROR is returned, the value the
         /// member's pack produced.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildMemberRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildMemberRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildMemberRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildQuickJoinReq, with a null member rejected before any write.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildQuickJoinReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildQuickJoinReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildQuickJoinReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildQuickJoinRes. Any exception or error code from the member's pack
         /// reaches the caller unchanged.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildQuickJoinRes(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildQuickJoinRes) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildQuickJoinRes.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSNewPlayerJoinTipsNtf. Only this field is read, and its pack decides which
         /// bytes are written.
         /// </summary>
         private static TdrError.ErrorType pack_stCSNewPlayerJoinTipsNtf(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSNewPlayerJoinTipsNtf) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSNewPlayerJoinTipsNtf.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

         /// <summary>
         /// Packs obj.stCSGuildQuitReq, the last helper in this file. It has the same contract as
         /// the rest: a non-null obj is needed, a null member gives
         /// TDR_ERR_UNION_SELECTE_FIELD_IS_NULL, and otherwise the member's pack result is
         /// returned.
         /// </summary>
         private static TdrError.ErrorType pack_stCSGuildQuitReq(ProtocolBody  obj, ref TdrWriteBuf destBuf, uint cutVer){
             TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

             if (null == obj.stCSGuildQuitReq) {
                return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
             }

            iRet = obj.stCSGuildQuitReq.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
                return iRet;
            }

             return iRet;
         }

}//public class
}//namespace
