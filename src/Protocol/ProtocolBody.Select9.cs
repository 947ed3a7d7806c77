/*
 * Resolves a numeric selector to one message member of a ProtocolBody and creates that member on
 * first use. A static switch maps each selector it handles to one field. When that field is null,
 * it is filled with an instance taken from TPool by the type's CLASS_ID, stored back on the object
 * and returned. Later calls with the same selector therefore return that same stored instance
 * until the field is cleared. Selectors with no case return null, and the only state touched is
 * the fields of the object passed in.
 */
using System;
using tsf4g_tdr_csharp;
namespace Protocol {
public partial class ProtocolBody : WTdrObject 
{ 
	/// <summary>
	/// Being static, the method reads and writes the fields of obj rather than this. obj must not
	/// be null for any selector listed below, because each case dereferences it before anything
	/// else. The selector is a long, so any value outside the table, negative or very large, simply
	/// passes the switch and reaches the final return.
	/// </summary>
	static tsf4g_csharp_interface select9(ProtocolBody obj, long selector)
	{
		// Every case value pairs one type number with one member and one pooled type, keyed by
		// that type's CLASS_ID. When adding a message, all three must agree. If the CLASS_ID and the
		// Get type argument disagree, the cast inside Get throws at run time.
		switch(selector)
		{
			// Worked case: for 8141 with stSnakeMoveFrameNtf null, the outer test is true and so
			// is the inner one. Get is called with SnakeMoveFrameNtf.CLASS_ID and the result is
			// stored in the field. A second call with 8141 finds the field set, skips both
			// branches and returns that same object without going to the pool again.
			case 8141:
			{
				// t is used only by the IsInstanceOfType test below. It names the same type as the
				// field, the Get argument and the CLASS_ID, so all of them change together when a
				// case is edited.
				Type t = typeof( SnakeMoveFrameNtf );
				// The outer test passes either for a null field or for a field holding an object
				// that t does not accept. Only the null half leads to a new instance, because the
				// inner test repeats the null check.
				if (obj.stSnakeMoveFrameNtf == null || !t.IsInstanceOfType(obj.stSnakeMoveFrameNtf))
				{
					// For a field that is set but fails the type test, this check is false and the
					// field is left as it is. The value already there is what gets returned.
					if (obj.stSnakeMoveFrameNtf == null)
						obj.stSnakeMoveFrameNtf = TPool.Get<SnakeMoveFrameNtf>(SnakeMoveFrameNtf.CLASS_ID);
				}
				// Returns whatever the field holds after the checks, so the caller works on the
				// instance kept in obj and not on a fresh one per call.
				return obj.stSnakeMoveFrameNtf;
			}
			// From 8142 onward each case copies the 8141 block exactly. A new case needs one whole
			// block with every name in it changed to the new member and type.
			case 8142:
			{
				Type t = typeof( CSBatLostNtf );
				if (obj.stCSBatLostNtf == null || !t.IsInstanceOfType(obj.stCSBatLostNtf))
				{
					if (obj.stCSBatLostNtf == null)
						obj.stCSBatLostNtf = TPool.Get<CSBatLostNtf>(CSBatLostNtf.CLASS_ID);
				}
				return obj.stCSBatLostNtf;
			}
			case 8143:
			{
				Type t = typeof( CSSnakeSkillStateNtf );
				if (obj.stCSSnakeSkillStateNtf == null || !t.IsInstanceOfType(obj.stCSSnakeSkillStateNtf))
				{
					if (obj.stCSSnakeSkillStateNtf == null)
						obj.stCSSnakeSkillStateNtf = TPool.Get<CSSnakeSkillStateNtf>(CSSnakeSkillStateNtf.CLASS_ID);
				}
				return obj.stCSSnakeSkillStateNtf;
			}
			// 8144 and 8145 are a request and response pair. The switch treats them as two
			// unrelated members, and looking one up never creates the other.
			case 8144:
			{
				Type t = typeof( GSSetChatOptionReq );
				if (obj.stGSSetChatOptionReq == null || !t.IsInstanceOfType(obj.stGSSetChatOptionReq))
				{
					if (obj.stGSSetChatOptionReq == null)
						obj.stGSSetChatOptionReq = TPool.Get<GSSetChatOptionReq>(GSSetChatOptionReq.CLASS_ID);
				}
				return obj.stGSSetChatOptionReq;
			}
			case 8145:
			{
				Type t = typeof( GSSetChatOptionRes );
				if (obj.stGSSetChatOptionRes == null || !t.IsInstanceOfType(obj.stGSSetChatOptionRes))
				{
					if (obj.stGSSetChatOptionRes == null)
						obj.stGSSetChatOptionRes = TPool.Get<GSSetChatOptionRes>(GSSetChatOptionRes.CLASS_ID);
				}
				return obj.stGSSetChatOptionRes;
			}
			// A case whose field already holds an instance hands it back as is, even if an earlier
			// message left data in it. Any reset of that data has to happen in the caller.
			case 8146:
			{
				Type t = typeof( GSEnterBattleOKNtf );
				if (obj.stGSEnterBattleOKNtf == null || !t.IsInstanceOfType(obj.stGSEnterBattleOKNtf))
				{
					if (obj.stGSEnterBattleOKNtf == null)
						obj.stGSEnterBattleOKNtf = TPool.Get<GSEnterBattleOKNtf>(GSEnterBattleOKNtf.CLASS_ID);
				}
				return obj.stGSEnterBattleOKNtf;
			}
			case 8147:
			{
				Type t = typeof( GSSetChatNameReq );
				if (obj.stGSSetChatNameReq == null || !t.IsInstanceOfType(obj.stGSSetChatNameReq))
				{
					if (obj.stGSSetChatNameReq == null)
						obj.stGSSetChatNameReq = TPool.Get<GSSetChatNameReq>(GSSetChatNameReq.CLASS_ID);
				}
				return obj.stGSSetChatNameReq;
			}
			case 8148:
			{
				Type t = typeof( GSSetChatNameRes );
				if (obj.stGSSetChatNameRes == null || !t.IsInstanceOfType(obj.stGSSetChatNameRes))
				{
					if (obj.stGSSetChatNameRes == null)
						obj.stGSSetChatNameRes = TPool.Get<GSSetChatNameRes>(GSSetChatNameRes.CLASS_ID);
				}
				return obj.stGSSetChatNameRes;
			}
			// 8149 and 8150 are the next request and response pair. As with the others, each case
			// touches only its own field.
			case 8149:
			{
				Type t = typeof( GSHiScoreReq );
				if (obj.stGSHiScoreReq == null || !t.IsInstanceOfType(obj.stGSHiScoreReq))
				{
					if (obj.stGSHiScoreReq == null)
						obj.stGSHiScoreReq = TPool.Get<GSHiScoreReq>(GSHiScoreReq.CLASS_ID);
				}
				return obj.stGSHiScoreReq;
			}
			case 8150:
			{
				Type t = typeof( GSHiScoreRes );
				if (obj.stGSHiScoreRes == null || !t.IsInstanceOfType(obj.stGSHiScoreRes))
				{
					if (obj.stGSHiScoreRes == null)
						obj.stGSHiScoreRes = TPool.Get<GSHiScoreRes>(GSHiScoreRes.CLASS_ID);
				}
				return obj.stGSHiScoreRes;
			}
			case 8151:
			{
				Type t = typeof( CSAddScoreTipsNtf );
				if (obj.stCSAddScoreTipsNtf == null || !t.IsInstanceOfType(obj.stCSAddScoreTipsNtf))
				{
					if (obj.stCSAddScoreTipsNtf == null)
						obj.stCSAddScoreTipsNtf = TPool.Get<CSAddScoreTipsNtf>(CSAddScoreTipsNtf.CLASS_ID);
				}
				return obj.stCSAddScoreTipsNtf;
			}
			case 8152:
			{
				Type t = typeof( GSStartTimeBoxReq );
				if (obj.stGSStartTimeBoxReq == null || !t.IsInstanceOfType(obj.stGSStartTimeBoxReq))
				{
					if (obj.stGSStartTimeBoxReq == null)
						obj.stGSStartTimeBoxReq = TPool.Get<GSStartTimeBoxReq>(GSStartTimeBoxReq.CLASS_ID);
				}
				return obj.stGSStartTimeBoxReq;
			}
			case 8153:
			{
				Type t = typeof( GSStartTimeBoxRes );
				if (obj.stGSStartTimeBoxRes == null || !t.IsInstanceOfType(obj.stGSStartTimeBoxRes))
				{
					if (obj.stGSStartTimeBoxRes == null)
						obj.stGSStartTimeBoxRes = TPool.Get<GSStartTimeBoxRes>(GSStartTimeBoxRes.CLASS_ID);
				}
				return obj.stGSStartTimeBoxRes;
			}
			case 8154:
			{
				Type t = typeof( GSOpenTimeBoxReq );
				if (obj.stGSOpenTimeBoxReq == null || !t.IsInstanceOfType(obj.stGSOpenTimeBoxReq))
				{
					if (obj.stGSOpenTimeBoxReq == null)
						obj.stGSOpenTimeBoxReq = TPool.Get<GSOpenTimeBoxReq>(GSOpenTimeBoxReq.CLASS_ID);
				}
				return obj.stGSOpenTimeBoxReq;
			}
			// 8155 is the last selector before a gap. Values 8156 to 8159 have no case and fall
			// through to the final return null.
			case 8155:
			{
				Type t = typeof( GSOpenTimeBoxRes );
				if (obj.stGSOpenTimeBoxRes == null || !t.IsInstanceOfType(obj.stGSOpenTimeBoxRes))
				{
					if (obj.stGSOpenTimeBoxRes == null)
						obj.stGSOpenTimeBoxRes = TPool.Get<GSOpenTimeBoxRes>(GSOpenTimeBoxRes.CLASS_ID);
				}
				return obj.stGSOpenTimeBoxRes;
			}
			// Numbering resumes at 8160 and runs without gaps up to 8184, the highest selector
			// handled here. In this range each request is followed by its response, except 8174,
			// 8175 and 8180, which stand alone.
			case 8160:
			{
				Type t = typeof( CSGuildCreateReq );
				if (obj.stCSGuildCreateReq == null || !t.IsInstanceOfType(obj.stCSGuildCreateReq))
				{
					if (obj.stCSGuildCreateReq == null)
						obj.stCSGuildCreateReq = TPool.Get<CSGuildCreateReq>(CSGuildCreateReq.CLASS_ID);
				}
				return obj.stCSGuildCreateReq;
			}
			case 8161:
			{
				Type t = typeof( CSGuildCreateRes );
				if (obj.stCSGuildCreateRes == null || !t.IsInstanceOfType(obj.stCSGuildCreateRes))
				{
					if (obj.stCSGuildCreateRes == null)
						obj.stCSGuildCreateRes = TPool.Get<CSGuildCreateRes>(CSGuildCreateRes.CLASS_ID);
				}
				return obj.stCSGuildCreateRes;
			}
			case 8162:
			{
				Type t = typeof( CSGuildIconModifyReq );
				if (obj.stCSGuildIconModifyReq == null || !t.IsInstanceOfType(obj.stCSGuildIconModifyReq))
				{
					if (obj.stCSGuildIconModifyReq == null)
						obj.stCSGuildIconModifyReq = TPool.Get<CSGuildIconModifyReq>(CSGuildIconModifyReq.CLASS_ID);
				}
				return obj.stCSGuildIconModifyReq;
			}
			case 8163:
			{
				Type t = typeof( CSGuildIconModifyRes );
				if (obj.stCSGuildIconModifyRes == null || !t.IsInstanceOfType(obj.stCSGuildIconModifyRes))
				{
					if (obj.stCSGuildIconModifyRes == null)
						obj.stCSGuildIconModifyRes = TPool.Get<CSGuildIconModifyRes>(CSGuildIconModifyRes.CLASS_ID);
				}
				return obj.stCSGuildIconModifyRes;
			}
			case 8164:
			{
				Type t = typeof( CSGuildRecommendReq );
				if (obj.stCSGuildRecommendReq == null || !t.IsInstanceOfType(obj.stCSGuildRecommendReq))
				{
					if (obj.stCSGuildRecommendReq == null)
						obj.stCSGuildRecommendReq = TPool.Get<CSGuildRecommendReq>(CSGuildRecommendReq.CLASS_ID);
				}
				return obj.stCSGuildRecommendReq;
			}
			case 8165:
			{
				Type t = typeof( CSGuildRecommendRes );
				if (obj.stCSGuildRecommendRes == null || !t.IsInstanceOfType(obj.stCSGuildRecommendRes))
				{
					if (obj.stCSGuildRecommendRes == null)
						obj.stCSGuildRecommendRes = TPool.Get<CSGuildRecommendRes>(CSGuildRecommendRes.CLASS_ID);
				}
				return obj.stCSGuildRecommendRes;
			}
			case 8166:
			{
				Type t = typeof( CSGuildSearchReq );
				if (obj.stCSGuildSearchReq == null || !t.IsInstanceOfType(obj.stCSGuildSearchReq))
				{
					if (obj.stCSGuildSearchReq == null)
						obj.stCSGuildSearchReq = TPool.Get<CSGuildSearchReq>(CSGuildSearchReq.CLASS_ID);
				}
				return obj.stCSGuildSearchReq;
			}
			case 8167:
			{
				Type t = typeof( CSGuildSearchRes );
				if (obj.stCSGuildSearchRes == null || !t.IsInstanceOfType(obj.stCSGuildSearchRes))
				{
					if (obj.stCSGuildSearchRes == null)
						obj.stCSGuildSearchRes = TPool.Get<CSGuildSearchRes>(CSGuildSearchRes.CLASS_ID);
				}
				return obj.stCSGuildSearchRes;
			}
			// The pool key always comes from the member's own type, never from the selector, so
			// selector 8168 fetches by CSGuildGetDetailReq.CLASS_ID. The two numbers are not
			// related by any arithmetic in this code.
			case 8168:
			{
				Type t = typeof( CSGuildGetDetailReq );
				if (obj.stCSGuildGetDetailReq == null || !t.IsInstanceOfType(obj.stCSGuildGetDetailReq))
				{
					if (obj.stCSGuildGetDetailReq == null)
						obj.stCSGuildGetDetailReq = TPool.Get<CSGuildGetDetailReq>(CSGuildGetDetailReq.CLASS_ID);
				}
				return obj.stCSGuildGetDetailReq;
			}
			case 8169:
			{
				Type t = typeof( CSGuildGetDetailRes );
				if (obj.stCSGuildGetDetailRes == null || !t.IsInstanceOfType(obj.stCSGuildGetDetailRes))
				{
					if (obj.stCSGuildGetDetailRes == null)
						obj.stCSGuildGetDetailRes = TPool.Get<CSGuildGetDetailRes>(CSGuildGetDetailRes.CLASS_ID);
				}
				return obj.stCSGuildGetDetailRes;
			}
			case 8170:
			{
				Type t = typeof( CSGuildApplyJoinReq );
				if (obj.stCSGuildApplyJoinReq == null || !t.IsInstanceOfType(obj.stCSGuildApplyJoinReq))
				{
					if (obj.stCSGuildApplyJoinReq == null)
						obj.stCSGuildApplyJoinReq = TPool.Get<CSGuildApplyJoinReq>(CSGuildApplyJoinReq.CLASS_ID);
				}
				return obj.stCSGuildApplyJoinReq;
			}
			case 8171:
			{
				Type t = typeof( CSGuildApplyJoinRes );
				if (obj.stCSGuildApplyJoinRes == null || !t.IsInstanceOfType(obj.stCSGuildApplyJoinRes))
				{
					if (obj.stCSGuildApplyJoinRes == null)
						obj.stCSGuildApplyJoinRes = TPool.Get<CSGuildApplyJoinRes>(CSGuildApplyJoinRes.CLASS_ID);
				}
				return obj.stCSGuildApplyJoinRes;
			}
			case 8172:
			{
				Type t = typeof( CSGuildFollowReq );
				if (obj.stCSGuildFollowReq == null || !t.IsInstanceOfType(obj.stCSGuildFollowReq))
				{
					if (obj.stCSGuildFollowReq == null)
						obj.stCSGuildFollowReq = TPool.Get<CSGuildFollowReq>(CSGuildFollowReq.CLASS_ID);
				}
				return obj.stCSGuildFollowReq;
			}
			case 8173:
			{
				Type t = typeof( CSGuildFollowRes );
				if (obj.stCSGuildFollowRes == null || !t.IsInstanceOfType(obj.stCSGuildFollowRes))
				{
					if (obj.stCSGuildFollowRes == null)
						obj.stCSGuildFollowRes = TPool.Get<CSGuildFollowRes>(CSGuildFollowRes.CLASS_ID);
				}
				return obj.stCSGuildFollowRes;
			}
			// 8174 and 8175 are single notifications with no paired response case. An unpaired
			// selector is not an error here, since the switch only answers the selectors it lists.
			case 8174:
			{
				Type t = typeof( CSSessionCalcuPreviewNtf );
				if (obj.stCSSessionCalcuPreviewNtf == null || !t.IsInstanceOfType(obj.stCSSessionCalcuPreviewNtf))
				{
					if (obj.stCSSessionCalcuPreviewNtf == null)
						obj.stCSSessionCalcuPreviewNtf = TPool.Get<CSSessionCalcuPreviewNtf>(CSSessionCalcuPreviewNtf.CLASS_ID);
				}
				return obj.stCSSessionCalcuPreviewNtf;
			}
			case 8175:
			{
				Type t = typeof( CSSessionCalcuNtf );
				if (obj.stCSSessionCalcuNtf == null || !t.IsInstanceOfType(obj.stCSSessionCalcuNtf))
				{
					if (obj.stCSSessionCalcuNtf == null)
						obj.stCSSessionCalcuNtf = TPool.Get<CSSessionCalcuNtf>(CSSessionCalcuNtf.CLASS_ID);
				}
				return obj.stCSSessionCalcuNtf;
			}
			// Creating one member leaves every other field of obj unchanged, so several members
			// can be set on one object after calls with different selectors.
			case 8176:
			{
				Type t = typeof( CSGuildMemberReq );
				if (obj.stCSGuildMemberReq == null || !t.IsInstanceOfType(obj.stCSGuildMemberReq))
				{
					if (obj.stCSGuildMemberReq == null)
						obj.stCSGuildMemberReq = TPool.Get<CSGuildMemberReq>(CSGuildMemberReq.CLASS_ID);
				}
				return obj.stCSGuildMemberReq;
			}
			case 8177:
			{
				Type t = typeof( CSGuildMemberRes );
				if (obj.stCSGuildMemberRes == null || !t.IsInstanceOfType(obj.stCSGuildMemberRes))
				{
					if (obj.stCSGuildMemberRes == null)
						obj.stCSGuildMemberRes = TPool.Get<CSGuildMemberRes>(CSGuildMemberRes.CLASS_ID);
				}
				return obj.stCSGuildMemberRes;
			}
			case 8178:
			{
				Type t = typeof( CSGuildQuickJoinReq );
				if (obj.stCSGuildQuickJoinReq == null || !t.IsInstanceOfType(obj.stCSGuildQuickJoinReq))
				{
					if (obj.stCSGuildQuickJoinReq == null)
						obj.stCSGuildQuickJoinReq = TPool.Get<CSGuildQuickJoinReq>(CSGuildQuickJoinReq.CLASS_ID);
				}
				return obj.stCSGuildQuickJoinReq;
			}
			case 8179:
			{
				Type t = typeof( CSGuildQuickJoinRes );
				if (obj.stCSGuildQuickJoinRes == null || !t.IsInstanceOfType(obj.stCSGuildQuickJoinRes))
				{
					if (obj.stCSGuildQuickJoinRes == null)
						obj.stCSGuildQuickJoinRes = TPool.Get<CSGuildQuickJoinRes>(CSGuildQuickJoinRes.CLASS_ID);
				}
				return obj.stCSGuildQuickJoinRes;
			}
			// 8180 is the last unpaired notification in the table. 8181 to 8184 return to the
			// request then response order.
			case 8180:
			{
				Type t = typeof( CSNewPlayerJoinTipsNtf );
				if (obj.stCSNewPlayerJoinTipsNtf == null || !t.IsInstanceOfType(obj.stCSNewPlayerJoinTipsNtf))
				{
					if (obj.stCSNewPlayerJoinTipsNtf == null)
						obj.stCSNewPlayerJoinTipsNtf = TPool.Get<CSNewPlayerJoinTipsNtf>(CSNewPlayerJoinTipsNtf.CLASS_ID);
				}
				return obj.stCSNewPlayerJoinTipsNtf;
			}
			case 8181:
			{
				Type t = typeof( CSGuildQuitReq );
				if (obj.stCSGuildQuitReq == null || !t.IsInstanceOfType(obj.stCSGuildQuitReq))
				{
					if (obj.stCSGuildQuitReq == null)
						obj.stCSGuildQuitReq = TPool.Get<CSGuildQuitReq>(CSGuildQuitReq.CLASS_ID);
				}
				return obj.stCSGuildQuitReq;
			}
			case 8182:
			{
				Type t = typeof( CSGuildQuitRes );
				if (obj.stCSGuildQuitRes == null || !t.IsInstanceOfType(obj.stCSGuildQuitRes))
				{
					if (obj.stCSGuildQuitRes == null)
						obj.stCSGuildQuitRes = TPool.Get<CSGuildQuitRes>(CSGuildQuitRes.CLASS_ID);
				}
				return obj.stCSGuildQuitRes;
			}
			case 8183:
			{
				Type t = typeof( CSGuildGetLogReq );
				if (obj.stCSGuildGetLogReq == null || !t.IsInstanceOfType(obj.stCSGuildGetLogReq))
				{
					if (obj.stCSGuildGetLogReq == null)
						obj.stCSGuildGetLogReq = TPool.Get<CSGuildGetLogReq>(CSGuildGetLogReq.CLASS_ID);
				}
				return obj.stCSGuildGetLogReq;
			}
			// Last case in the switch; any selector above 8184 passes through it unmatched.
			case 8184:
			{
				Type t = typeof( CSGuildGetLogRes );
				if (obj.stCSGuildGetLogRes == null || !t.IsInstanceOfType(obj.stCSGuildGetLogRes))
				{
					if (obj.stCSGuildGetLogRes == null)
						obj.stCSGuildGetLogRes = TPool.Get<CSGuildGetLogRes>(CSGuildGetLogRes.CLASS_ID);
				}
				return obj.stCSGuildGetLogRes;
			}
		}
		// Reached for any selector without a case, such as 8157 or 8185, and in that path obj is
		// not modified and the pool is not used. A null result carries no type or error detail, so
		// the caller alone decides what an unmatched selector means.
		return null;
	}
}
}
