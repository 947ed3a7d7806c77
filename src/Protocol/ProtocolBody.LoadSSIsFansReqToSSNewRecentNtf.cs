/*
 * Reads one member of a ProtocolBody from a TdrReadBuf per method, covering the members from
 * stSSIsFansReq down to stSSNewRecentNtf. Each method first checks whether the member is null.
 * Only if it is null does it take an instance of the member's type from TPool, keyed by that
 * type's CLASS_ID. It then calls that instance's load with the caller's buffer, passed by ref, and
 * the caller's cutVer, and returns load's error code unchanged. Because the buffer goes by ref,
 * any change load makes to it reaches the caller. A member that is already set is reused rather
 * than replaced, so repeated loads into one ProtocolBody draw from the pool at most once per
 * member.
 */
using System.Runtime.InteropServices;
namespace Protocol
{
	public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject
	{
		/// <summary>
		/// Reads the stSSIsFansReq member. obj must be non-null, because its field is dereferenced
		/// before anything else happens. srcBuf and cutVer are not checked here and go straight to
		/// SSIsFansReq.load.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSIsFansReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			// This starting value is always overwritten by load's result before either return, so
			// TDR_NO_ERROR is never returned without load having run.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// A null member is the only case that draws from the pool. A member left from an
			// earlier load stays in place and is loaded into again.
			if (null == obj.stSSIsFansReq)
				obj.stSSIsFansReq = tsf4g_tdr_csharp.TPool.Get<Protocol.SSIsFansReq>(Protocol.SSIsFansReq.CLASS_ID);
			// This method reads no bytes itself. How much of srcBuf is consumed, and what cutVer
			// changes, is decided inside SSIsFansReq.load.
			ret = obj.stSSIsFansReq.load(ref srcBuf, cutVer);
			// The early return and the final return both hand back the same ret, so the caller
			// gets load's code either way. The member is not cleared on failure and keeps the
			// object that was taken or reused.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Same steps for stSSIsFansRes: keep the existing SSIsFansRes or take one from the pool,
		/// then let it read itself from srcBuf.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSIsFansRes(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// TPool.Get is called with the generic type and the CLASS_ID of that same type, and
			// casts the pooled object to the generic type. The id and the type must name the same
			// class for the cast to hold.
			if (null == obj.stSSIsFansRes)
				obj.stSSIsFansRes = tsf4g_tdr_csharp.TPool.Get<Protocol.SSIsFansRes>(Protocol.SSIsFansRes.CLASS_ID);
			// Whatever load returns, success or any error code, becomes this method's result
			// without translation.
			ret = obj.stSSIsFansRes.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Example: on the first call obj.stSSIsFeedReq is null, so one SSIsFeedReq comes from
		/// TPool and is loaded; if load returns TDR_NO_ERROR, that is returned. A second call on
		/// the same obj skips TPool and loads into that same object.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSIsFeedReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSIsFeedReq)
				obj.stSSIsFeedReq = tsf4g_tdr_csharp.TPool.Get<Protocol.SSIsFeedReq>(Protocol.SSIsFeedReq.CLASS_ID);
			ret = obj.stSSIsFeedReq.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSIsFeedRes through an SSIsFeedRes instance, reusing one already attached to
		/// obj.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSIsFeedRes(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// The pool is keyed by SSIsFeedRes.CLASS_ID, and the result is stored in the field
			// typed for it.
			if (null == obj.stSSIsFeedRes)
				obj.stSSIsFeedRes = tsf4g_tdr_csharp.TPool.Get<Protocol.SSIsFeedRes>(Protocol.SSIsFeedRes.CLASS_ID);
			ret = obj.stSSIsFeedRes.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSSetFollowReq. The field is assigned before load runs, so even a failed load
		/// leaves obj holding the SSSetFollowReq instance.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSSetFollowReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSSetFollowReq)
				obj.stSSSetFollowReq = tsf4g_tdr_csharp.TPool.Get<Protocol.SSSetFollowReq>(Protocol.SSSetFollowReq.CLASS_ID);
			ret = obj.stSSSetFollowReq.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSSetFollowRes from srcBuf, passing cutVer through unchanged to
		/// SSSetFollowRes.load.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSSetFollowRes(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSSetFollowRes)
				obj.stSSSetFollowRes = tsf4g_tdr_csharp.TPool.Get<Protocol.SSSetFollowRes>(Protocol.SSSetFollowRes.CLASS_ID);
			ret = obj.stSSSetFollowRes.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSGetFollowFansNumReq, taking an SSGetFollowFansNumReq from the pool only when
		/// the field is empty.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGetFollowFansNumReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSGetFollowFansNumReq)
				obj.stSSGetFollowFansNumReq = tsf4g_tdr_csharp.TPool.Get<Protocol.SSGetFollowFansNumReq>(Protocol.SSGetFollowFansNumReq.CLASS_ID);
			// srcBuf is handed on by ref, so the caller's buffer sees whatever load did to it.
			ret = obj.stSSGetFollowFansNumReq.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSGetFollowFansNumRes with the same null-check, fetch and load sequence.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGetFollowFansNumRes(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSGetFollowFansNumRes)
				obj.stSSGetFollowFansNumRes = tsf4g_tdr_csharp.TPool.Get<Protocol.SSGetFollowFansNumRes>(Protocol.SSGetFollowFansNumRes.CLASS_ID);
			ret = obj.stSSGetFollowFansNumRes.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSGetFollowStReq. Like every loader here, it has the same signature, so any of
		/// them can be called the same way with obj, srcBuf and cutVer.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGetFollowStReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSGetFollowStReq)
				obj.stSSGetFollowStReq = tsf4g_tdr_csharp.TPool.Get<Protocol.SSGetFollowStReq>(Protocol.SSGetFollowStReq.CLASS_ID);
			ret = obj.stSSGetFollowStReq.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSGetFollowStRes through SSGetFollowStRes.load and returns its status.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGetFollowStRes(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSGetFollowStRes)
				obj.stSSGetFollowStRes = tsf4g_tdr_csharp.TPool.Get<Protocol.SSGetFollowStRes>(Protocol.SSGetFollowStRes.CLASS_ID);
			// There is no retry or fallback: a single load call decides the outcome.
			ret = obj.stSSGetFollowStRes.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// This loads the SSDeleteOrAddItem member. Its pool key is SSDeleteOrAddItem.CLASS_ID,
		/// which matches the type argument on the same line.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSDeleteOrAddItem(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			// The starting value is only a placeholder until load's status replaces it.
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSDeleteOrAddItem)
				obj.stSSDeleteOrAddItem = tsf4g_tdr_csharp.TPool.Get<Protocol.SSDeleteOrAddItem>(Protocol.SSDeleteOrAddItem.CLASS_ID);
			// The member may be freshly pooled or left over from an earlier call; load runs on it
			// in both cases.
			ret = obj.stSSDeleteOrAddItem.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stMonitorStat as a MonitorStat instance, pooled under MonitorStat.CLASS_ID when
		/// the field is null.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stMonitorStat(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stMonitorStat)
				obj.stMonitorStat = tsf4g_tdr_csharp.TPool.Get<Protocol.MonitorStat>(Protocol.MonitorStat.CLASS_ID);
			ret = obj.stMonitorStat.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSBattleNtf, reusing an attached SSBattleNtf or pooling a new one.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSBattleNtf(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSBattleNtf)
				obj.stSSBattleNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.SSBattleNtf>(Protocol.SSBattleNtf.CLASS_ID);
			ret = obj.stSSBattleNtf.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSBattleLoadNtf. Only the field named stSSBattleLoadNtf is touched; other
		/// members of obj are left as they are.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSBattleLoadNtf(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSBattleLoadNtf)
				obj.stSSBattleLoadNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.SSBattleLoadNtf>(Protocol.SSBattleLoadNtf.CLASS_ID);
			ret = obj.stSSBattleLoadNtf.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSGuildMemberNtf from srcBuf and returns SSGuildMemberNtf.load's status.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGuildMemberNtf(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSGuildMemberNtf)
				obj.stSSGuildMemberNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.SSGuildMemberNtf>(Protocol.SSGuildMemberNtf.CLASS_ID);
			ret = obj.stSSGuildMemberNtf.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSGetFollowByTimeDescRes. Only the response type is handled in this group; the
		/// method reads into an SSGetFollowByTimeDescRes.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGetFollowByTimeDescRes(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSGetFollowByTimeDescRes)
				obj.stSSGetFollowByTimeDescRes = tsf4g_tdr_csharp.TPool.Get<Protocol.SSGetFollowByTimeDescRes>(Protocol.SSGetFollowByTimeDescRes.CLASS_ID);
			ret = obj.stSSGetFollowByTimeDescRes.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSModGuildActReq, fetching an SSModGuildActReq from the pool only when none is
		/// attached.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSModGuildActReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSModGuildActReq)
				obj.stSSModGuildActReq = tsf4g_tdr_csharp.TPool.Get<Protocol.SSModGuildActReq>(Protocol.SSModGuildActReq.CLASS_ID);
			ret = obj.stSSModGuildActReq.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSModGuildActRes with the same steps, returning load's error code as is.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSModGuildActRes(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSModGuildActRes)
				obj.stSSModGuildActRes = tsf4g_tdr_csharp.TPool.Get<Protocol.SSModGuildActRes>(Protocol.SSModGuildActRes.CLASS_ID);
			ret = obj.stSSModGuildActRes.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSModGuildMemActReq through SSModGuildMemActReq.load.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSModGuildMemActReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSModGuildMemActReq)
				obj.stSSModGuildMemActReq = tsf4g_tdr_csharp.TPool.Get<Protocol.SSModGuildMemActReq>(Protocol.SSModGuildMemActReq.CLASS_ID);
			ret = obj.stSSModGuildMemActReq.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSModGuildMemActRes, keeping any instance obj already has.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSModGuildMemActRes(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSModGuildMemActRes)
				obj.stSSModGuildMemActRes = tsf4g_tdr_csharp.TPool.Get<Protocol.SSModGuildMemActRes>(Protocol.SSModGuildMemActRes.CLASS_ID);
			ret = obj.stSSModGuildMemActRes.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}

        /// <summary>
        /// Loads stSSGetFollowEachReq. The field check, pool key and load call all name
        /// SSGetFollowEachReq.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGetFollowEachReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSGetFollowEachReq)
                obj.stSSGetFollowEachReq = tsf4g_tdr_csharp.TPool.Get<Protocol.SSGetFollowEachReq>(Protocol.SSGetFollowEachReq.CLASS_ID);
            ret = obj.stSSGetFollowEachReq.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;

        }

        /// <summary>
        /// Loads stSSGetFollowEachRes, pooling an SSGetFollowEachRes when the field is null.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGetFollowEachRes(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSGetFollowEachRes)
                obj.stSSGetFollowEachRes = tsf4g_tdr_csharp.TPool.Get<Protocol.SSGetFollowEachRes>(Protocol.SSGetFollowEachRes.CLASS_ID);
            // The caller's cutVer is forwarded unchanged.
            ret = obj.stSSGetFollowEachRes.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;

        }
		
		/// <summary>
		/// Loads stEggCheck as an EggCheck. Its name lacks the SS part the neighbouring members
		/// have, but it is handled the same way.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stEggCheck(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stEggCheck)
				obj.stEggCheck = tsf4g_tdr_csharp.TPool.Get<Protocol.EggCheck>(Protocol.EggCheck.CLASS_ID);
			ret = obj.stEggCheck.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSChatChannelMsgNtf from srcBuf with SSChatChannelMsgNtf.load.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSChatChannelMsgNtf(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSChatChannelMsgNtf)
				obj.stSSChatChannelMsgNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.SSChatChannelMsgNtf>(Protocol.SSChatChannelMsgNtf.CLASS_ID);
			ret = obj.stSSChatChannelMsgNtf.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSRewardModeMatchInfo, reusing or pooling an SSRewardModeMatchInfo.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSRewardModeMatchInfo(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSRewardModeMatchInfo)
				obj.stSSRewardModeMatchInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.SSRewardModeMatchInfo>(Protocol.SSRewardModeMatchInfo.CLASS_ID);
			ret = obj.stSSRewardModeMatchInfo.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}

        /// <summary>
        /// The member stSSConnChatChannelReq holds a CSConnChatChannelReq object. Pool id, type argument and
        /// load all use the CS type, so changing the field's type means changing all three
        /// together.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSConnChatChannelReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSConnChatChannelReq)
                obj.stSSConnChatChannelReq = tsf4g_tdr_csharp.TPool.Get<Protocol.CSConnChatChannelReq>(Protocol.CSConnChatChannelReq.CLASS_ID);
            ret = obj.stSSConnChatChannelReq.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;

        }

        /// <summary>
        /// The member stSSConnChatChannelRsp holds a CSConnChatChannelRsp, not a type with the SS
        /// prefix. A search for an SS-named type will not find what this field uses.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSConnChatChannelRsp(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // The type argument and the CLASS_ID both come from CSConnChatChannelRsp, so the
            // pooled object matches the field's type.
            if (null == obj.stSSConnChatChannelRsp)
                obj.stSSConnChatChannelRsp = tsf4g_tdr_csharp.TPool.Get<Protocol.CSConnChatChannelRsp>(Protocol.CSConnChatChannelRsp.CLASS_ID);
            ret = obj.stSSConnChatChannelRsp.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;

        }
		
		/// <summary>
		/// The member stSSSwitchChatChannelReq holds a CSSwitchChatChannelReq. Its pool id, type
		/// argument and load all belong to that CS type.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSSwitchChatChannelReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSSwitchChatChannelReq)
				obj.stSSSwitchChatChannelReq = tsf4g_tdr_csharp.TPool.Get<Protocol.CSSwitchChatChannelReq>(Protocol.CSSwitchChatChannelReq.CLASS_ID);
			ret = obj.stSSSwitchChatChannelReq.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// The member stSSSwitchChatChannelRsp holds a CSSwitchChatChannelRsp and is loaded by that
		/// type's load.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSSwitchChatChannelRsp(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSSwitchChatChannelRsp)
				obj.stSSSwitchChatChannelRsp = tsf4g_tdr_csharp.TPool.Get<Protocol.CSSwitchChatChannelRsp>(Protocol.CSSwitchChatChannelRsp.CLASS_ID);
			ret = obj.stSSSwitchChatChannelRsp.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSReqReportRewardModeInfo, pooling an SSReqReportRewardModeInfo only if the
		/// field is null.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSReqReportRewardModeInfo(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSReqReportRewardModeInfo)
				obj.stSSReqReportRewardModeInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.SSReqReportRewardModeInfo>(Protocol.SSReqReportRewardModeInfo.CLASS_ID);
			ret = obj.stSSReqReportRewardModeInfo.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSRewardModeRankInfo and returns SSRewardModeRankInfo.load's status unchanged.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSRewardModeRankInfo(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSRewardModeRankInfo)
				obj.stSSRewardModeRankInfo = tsf4g_tdr_csharp.TPool.Get<Protocol.SSRewardModeRankInfo>(Protocol.SSRewardModeRankInfo.CLASS_ID);
			ret = obj.stSSRewardModeRankInfo.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// Loads stSSRewardResultStatusReport with the same null-check, fetch and load steps.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSRewardResultStatusReport(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSRewardResultStatusReport)
				obj.stSSRewardResultStatusReport = tsf4g_tdr_csharp.TPool.Get<Protocol.SSRewardResultStatusReport>(Protocol.SSRewardResultStatusReport.CLASS_ID);
			ret = obj.stSSRewardResultStatusReport.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// The member stSSGetPicWallReq holds a CSGetPicWallReq object. The CS type's pool id, type argument
		/// and load are used throughout.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGetPicWallReq(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSGetPicWallReq)
				obj.stSSGetPicWallReq = tsf4g_tdr_csharp.TPool.Get<Protocol.CSGetPicWallReq>(Protocol.CSGetPicWallReq.CLASS_ID);
			// Reading is delegated entirely to the CS type's load, with the caller's buffer and
			// cutVer.
			ret = obj.stSSGetPicWallReq.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// The member stSSGetPicWallRsp holds a CSGetPicWallRsp object. The CS type's pool id, type argument
		/// and load are used throughout.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSGetPicWallRsp(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSGetPicWallRsp)
				obj.stSSGetPicWallRsp = tsf4g_tdr_csharp.TPool.Get<Protocol.CSGetPicWallRsp>(Protocol.CSGetPicWallRsp.CLASS_ID);
			// The result of this load is the whole result of the method.
			ret = obj.stSSGetPicWallRsp.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
		
		/// <summary>
		/// The member stSSChangeRoomTargetNtf holds a GSChangeRoomTargetNtf object, so the pool key
		/// and type argument use the GS type and its CLASS_ID.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSChangeRoomTargetNtf(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stSSChangeRoomTargetNtf)
				obj.stSSChangeRoomTargetNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.GSChangeRoomTargetNtf>(Protocol.GSChangeRoomTargetNtf.CLASS_ID);
			// The buffer and cutVer are handed to the GS type's load exactly as received.
			ret = obj.stSSChangeRoomTargetNtf.load(ref srcBuf, cutVer);
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}

        /// <summary>
        /// Loads stSSZoneGetFlowerRank. The type here has no Req suffix, unlike its paired
        /// SSZoneGetFlowerRankRsp below.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSZoneGetFlowerRank(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSZoneGetFlowerRank)
                obj.stSSZoneGetFlowerRank = tsf4g_tdr_csharp.TPool.Get<Protocol.SSZoneGetFlowerRank>(Protocol.SSZoneGetFlowerRank.CLASS_ID);
            ret = obj.stSSZoneGetFlowerRank.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;

        }

        /// <summary>
        /// Loads stSSZoneGetFlowerRankRsp, reusing or pooling an SSZoneGetFlowerRankRsp.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSZoneGetFlowerRankRsp(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSZoneGetFlowerRankRsp)
                obj.stSSZoneGetFlowerRankRsp = tsf4g_tdr_csharp.TPool.Get<Protocol.SSZoneGetFlowerRankRsp>(Protocol.SSZoneGetFlowerRankRsp.CLASS_ID);
            ret = obj.stSSZoneGetFlowerRankRsp.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;

        }

        /// <summary>
        /// Loads stSSZoneUpdateFlowerRank from srcBuf via SSZoneUpdateFlowerRank.load.
        /// </summary>
        private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSZoneUpdateFlowerRank(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {

            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            if (null == obj.stSSZoneUpdateFlowerRank)
                obj.stSSZoneUpdateFlowerRank = tsf4g_tdr_csharp.TPool.Get<Protocol.SSZoneUpdateFlowerRank>(Protocol.SSZoneUpdateFlowerRank.CLASS_ID);
            ret = obj.stSSZoneUpdateFlowerRank.load(ref srcBuf, cutVer);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
            {
                return ret;
            }

            return ret;

        }
		
		/// <summary>
		/// Loads stSSNewRecentNtf, the last member in this group, with the same sequence as the
		/// loaders above.
		/// </summary>
		private static tsf4g_tdr_csharp.TdrError.ErrorType load_stSSNewRecentNtf(Protocol.ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
		
			tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
			// The pool is used only when the field is null; an existing SSNewRecentNtf is
			// overwritten by the load below.
			if (null == obj.stSSNewRecentNtf)
				obj.stSSNewRecentNtf = tsf4g_tdr_csharp.TPool.Get<Protocol.SSNewRecentNtf>(Protocol.SSNewRecentNtf.CLASS_ID);
			// srcBuf goes by ref, so the caller's buffer reflects this read when the method
			// returns.
			ret = obj.stSSNewRecentNtf.load(ref srcBuf, cutVer);
			// A failure code from load is returned at once, and the member keeps the instance
			// assigned above.
			if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != ret)
			{ 
				return ret;
			}
		
			return ret;
		
		}
	}
}
