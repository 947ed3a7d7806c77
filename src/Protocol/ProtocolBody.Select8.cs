/*
 * Maps a numeric selector in the range 8098 to 8140 onto one of ProtocolBody's message fields and
 * returns that field typed as tsf4g_csharp_interface, or null for a selector outside the range or
 * without a case. select8 first checks the range, then subtracts 8098 to get a small offset and
 * switches on it. Each case fills its field on obj from TPool.Get with the type's CLASS_ID if the
 * field is null, so the field shared with the rest of the class is written as a side effect. A
 * later call with the same selector finds the field set and returns that same object. obj must not
 * be null, since every case reads its fields.
 */
namespace Protocol
{
	using System;
	using System.Reflection;
	using tsf4g_tdr_csharp ;

    public partial class ProtocolBody : WTdrObject
    {
		/// <summary>
		/// Offsets 0 to 5, 7 to 30 and 33 to 42 have cases; any other selector gets null, so
		/// callers must check the result before use.
		/// </summary>
		private static tsf4g_csharp_interface select8( ProtocolBody obj, long selector)
		{
			// The check and subtraction below work on this local, so selector is kept as passed
			// in.
			long selector_ = selector;
			// Both bounds are inclusive: 8098 and 8140 pass, while 8097 and 8141 return null at
			// once and leave obj unchanged.
			if( selector_  < 8098 || selector_ > 8140) 
			{
				return null;
			}
			// Turns the selector into a zero-based offset, for example 8111 - 8098 = 13, which
			// picks the GSChatNotify case.
			selector_ = (selector_ - 8098 );
			// The cast to int cannot overflow, because the range check above leaves offsets only
			// from 0 to 42.
			switch( (int) (selector_))
			{
				// Offset 0 is selector 8098, the lower bound of the range.
				case 0:
				{
					// The same steps repeat in every case below, with only the type and field
					// changing, so a new case should copy them exactly.
					Type t = typeof(GSGetIosReviewReq);
					// The outer test is true when the field is null or holds an object that is not
					// a GSGetIosReviewReq instance. Only the null branch inside assigns, so any
					// non-null value is kept and returned.
					if (( obj.stGSGetIosReviewReq == null ) || ( !t.IsInstanceOfType(obj.stGSGetIosReviewReq) ))
					{
						if( obj.stGSGetIosReviewReq == null )
						{
							// The type argument and CLASS_ID passed here must name the same type
							// as the field and the typeof above, or the case returns an object of
							// the wrong kind.
							obj.stGSGetIosReviewReq = TPool.Get<GSGetIosReviewReq>(GSGetIosReviewReq.CLASS_ID);
						}
					}
					// The cast goes through object so it compiles whatever the field's static type
					// is; at run time it throws InvalidCastException if the object does not
					// implement tsf4g_csharp_interface.
					return (tsf4g_csharp_interface )(object)(obj.stGSGetIosReviewReq);
				}
				// Selector 8099 gives offset 1.
				case 1:
				{
					Type t = typeof(GSGetIosReviewRes);
					if (( obj.stGSGetIosReviewRes == null ) || ( !t.IsInstanceOfType(obj.stGSGetIosReviewRes) ))
					{
						if( obj.stGSGetIosReviewRes == null )
						{
							obj.stGSGetIosReviewRes = TPool.Get<GSGetIosReviewRes>(GSGetIosReviewRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSGetIosReviewRes);
				}
				// Selector 8100 gives offset 2.
				case 2:
				{
					Type t = typeof(GSSendIosReviewReq);
					if (( obj.stGSSendIosReviewReq == null ) || ( !t.IsInstanceOfType(obj.stGSSendIosReviewReq) ))
					{
						if( obj.stGSSendIosReviewReq == null )
						{
							obj.stGSSendIosReviewReq = TPool.Get<GSSendIosReviewReq>(GSSendIosReviewReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSSendIosReviewReq);
				}
				case 3:
				{
					Type t = typeof(GSSendIosReviewRes);
					if (( obj.stGSSendIosReviewRes == null ) || ( !t.IsInstanceOfType(obj.stGSSendIosReviewRes) ))
					{
						if( obj.stGSSendIosReviewRes == null )
						{
							obj.stGSSendIosReviewRes = TPool.Get<GSSendIosReviewRes>(GSSendIosReviewRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSSendIosReviewRes);
				}
				// Selector 8102 gives offset 4.
				case 4:
				{
					Type t = typeof(GSBtlControlInfoReq);
					if (( obj.stGSBtlControlInfoReq == null ) || ( !t.IsInstanceOfType(obj.stGSBtlControlInfoReq) ))
					{
						if( obj.stGSBtlControlInfoReq == null )
						{
							obj.stGSBtlControlInfoReq = TPool.Get<GSBtlControlInfoReq>(GSBtlControlInfoReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSBtlControlInfoReq);
				}
				// Offset 5 is selector 8103. The next case is offset 7, so selector 8104 (offset
				// 6) has no case and reaches the final return null.
				case 5:
				{
					Type t = typeof(GSBtlControlInfoRes);
					if (( obj.stGSBtlControlInfoRes == null ) || ( !t.IsInstanceOfType(obj.stGSBtlControlInfoRes) ))
					{
						if( obj.stGSBtlControlInfoRes == null )
						{
							obj.stGSBtlControlInfoRes = TPool.Get<GSBtlControlInfoRes>(GSBtlControlInfoRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSBtlControlInfoRes);
				}
				// Offset 7 is selector 8105, which is 8098 + 7.
				case 7:
				{
					Type t = typeof(GSCreateChatRoomReq);
					if (( obj.stGSCreateChatRoomReq == null ) || ( !t.IsInstanceOfType(obj.stGSCreateChatRoomReq) ))
					{
						if( obj.stGSCreateChatRoomReq == null )
						{
							obj.stGSCreateChatRoomReq = TPool.Get<GSCreateChatRoomReq>(GSCreateChatRoomReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSCreateChatRoomReq);
				}
				case 8:
				{
					Type t = typeof(GSCreateChatRoomRes);
					if (( obj.stGSCreateChatRoomRes == null ) || ( !t.IsInstanceOfType(obj.stGSCreateChatRoomRes) ))
					{
						if( obj.stGSCreateChatRoomRes == null )
						{
							obj.stGSCreateChatRoomRes = TPool.Get<GSCreateChatRoomRes>(GSCreateChatRoomRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSCreateChatRoomRes);
				}
				// Selector 8107 gives offset 9.
				case 9:
				{
					Type t = typeof(GSSendChatMsgReq);
					if (( obj.stGSSendChatMsgReq == null ) || ( !t.IsInstanceOfType(obj.stGSSendChatMsgReq) ))
					{
						if( obj.stGSSendChatMsgReq == null )
						{
							obj.stGSSendChatMsgReq = TPool.Get<GSSendChatMsgReq>(GSSendChatMsgReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSSendChatMsgReq);
				}
				case 10:
				{
					Type t = typeof(GSSendChatMsgRes);
					if (( obj.stGSSendChatMsgRes == null ) || ( !t.IsInstanceOfType(obj.stGSSendChatMsgRes) ))
					{
						if( obj.stGSSendChatMsgRes == null )
						{
							obj.stGSSendChatMsgRes = TPool.Get<GSSendChatMsgRes>(GSSendChatMsgRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSSendChatMsgRes);
				}
				// Selector 8109 gives offset 11.
				case 11:
				{
					Type t = typeof(GSChatReadReq);
					if (( obj.stGSChatReadReq == null ) || ( !t.IsInstanceOfType(obj.stGSChatReadReq) ))
					{
						if( obj.stGSChatReadReq == null )
						{
							obj.stGSChatReadReq = TPool.Get<GSChatReadReq>(GSChatReadReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSChatReadReq);
				}
				case 12:
				{
					Type t = typeof(GSChatReadRes);
					if (( obj.stGSChatReadRes == null ) || ( !t.IsInstanceOfType(obj.stGSChatReadRes) ))
					{
						if( obj.stGSChatReadRes == null )
						{
							obj.stGSChatReadRes = TPool.Get<GSChatReadRes>(GSChatReadRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSChatReadRes);
				}
				// Selector 8111 gives offset 13, the value worked through at the subtraction
				// above.
				case 13:
				{
					Type t = typeof(GSChatNotify);
					if (( obj.stGSChatNotify == null ) || ( !t.IsInstanceOfType(obj.stGSChatNotify) ))
					{
						if( obj.stGSChatNotify == null )
						{
							obj.stGSChatNotify = TPool.Get<GSChatNotify>(GSChatNotify.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSChatNotify);
				}
				// Selector 8112 gives offset 14.
				case 14:
				{
					Type t = typeof(GSSetLocationReq);
					if (( obj.stGSSetLocationReq == null ) || ( !t.IsInstanceOfType(obj.stGSSetLocationReq) ))
					{
						if( obj.stGSSetLocationReq == null )
						{
							obj.stGSSetLocationReq = TPool.Get<GSSetLocationReq>(GSSetLocationReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSSetLocationReq);
				}
				case 15:
				{
					Type t = typeof(GSSetLocationRes);
					if (( obj.stGSSetLocationRes == null ) || ( !t.IsInstanceOfType(obj.stGSSetLocationRes) ))
					{
						if( obj.stGSSetLocationRes == null )
						{
							obj.stGSSetLocationRes = TPool.Get<GSSetLocationRes>(GSSetLocationRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSSetLocationRes);
				}
				// Offset 16 is selector 8114. The type names change prefix here, but the steps
				// stay the same.
				case 16:
				{
					Type t = typeof(CSGradeConfNtf);
					if (( obj.stCSGradeConfNtf == null ) || ( !t.IsInstanceOfType(obj.stCSGradeConfNtf) ))
					{
						if( obj.stCSGradeConfNtf == null )
						{
							obj.stCSGradeConfNtf = TPool.Get<CSGradeConfNtf>(CSGradeConfNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stCSGradeConfNtf);
				}
				case 17:
				{
					Type t = typeof(CSBattleProcessNtf);
					if (( obj.stCSBattleProcessNtf == null ) || ( !t.IsInstanceOfType(obj.stCSBattleProcessNtf) ))
					{
						if( obj.stCSBattleProcessNtf == null )
						{
							obj.stCSBattleProcessNtf = TPool.Get<CSBattleProcessNtf>(CSBattleProcessNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stCSBattleProcessNtf);
				}
				// Selector 8116 gives offset 18.
				case 18:
				{
					Type t = typeof(GSTssReq);
					if (( obj.stGSTssReq == null ) || ( !t.IsInstanceOfType(obj.stGSTssReq) ))
					{
						if( obj.stGSTssReq == null )
						{
							obj.stGSTssReq = TPool.Get<GSTssReq>(GSTssReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSTssReq);
				}
				case 19:
				{
					Type t = typeof(GSTssRes);
					if (( obj.stGSTssRes == null ) || ( !t.IsInstanceOfType(obj.stGSTssRes) ))
					{
						if( obj.stGSTssRes == null )
						{
							obj.stGSTssRes = TPool.Get<GSTssRes>(GSTssRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSTssRes);
				}
				// Selector 8118 gives offset 20.
				case 20:
				{
					Type t = typeof(GSTssNtf);
					if (( obj.stGSTssNtf == null ) || ( !t.IsInstanceOfType(obj.stGSTssNtf) ))
					{
						if( obj.stGSTssNtf == null )
						{
							obj.stGSTssNtf = TPool.Get<GSTssNtf>(GSTssNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSTssNtf);
				}
				case 21:
				{
					Type t = typeof(GSFollowListNtf);
					if (( obj.stGSFollowListNtf == null ) || ( !t.IsInstanceOfType(obj.stGSFollowListNtf) ))
					{
						if( obj.stGSFollowListNtf == null )
						{
							obj.stGSFollowListNtf = TPool.Get<GSFollowListNtf>(GSFollowListNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSFollowListNtf);
				}
				// Offset 22 is selector 8120; the type and field are used under the names shown.
				case 22:
				{
					Type t = typeof(GSDebuMsgNtf);
					if (( obj.stGSDebuMsgNtf == null ) || ( !t.IsInstanceOfType(obj.stGSDebuMsgNtf) ))
					{
						if( obj.stGSDebuMsgNtf == null )
						{
							obj.stGSDebuMsgNtf = TPool.Get<GSDebuMsgNtf>(GSDebuMsgNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSDebuMsgNtf);
				}
				case 23:
				{
					Type t = typeof(CSAddBuffNtf);
					if (( obj.stCSAddBuffNtf == null ) || ( !t.IsInstanceOfType(obj.stCSAddBuffNtf) ))
					{
						if( obj.stCSAddBuffNtf == null )
						{
							obj.stCSAddBuffNtf = TPool.Get<CSAddBuffNtf>(CSAddBuffNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stCSAddBuffNtf);
				}
				case 24:
				{
					Type t = typeof(CSRemoveBuffNtf);
					if (( obj.stCSRemoveBuffNtf == null ) || ( !t.IsInstanceOfType(obj.stCSRemoveBuffNtf) ))
					{
						if( obj.stCSRemoveBuffNtf == null )
						{
							obj.stCSRemoveBuffNtf = TPool.Get<CSRemoveBuffNtf>(CSRemoveBuffNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stCSRemoveBuffNtf);
				}
				// Selector 8123 gives offset 25.
				case 25:
				{
					Type t = typeof(FrameEndFlag);
					if (( obj.stFrameEndFlag == null ) || ( !t.IsInstanceOfType(obj.stFrameEndFlag) ))
					{
						if( obj.stFrameEndFlag == null )
						{
							obj.stFrameEndFlag = TPool.Get<FrameEndFlag>(FrameEndFlag.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stFrameEndFlag);
				}
				case 26:
				{
					Type t = typeof(CSBattleCountingDownNtf);
					if (( obj.stCSBattleCountingDownNtf == null ) || ( !t.IsInstanceOfType(obj.stCSBattleCountingDownNtf) ))
					{
						if( obj.stCSBattleCountingDownNtf == null )
						{
							obj.stCSBattleCountingDownNtf = TPool.Get<CSBattleCountingDownNtf>(CSBattleCountingDownNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stCSBattleCountingDownNtf);
				}
				// Selector 8125 gives offset 27.
				case 27:
				{
					Type t = typeof(GSPlatformFriendsReq);
					if (( obj.stGSPlatformFriendsReq == null ) || ( !t.IsInstanceOfType(obj.stGSPlatformFriendsReq) ))
					{
						if( obj.stGSPlatformFriendsReq == null )
						{
							obj.stGSPlatformFriendsReq = TPool.Get<GSPlatformFriendsReq>(GSPlatformFriendsReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSPlatformFriendsReq);
				}
				case 28:
				{
					Type t = typeof(GSPlatformFriendsRes);
					if (( obj.stGSPlatformFriendsRes == null ) || ( !t.IsInstanceOfType(obj.stGSPlatformFriendsRes) ))
					{
						if( obj.stGSPlatformFriendsRes == null )
						{
							obj.stGSPlatformFriendsRes = TPool.Get<GSPlatformFriendsRes>(GSPlatformFriendsRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSPlatformFriendsRes);
				}
				case 29:
				{
					Type t = typeof(CSSnakeRoleChangeNtf);
					if (( obj.stCSSnakeRoleChangeNtf == null ) || ( !t.IsInstanceOfType(obj.stCSSnakeRoleChangeNtf) ))
					{
						if( obj.stCSSnakeRoleChangeNtf == null )
						{
							obj.stCSSnakeRoleChangeNtf = TPool.Get<CSSnakeRoleChangeNtf>(CSSnakeRoleChangeNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stCSSnakeRoleChangeNtf);
				}
				// Offset 30 is selector 8128. Selectors 8129 and 8130 (offsets 31 and 32) have no
				// case and return null.
				case 30:
				{
					Type t = typeof(CSZombieModeOverviewNtf);
					if (( obj.stCSZombieModeOverviewNtf == null ) || ( !t.IsInstanceOfType(obj.stCSZombieModeOverviewNtf) ))
					{
						if( obj.stCSZombieModeOverviewNtf == null )
						{
							obj.stCSZombieModeOverviewNtf = TPool.Get<CSZombieModeOverviewNtf>(CSZombieModeOverviewNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stCSZombieModeOverviewNtf);
				}
				// Offset 33 is selector 8131, the first case after the gap at offsets 31 and 32.
				case 33:
				{
					Type t = typeof(CSSnakeSkillSetNtf);
					if (( obj.stCSSnakeSkillSetNtf == null ) || ( !t.IsInstanceOfType(obj.stCSSnakeSkillSetNtf) ))
					{
						if( obj.stCSSnakeSkillSetNtf == null )
						{
							obj.stCSSnakeSkillSetNtf = TPool.Get<CSSnakeSkillSetNtf>(CSSnakeSkillSetNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stCSSnakeSkillSetNtf);
				}
				case 34:
				{
					Type t = typeof(GSChatOnlineReq);
					if (( obj.stGSChatOnlineReq == null ) || ( !t.IsInstanceOfType(obj.stGSChatOnlineReq) ))
					{
						if( obj.stGSChatOnlineReq == null )
						{
							obj.stGSChatOnlineReq = TPool.Get<GSChatOnlineReq>(GSChatOnlineReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSChatOnlineReq);
				}
				// Selector 8133 gives offset 35.
				case 35:
				{
					Type t = typeof(GSChatOnlineRes);
					if (( obj.stGSChatOnlineRes == null ) || ( !t.IsInstanceOfType(obj.stGSChatOnlineRes) ))
					{
						if( obj.stGSChatOnlineRes == null )
						{
							obj.stGSChatOnlineRes = TPool.Get<GSChatOnlineRes>(GSChatOnlineRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSChatOnlineRes);
				}
				case 36:
				{
					Type t = typeof(GSGetChatInfoReq);
					if (( obj.stGSGetChatInfoReq == null ) || ( !t.IsInstanceOfType(obj.stGSGetChatInfoReq) ))
					{
						if( obj.stGSGetChatInfoReq == null )
						{
							obj.stGSGetChatInfoReq = TPool.Get<GSGetChatInfoReq>(GSGetChatInfoReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSGetChatInfoReq);
				}
				// Selector 8135 gives offset 37.
				case 37:
				{
					Type t = typeof(GSGetChatInfoRes);
					if (( obj.stGSGetChatInfoRes == null ) || ( !t.IsInstanceOfType(obj.stGSGetChatInfoRes) ))
					{
						if( obj.stGSGetChatInfoRes == null )
						{
							obj.stGSGetChatInfoRes = TPool.Get<GSGetChatInfoRes>(GSGetChatInfoRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSGetChatInfoRes);
				}
				case 38:
				{
					Type t = typeof(GSChatOpReq);
					if (( obj.stGSChatOpReq == null ) || ( !t.IsInstanceOfType(obj.stGSChatOpReq) ))
					{
						if( obj.stGSChatOpReq == null )
						{
							obj.stGSChatOpReq = TPool.Get<GSChatOpReq>(GSChatOpReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSChatOpReq);
				}
				// Selector 8137 gives offset 39.
				case 39:
				{
					Type t = typeof(GSChatOpRes);
					if (( obj.stGSChatOpRes == null ) || ( !t.IsInstanceOfType(obj.stGSChatOpRes) ))
					{
						if( obj.stGSChatOpRes == null )
						{
							obj.stGSChatOpRes = TPool.Get<GSChatOpRes>(GSChatOpRes.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSChatOpRes);
				}
				// Selector 8138 gives offset 40.
				case 40:
				{
					Type t = typeof(SnakeInfoNtf);
					if (( obj.stSnakeInfoNtf == null ) || ( !t.IsInstanceOfType(obj.stSnakeInfoNtf) ))
					{
						if( obj.stSnakeInfoNtf == null )
						{
							obj.stSnakeInfoNtf = TPool.Get<SnakeInfoNtf>(SnakeInfoNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stSnakeInfoNtf);
				}
				case 41:
				{
					Type t = typeof(CSSnakeEmitSkillNtf);
					if (( obj.stCSSnakeEmitSkillNtf == null ) || ( !t.IsInstanceOfType(obj.stCSSnakeEmitSkillNtf) ))
					{
						if( obj.stCSSnakeEmitSkillNtf == null )
						{
							obj.stCSSnakeEmitSkillNtf = TPool.Get<CSSnakeEmitSkillNtf>(CSSnakeEmitSkillNtf.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stCSSnakeEmitSkillNtf);
				}
				// Offset 42 is selector 8140, the upper bound of the range check, so this is the
				// last case that can be reached. A new case past 42 would also need the bound
				// above raised.
				case 42:
				{
					Type t = typeof(GSFollowListReq);
					if (( obj.stGSFollowListReq == null ) || ( !t.IsInstanceOfType(obj.stGSFollowListReq) ))
					{
						if( obj.stGSFollowListReq == null )
						{
							obj.stGSFollowListReq = TPool.Get<GSFollowListReq>(GSFollowListReq.CLASS_ID);
						}
					}
					return (tsf4g_csharp_interface )(object)(obj.stGSFollowListReq);
				}
			}
			// Reached only for in-range offsets with no case (6, 31 and 32). Here, as with
			// out-of-range selectors, obj is left unchanged.
			return null;
		}
    } // end of class ProtocolBody
} // end of namespace Protocol
