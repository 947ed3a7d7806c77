/*
 * Makes sure each of many message slots on a ProtocolBody holds an object, and puts that object
 * through its construct step. Every method here has the same shape. If the named field is null, it
 * is filled from TPool using the message class's CLASS_ID. Then construct() is called on whatever
 * the field now holds, and that call's error code is returned. The only state touched is the one
 * field on the passed obj plus whatever TPool keeps, and no method reads or writes another slot.
 * The methods are private static and take the body as a parameter instead of using this.
 */
using tsf4g_tdr_csharp;

namespace Protocol{
	//协议body定义
	public partial class ProtocolBody : WTdrObject
	{

		/// <summary>
		/// Example: with stGSMailNtf null, the first call pulls one object from TPool and
		/// constructs it. A second call finds the field set, skips the pool and constructs that
		/// same instance again. Repeated calls therefore never draw a second object for this slot.
		/// </summary>
		private static TdrError.ErrorType construct_stGSMailNtf(ProtocolBody obj)
		{

			// This starting value is overwritten by construct() below on every path that returns,
			// so the caller only sees TDR_NO_ERROR when construct itself returns it.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// obj must not be null; reading the field on a null obj throws NullReferenceException
			// before the pool is touched.
			if (null == obj.stGSMailNtf)
			{
				// The type argument and the CLASS_ID both come from GSMailNtf. Keep them paired if
				// the slot's type changes, and the field's declared type must accept this instance
				// for the assignment to compile.
				obj.stGSMailNtf = TPool.Get<GSMailNtf>(GSMailNtf.CLASS_ID);
			}
            // A slot that was already filled is also put through construct() here rather than used
            // as found, so no path skips this step.
            ret = obj.stGSMailNtf.construct();
			// Both branches return the construct() result unchanged. A failing code from the inner
			// message goes straight up, and nothing is undone, so the pooled object stays in the
			// field after a failure.
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		
		}

		/// <summary>
		/// Fills and constructs stGSGetMailListReq only. The sibling stGSGetMailListRes slot is
		/// handled by its own method below and is left untouched here.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetMailListReq(ProtocolBody obj)
		{

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (null == obj.stGSGetMailListReq)
			{
				obj.stGSGetMailListReq = TPool.Get<GSGetMailListReq>(GSGetMailListReq.CLASS_ID);
			}
            // A non-null field left from earlier use is constructed again here instead of being
            // replaced by a new pool object.
            ret = obj.stGSGetMailListReq.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		
		}

		/// <summary>
		/// Follows the same steps for stGSGetMailListRes, keyed by GSGetMailListRes.CLASS_ID. The
		/// result is whatever construct() returns, TDR_NO_ERROR on success.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetMailListRes(ProtocolBody obj)
		{

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (null == obj.stGSGetMailListRes)
			{
				obj.stGSGetMailListRes = TPool.Get<GSGetMailListRes>(GSGetMailListRes.CLASS_ID);
			}
            ret = obj.stGSGetMailListRes.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		
		}

		/// <summary>
		/// Pools and constructs stGSReceiveMailReq. Calling it twice keeps one instance, since the
		/// second call sees a non-null field and skips TPool.Get.
		/// </summary>
		private static TdrError.ErrorType construct_stGSReceiveMailReq(ProtocolBody obj)
		{

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (null == obj.stGSReceiveMailReq)
			{
				obj.stGSReceiveMailReq = TPool.Get<GSReceiveMailReq>(GSReceiveMailReq.CLASS_ID);
			}
            ret = obj.stGSReceiveMailReq.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		
		}

		/// <summary>
		/// Follows the same pattern for stGSReceiveMailRes. An error from its construct() is
		/// returned as is, and the object remains assigned to the field.
		/// </summary>
		private static TdrError.ErrorType construct_stGSReceiveMailRes(ProtocolBody obj)
		{

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (null == obj.stGSReceiveMailRes)
			{
				obj.stGSReceiveMailRes = TPool.Get<GSReceiveMailRes>(GSReceiveMailRes.CLASS_ID);
			}
            ret = obj.stGSReceiveMailRes.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		
		}

		/// <summary>
		/// Pools and constructs stGSMailCountNtf, using the GSMailCountNtf type and its CLASS_ID
		/// together.
		/// </summary>
		private static TdrError.ErrorType construct_stGSMailCountNtf(ProtocolBody obj)
		{

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (null == obj.stGSMailCountNtf)
			{
				obj.stGSMailCountNtf = TPool.Get<GSMailCountNtf>(GSMailCountNtf.CLASS_ID);
			}
            ret = obj.stGSMailCountNtf.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		
		}

		/// <summary>
		/// For stGSInBattleInfoNotify, the field name, the type argument and the CLASS_ID all share
		/// one spelling. The steps match the mail slots above.
		/// </summary>
		private static TdrError.ErrorType construct_stGSInBattleInfoNotify(ProtocolBody obj)
		{

			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (null == obj.stGSInBattleInfoNotify)
			{
				obj.stGSInBattleInfoNotify = TPool.Get<GSInBattleInfoNotify>(GSInBattleInfoNotify.CLASS_ID);
			}
            ret = obj.stGSInBattleInfoNotify.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		
		}

		/// <summary>
		/// Handles stGSGetShareConfReq with the same null check, pool fetch and construct order as
		/// the slots above.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetShareConfReq(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (null == obj.stGSGetShareConfReq)
			{
				obj.stGSGetShareConfReq = TPool.Get<GSGetShareConfReq>(GSGetShareConfReq.CLASS_ID);
			}
			// Runs whether the field was just pooled or already set, so the return code always
			// reflects this call's construct.
			ret = obj.stGSGetShareConfReq.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// stGSGetShareConfRes is its own slot; constructing it does not fetch or construct
		/// stGSGetShareConfReq.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetShareConfRes(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (null == obj.stGSGetShareConfRes)
			{
				obj.stGSGetShareConfRes = TPool.Get<GSGetShareConfRes>(GSGetShareConfRes.CLASS_ID);
			}
			ret = obj.stGSGetShareConfRes.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stClientSwitchNtf. The only outcome other than success is the error
		/// code that construct() returns, or an exception thrown inside it.
		/// </summary>
		private static TdrError.ErrorType construct_stClientSwitchNtf(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stClientSwitchNtf)
			{
				obj.stClientSwitchNtf = TPool.Get<ClientSwitchNtf>(ClientSwitchNtf.CLASS_ID);
			}
			ret = obj.stClientSwitchNtf.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stAcitveSkinNtf, in the same null-then-construct order as every
		/// other method here.
		/// </summary>
		private static TdrError.ErrorType construct_stAcitveSkinNtf(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stAcitveSkinNtf)
			{
				// The type is spelled AcitveSkinNtf, and the field, the type argument and the CLASS_ID all
				// use that spelling, so a rename has to change all of them together.
				obj.stAcitveSkinNtf = TPool.Get<AcitveSkinNtf>(AcitveSkinNtf.CLASS_ID);
			}
			// Executed on every call, including when the field was already set before this method
			// ran.
			ret = obj.stAcitveSkinNtf.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Handles stActiveSkinEquipReq. Its partner slot below ends in Rsp rather than the Res
		/// suffix used by the mail and share slots.
		/// </summary>
		private static TdrError.ErrorType construct_stActiveSkinEquipReq(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stActiveSkinEquipReq)
			{
				obj.stActiveSkinEquipReq = TPool.Get<ActiveSkinEquipReq>(ActiveSkinEquipReq.CLASS_ID);
			}
			ret = obj.stActiveSkinEquipReq.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// stActiveSkinEquipRsp follows the same steps, with ActiveSkinEquipRsp used for both the
		/// type argument and the CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType construct_stActiveSkinEquipRsp(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (null == obj.stActiveSkinEquipRsp)
			{
				obj.stActiveSkinEquipRsp = TPool.Get<ActiveSkinEquipRsp>(ActiveSkinEquipRsp.CLASS_ID);
			}
			ret = obj.stActiveSkinEquipRsp.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// From here on the null test is written as field == null. It behaves the same as the null
		/// == field form used above.
		/// </summary>
		private static TdrError.ErrorType construct_stGSReqChangeName(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqChangeName == null)
			{
				obj.stGSReqChangeName = TPool.Get<GSReqChangeName>(GSReqChangeName.CLASS_ID);
			}
			ret = obj.stGSReqChangeName.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stGSRspChangeName, which is a separate field from stGSReqChangeName
		/// and is filled independently of it.
		/// </summary>
		private static TdrError.ErrorType construct_stGSRspChangeName(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspChangeName == null)
			{
				obj.stGSRspChangeName = TPool.Get<GSRspChangeName>(GSRspChangeName.CLASS_ID);
			}
			ret = obj.stGSRspChangeName.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stGSPVEInfoNotify. The upper-case PVE here differs from the Pve
		/// spelling in the enter and leave slots further down, so keep each name as written.
		/// </summary>
		private static TdrError.ErrorType construct_stGSPVEInfoNotify(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSPVEInfoNotify == null)
			{
				obj.stGSPVEInfoNotify = TPool.Get<GSPVEInfoNotify>(GSPVEInfoNotify.CLASS_ID);
			}
			ret = obj.stGSPVEInfoNotify.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills stGSSkinCfgNotify only when it is null. Otherwise the existing object is kept and
		/// constructed again.
		/// </summary>
		private static TdrError.ErrorType construct_stGSSkinCfgNotify(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSSkinCfgNotify == null)
			{
				// The field name ends in Notify while the pooled type is GSSkinCfgInfoNtf; the
				// type argument and CLASS_ID must name the same class, or the cast inside TPool.Get
				// throws InvalidCastException.
				obj.stGSSkinCfgNotify = TPool.Get<GSSkinCfgInfoNtf>(GSSkinCfgInfoNtf.CLASS_ID);
			}
			ret = obj.stGSSkinCfgNotify.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Fills stGSSkinSliceCfgNotify the same way. Its error result comes only from the
		/// construct() call on the object held in that field.
		/// </summary>
		private static TdrError.ErrorType construct_stGSSkinSliceCfgNotify(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSSkinSliceCfgNotify == null)
			{
				// As with the skin config slot, the field name differs from its type;
				// GSSkinSliceCfgInfoNtf must be used in the type argument and the CLASS_ID
				// alike.
				obj.stGSSkinSliceCfgNotify = TPool.Get<GSSkinSliceCfgInfoNtf>(GSSkinSliceCfgInfoNtf.CLASS_ID);
			}
			ret = obj.stGSSkinSliceCfgNotify.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stGSReqChangeSkin. The matching stGSRspChangeSkin has its own
		/// method right after this one.
		/// </summary>
		private static TdrError.ErrorType construct_stGSReqChangeSkin(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqChangeSkin == null)
			{
				obj.stGSReqChangeSkin = TPool.Get<GSReqChangeSkin>(GSReqChangeSkin.CLASS_ID);
			}
			ret = obj.stGSReqChangeSkin.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Follows the same steps for stGSRspChangeSkin, with GSRspChangeSkin as the source of both
		/// the type argument and the id.
		/// </summary>
		private static TdrError.ErrorType construct_stGSRspChangeSkin(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspChangeSkin == null)
			{
				obj.stGSRspChangeSkin = TPool.Get<GSRspChangeSkin>(GSRspChangeSkin.CLASS_ID);
			}
			ret = obj.stGSRspChangeSkin.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stGSReqPurchaseSkin. An earlier instance in the field is reused
		/// rather than swapped for a fresh pool object.
		/// </summary>
		private static TdrError.ErrorType construct_stGSReqPurchaseSkin(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqPurchaseSkin == null)
			{
				obj.stGSReqPurchaseSkin = TPool.Get<GSReqPurchaseSkin>(GSReqPurchaseSkin.CLASS_ID);
			}
			ret = obj.stGSReqPurchaseSkin.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Follows the same steps for stGSRspPurchaseSkin. A failing construct() leaves the object
		/// assigned and returns its code.
		/// </summary>
		private static TdrError.ErrorType construct_stGSRspPurchaseSkin(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspPurchaseSkin == null)
			{
				obj.stGSRspPurchaseSkin = TPool.Get<GSRspPurchaseSkin>(GSRspPurchaseSkin.CLASS_ID);
			}
			ret = obj.stGSRspPurchaseSkin.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// stGSReqComposeSkin follows the common order: null check, TPool.Get by CLASS_ID,
		/// construct, then return the code.
		/// </summary>
		private static TdrError.ErrorType construct_stGSReqComposeSkin(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqComposeSkin == null)
			{
				obj.stGSReqComposeSkin = TPool.Get<GSReqComposeSkin>(GSReqComposeSkin.CLASS_ID);
			}
			ret = obj.stGSReqComposeSkin.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Does the same for stGSRspComposeSkin; the request slot above is not read here.
		/// </summary>
		private static TdrError.ErrorType construct_stGSRspComposeSkin(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspComposeSkin == null)
			{
				obj.stGSRspComposeSkin = TPool.Get<GSRspComposeSkin>(GSRspComposeSkin.CLASS_ID);
			}
			ret = obj.stGSRspComposeSkin.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stGSReqLevelUpSkin, keyed by GSReqLevelUpSkin.CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType construct_stGSReqLevelUpSkin(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSReqLevelUpSkin == null)
			{
				obj.stGSReqLevelUpSkin = TPool.Get<GSReqLevelUpSkin>(GSReqLevelUpSkin.CLASS_ID);
			}
			ret = obj.stGSReqLevelUpSkin.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Does the same for stGSRspLevelUpSkin; no other slot on obj is read or changed.
		/// </summary>
		private static TdrError.ErrorType construct_stGSRspLevelUpSkin(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSRspLevelUpSkin == null)
			{
				obj.stGSRspLevelUpSkin = TPool.Get<GSRspLevelUpSkin>(GSRspLevelUpSkin.CLASS_ID);
			}
			ret = obj.stGSRspLevelUpSkin.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stGSAddupSignNtf. Each Addup slot that follows has its own field
		/// and its own method.
		/// </summary>
		private static TdrError.ErrorType construct_stGSAddupSignNtf(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSAddupSignNtf == null)
			{
				obj.stGSAddupSignNtf = TPool.Get<GSAddupSignNtf>(GSAddupSignNtf.CLASS_ID);
			}
			ret = obj.stGSAddupSignNtf.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// stGSAddupSignAwardReq is filled from the pool on first use and constructed on every
		/// call.
		/// </summary>
		private static TdrError.ErrorType construct_stGSAddupSignAwardReq(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSAddupSignAwardReq == null)
			{
				obj.stGSAddupSignAwardReq = TPool.Get<GSAddupSignAwardReq>(GSAddupSignAwardReq.CLASS_ID);
			}
			ret = obj.stGSAddupSignAwardReq.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Does the same for stGSAddupSignAwardRes, with its own class used for both the type
		/// argument and the CLASS_ID.
		/// </summary>
		private static TdrError.ErrorType construct_stGSAddupSignAwardRes(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSAddupSignAwardRes == null)
			{
				obj.stGSAddupSignAwardRes = TPool.Get<GSAddupSignAwardRes>(GSAddupSignAwardRes.CLASS_ID);
			}
			ret = obj.stGSAddupSignAwardRes.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stGSGetAddupSignInfoReq, returning construct()'s code unchanged.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetAddupSignInfoReq(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetAddupSignInfoReq == null)
			{
				obj.stGSGetAddupSignInfoReq = TPool.Get<GSGetAddupSignInfoReq>(GSGetAddupSignInfoReq.CLASS_ID);
			}
			ret = obj.stGSGetAddupSignInfoReq.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Does the same for stGSGetAddupSignInfoRes. A null obj here throws before any pool
		/// access, as in every method.
		/// </summary>
		private static TdrError.ErrorType construct_stGSGetAddupSignInfoRes(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSGetAddupSignInfoRes == null)
			{
				obj.stGSGetAddupSignInfoRes = TPool.Get<GSGetAddupSignInfoRes>(GSGetAddupSignInfoRes.CLASS_ID);
			}
			ret = obj.stGSGetAddupSignInfoRes.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// stGSPlayerEnterPve and stGSPlayerLeavePve below are separate slots, each pooled and
		/// constructed on its own.
		/// </summary>
		private static TdrError.ErrorType construct_stGSPlayerEnterPve(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSPlayerEnterPve == null)
			{
				obj.stGSPlayerEnterPve = TPool.Get<GSPlayerEnterPve>(GSPlayerEnterPve.CLASS_ID);
			}
			ret = obj.stGSPlayerEnterPve.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stGSPlayerLeavePve. Calling this does not affect
		/// stGSPlayerEnterPve.
		/// </summary>
		private static TdrError.ErrorType construct_stGSPlayerLeavePve(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSPlayerLeavePve == null)
			{
				obj.stGSPlayerLeavePve = TPool.Get<GSPlayerLeavePve>(GSPlayerLeavePve.CLASS_ID);
			}
			ret = obj.stGSPlayerLeavePve.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Pools and constructs stBattleQualityReport. This slot and stSkillEffectConf below drop
		/// the GS prefix in both the field and the class names.
		/// </summary>
		private static TdrError.ErrorType construct_stBattleQualityReport(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stBattleQualityReport == null)
			{
				obj.stBattleQualityReport = TPool.Get<BattleQualityReport>(BattleQualityReport.CLASS_ID);
			}
			ret = obj.stBattleQualityReport.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// Does the same for stSkillEffectConf, with the SkillEffectConf type and its CLASS_ID used
		/// together.
		/// </summary>
		private static TdrError.ErrorType construct_stSkillEffectConf(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stSkillEffectConf == null)
			{
				obj.stSkillEffectConf = TPool.Get<SkillEffectConf>(SkillEffectConf.CLASS_ID);
			}
			ret = obj.stSkillEffectConf.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// stGSShareActivityInfoNtf starts a run of share and activity slots that all follow the
		/// same pattern.
		/// </summary>
		private static TdrError.ErrorType construct_stGSShareActivityInfoNtf(ProtocolBody obj)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (obj.stGSShareActivityInfoNtf == null)
			{
				obj.stGSShareActivityInfoNtf = TPool.Get<GSShareActivityInfoNtf>(GSShareActivityInfoNtf.CLASS_ID);
			}
			ret = obj.stGSShareActivityInfoNtf.construct();
			if (ret != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
			return ret;
		}

		/// <summary>
		/// The indentation changes from here on, but the steps are the same: null check, pool
		/// fetch, construct, return.
		/// </summary>
		private static TdrError.ErrorType construct_stGSShareActivityInfoReq(ProtocolBody obj)
		{
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSShareActivityInfoReq == null)
            {
                obj.stGSShareActivityInfoReq = TPool.Get<GSShareActivityInfoReq>(GSShareActivityInfoReq.CLASS_ID);
            }
            ret = obj.stGSShareActivityInfoReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
		}

        /// <summary>
        /// Pools and constructs stGSShareActivityInfoRes, separate from the Req and Ntf slots above
        /// it.
        /// </summary>
        private static TdrError.ErrorType construct_stGSShareActivityInfoRes(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSShareActivityInfoRes == null)
            {
                obj.stGSShareActivityInfoRes = TPool.Get<GSShareActivityInfoRes>(GSShareActivityInfoRes.CLASS_ID);
            }
            ret = obj.stGSShareActivityInfoRes.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Pools and constructs stGSShareAwardReq, keyed by GSShareAwardReq.CLASS_ID.
        /// </summary>
        private static TdrError.ErrorType construct_stGSShareAwardReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSShareAwardReq == null)
            {
                obj.stGSShareAwardReq = TPool.Get<GSShareAwardReq>(GSShareAwardReq.CLASS_ID);
            }
            ret = obj.stGSShareAwardReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Does the same for stGSShareAwardRes; an error from construct() is passed to the caller
        /// with the object left in place.
        /// </summary>
        private static TdrError.ErrorType construct_stGSShareAwardRes(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSShareAwardRes == null)
            {
                obj.stGSShareAwardRes = TPool.Get<GSShareAwardRes>(GSShareAwardRes.CLASS_ID);
            }
            ret = obj.stGSShareAwardRes.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Pools and constructs stGSGetActivityInfoReq. Repeat calls reuse the instance already in
        /// the field.
        /// </summary>
        private static TdrError.ErrorType construct_stGSGetActivityInfoReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetActivityInfoReq == null)
            {
                obj.stGSGetActivityInfoReq = TPool.Get<GSGetActivityInfoReq>(GSGetActivityInfoReq.CLASS_ID);
            }
            ret = obj.stGSGetActivityInfoReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Does the same for stGSGetActivityInfoRes.
        /// </summary>
        private static TdrError.ErrorType construct_stGSGetActivityInfoRes(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetActivityInfoRes == null)
            {
                obj.stGSGetActivityInfoRes = TPool.Get<GSGetActivityInfoRes>(GSGetActivityInfoRes.CLASS_ID);
            }
            ret = obj.stGSGetActivityInfoRes.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Pools and constructs stGSActivityInfoNtf. This field is distinct from
        /// stGSSubActivityInfoNtf below.
        /// </summary>
        private static TdrError.ErrorType construct_stGSActivityInfoNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSActivityInfoNtf == null)
            {
                obj.stGSActivityInfoNtf = TPool.Get<GSActivityInfoNtf>(GSActivityInfoNtf.CLASS_ID);
            }
            ret = obj.stGSActivityInfoNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Pools and constructs stGSSubActivityInfoNtf with its own type and CLASS_ID.
        /// </summary>
        private static TdrError.ErrorType construct_stGSSubActivityInfoNtf(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSSubActivityInfoNtf == null)
            {
                obj.stGSSubActivityInfoNtf = TPool.Get<GSSubActivityInfoNtf>(GSSubActivityInfoNtf.CLASS_ID);
            }
            ret = obj.stGSSubActivityInfoNtf.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Pools and constructs stGSGetActivityRewardReq, following the same null check, fetch and
        /// construct order.
        /// </summary>
        private static TdrError.ErrorType construct_stGSGetActivityRewardReq(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetActivityRewardReq == null)
            {
                obj.stGSGetActivityRewardReq = TPool.Get<GSGetActivityRewardReq>(GSGetActivityRewardReq.CLASS_ID);
            }
            ret = obj.stGSGetActivityRewardReq.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Handles the last slot in this part of the class. Like the rest, it returns TDR_NO_ERROR
        /// only when construct() on stGSGetActivityRewardRes does.
        /// </summary>
        private static TdrError.ErrorType construct_stGSGetActivityRewardRes(ProtocolBody obj)
        {
            TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
            if (obj.stGSGetActivityRewardRes == null)
            {
                obj.stGSGetActivityRewardRes = TPool.Get<GSGetActivityRewardRes>(GSGetActivityRewardRes.CLASS_ID);
            }
            ret = obj.stGSGetActivityRewardRes.construct();
            if (ret != TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;
        }
	}
	
}
