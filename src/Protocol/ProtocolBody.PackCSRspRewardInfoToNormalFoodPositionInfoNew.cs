/*
 * Serializes one selected member of ProtocolBody's union-style payload into a TDR write buffer,
 * with one private static method per member, from stCSRspRewardInfo through
 * stNormalFoodPositionInfoNew. Every method takes the same two steps. It rejects a null member
 * with TDR_ERR_UNION_SELECTE_FIELD_IS_NULL; otherwise it hands the same destBuf and cutVer to that
 * member's own pack and returns the status that call gives back. The methods share no state
 * besides the body passed in as obj and the buffer passed by ref. None of them writes selector or
 * header bytes of its own, so the member's pack output is all each one adds.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
public partial class ProtocolBody : WTdrObject
{
	/// <summary>
	/// Packs obj.stCSRspRewardInfo. The body arrives as a parameter rather than as this, and the
	/// method reads only this one field.
	/// </summary>
	private static TdrError.ErrorType pack_stCSRspRewardInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		// ret starts as success, but it is replaced by the nested pack result before any return
		// that uses it, so this initial value never reaches the caller.
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		// The null test comes before any write, so a missing member leaves destBuf exactly as this
		// method received it.
		if(obj.stCSRspRewardInfo == null)
		{
			// This distinct code lets a caller tell an unset member from a failure inside the
			// member's own pack. For example, a null stCSRspRewardInfo yields this code and writes
			// no bytes.
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		// destBuf goes by ref so the nested pack works on the caller's own buffer variable. cutVer
		// is forwarded unchanged, so the member applies its own version rules to that value.
		ret = obj.stCSRspRewardInfo.pack(ref destBuf, cutVer);
		// This branch and the fall-through both return ret, so any nested error code reaches the
		// caller unchanged, and success comes back as TDR_NO_ERROR.
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stCSRewardModeInfo under the same contract: a null member gives the union-null code,
	/// and otherwise the member's pack status is returned as is.
	/// </summary>
	private static TdrError.ErrorType pack_stCSRewardModeInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stCSRewardModeInfo == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stCSRewardModeInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerSendReq. If that request object was never assigned, nothing is written and the
	/// null-member code comes back.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerSendReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerSendReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerSendReq.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerSendRsp. Only the top-level reference is checked here; any fields inside it
	/// are left for its own pack to handle.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerSendRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerSendRsp == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerSendRsp.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerRoleDataReq by delegating entirely to the member's pack after the null guard.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerRoleDataReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerRoleDataReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerRoleDataReq.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerRoleDataRsp. This method does no rollback of its own, so whatever the nested
	/// pack wrote before failing stays in destBuf.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerRoleDataRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerRoleDataRsp == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerRoleDataRsp.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerLogReq. The cutVer the caller supplies, say 0, is passed on as 0; this method
	/// never adjusts it.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerLogReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerLogReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerLogReq.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerLogRsp, returning the null-member code for an unset field and the nested
	/// status otherwise.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerLogRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerLogRsp == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerLogRsp.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerConfNtf. Like its siblings, it adds no length prefix or tag, so the bytes come
	/// solely from the member.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerConfNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerConfNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerConfNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerRoleDataNtf after confirming the field is set.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerRoleDataNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerRoleDataNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerRoleDataNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stCSReqVoipAuthInfo. The null guard keeps the call on the next line from being made on
	/// an unset member.
	/// </summary>
	private static TdrError.ErrorType pack_stCSReqVoipAuthInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stCSReqVoipAuthInfo == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stCSReqVoipAuthInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSRspVoipAuthInfo with the shared guard-then-delegate pattern.
	/// </summary>
	private static TdrError.ErrorType pack_stGSRspVoipAuthInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSRspVoipAuthInfo == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSRspVoipAuthInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSVoipAuthInfoNotify; an unset field yields TDR_ERR_UNION_SELECTE_FIELD_IS_NULL
	/// before destBuf is touched.
	/// </summary>
	private static TdrError.ErrorType pack_stGSVoipAuthInfoNotify(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSVoipAuthInfoNotify == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSVoipAuthInfoNotify.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSReqReportOfflineVoiceId by forwarding the same buffer and version to the member's
	/// pack.
	/// </summary>
	private static TdrError.ErrorType pack_stGSReqReportOfflineVoiceId(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSReqReportOfflineVoiceId == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSReqReportOfflineVoiceId.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSRspReportOfflineVoiceId, returning the member's own status unchanged.
	/// </summary>
	private static TdrError.ErrorType pack_stGSRspReportOfflineVoiceId(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSRspReportOfflineVoiceId == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSRspReportOfflineVoiceId.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stCSReqGetFlowerRank. Success here means only that this member's pack reported
	/// TDR_NO_ERROR.
	/// </summary>
	private static TdrError.ErrorType pack_stCSReqGetFlowerRank(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stCSReqGetFlowerRank == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stCSReqGetFlowerRank.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSRspGetFlowerRank after the null check that all these packers share.
	/// </summary>
	private static TdrError.ErrorType pack_stGSRspGetFlowerRank(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSRspGetFlowerRank == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSRspGetFlowerRank.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSFlowerRankInfoNotify, passing destBuf by ref so the caller sees the buffer state
	/// the nested pack leaves behind.
	/// </summary>
	private static TdrError.ErrorType pack_stGSFlowerRankInfoNotify(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSFlowerRankInfoNotify == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSFlowerRankInfoNotify.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSReqChangeSigniture; the field name is used exactly as declared on the body.
	/// </summary>
	private static TdrError.ErrorType pack_stGSReqChangeSigniture(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSReqChangeSigniture == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSReqChangeSigniture.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSRspChangeSigniture, delegating to its pack once the field is known to be set.
	/// </summary>
	private static TdrError.ErrorType pack_stGSRspChangeSigniture(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSRspChangeSigniture == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSRspChangeSigniture.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSReqListenOfflineVoice. A null field stops here with the union-null code.
	/// </summary>
	private static TdrError.ErrorType pack_stGSReqListenOfflineVoice(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSReqListenOfflineVoice == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSReqListenOfflineVoice.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSRspListenOfflineVoice, forwarding cutVer unchanged.
	/// </summary>
	private static TdrError.ErrorType pack_stGSRspListenOfflineVoice(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSRspListenOfflineVoice == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSRspListenOfflineVoice.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSAvatarFrameCfgNtf. Like the others, it reads only obj and never changes any field
	/// of the body.
	/// </summary>
	private static TdrError.ErrorType pack_stGSAvatarFrameCfgNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSAvatarFrameCfgNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSAvatarFrameCfgNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSReqChangeAvatarFrame after verifying that the member exists.
	/// </summary>
	private static TdrError.ErrorType pack_stGSReqChangeAvatarFrame(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSReqChangeAvatarFrame == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSReqChangeAvatarFrame.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSRspChangeAvatarFrame and returns the nested pack result directly.
	/// </summary>
	private static TdrError.ErrorType pack_stGSRspChangeAvatarFrame(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSRspChangeAvatarFrame == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSRspChangeAvatarFrame.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerFeedbackReq, yielding the null-member code when the request is unset.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerFeedbackReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerFeedbackReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerFeedbackReq.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerFeedbackRsp under the same null-check-then-delegate contract.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerFeedbackRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerFeedbackRsp == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerFeedbackRsp.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stFlowerFeedbackNtf. No bytes are added beyond what the member's pack emits.
	/// </summary>
	private static TdrError.ErrorType pack_stFlowerFeedbackNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stFlowerFeedbackNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stFlowerFeedbackNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stPriorityNtf after confirming the field is set.
	/// </summary>
	private static TdrError.ErrorType pack_stPriorityNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stPriorityNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stPriorityNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stGSOnlineInfoNtf, passing the shared write buffer on by ref.
	/// </summary>
	private static TdrError.ErrorType pack_stGSOnlineInfoNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stGSOnlineInfoNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stGSOnlineInfoNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stCSSetLanguageReq. An unset request returns the union-null code without writing
	/// anything.
	/// </summary>
	private static TdrError.ErrorType pack_stCSSetLanguageReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stCSSetLanguageReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stCSSetLanguageReq.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stCSSetLanguageRsp, returning whatever status its pack reports.
	/// </summary>
	private static TdrError.ErrorType pack_stCSSetLanguageRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stCSSetLanguageRsp == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stCSSetLanguageRsp.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stAttributeChangeNtf after the guard against a null member.
	/// </summary>
	private static TdrError.ErrorType pack_stAttributeChangeNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stAttributeChangeNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stAttributeChangeNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stAttrItemReplaceNtf, leaving any validation of its contents to the member's own pack.
	/// </summary>
	private static TdrError.ErrorType pack_stAttrItemReplaceNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stAttrItemReplaceNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stAttrItemReplaceNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stBattleSignalReq with the same version value the caller gave.
	/// </summary>
	private static TdrError.ErrorType pack_stBattleSignalReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stBattleSignalReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stBattleSignalReq.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stBattleSignalNtf; a null member short-circuits with the union-null code.
	/// </summary>
	private static TdrError.ErrorType pack_stBattleSignalNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stBattleSignalNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stBattleSignalNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stBattleUdpConnReq by delegating to the member's pack.
	/// </summary>
	private static TdrError.ErrorType pack_stBattleUdpConnReq(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stBattleUdpConnReq == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stBattleUdpConnReq.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stBattleUdpConnRsp and passes its status straight through.
	/// </summary>
	private static TdrError.ErrorType pack_stBattleUdpConnRsp(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stBattleUdpConnRsp == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stBattleUdpConnRsp.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stSnakeMoveStatusInfoElemNtf once the field is known to be non-null.
	/// </summary>
	private static TdrError.ErrorType pack_stSnakeMoveStatusInfoElemNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stSnakeMoveStatusInfoElemNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stSnakeMoveStatusInfoElemNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stSnakeBodyInfo, with the null check preceding any buffer access.
	/// </summary>
	private static TdrError.ErrorType pack_stSnakeBodyInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stSnakeBodyInfo == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stSnakeBodyInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stSnakeBattleRankInfoNtf under the shared guard-then-delegate pattern.
	/// </summary>
	private static TdrError.ErrorType pack_stSnakeBattleRankInfoNtf(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stSnakeBattleRankInfoNtf == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stSnakeBattleRankInfoNtf.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stNormalFoodPositionInfo. It is a separate field from stNormalFoodPositionInfoNew
	/// below, so each has its own null check and its own pack call.
	/// </summary>
	private static TdrError.ErrorType pack_stNormalFoodPositionInfo(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stNormalFoodPositionInfo == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stNormalFoodPositionInfo.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

	/// <summary>
	/// Packs stNormalFoodPositionInfoNew. Setting only stNormalFoodPositionInfo does not satisfy
	/// this method's null check.
	/// </summary>
	private static TdrError.ErrorType pack_stNormalFoodPositionInfoNew(ProtocolBody obj, ref TdrWriteBuf destBuf, uint cutVer) 	{		
		TdrError.ErrorType ret= TdrError.ErrorType.TDR_NO_ERROR;
		if(obj.stNormalFoodPositionInfoNew == null)
		{
			return TdrError.ErrorType.TDR_ERR_UNION_SELECTE_FIELD_IS_NULL;
		}
		ret = obj.stNormalFoodPositionInfoNew.pack(ref destBuf, cutVer);
		if (ret != TdrError.ErrorType.TDR_NO_ERROR)
		{
			return ret;
		}
		return ret; 
	}

}
}
