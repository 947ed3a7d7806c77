/*
 * Lazily fills single message fields of a ProtocolBody and runs their construct step. Each private
 * static helper takes the body and checks whether its own field is null. If it is, the helper
 * takes an object of the matching type from TPool, using that type's CLASS_ID, and stores it in
 * the field. It then calls construct on whatever the field holds and returns the
 * TdrError.ErrorType that construct reports, where TDR_NO_ERROR means success. Only the passed
 * body's field and the pool are touched, and the field must be set before construct runs, so the
 * null check comes first.
 */
using tsf4g_tdr_csharp;

namespace Protocol {
public partial class ProtocolBody : WTdrObject 
{


	/// <summary>
	/// Requires obj to be non-null. The first step reads obj.stGSShopBuyBoxRes, so a null body
	/// throws NullReferenceException before the pool is touched.
	/// </summary>
	private static TdrError.ErrorType construct_stGSShopBuyBoxRes(ProtocolBody obj)
	{
	    // The initial TDR_NO_ERROR is never what gets returned, because construct below always
	    // runs and its value replaces it.
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSShopBuyBoxRes)
	    {
           // TPool.Get is keyed by CLASS_ID, and it casts the pooled object to the requested
           // type. The CLASS_ID and the type argument must name the same class, or that cast throws
           // InvalidCastException. Once assigned, the object stays attached to this body until
           // something else clears the field.
           obj.stGSShopBuyBoxRes = TPool.Get<GSShopBuyBoxRes>(GSShopBuyBoxRes.CLASS_ID);
	    }

	    // construct runs whether the object was just taken from the pool or was already attached.
	    // A second call on the same body constructs the existing object again rather than taking
	    // another.
	    result = obj.stGSShopBuyBoxRes.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Example: on a fresh body the field is null, so one GSGetShopBoxStatusReq comes from TPool,
	/// is stored, and its construct result is returned. Calling again reuses that stored object.
	/// </summary>
	private static TdrError.ErrorType construct_stGSGetShopBoxStatusReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSGetShopBoxStatusReq)
	    {
           obj.stGSGetShopBoxStatusReq = TPool.Get<GSGetShopBoxStatusReq>(GSGetShopBoxStatusReq.CLASS_ID);
	    }

	    // Any error code from construct goes back to the caller unchanged. The field keeps the
	    // object even when construct fails, since the assignment above already happened.
	    result = obj.stGSGetShopBoxStatusReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Same lazy pattern for stGSGetShopBoxStatusRes. Being private and static, it can only be
	/// reached from code inside ProtocolBody, which supplies the body to work on.
	/// </summary>
	private static TdrError.ErrorType construct_stGSGetShopBoxStatusRes(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSGetShopBoxStatusRes)
	    {
           obj.stGSGetShopBoxStatusRes = TPool.Get<GSGetShopBoxStatusRes>(GSGetShopBoxStatusRes.CLASS_ID);
	    }

	    result = obj.stGSGetShopBoxStatusRes.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Fills stSSGuildMemberReport from the pool only when it is empty, so an object already set by
	/// other ProtocolBody code is kept and constructed in place.
	/// </summary>
	private static TdrError.ErrorType construct_stSSGuildMemberReport(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stSSGuildMemberReport)
	    {
           obj.stSSGuildMemberReport = TPool.Get<SSGuildMemberReport>(SSGuildMemberReport.CLASS_ID);
	    }

	    result = obj.stSSGuildMemberReport.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// For stCSTeammatePositionNtf the return value is TDR_NO_ERROR exactly when the
	/// CSTeammatePositionNtf object's own construct reports it.
	/// </summary>
	private static TdrError.ErrorType construct_stCSTeammatePositionNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    // Checking for null first keeps one object per field. Taking from the pool unconditionally
	    // would replace the attached object on every call.
	    if (null == obj.stCSTeammatePositionNtf)
	    {
           obj.stCSTeammatePositionNtf = TPool.Get<CSTeammatePositionNtf>(CSTeammatePositionNtf.CLASS_ID);
	    }

	    result = obj.stCSTeammatePositionNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Prepares stCSGuildActiveConfNtf. The body passed in is the only place the object is stored,
	/// so the caller reads it back through that field.
	/// </summary>
	private static TdrError.ErrorType construct_stCSGuildActiveConfNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSGuildActiveConfNtf)
	    {
           obj.stCSGuildActiveConfNtf = TPool.Get<CSGuildActiveConfNtf>(CSGuildActiveConfNtf.CLASS_ID);
	    }

	    result = obj.stCSGuildActiveConfNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Gives stCSSessionNameNtf an object of type CSSessionNameNtf. The type argument and the
	/// CLASS_ID match, as the pool lookup requires.
	/// </summary>
	private static TdrError.ErrorType construct_stCSSessionNameNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSSessionNameNtf)
	    {
           obj.stCSSessionNameNtf = TPool.Get<CSSessionNameNtf>(CSSessionNameNtf.CLASS_ID);
	    }

	    result = obj.stCSSessionNameNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// stCSGuildRedPointNtf follows the same order: ensure the field is set, then construct, then
	/// report the error code.
	/// </summary>
	private static TdrError.ErrorType construct_stCSGuildRedPointNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSGuildRedPointNtf)
	    {
           obj.stCSGuildRedPointNtf = TPool.Get<CSGuildRedPointNtf>(CSGuildRedPointNtf.CLASS_ID);
	    }

	    result = obj.stCSGuildRedPointNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Lazily attaches a GSReqChangeNickName to stGSReqChangeNickName and constructs it. A failing
	/// construct leaves the attached object in place.
	/// </summary>
	private static TdrError.ErrorType construct_stGSReqChangeNickName(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSReqChangeNickName)
	    {
           obj.stGSReqChangeNickName = TPool.Get<GSReqChangeNickName>(GSReqChangeNickName.CLASS_ID);
	    }

	    result = obj.stGSReqChangeNickName.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Helper for stGSRspChangeNickName. Each field has its own helper, so constructing one field
	/// never touches another.
	/// </summary>
	private static TdrError.ErrorType construct_stGSRspChangeNickName(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSRspChangeNickName)
	    {
           obj.stGSRspChangeNickName = TPool.Get<GSRspChangeNickName>(GSRspChangeNickName.CLASS_ID);
	    }

	    result = obj.stGSRspChangeNickName.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// For stGSReqBoundTips, a non-null field skips TPool.Get entirely. The pool is consulted at
	/// most once per call, and only while the field is empty.
	/// </summary>
	private static TdrError.ErrorType construct_stGSReqBoundTips(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSReqBoundTips)
	    {
           obj.stGSReqBoundTips = TPool.Get<GSReqBoundTips>(GSReqBoundTips.CLASS_ID);
	    }

	    result = obj.stGSReqBoundTips.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Ensures stGSRspBoundTips holds a GSRspBoundTips before construct is called, because calling
	/// construct through a null field would throw NullReferenceException.
	/// </summary>
	private static TdrError.ErrorType construct_stGSRspBoundTips(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSRspBoundTips)
	    {
           obj.stGSRspBoundTips = TPool.Get<GSRspBoundTips>(GSRspBoundTips.CLASS_ID);
	    }

	    result = obj.stGSRspBoundTips.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Fills stGSGachaConfInfo lazily. The returned TdrError.ErrorType comes straight from that
	/// object's construct, with no extra checks added here.
	/// </summary>
	private static TdrError.ErrorType construct_stGSGachaConfInfo(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSGachaConfInfo)
	    {
           obj.stGSGachaConfInfo = TPool.Get<GSGachaConfInfo>(GSGachaConfInfo.CLASS_ID);
	    }

	    result = obj.stGSGachaConfInfo.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// stGSPushSettingReq is handled like the other fields: a pooled object when null, then
	/// construct on whatever the field holds.
	/// </summary>
	private static TdrError.ErrorType construct_stGSPushSettingReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSPushSettingReq)
	    {
           obj.stGSPushSettingReq = TPool.Get<GSPushSettingReq>(GSPushSettingReq.CLASS_ID);
	    }

	    result = obj.stGSPushSettingReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Example: if stGSPushSettingRes was already set and its construct reports an error, no pool
	/// call happens and that error is returned.
	/// </summary>
	private static TdrError.ErrorType construct_stGSPushSettingRes(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSPushSettingRes)
	    {
           obj.stGSPushSettingRes = TPool.Get<GSPushSettingRes>(GSPushSettingRes.CLASS_ID);
	    }

	    result = obj.stGSPushSettingRes.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Lazily supplies stGSPushSettingNtf. obj is passed explicitly because the helper is static
	/// and has no instance of its own.
	/// </summary>
	private static TdrError.ErrorType construct_stGSPushSettingNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSPushSettingNtf)
	    {
           obj.stGSPushSettingNtf = TPool.Get<GSPushSettingNtf>(GSPushSettingNtf.CLASS_ID);
	    }

	    result = obj.stGSPushSettingNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Prepares stGSGetGuildAwardReq. The CLASS_ID handed to TPool comes from the same
	/// GSGetGuildAwardReq type that is requested.
	/// </summary>
	private static TdrError.ErrorType construct_stGSGetGuildAwardReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSGetGuildAwardReq)
	    {
           obj.stGSGetGuildAwardReq = TPool.Get<GSGetGuildAwardReq>(GSGetGuildAwardReq.CLASS_ID);
	    }

	    result = obj.stGSGetGuildAwardReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Prepares stGSGetGuildAwardRes in the same two steps. A result other than TDR_NO_ERROR means
	/// construct on the attached object did not succeed.
	/// </summary>
	private static TdrError.ErrorType construct_stGSGetGuildAwardRes(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSGetGuildAwardRes)
	    {
           obj.stGSGetGuildAwardRes = TPool.Get<GSGetGuildAwardRes>(GSGetGuildAwardRes.CLASS_ID);
	    }

	    result = obj.stGSGetGuildAwardRes.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// stCSLevelConfNtf gets a CSLevelConfNtf from the pool only when it is null. An existing
	/// instance is constructed again in place.
	/// </summary>
	private static TdrError.ErrorType construct_stCSLevelConfNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSLevelConfNtf)
	    {
           obj.stCSLevelConfNtf = TPool.Get<CSLevelConfNtf>(CSLevelConfNtf.CLASS_ID);
	    }

	    result = obj.stCSLevelConfNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Example: on a body whose stCSLevelUpNtf is null, one CSLevelUpNtf is taken and stored. A
	/// TDR_NO_ERROR from its construct is then returned as TDR_NO_ERROR.
	/// </summary>
	private static TdrError.ErrorType construct_stCSLevelUpNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSLevelUpNtf)
	    {
           obj.stCSLevelUpNtf = TPool.Get<CSLevelUpNtf>(CSLevelUpNtf.CLASS_ID);
	    }

	    result = obj.stCSLevelUpNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Fills stGSGetGuildAwardProgressNtf with a GSGetGuildAwardProgressNtf. The same name is used
	/// in the field, the type argument and the CLASS_ID.
	/// </summary>
	private static TdrError.ErrorType construct_stGSGetGuildAwardProgressNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSGetGuildAwardProgressNtf)
	    {
           obj.stGSGetGuildAwardProgressNtf = TPool.Get<GSGetGuildAwardProgressNtf>(GSGetGuildAwardProgressNtf.CLASS_ID);
	    }

	    result = obj.stGSGetGuildAwardProgressNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Constructs stCSOvertimeTipsNtf after making sure it exists. The helper neither reads nor
	/// changes any other field of obj.
	/// </summary>
	private static TdrError.ErrorType construct_stCSOvertimeTipsNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSOvertimeTipsNtf)
	    {
           obj.stCSOvertimeTipsNtf = TPool.Get<CSOvertimeTipsNtf>(CSOvertimeTipsNtf.CLASS_ID);
	    }

	    result = obj.stCSOvertimeTipsNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Same lazy allocation for stCSGameItemsIconConfNtf. The error returned belongs to that
	/// object's construct.
	/// </summary>
	private static TdrError.ErrorType construct_stCSGameItemsIconConfNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSGameItemsIconConfNtf)
	    {
           obj.stCSGameItemsIconConfNtf = TPool.Get<CSGameItemsIconConfNtf>(CSGameItemsIconConfNtf.CLASS_ID);
	    }

	    result = obj.stCSGameItemsIconConfNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Prepares stCSTeamGotoPosReq. The field is assigned before construct, so the object is
	/// reachable from the body even if construct fails.
	/// </summary>
	private static TdrError.ErrorType construct_stCSTeamGotoPosReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSTeamGotoPosReq)
	    {
           obj.stCSTeamGotoPosReq = TPool.Get<CSTeamGotoPosReq>(CSTeamGotoPosReq.CLASS_ID);
	    }

	    result = obj.stCSTeamGotoPosReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// stCSTeamGotoPosRes is filled from the pool when empty and is constructed on every call.
	/// </summary>
	private static TdrError.ErrorType construct_stCSTeamGotoPosRes(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSTeamGotoPosRes)
	    {
           obj.stCSTeamGotoPosRes = TPool.Get<CSTeamGotoPosRes>(CSTeamGotoPosRes.CLASS_ID);
	    }

	    result = obj.stCSTeamGotoPosRes.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	private static TdrError.ErrorType construct_stGSFlushTeamNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSFlushTeamNtf)
	    {
           // The field here is filled with a GSFlushTeamRes, not a type named after the field. The
           // type argument and the CLASS_ID passed to TPool.Get both name GSFlushTeamRes and must change
           // together. A pooled object of one type cast to another throws InvalidCastException at
           // runtime, not at compile time.
           obj.stGSFlushTeamNtf = TPool.Get<GSFlushTeamRes>(GSFlushTeamRes.CLASS_ID);
	    }

	    // construct is called through stGSFlushTeamNtf, so it runs on the object stored there:
	    // either the one just taken from the pool or whatever was assigned earlier.
	    result = obj.stGSFlushTeamNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Fills stCSSkillDebugInfoNtf from the pool when it is first needed. Later calls reuse the
	/// stored CSSkillDebugInfoNtf.
	/// </summary>
	private static TdrError.ErrorType construct_stCSSkillDebugInfoNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSSkillDebugInfoNtf)
	    {
           obj.stCSSkillDebugInfoNtf = TPool.Get<CSSkillDebugInfoNtf>(CSSkillDebugInfoNtf.CLASS_ID);
	    }

	    result = obj.stCSSkillDebugInfoNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Ensures and constructs stCSSwitchChatChannelReq. A construct failure is reported through the
	/// return value, not by clearing the field.
	/// </summary>
	private static TdrError.ErrorType construct_stCSSwitchChatChannelReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSSwitchChatChannelReq)
	    {
           obj.stCSSwitchChatChannelReq = TPool.Get<CSSwitchChatChannelReq>(CSSwitchChatChannelReq.CLASS_ID);
	    }

	    result = obj.stCSSwitchChatChannelReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Prepares stCSSwitchChatChannelRsp with the same check-then-construct order.
	/// </summary>
	private static TdrError.ErrorType construct_stCSSwitchChatChannelRsp(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSSwitchChatChannelRsp)
	    {
           obj.stCSSwitchChatChannelRsp = TPool.Get<CSSwitchChatChannelRsp>(CSSwitchChatChannelRsp.CLASS_ID);
	    }

	    result = obj.stCSSwitchChatChannelRsp.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Ensures stCSChatChannelOverviewReq holds a CSChatChannelOverviewReq. TPool.Get is skipped
	/// when a value is already present.
	/// </summary>
	private static TdrError.ErrorType construct_stCSChatChannelOverviewReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSChatChannelOverviewReq)
	    {
           obj.stCSChatChannelOverviewReq = TPool.Get<CSChatChannelOverviewReq>(CSChatChannelOverviewReq.CLASS_ID);
	    }

	    result = obj.stCSChatChannelOverviewReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// For stCSChatChannelOverviewRsp: a pool lookup when null, then construct, and its
	/// TdrError.ErrorType is returned unchanged.
	/// </summary>
	private static TdrError.ErrorType construct_stCSChatChannelOverviewRsp(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSChatChannelOverviewRsp)
	    {
           obj.stCSChatChannelOverviewRsp = TPool.Get<CSChatChannelOverviewRsp>(CSChatChannelOverviewRsp.CLASS_ID);
	    }

	    result = obj.stCSChatChannelOverviewRsp.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Lazily attaches and constructs stCSConnChatChannelReq. Calling it twice on the same body
	/// takes from the pool only the first time, unless the field was cleared in between.
	/// </summary>
	private static TdrError.ErrorType construct_stCSConnChatChannelReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSConnChatChannelReq)
	    {
           obj.stCSConnChatChannelReq = TPool.Get<CSConnChatChannelReq>(CSConnChatChannelReq.CLASS_ID);
	    }

	    result = obj.stCSConnChatChannelReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Same steps for stCSConnChatChannelRsp, with CSConnChatChannelRsp as both the type argument
	/// and the CLASS_ID source.
	/// </summary>
	private static TdrError.ErrorType construct_stCSConnChatChannelRsp(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSConnChatChannelRsp)
	    {
           obj.stCSConnChatChannelRsp = TPool.Get<CSConnChatChannelRsp>(CSConnChatChannelRsp.CLASS_ID);
	    }

	    result = obj.stCSConnChatChannelRsp.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Fills stCSChatChannelConnAddrReq when it is empty and constructs it. The body keeps the
	/// stored object after this returns.
	/// </summary>
	private static TdrError.ErrorType construct_stCSChatChannelConnAddrReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSChatChannelConnAddrReq)
	    {
           obj.stCSChatChannelConnAddrReq = TPool.Get<CSChatChannelConnAddrReq>(CSChatChannelConnAddrReq.CLASS_ID);
	    }

	    result = obj.stCSChatChannelConnAddrReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// stCSChatChannelConnAddrRsp is prepared the same way. A non-null field from earlier use is
	/// constructed again rather than replaced.
	/// </summary>
	private static TdrError.ErrorType construct_stCSChatChannelConnAddrRsp(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSChatChannelConnAddrRsp)
	    {
           obj.stCSChatChannelConnAddrRsp = TPool.Get<CSChatChannelConnAddrRsp>(CSChatChannelConnAddrRsp.CLASS_ID);
	    }

	    result = obj.stCSChatChannelConnAddrRsp.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Prepares stCSActivityGameModeOpenConfNtf. Like each helper here, it works on one field and
	/// makes one construct call.
	/// </summary>
	private static TdrError.ErrorType construct_stCSActivityGameModeOpenConfNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSActivityGameModeOpenConfNtf)
	    {
           obj.stCSActivityGameModeOpenConfNtf = TPool.Get<CSActivityGameModeOpenConfNtf>(CSActivityGameModeOpenConfNtf.CLASS_ID);
	    }

	    result = obj.stCSActivityGameModeOpenConfNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Ensures stSSKeepChatChannelNtf and constructs it. The type argument and the CLASS_ID both
	/// name SSKeepChatChannelNtf.
	/// </summary>
	private static TdrError.ErrorType construct_stSSKeepChatChannelNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stSSKeepChatChannelNtf)
	    {
           obj.stSSKeepChatChannelNtf = TPool.Get<SSKeepChatChannelNtf>(SSKeepChatChannelNtf.CLASS_ID);
	    }

	    result = obj.stSSKeepChatChannelNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// stCSReconnChatChannelNtf is taken from TPool only while it is null, and is then constructed.
	/// </summary>
	private static TdrError.ErrorType construct_stCSReconnChatChannelNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSReconnChatChannelNtf)
	    {
           obj.stCSReconnChatChannelNtf = TPool.Get<CSReconnChatChannelNtf>(CSReconnChatChannelNtf.CLASS_ID);
	    }

	    result = obj.stCSReconnChatChannelNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Lazily fills and constructs stCSGradeRewardPreviewNtf. It returns TDR_NO_ERROR only when
	/// that object's construct does.
	/// </summary>
	private static TdrError.ErrorType construct_stCSGradeRewardPreviewNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSGradeRewardPreviewNtf)
	    {
           obj.stCSGradeRewardPreviewNtf = TPool.Get<CSGradeRewardPreviewNtf>(CSGradeRewardPreviewNtf.CLASS_ID);
	    }

	    result = obj.stCSGradeRewardPreviewNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Prepares stGSSendFlowerMailNtf in the shared order: check for null, take from the pool,
	/// construct, return the code.
	/// </summary>
	private static TdrError.ErrorType construct_stGSSendFlowerMailNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stGSSendFlowerMailNtf)
	    {
           obj.stGSSendFlowerMailNtf = TPool.Get<GSSendFlowerMailNtf>(GSSendFlowerMailNtf.CLASS_ID);
	    }

	    result = obj.stGSSendFlowerMailNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// stCSObserverCountNtf gets a pooled CSObserverCountNtf when it is empty. Otherwise the
	/// existing object is kept.
	/// </summary>
	private static TdrError.ErrorType construct_stCSObserverCountNtf(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSObserverCountNtf)
	    {
           obj.stCSObserverCountNtf = TPool.Get<CSObserverCountNtf>(CSObserverCountNtf.CLASS_ID);
	    }

	    result = obj.stCSObserverCountNtf.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Ensures stCSSetShowInPicWallReq and runs its construct. The field stays set even if the
	/// returned code is an error.
	/// </summary>
	private static TdrError.ErrorType construct_stCSSetShowInPicWallReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSSetShowInPicWallReq)
	    {
           obj.stCSSetShowInPicWallReq = TPool.Get<CSSetShowInPicWallReq>(CSSetShowInPicWallReq.CLASS_ID);
	    }

	    result = obj.stCSSetShowInPicWallReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// Same for stCSSetShowInPicWallRsp: at most one pool lookup, then construct.
	/// </summary>
	private static TdrError.ErrorType construct_stCSSetShowInPicWallRsp(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSSetShowInPicWallRsp)
	    {
           obj.stCSSetShowInPicWallRsp = TPool.Get<CSSetShowInPicWallRsp>(CSSetShowInPicWallRsp.CLASS_ID);
	    }

	    result = obj.stCSSetShowInPicWallRsp.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}

	/// <summary>
	/// For stCSGetPicWallReq: attach a pooled CSGetPicWallReq if the field is null, construct it,
	/// and return the construct result.
	/// </summary>
	private static TdrError.ErrorType construct_stCSGetPicWallReq(ProtocolBody obj)
	{
	    TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
	    if (null == obj.stCSGetPicWallReq)
	    {
           obj.stCSGetPicWallReq = TPool.Get<CSGetPicWallReq>(CSGetPicWallReq.CLASS_ID);
	    }

	    result = obj.stCSGetPicWallReq.construct();
	    if(TdrError.ErrorType.TDR_NO_ERROR != result)
	    	return result;
		return result;
	}
}
}
