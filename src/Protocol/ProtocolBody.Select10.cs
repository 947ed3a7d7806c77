/*
 * Maps a numeric selector to one message member of a ProtocolBody and returns that member,
 * creating it on first use. For a selector that has a case, the member is read. If it is null, an
 * instance is taken from TPool.Get with that class's CLASS_ID and stored on the body, so later
 * calls with the same selector return the same stored object until something else replaces or
 * clears the member. Selectors with no case yield null and leave the body unchanged: the gaps at
 * 8187 and 8190, and anything below 8185 or above 8226. The only state involved is the body's own
 * member fields, which this method writes and callers then use through the returned reference.
 */
using System;
using tsf4g_tdr_csharp;
using System.Reflection;
using System.Security;

namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		/// <summary>
		/// The method is static, so the body arrives as obj rather than as this. Every matched case
		/// reads and may write a member of obj, so obj must be non-null for any selector that has a
		/// case. An unmatched selector never touches obj and returns null even when obj is null.
		/// The return type is the shared interface, so callers get the member without knowing its
		/// concrete class.
		/// </summary>
		private static tsf4g_csharp_interface select10(ProtocolBody obj, long selector)
		{
			// selector is a long, and the int case labels are widened before comparison, so no
			// truncation takes place. For example, 8185 plus 4294967296 does not alias 8185; it
			// matches no case and ends at the final return null.
			switch(selector)
			{
			    // Every case below follows one pattern. It tests the member, takes an instance
			    // from the pool only when the member is null, and returns the member. When adding
			    // a message, copy this pattern exactly and keep the identifier, the type, the
			    // member and the CLASS_ID in step. A mismatched CLASS_ID in the pool call would be
			    // hidden by the cast inside TPool.Get.
			    case 8185:
			        {
			            // t serves only the type test on the next line; the creation path below
			            // names the class directly in the generic argument and does not use t.
			            Type t = typeof(CSGuildKickReq);
			            // The block is entered when the member is null or holds an object that is
			            // not a CSGuildKickReq. Trace: on a fresh body the member is null, so the
			            // block runs and the member is filled. On a second call with 8185, the
			            // member already is a CSGuildKickReq, the test is false, the block is
			            // skipped and the stored object is returned.
			            if (obj.stCSGuildKickReq == null || !t.IsInstanceOfType(obj.stCSGuildKickReq))
			            {
			                // Only a null member is ever assigned. If the outer test passed
			                // because the member is non-null but of another type, this check is
			                // false, nothing is stored, and that existing object is what the
			                // return below hands back.
			                if ( null == obj.stCSGuildKickReq )
			                   obj.stCSGuildKickReq = tsf4g_tdr_csharp.TPool.Get<CSGuildKickReq>(CSGuildKickReq.CLASS_ID);
			            }
			            // The returned reference is the one stored on obj, so anything the caller
			            // writes into it stays visible through obj.stCSGuildKickReq afterwards.
			            return obj.stCSGuildKickReq;
			        }
			    // Selector 8186 runs the same steps for stCSGuildKickRes. Each case reads and
			    // writes only its own member, so filling this one leaves stCSGuildKickReq exactly
			    // as it was, whether null or filled.
			    case 8186:
			        {
			            Type t = typeof(CSGuildKickRes);
			            if (obj.stCSGuildKickRes == null || !t.IsInstanceOfType(obj.stCSGuildKickRes))
			            {
			                if ( null == obj.stCSGuildKickRes )
			                   obj.stCSGuildKickRes = tsf4g_tdr_csharp.TPool.Get<CSGuildKickRes>(CSGuildKickRes.CLASS_ID);
			            }
			            return obj.stCSGuildKickRes;
			        }
			    // 8187 has no case between 8186 and 8188, so that value falls through to the final
			    // return null without creating or touching any member.
			    case 8188:
			        {
			            Type t = typeof(CSGuildInviteReq);
			            if (obj.stCSGuildInviteReq == null || !t.IsInstanceOfType(obj.stCSGuildInviteReq))
			            {
			                if ( null == obj.stCSGuildInviteReq )
			                   obj.stCSGuildInviteReq = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteReq>(CSGuildInviteReq.CLASS_ID);
			            }
			            // After a first call with 8188, stCSGuildInviteReq is non-null, so
			            // repeated calls with 8188 perform no further pool requests and keep
			            // returning this one object.
			            return obj.stCSGuildInviteReq;
			        }
			    case 8189:
			        {
			            Type t = typeof(CSGuildInviteRes);
			            if (obj.stCSGuildInviteRes == null || !t.IsInstanceOfType(obj.stCSGuildInviteRes))
			            {
			                if ( null == obj.stCSGuildInviteRes )
			                   obj.stCSGuildInviteRes = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteRes>(CSGuildInviteRes.CLASS_ID);
			            }
			            return obj.stCSGuildInviteRes;
			        }
			    // 8190 also has no case and returns null. From 8191 up to 8226, every value has
			    // its own case, one member per value.
			    case 8191:
			        {
			            Type t = typeof(CSGuildInviteAcceptReq);
			            if (obj.stCSGuildInviteAcceptReq == null || !t.IsInstanceOfType(obj.stCSGuildInviteAcceptReq))
			            {
			                if ( null == obj.stCSGuildInviteAcceptReq )
			                   obj.stCSGuildInviteAcceptReq = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteAcceptReq>(CSGuildInviteAcceptReq.CLASS_ID);
			            }
			            return obj.stCSGuildInviteAcceptReq;
			        }
			    case 8192:
			        {
			            Type t = typeof(CSGuildInviteAcceptRes);
			            if (obj.stCSGuildInviteAcceptRes == null || !t.IsInstanceOfType(obj.stCSGuildInviteAcceptRes))
			            {
			                if ( null == obj.stCSGuildInviteAcceptRes )
			                   obj.stCSGuildInviteAcceptRes = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteAcceptRes>(CSGuildInviteAcceptRes.CLASS_ID);
			            }
			            return obj.stCSGuildInviteAcceptRes;
			        }
			    case 8193:
			        {
			            Type t = typeof(CSGuildInviteRejectReq);
			            if (obj.stCSGuildInviteRejectReq == null || !t.IsInstanceOfType(obj.stCSGuildInviteRejectReq))
			            {
			                if ( null == obj.stCSGuildInviteRejectReq )
			                   obj.stCSGuildInviteRejectReq = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteRejectReq>(CSGuildInviteRejectReq.CLASS_ID);
			            }
			            return obj.stCSGuildInviteRejectReq;
			        }
			    case 8194:
			        {
			            Type t = typeof(CSGuildInviteRejectRes);
			            if (obj.stCSGuildInviteRejectRes == null || !t.IsInstanceOfType(obj.stCSGuildInviteRejectRes))
			            {
			                if ( null == obj.stCSGuildInviteRejectRes )
			                   obj.stCSGuildInviteRejectRes = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteRejectRes>(CSGuildInviteRejectRes.CLASS_ID);
			            }
			            return obj.stCSGuildInviteRejectRes;
			        }
			    // Selector 8195 fills stCSGuildRejectReq, a different member from
			    // stCSGuildInviteRejectReq at 8193. Similar names here still mean separate fields,
			    // each created on its own first call.
			    case 8195:
			        {
			            Type t = typeof(CSGuildRejectReq);
			            if (obj.stCSGuildRejectReq == null || !t.IsInstanceOfType(obj.stCSGuildRejectReq))
			            {
			                if ( null == obj.stCSGuildRejectReq )
			                   obj.stCSGuildRejectReq = tsf4g_tdr_csharp.TPool.Get<CSGuildRejectReq>(CSGuildRejectReq.CLASS_ID);
			            }
			            return obj.stCSGuildRejectReq;
			        }
			    case 8196:
			        {
			            Type t = typeof(CSGuildRejectRes);
			            if (obj.stCSGuildRejectRes == null || !t.IsInstanceOfType(obj.stCSGuildRejectRes))
			            {
			                if ( null == obj.stCSGuildRejectRes )
			                   obj.stCSGuildRejectRes = tsf4g_tdr_csharp.TPool.Get<CSGuildRejectRes>(CSGuildRejectRes.CLASS_ID);
			            }
			            return obj.stCSGuildRejectRes;
			        }
			    case 8197:
			        {
			            Type t = typeof(CSGuildAcceptReq);
			            if (obj.stCSGuildAcceptReq == null || !t.IsInstanceOfType(obj.stCSGuildAcceptReq))
			            {
			                if ( null == obj.stCSGuildAcceptReq )
			                   obj.stCSGuildAcceptReq = tsf4g_tdr_csharp.TPool.Get<CSGuildAcceptReq>(CSGuildAcceptReq.CLASS_ID);
			            }
			            return obj.stCSGuildAcceptReq;
			        }
			    case 8198:
			        {
			            Type t = typeof(CSGuildAcceptRes);
			            if (obj.stCSGuildAcceptRes == null || !t.IsInstanceOfType(obj.stCSGuildAcceptRes))
			            {
			                if ( null == obj.stCSGuildAcceptRes )
			                   obj.stCSGuildAcceptRes = tsf4g_tdr_csharp.TPool.Get<CSGuildAcceptRes>(CSGuildAcceptRes.CLASS_ID);
			            }
			            return obj.stCSGuildAcceptRes;
			        }
			    // Members that are already filled are never checked for content here; 8199 returns
			    // stCSGuildNtf with whatever values it currently holds, not a reset copy.
			    case 8199:
			        {
			            Type t = typeof(CSGuildNtf);
			            if (obj.stCSGuildNtf == null || !t.IsInstanceOfType(obj.stCSGuildNtf))
			            {
			                if ( null == obj.stCSGuildNtf )
			                   obj.stCSGuildNtf = tsf4g_tdr_csharp.TPool.Get<CSGuildNtf>(CSGuildNtf.CLASS_ID);
			            }
			            return obj.stCSGuildNtf;
			        }
			    case 8200:
			        {
			            Type t = typeof(CSGuildGetApplyListReq);
			            if (obj.stCSGuildGetApplyListReq == null || !t.IsInstanceOfType(obj.stCSGuildGetApplyListReq))
			            {
			                if ( null == obj.stCSGuildGetApplyListReq )
			                   obj.stCSGuildGetApplyListReq = tsf4g_tdr_csharp.TPool.Get<CSGuildGetApplyListReq>(CSGuildGetApplyListReq.CLASS_ID);
			            }
			            return obj.stCSGuildGetApplyListReq;
			        }
			    case 8201:
			        {
			            Type t = typeof(CSGuildGetApplyListRes);
			            if (obj.stCSGuildGetApplyListRes == null || !t.IsInstanceOfType(obj.stCSGuildGetApplyListRes))
			            {
			                if ( null == obj.stCSGuildGetApplyListRes )
			                   obj.stCSGuildGetApplyListRes = tsf4g_tdr_csharp.TPool.Get<CSGuildGetApplyListRes>(CSGuildGetApplyListRes.CLASS_ID);
			            }
			            return obj.stCSGuildGetApplyListRes;
			        }
			    // Case order has no effect on matching in a C# switch. The cases here simply run
			    // in ascending selector order, which places 8202 and stSSGuildLogin between
			    // members with a different prefix.
			    case 8202:
			        {
			            Type t = typeof(SSGuildLogin);
			            if (obj.stSSGuildLogin == null || !t.IsInstanceOfType(obj.stSSGuildLogin))
			            {
			                if ( null == obj.stSSGuildLogin )
			                   obj.stSSGuildLogin = tsf4g_tdr_csharp.TPool.Get<SSGuildLogin>(SSGuildLogin.CLASS_ID);
			            }
			            return obj.stSSGuildLogin;
			        }
			    case 8203:
			        {
			            Type t = typeof(CSGuildGetInviteListReq);
			            if (obj.stCSGuildGetInviteListReq == null || !t.IsInstanceOfType(obj.stCSGuildGetInviteListReq))
			            {
			                if ( null == obj.stCSGuildGetInviteListReq )
			                   obj.stCSGuildGetInviteListReq = tsf4g_tdr_csharp.TPool.Get<CSGuildGetInviteListReq>(CSGuildGetInviteListReq.CLASS_ID);
			            }
			            return obj.stCSGuildGetInviteListReq;
			        }
			    case 8204:
			        {
			            Type t = typeof(CSGuildGetInviteListRes);
			            if (obj.stCSGuildGetInviteListRes == null || !t.IsInstanceOfType(obj.stCSGuildGetInviteListRes))
			            {
			                if ( null == obj.stCSGuildGetInviteListRes )
			                   obj.stCSGuildGetInviteListRes = tsf4g_tdr_csharp.TPool.Get<CSGuildGetInviteListRes>(CSGuildGetInviteListRes.CLASS_ID);
			            }
			            return obj.stCSGuildGetInviteListRes;
			        }
			    // Trace for 8205 on a body where only stCSGuildKickReq is filled:
			    // stCSZombieCandidateOpenNtf is null, so one instance is taken from TPool.Get with
			    // CSZombieCandidateOpenNtf.CLASS_ID, stored, and returned. The kick member is left
			    // untouched.
			    case 8205:
			        {
			            Type t = typeof(CSZombieCandidateOpenNtf);
			            if (obj.stCSZombieCandidateOpenNtf == null || !t.IsInstanceOfType(obj.stCSZombieCandidateOpenNtf))
			            {
			                if ( null == obj.stCSZombieCandidateOpenNtf )
			                   obj.stCSZombieCandidateOpenNtf = tsf4g_tdr_csharp.TPool.Get<CSZombieCandidateOpenNtf>(CSZombieCandidateOpenNtf.CLASS_ID);
			            }
			            return obj.stCSZombieCandidateOpenNtf;
			        }
			    case 8206:
			        {
			            Type t = typeof(CSZombieCandidateNumNtf);
			            if (obj.stCSZombieCandidateNumNtf == null || !t.IsInstanceOfType(obj.stCSZombieCandidateNumNtf))
			            {
			                if ( null == obj.stCSZombieCandidateNumNtf )
			                   obj.stCSZombieCandidateNumNtf = tsf4g_tdr_csharp.TPool.Get<CSZombieCandidateNumNtf>(CSZombieCandidateNumNtf.CLASS_ID);
			            }
			            return obj.stCSZombieCandidateNumNtf;
			        }
			    case 8207:
			        {
			            Type t = typeof(CSZombieCandidateReq);
			            if (obj.stCSZombieCandidateReq == null || !t.IsInstanceOfType(obj.stCSZombieCandidateReq))
			            {
			                if ( null == obj.stCSZombieCandidateReq )
			                   obj.stCSZombieCandidateReq = tsf4g_tdr_csharp.TPool.Get<CSZombieCandidateReq>(CSZombieCandidateReq.CLASS_ID);
			            }
			            return obj.stCSZombieCandidateReq;
			        }
			    // In this block, the type in typeof, the generic argument, the owner of CLASS_ID
			    // and the member all name the Rsp spelling. Keep all four identical when editing,
			    // since they are written out separately in each case.
			    case 8208:
			        {
			            Type t = typeof(CSZombieCandidateRsp);
			            if (obj.stCSZombieCandidateRsp == null || !t.IsInstanceOfType(obj.stCSZombieCandidateRsp))
			            {
			                if ( null == obj.stCSZombieCandidateRsp )
			                   obj.stCSZombieCandidateRsp = tsf4g_tdr_csharp.TPool.Get<CSZombieCandidateRsp>(CSZombieCandidateRsp.CLASS_ID);
			            }
			            return obj.stCSZombieCandidateRsp;
			        }
			    // 8209 begins a run of members with the GS prefix. The mechanics do not change
			    // with the prefix: null test, pool request keyed by CLASS_ID, store, return.
			    case 8209:
			        {
			            Type t = typeof(GSGetNewbieReq);
			            if (obj.stGSGetNewbieReq == null || !t.IsInstanceOfType(obj.stGSGetNewbieReq))
			            {
			                if ( null == obj.stGSGetNewbieReq )
			                   obj.stGSGetNewbieReq = tsf4g_tdr_csharp.TPool.Get<GSGetNewbieReq>(GSGetNewbieReq.CLASS_ID);
			            }
			            return obj.stGSGetNewbieReq;
			        }
			    case 8210:
			        {
			            Type t = typeof(GSGetNewbieRes);
			            if (obj.stGSGetNewbieRes == null || !t.IsInstanceOfType(obj.stGSGetNewbieRes))
			            {
			                if ( null == obj.stGSGetNewbieRes )
			                   obj.stGSGetNewbieRes = tsf4g_tdr_csharp.TPool.Get<GSGetNewbieRes>(GSGetNewbieRes.CLASS_ID);
			            }
			            return obj.stGSGetNewbieRes;
			        }
			    case 8211:
			        {
			            Type t = typeof(GSShopBuyBoxReq);
			            if (obj.stGSShopBuyBoxReq == null || !t.IsInstanceOfType(obj.stGSShopBuyBoxReq))
			            {
			                if ( null == obj.stGSShopBuyBoxReq )
			                   obj.stGSShopBuyBoxReq = tsf4g_tdr_csharp.TPool.Get<GSShopBuyBoxReq>(GSShopBuyBoxReq.CLASS_ID);
			            }
			            return obj.stGSShopBuyBoxReq;
			        }
			    case 8212:
			        {
			            Type t = typeof(GSShopBuyBoxRes);
			            if (obj.stGSShopBuyBoxRes == null || !t.IsInstanceOfType(obj.stGSShopBuyBoxRes))
			            {
			                if ( null == obj.stGSShopBuyBoxRes )
			                   obj.stGSShopBuyBoxRes = tsf4g_tdr_csharp.TPool.Get<GSShopBuyBoxRes>(GSShopBuyBoxRes.CLASS_ID);
			            }
			            return obj.stGSShopBuyBoxRes;
			        }
			    case 8213:
			        {
			            Type t = typeof(GSGetShopBoxStatusReq);
			            if (obj.stGSGetShopBoxStatusReq == null || !t.IsInstanceOfType(obj.stGSGetShopBoxStatusReq))
			            {
			                if ( null == obj.stGSGetShopBoxStatusReq )
			                   obj.stGSGetShopBoxStatusReq = tsf4g_tdr_csharp.TPool.Get<GSGetShopBoxStatusReq>(GSGetShopBoxStatusReq.CLASS_ID);
			            }
			            return obj.stGSGetShopBoxStatusReq;
			        }
			    case 8214:
			        {
			            Type t = typeof(GSGetShopBoxStatusRes);
			            if (obj.stGSGetShopBoxStatusRes == null || !t.IsInstanceOfType(obj.stGSGetShopBoxStatusRes))
			            {
			                if ( null == obj.stGSGetShopBoxStatusRes )
			                   obj.stGSGetShopBoxStatusRes = tsf4g_tdr_csharp.TPool.Get<GSGetShopBoxStatusRes>(GSGetShopBoxStatusRes.CLASS_ID);
			            }
			            return obj.stGSGetShopBoxStatusRes;
			        }
			    // stSSGuildMemberReport at 8215 lies between GS members in the numbering. Its
			    // selector is the only thing that decides which call reaches it.
			    case 8215:
			        {
			            Type t = typeof(SSGuildMemberReport);
			            if (obj.stSSGuildMemberReport == null || !t.IsInstanceOfType(obj.stSSGuildMemberReport))
			            {
			                if ( null == obj.stSSGuildMemberReport )
			                   obj.stSSGuildMemberReport = tsf4g_tdr_csharp.TPool.Get<SSGuildMemberReport>(SSGuildMemberReport.CLASS_ID);
			            }
			            return obj.stSSGuildMemberReport;
			        }
			    case 8216:
			        {
			            Type t = typeof(CSTeammatePositionNtf);
			            if (obj.stCSTeammatePositionNtf == null || !t.IsInstanceOfType(obj.stCSTeammatePositionNtf))
			            {
			                if ( null == obj.stCSTeammatePositionNtf )
			                   obj.stCSTeammatePositionNtf = tsf4g_tdr_csharp.TPool.Get<CSTeammatePositionNtf>(CSTeammatePositionNtf.CLASS_ID);
			            }
			            return obj.stCSTeammatePositionNtf;
			        }
			    case 8217:
			        {
			            Type t = typeof(CSGuildActiveConfNtf);
			            if (obj.stCSGuildActiveConfNtf == null || !t.IsInstanceOfType(obj.stCSGuildActiveConfNtf))
			            {
			                if ( null == obj.stCSGuildActiveConfNtf )
			                   obj.stCSGuildActiveConfNtf = tsf4g_tdr_csharp.TPool.Get<CSGuildActiveConfNtf>(CSGuildActiveConfNtf.CLASS_ID);
			            }
			            return obj.stCSGuildActiveConfNtf;
			        }
			    case 8218:
			        {
			            Type t = typeof(CSSessionNameNtf);
			            if (obj.stCSSessionNameNtf == null || !t.IsInstanceOfType(obj.stCSSessionNameNtf))
			            {
			                if ( null == obj.stCSSessionNameNtf )
			                   obj.stCSSessionNameNtf = tsf4g_tdr_csharp.TPool.Get<CSSessionNameNtf>(CSSessionNameNtf.CLASS_ID);
			            }
			            return obj.stCSSessionNameNtf;
			        }
			    case 8219:
			        {
			            Type t = typeof(CSGuildRedPointNtf);
			            if (obj.stCSGuildRedPointNtf == null || !t.IsInstanceOfType(obj.stCSGuildRedPointNtf))
			            {
			                if ( null == obj.stCSGuildRedPointNtf )
			                   obj.stCSGuildRedPointNtf = tsf4g_tdr_csharp.TPool.Get<CSGuildRedPointNtf>(CSGuildRedPointNtf.CLASS_ID);
			            }
			            return obj.stCSGuildRedPointNtf;
			        }
			    // For 8220, a body that already holds a non-null stGSReqChangeNickName returns it
			    // at once. Both tests on the member are cheap when it is filled, and no allocation
			    // or pool call happens.
			    case 8220:
			        {
			            Type t = typeof(GSReqChangeNickName);
			            if (obj.stGSReqChangeNickName == null || !t.IsInstanceOfType(obj.stGSReqChangeNickName))
			            {
			                if ( null == obj.stGSReqChangeNickName )
			                   obj.stGSReqChangeNickName = tsf4g_tdr_csharp.TPool.Get<GSReqChangeNickName>(GSReqChangeNickName.CLASS_ID);
			            }
			            return obj.stGSReqChangeNickName;
			        }
			    case 8221:
			        {
			            Type t = typeof(GSRspChangeNickName);
			            if (obj.stGSRspChangeNickName == null || !t.IsInstanceOfType(obj.stGSRspChangeNickName))
			            {
			                if ( null == obj.stGSRspChangeNickName )
			                   obj.stGSRspChangeNickName = tsf4g_tdr_csharp.TPool.Get<GSRspChangeNickName>(GSRspChangeNickName.CLASS_ID);
			            }
			            return obj.stGSRspChangeNickName;
			        }
			    case 8222:
			        {
			            Type t = typeof(GSReqBoundTips);
			            if (obj.stGSReqBoundTips == null || !t.IsInstanceOfType(obj.stGSReqBoundTips))
			            {
			                if ( null == obj.stGSReqBoundTips )
			                   obj.stGSReqBoundTips = tsf4g_tdr_csharp.TPool.Get<GSReqBoundTips>(GSReqBoundTips.CLASS_ID);
			            }
			            return obj.stGSReqBoundTips;
			        }
			    case 8223:
			        {
			            Type t = typeof(GSRspBoundTips);
			            if (obj.stGSRspBoundTips == null || !t.IsInstanceOfType(obj.stGSRspBoundTips))
			            {
			                if ( null == obj.stGSRspBoundTips )
			                   obj.stGSRspBoundTips = tsf4g_tdr_csharp.TPool.Get<GSRspBoundTips>(GSRspBoundTips.CLASS_ID);
			            }
			            return obj.stGSRspBoundTips;
			        }
			    // 8224 has no paired neighbour of the same base name. Like every other case, it
			    // only ensures the member exists and returns it.
			    case 8224:
			        {
			            Type t = typeof(GSGachaConfInfo);
			            if (obj.stGSGachaConfInfo == null || !t.IsInstanceOfType(obj.stGSGachaConfInfo))
			            {
			                if ( null == obj.stGSGachaConfInfo )
			                   obj.stGSGachaConfInfo = tsf4g_tdr_csharp.TPool.Get<GSGachaConfInfo>(GSGachaConfInfo.CLASS_ID);
			            }
			            return obj.stGSGachaConfInfo;
			        }
			    case 8225:
			        {
			            Type t = typeof(GSPushSettingReq);
			            if (obj.stGSPushSettingReq == null || !t.IsInstanceOfType(obj.stGSPushSettingReq))
			            {
			                if ( null == obj.stGSPushSettingReq )
			                   obj.stGSPushSettingReq = tsf4g_tdr_csharp.TPool.Get<GSPushSettingReq>(GSPushSettingReq.CLASS_ID);
			            }
			            return obj.stGSPushSettingReq;
			        }
			    // 8226 is the highest handled value. Adding a case that reuses an existing label,
			    // such as 8226 again, is rejected by the compiler, because C# does not allow
			    // duplicate case labels in one switch.
			    case 8226:
			        {
			            Type t = typeof(GSPushSettingRes);
			            if (obj.stGSPushSettingRes == null || !t.IsInstanceOfType(obj.stGSPushSettingRes))
			            {
			                if ( null == obj.stGSPushSettingRes )
			                   obj.stGSPushSettingRes = tsf4g_tdr_csharp.TPool.Get<GSPushSettingRes>(GSPushSettingRes.CLASS_ID);
			            }
			            // As in every case, this return leaves the switch directly, so no case
			            // falls through into the next one or reaches the return null below.
			            return obj.stGSPushSettingRes;
			        }
			}
			// This is reached only by selectors without a case: values below 8185, values above
			// 8226, and 8187 and 8190. No member of obj is read or written on this path. A caller
			// that uses the result without checking for null would throw on these values.
			return null;
		}
	}
}
