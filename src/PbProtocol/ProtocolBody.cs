/*
 * Declares ProtocolBody, a protobuf-net contract that can hold any of a long list of message
 * objects from the PbProtocol namespace, each in its own private field. Every field starts null,
 * so a new instance is empty and a field holds a message only after something assigns it. The
 * fields do not depend on each other, so one object can carry several messages at once, and
 * filling one field never clears another. Besides being a ProtoContract named "ProtocolBody", the
 * class is marked [Serializable] and implements IExtensible, the protobuf-net interface whose
 * extension data fits the extensionObject field at the end. Several fields share one message type,
 * so code that reads or fills a body has to go by the field, not by the type of the object in it.
 */
using System;
using ProtoBuf;

namespace PbProtocol
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ProtocolBody")]
	public partial class ProtocolBody : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every field from here down holds a reference type, as the null initializer proves, and
		/// stays null until assigned. A reader must test each field for null before using its
		/// members, because an empty field and a message that was never sent look the same from
		/// here.
		/// </summary>
		private PbProtocol.BattleTgwReport _BattleTgwReport = null;
		private PbProtocol.BattleIndexChoseNtf _BattleIndexChoseNtf = null;
		/// <summary>
		/// The five LockStep fields are five distinct types in five independent slots. A body can
		/// carry a frame, a client operation and configuration together, since nothing in this
		/// layout limits it to one of them.
		/// </summary>
		private PbProtocol.LockStepFrameData _LockStepFrameData = null;
		private PbProtocol.LockStepClientOpData _LockStepClientOpData = null;
		private PbProtocol.LockStepSnakeBaseInfo _LockStepSnakeBaseInfo = null;
		private PbProtocol.LockStepGameDataReport _LockStepGameDataReport = null;
		private PbProtocol.LockStepGameConfigure _LockStepGameConfigure = null;
		private PbProtocol.BattleEndByGMCommand _BattleEndByGMCommand = null;
		private PbProtocol.CSSetLanguageReq _CSSetLanguageReq = null;
		private PbProtocol.CSSetLanguageRsp _CSSetLanguageRsp = null;
		private PbProtocol.PriorityNtf _PriorityNtf = null;
		private PbProtocol.BattleQualityEndReport _BattleQualityEndReport = null;
		private PbProtocol.BattleEndFlagNtf _BattleEndFlagNtf = null;
		/// <summary>
		/// _NormalFoodPositionInfoNew and _NormalFoodPositionInfo, four lines below, are two
		/// different types in two different fields. Filling one leaves the other null, so code that
		/// accepts either message has to check both fields.
		/// </summary>
		private PbProtocol.NormalFoodPositionInfoNew _NormalFoodPositionInfoNew = null;
		private PbProtocol.SnakeMoveFrameNtf _SnakeMoveFrameNtf = null;
		private PbProtocol.SnakeInfoNtf _SnakeInfoNtf = null;
		private PbProtocol.FrameEndFlag _FrameEndFlag = null;
		private PbProtocol.NormalFoodPositionInfo _NormalFoodPositionInfo = null;
		private PbProtocol.SnakeBattleRankInfoNtf _SnakeBattleRankInfoNtf = null;
		private PbProtocol.SnakeMoveStatusInfoElemNtf _SnakeMoveStatusInfoElemNtf = null;
		private PbProtocol.BattleQualityReport _BattleQualityReport = null;
		private PbProtocol.SnakeMoveElemNtf _SnakeMoveElemNtf = null;
		private PbProtocol.SnakeHeadPosElemNtf _SnakeHeadPosElemNtf = null;
		private PbProtocol.GSPlayerLeavePve _GSPlayerLeavePve = null;
		private PbProtocol.BattleUdpConnReq _BattleUdpConnReq = null;
		private PbProtocol.BattleUdpConnRsp _BattleUdpConnRsp = null;
		/// <summary>
		/// The field and its type both use the spelling Acitve, unlike the ActiveSkinEquip pair on
		/// the next two lines. A search for this slot has to use that exact spelling.
		/// </summary>
		private PbProtocol.AcitveSkinNtf _AcitveSkinNtf = null;
		private PbProtocol.ActiveSkinEquipReq _ActiveSkinEquipReq = null;
		private PbProtocol.ActiveSkinEquipRsp _ActiveSkinEquipRsp = null;
		private PbProtocol.GSReqShopPurchase _GSReqShopPurchase = null;
		private PbProtocol.GSRspShopPurchase _GSRspShopPurchase = null;
		private PbProtocol.GSShopInfoNotify _GSShopInfoNotify = null;
		private PbProtocol.GSShopInfoNotifyRewrite _GSShopInfoNotifyRewrite = null;
		/// <summary>
		/// These three fields drop the CS prefix that their types CSAttributeChangeNtf,
		/// CSAttrItemReplaceNtf and CSAttrItemFirstGetNtf carry. A search by type name will not
		/// turn up the field names.
		/// </summary>
		private PbProtocol.CSAttributeChangeNtf _AttributeChangeNtf = null;
		private PbProtocol.CSAttrItemReplaceNtf _AttrItemReplaceNtf = null;
		private PbProtocol.CSAttrItemFirstGetNtf _AttrItemFirstGetNtf = null;
		private PbProtocol.ClientSwitchNtf _ClientSwitchNtf = null;
		private PbProtocol.BattleSignalNtf _BattleSignalNtf = null;
		private PbProtocol.BattleSignalReq _BattleSignalReq = null;
		private PbProtocol.KillReflectionArray _KillReflectionArray = null;
		private PbProtocol.ClearBattle _ClearBattle = null;
		/// <summary>
		/// From here on, many declarations come as a Req type followed by its Rsp or Res type, in
		/// two separate fields. A request and its reply can both be set on the same object, and
		/// nothing in the declarations ties one to the other.
		/// </summary>
		private PbProtocol.GSReqLogin _GSReqLogin = null;
		private PbProtocol.GSRspLogin _GSRspLogin = null;
		private PbProtocol.GSReqCheckName _GSReqCheckName = null;
		private PbProtocol.GSRspCheckName _GSRspCheckName = null;
		private PbProtocol.GSReqChangeName _GSReqChangeName = null;
		private PbProtocol.GSRspChangeName _GSRspChangeName = null;
		/// <summary>
		/// The field names say GetRoleData, but the types are GSReqRoleData and GSRspRoleData. Any
		/// code that maps a type name to a field name cannot expect the two to line up here.
		/// </summary>
		private PbProtocol.GSReqRoleData _GSReqGetRoleData = null;
		private PbProtocol.GSRspRoleData _GSRspGetRoleData = null;
		private PbProtocol.GSNotifyAccountInfo _GSNotifyAccountInfo = null;
		private PbProtocol.GSOnlineInfoNtf _GSOnlineInfoNtf = null;
		private PbProtocol.GSKickOffNtf _GSKickOffNtf = null;
		private PbProtocol.GSInBattleInfoNotify _GSInBattleInfoNotify = null;
		private PbProtocol.GSGetBattleInfo _GSGetBattleInfo = null;
		private PbProtocol.GSRspGetBattleInfo _GSRspGetBattleInfo = null;
		private PbProtocol.GSNotifyBattleInfo _GSNotifyBattleInfo = null;
		/// <summary>
		/// _SSHeartBeat is one type on its own. The CSHeartBeatReq and CSHeartBeatRes slots further
		/// down are other types in other fields, so setting one of these never fills or clears the
		/// others.
		/// </summary>
		private PbProtocol.SSHeartBeat _SSHeartBeat = null;
		private PbProtocol.OnlineStateReport _OnlineStateReport = null;
		private PbProtocol.GSReqKickPlayer _GSReqKickPlayer = null;
		private PbProtocol.GSRspKickPlayer _GSRspKickPlayer = null;
		private PbProtocol.GSGetRankReq _GSGetRankReq = null;
		private PbProtocol.GSGetRankRes _GSGetRankRes = null;
		private PbProtocol.GSGetRankNtf _GSGetRankNtf = null;
		/// <summary>
		/// From _GSReqImageSignature to _GSResReportUncheckImageResult, the image fields are mostly
		/// Req/Res pairs, with notify types mixed in. The names GSResGetUnckeckImageInfo and
		/// GSUnckeckImageInfoNotiry are spelled that way in both field and type, so lookups must
		/// match them exactly.
		/// </summary>
		private PbProtocol.GSReqImageSignature _GSReqImageSignature = null;
		private PbProtocol.GSResImageSignature _GSResImageSignature = null;
		private PbProtocol.GSImageSignatureNotify _GSImageSignatureNotify = null;
		private PbProtocol.GSReqAddImage _GSReqAddImage = null;
		private PbProtocol.GSResAddImage _GSResAddImage = null;
		private PbProtocol.GSReqRemoveImage _GSReqRemoveImage = null;
		private PbProtocol.GSResRemoveImage _GSResRemoveImage = null;
		private PbProtocol.GSReqWatchImage _GSReqWatchImage = null;
		private PbProtocol.GSResWatchImage _GSResWatchImage = null;
		private PbProtocol.GSReqThumbsupImage _GSReqThumbsupImage = null;
		private PbProtocol.GSResThumbsupImage _GSResThumbsupImage = null;
		private PbProtocol.GSReqReportInvalidImage _GSReqReportInvalidImage = null;
		private PbProtocol.GSResReportInvalidImage _GSResReportInvalidImage = null;
		private PbProtocol.GSImageInfoNotify _GSImageInfoNotify = null;
		private PbProtocol.GSReqGetImageInfo _GSReqGetImageInfo = null;
		private PbProtocol.GSResGetImageInfo _GSResGetImageInfo = null;
		private PbProtocol.GSReqGetUncheckImageInfo _GSReqGetUncheckImageInfo = null;
		private PbProtocol.GSResGetUnckeckImageInfo _GSResGetUnckeckImageInfo = null;
		private PbProtocol.GSUnckeckImageInfoNotiry _GSUnckeckImageInfoNotiry = null;
		private PbProtocol.GSReqReportUncheckImageResult _GSReqReportUncheckImageResult = null;
		private PbProtocol.GSResReportUncheckImageResult _GSResReportUncheckImageResult = null;
		private PbProtocol.GSNotifyClientConfInfo _GSNotifyClientConfInfo = null;
		private PbProtocol.GSNotifyAppleViewJumpInfo _GSNotifyAppleViewJumpInfo = null;
		private PbProtocol.GSNotifyRankConfInfo _GSNotifyRankConfInfo = null;
		/// <summary>
		/// This Req/Res pair is separate from _SSHeartBeat above. Each of the three fields is
		/// filled on its own.
		/// </summary>
		private PbProtocol.CSHeartBeatReq _CSHeartBeatReq = null;
		private PbProtocol.CSHeartBeatRes _CSHeartBeatRes = null;
		private PbProtocol.GSReqBindingCheck _GSReqBindingCheck = null;
		private PbProtocol.GSRspBindingCheck _GSRspBindingCheck = null;
		private PbProtocol.GSPVEInfoNotify _GSPVEInfoNotify = null;
		/// <summary>
		/// _GSSkinCfgNotify and _GSSkinSliceCfgNotify hold GSSkinCfgInfoNtf and
		/// GSSkinSliceCfgInfoNtf, so here the field names differ from the type names. The other
		/// three Cfg fields in this run use their type names unchanged.
		/// </summary>
		private PbProtocol.GSSkinCfgInfoNtf _GSSkinCfgNotify = null;
		private PbProtocol.GSSkinSliceCfgInfoNtf _GSSkinSliceCfgNotify = null;
		private PbProtocol.GSAdornCfgInfoNtf _GSAdornCfgInfoNtf = null;
		private PbProtocol.GSSliceCfgInfoNtf _GSSliceCfgInfoNtf = null;
		private PbProtocol.GSAvatarFrameCfgNtf _GSAvatarFrameCfgNtf = null;
		private PbProtocol.GSReqChangeSkin _GSReqChangeSkin = null;
		private PbProtocol.GSRspChangeSkin _GSRspChangeSkin = null;
		private PbProtocol.GSReqPurchaseSkin _GSReqPurchaseSkin = null;
		private PbProtocol.GSRspPurchaseSkin _GSRspPurchaseSkin = null;
		private PbProtocol.GSReqComposeSkin _GSReqComposeSkin = null;
		private PbProtocol.GSRspComposeSkin _GSRspComposeSkin = null;
		private PbProtocol.GSReqLevelUpSkin _GSReqLevelUpSkin = null;
		private PbProtocol.GSRspLevelUpSkin _GSRspLevelUpSkin = null;
		private PbProtocol.GSReqChangeAdorn _GSReqChangeAdorn = null;
		private PbProtocol.GSRspChangeAdorn _GSRspChangeAdorn = null;
		private PbProtocol.GSReqChangeNickName _GSReqChangeNickName = null;
		private PbProtocol.GSRspChangeNickName _GSRspChangeNickName = null;
		private PbProtocol.GSReqBoundTips _GSReqBoundTips = null;
		private PbProtocol.GSRspBoundTips _GSRspBoundTips = null;
		private PbProtocol.GSGachaConfInfo _GSGachaConfInfo = null;
		private PbProtocol.GSReqClearShopRedPoint _GSReqClearShopRedPoint = null;
		private PbProtocol.GSRspClearShopRedPoint _GSRspClearShopRedPoint = null;
		private PbProtocol.GSReqChangeAvatarFrame _GSReqChangeAvatarFrame = null;
		private PbProtocol.GSRspChangeAvatarFrame _GSRspChangeAvatarFrame = null;
		private PbProtocol.GSReqOpenQQMember _GSReqOpenQQMember = null;
		private PbProtocol.GSRspOpenQQMember _GSRspOpenQQMember = null;
		/// <summary>
		/// The CS and SS reward-mode slots are different types even where the rest of the name
		/// matches. Examples are CSReqReportRewardModeInfo against SSReqReportRewardModeInfo, and
		/// CSRewardModeMatchInfo against SSRewardModeMatchInfo. Each of these needs its own field,
		/// and the two can be set independently.
		/// </summary>
		private PbProtocol.CSReqRewardMode _CSReqRewardMode = null;
		private PbProtocol.CSRspRewardMode _CSRspRewardMode = null;
		private PbProtocol.CSRewardModeMatchInfo _CSRewardModeMatchInfo = null;
		private PbProtocol.CSReqReportRewardModeInfo _CSReqReportRewardModeInfo = null;
		private PbProtocol.CSRewardModeBattleInfoNtf _CSRewardModeBattleInfoNtf = null;
		private PbProtocol.SSRewardModeMatchInfo _SSRewardModeMatchInfo = null;
		private PbProtocol.SSZoneGetFlowerRank _SSZoneGetFlowerRank = null;
		private PbProtocol.SSZoneGetFlowerRankRsp _SSZoneGetFlowerRankRsp = null;
		private PbProtocol.SSZoneUpdateFlowerRank _SSZoneUpdateFlowerRank = null;
		private PbProtocol.SSReqReportRewardModeInfo _SSReqReportRewardModeInfo = null;
		private PbProtocol.CSRewardModeResultStatusReport _CSRewardModeResultStatusReport = null;
		private PbProtocol.SSRewardModeRankInfo _SSRewardModeRankInfo = null;
		private PbProtocol.CSReqRewardInfo _CSReqRewardInfo = null;
		private PbProtocol.CSRspRewardInfo _CSRspRewardInfo = null;
		private PbProtocol.CSRewardModeInfo _CSRewardModeInfo = null;
		private PbProtocol.SSRewardResultStatusReport _SSRewardResultStatusReport = null;
		/// <summary>
		/// The request here carries the CS prefix, while its reply type on the next line carries
		/// GS. The prefix is part of both field and type names, so each has to be written as it
		/// stands.
		/// </summary>
		private PbProtocol.CSReqVoipAuthInfo _CSReqVoipAuthInfo = null;
		private PbProtocol.GSRspVoipAuthInfo _GSRspVoipAuthInfo = null;
		private PbProtocol.GSVoipAuthInfoNotify _GSVoipAuthInfoNotify = null;
		private PbProtocol.GSReqReportOfflineVoiceId _GSReqReportOfflineVoiceId = null;
		private PbProtocol.GSRspReportOfflineVoiceId _GSRspReportOfflineVoiceId = null;
		private PbProtocol.GSReqListenOfflineVoice _GSReqListenOfflineVoice = null;
		private PbProtocol.GSRspListenOfflineVoice _GSRspListenOfflineVoice = null;
		/// <summary>
		/// Signiture is the spelling in both the field names and the type names of this pair.
		/// </summary>
		private PbProtocol.GSReqChangeSigniture _GSReqChangeSigniture = null;
		private PbProtocol.GSRspChangeSigniture _GSRspChangeSigniture = null;
		/// <summary>
		/// As with the Voip pair, the request field is CS-prefixed and the response field
		/// _GSRspGetFlowerRank is GS-prefixed. _SSZoneGetFlowerRank and its Rsp further up are
		/// separate types in separate fields.
		/// </summary>
		private PbProtocol.CSReqGetFlowerRank _CSReqGetFlowerRank = null;
		private PbProtocol.GSRspGetFlowerRank _GSRspGetFlowerRank = null;
		private PbProtocol.GSFlowerRankInfoNotify _GSFlowerRankInfoNotify = null;
		private PbProtocol.SkillEffectConf _SkillEffectConf = null;
		private PbProtocol.GSGMCmdReq _GSGMCmdReq = null;
		private PbProtocol.GSGMCmdRes _GSGMCmdRes = null;
		/// <summary>
		/// The vision-shared slots are a Req/Res pair followed by two notify types, one for stop
		/// and one for start. All four are independent fields.
		/// </summary>
		private PbProtocol.CSStopVisionSharedReq _CSStopVisionSharedReq = null;
		private PbProtocol.CSStopVisionSharedRes _CSStopVisionSharedRes = null;
		private PbProtocol.CSStopVisionSharedNtf _CSStopVisionSharedNtf = null;
		private PbProtocol.CSStartVisionSharedNtf _CSStartVisionSharedNtf = null;
		/// <summary>
		/// The two mail notify fields come before the _GSReceiveMail and _GSGetMailList pairs.
		/// _SSNewMailNtf, further down, is yet another type, so a body may carry any mix of these.
		/// </summary>
		private PbProtocol.GSMailCountNtf _GSMailCountNtf = null;
		private PbProtocol.GSMailNtf _GSMailNtf = null;
		private PbProtocol.GSReceiveMailReq _GSReceiveMailReq = null;
		private PbProtocol.GSReceiveMailRes _GSReceiveMailRes = null;
		private PbProtocol.GSGetMailListReq _GSGetMailListReq = null;
		private PbProtocol.GSGetMailListRes _GSGetMailListRes = null;
		private PbProtocol.GSAddupSignNtf _GSAddupSignNtf = null;
		private PbProtocol.GSAddupSignAwardReq _GSAddupSignAwardReq = null;
		private PbProtocol.GSAddupSignAwardRes _GSAddupSignAwardRes = null;
		private PbProtocol.GSGetAddupSignInfoReq _GSGetAddupSignInfoReq = null;
		private PbProtocol.GSGetAddupSignInfoRes _GSGetAddupSignInfoRes = null;
		private PbProtocol.GSShareActivityInfoReq _GSShareActivityInfoReq = null;
		private PbProtocol.GSShareActivityInfoRes _GSShareActivityInfoRes = null;
		private PbProtocol.GSShareActivityInfoNtf _GSShareActivityInfoNtf = null;
		private PbProtocol.GSShareAwardReq _GSShareAwardReq = null;
		private PbProtocol.GSShareAwardRes _GSShareAwardRes = null;
		private PbProtocol.GSChooseNextDayLoginAwardReq _GSChooseNextDayLoginAwardReq = null;
		private PbProtocol.GSChooseNextDayLoginAwardRes _GSChooseNextDayLoginAwardRes = null;
		private PbProtocol.GSNextDayLoginInfoNtf _GSNextDayLoginInfoNtf = null;
		private PbProtocol.GSPlayerEnterPve _GSPlayerEnterPve = null;
		private PbProtocol.GSSetForceGuideInfoReq _GSSetForceGuideInfoReq = null;
		private PbProtocol.GSSetForceGuideInfoRes _GSSetForceGuideInfoRes = null;
		private PbProtocol.CSOptimizeGuideNtf _CSOptimizeGuideNtf = null;
		private PbProtocol.CSObserveQueryReq _CSObserveQueryReq = null;
		private PbProtocol.CSObserveQueryRsp _CSObserveQueryRsp = null;
		private PbProtocol.CSStartObserveReq _CSStartObserveReq = null;
		private PbProtocol.CSStartObserveRsp _CSStartObserveRsp = null;
		/// <summary>
		/// _CSStartObserveRsp, _SSStartObserveRsp and _CSStartObserveNtf are three fields of the
		/// same type, CSStartObserveRsp. An object in any of them looks alike, so only the field it
		/// sits in tells the three slots apart. Because the type is a reference type, assigning one
		/// of these fields from another makes both point at the same object, and a change through
		/// one shows through the other.
		/// </summary>
		private PbProtocol.CSStartObserveRsp _SSStartObserveRsp = null;
		private PbProtocol.CSStartObserveRsp _CSStartObserveNtf = null;
		private PbProtocol.CSStopObserveReq _CSStopObserveReq = null;
		private PbProtocol.CSStopObserveRsp _CSStopObserveRsp = null;
		private PbProtocol.CSTermObserveNtf _CSTermObserveNtf = null;
		private PbProtocol.CSObserverCountNtf _CSObserverCountNtf = null;
		/// <summary>
		/// The run from _SnakeBaseInfo to _CSZombieCandidateRsp mixes info, request, response and
		/// notify types. Each one is an independent slot that stays null unless assigned.
		/// </summary>
		private PbProtocol.SnakeBaseInfo _SnakeBaseInfo = null;
		private PbProtocol.SnakeBodyInfo _SnakeBodyInfo = null;
		private PbProtocol.FoodBaseInfo _FoodBaseInfo = null;
		private PbProtocol.FoodPositionInfo _FoodPositionInfo = null;
		private PbProtocol.BtlPlayerInfo _BtlPlayerInfo = null;
		private PbProtocol.SnakeMoveReq _SnakeMoveReq = null;
		private PbProtocol.SnakeAccelerateReq _SnakeAccelerateReq = null;
		private PbProtocol.SnakeSkillReq _SnakeSkillReq = null;
		private PbProtocol.SnakeSkillRsp _SnakeSkillRsp = null;
		private PbProtocol.FoodDel _FoodDel = null;
		private PbProtocol.SnakeDel _SnakeDel = null;
		private PbProtocol.SnakePosNtf _SnakePosNtf = null;
		private PbProtocol.CSAddBuffNtf _CSAddBuffNtf = null;
		private PbProtocol.CSRemoveBuffNtf _CSRemoveBuffNtf = null;
		private PbProtocol.CSBattleProcessNtf _CSBattleProcessNtf = null;
		private PbProtocol.CSBattleCountingDownNtf _CSBattleCountingDownNtf = null;
		private PbProtocol.CSSnakeRoleChangeNtf _CSSnakeRoleChangeNtf = null;
		private PbProtocol.CSZombieModeOverviewNtf _CSZombieModeOverviewNtf = null;
		private PbProtocol.CSSnakeSkillSetNtf _CSSnakeSkillSetNtf = null;
		private PbProtocol.CSSnakeEmitSkillNtf _CSSnakeEmitSkillNtf = null;
		private PbProtocol.CSSnakeSkillStateNtf _CSSnakeSkillStateNtf = null;
		private PbProtocol.CSBatLostNtf _CSBatLostNtf = null;
		private PbProtocol.CSAddScoreTipsNtf _CSAddScoreTipsNtf = null;
		private PbProtocol.CSZombieCandidateOpenNtf _CSZombieCandidateOpenNtf = null;
		/// <summary>
		/// The CSZombieCandidate request and response are not adjacent, because
		/// _CSZombieCandidateNumNtf sits between them. Declaration order does not pair them; only
		/// their names link them.
		/// </summary>
		private PbProtocol.CSZombieCandidateReq _CSZombieCandidateReq = null;
		private PbProtocol.CSZombieCandidateNumNtf _CSZombieCandidateNumNtf = null;
		private PbProtocol.CSZombieCandidateRsp _CSZombieCandidateRsp = null;
		private PbProtocol.BattleRoomReq _BattleRoomReq = null;
		private PbProtocol.BattleRoomRsp _BattleRoomRsp = null;
		private PbProtocol.BattleStartReq _BattleStartReq = null;
		private PbProtocol.BattleStartRsp _BattleStartRsp = null;
		private PbProtocol.BattleEndNtf _BattleEndNtf = null;
		private PbProtocol.BattleTermNtf _BattleTermNtf = null;
		private PbProtocol.SSBoxUpdateNotify _SSBoxUpdateNotify = null;
		/// <summary>
		/// _SSPayInBattle and _SSBattleGMCmd add an SS prefix that their types PayInBattle and
		/// BattleGMCmd do not have. A search by type name will not turn up these field names.
		/// </summary>
		private PbProtocol.PayInBattle _SSPayInBattle = null;
		private PbProtocol.BattleGMCmd _SSBattleGMCmd = null;
		/// <summary>
		/// These two fields reuse the types BattleRoomReq and BattleRoomRsp, which _BattleRoomReq
		/// and _BattleRoomRsp already hold above. That gives two slots per type. As with the
		/// observe fields, only the field holding the object tells an SS room message from the
		/// other one.
		/// </summary>
		private PbProtocol.BattleRoomReq _SSBattleRoomReq = null;
		private PbProtocol.BattleRoomRsp _SSBattleRoomRsp = null;
		private PbProtocol.BattleCalcNtf _BattleCalcNtf = null;
		private PbProtocol.SSNewMailNtf _SSNewMailNtf = null;
		private PbProtocol.CSSnakeSyncReq _CSSnakeSyncReq = null;
		private PbProtocol.GSGetActivityRewardRes _GSGetActivityRewardRes = null;
		private PbProtocol.GSActivitySortNtf _GSActivitySortNtf = null;
		private PbProtocol.GSAllActivitySortNtf _GSAllActivitySortNtf = null;
		private PbProtocol.GSActivityCanRewardNtf _GSActivityCanRewardNtf = null;
		private PbProtocol.GSShopAdNtf _GSShopAdNtf = null;
		private PbProtocol.GSReqComposeAdorn _GSReqComposeAdorn = null;
		private PbProtocol.GSRspComposeAdorn _GSRspComposeAdorn = null;
		private PbProtocol.SSPlayerReLoginToMatchsvrNtf _SSPlayerReLoginToMatchsvrNtf = null;
		private PbProtocol.SSSetTimeOffSetReq _SSSetTimeOffSetReq = null;
		/// <summary>
		/// From _SSIsFollowReq to _SSGetFollowFansNumRes, every declaration is a Req on one line
		/// and its Res on the next. The GS follow and fans pairs after _MonitorStat use the same
		/// adjacent layout.
		/// </summary>
		private PbProtocol.SSIsFollowReq _SSIsFollowReq = null;
		private PbProtocol.SSIsFollowRes _SSIsFollowRes = null;
		private PbProtocol.SSIsFansReq _SSIsFansReq = null;
		private PbProtocol.SSIsFansRes _SSIsFansRes = null;
		private PbProtocol.SSIsFeedReq _SSIsFeedReq = null;
		private PbProtocol.SSIsFeedRes _SSIsFeedRes = null;
		private PbProtocol.SSSetFollowReq _SSSetFollowReq = null;
		private PbProtocol.SSSetFollowRes _SSSetFollowRes = null;
		private PbProtocol.SSGetFollowFansNumReq _SSGetFollowFansNumReq = null;
		private PbProtocol.SSGetFollowFansNumRes _SSGetFollowFansNumRes = null;
		private PbProtocol.MonitorStat _MonitorStat = null;
		private PbProtocol.GSGetFollowByOnlineReq _GSGetFollowByOnlineReq = null;
		private PbProtocol.GSGetFollowByOnlineRes _GSGetFollowByOnlineRes = null;
		private PbProtocol.GSGetFansByFansReq _GSGetFansByFansReq = null;
		private PbProtocol.GSGetFansByFansRes _GSGetFansByFansRes = null;
		private PbProtocol.GSGetIosReviewReq _GSGetIosReviewReq = null;
		private PbProtocol.GSGetIosReviewRes _GSGetIosReviewRes = null;
		private PbProtocol.GSSendIosReviewReq _GSSendIosReviewReq = null;
		private PbProtocol.GSSendIosReviewRes _GSSendIosReviewRes = null;
		private PbProtocol.GSBtlControlInfoReq _GSBtlControlInfoReq = null;
		private PbProtocol.GSBtlControlInfoRes _GSBtlControlInfoRes = null;
		/// <summary>
		/// From _GSCreateChatRoomReq to _GSSetLocationRes, every declaration belongs to a Req/Res
		/// pair except _GSChatNotify, which is a lone notify type set between them.
		/// </summary>
		private PbProtocol.GSCreateChatRoomReq _GSCreateChatRoomReq = null;
		private PbProtocol.GSCreateChatRoomRes _GSCreateChatRoomRes = null;
		private PbProtocol.GSSendChatMsgReq _GSSendChatMsgReq = null;
		private PbProtocol.GSSendChatMsgRes _GSSendChatMsgRes = null;
		private PbProtocol.GSChatReadReq _GSChatReadReq = null;
		private PbProtocol.GSChatReadRes _GSChatReadRes = null;
		private PbProtocol.GSChatNotify _GSChatNotify = null;
		private PbProtocol.GSChatOnlineReq _GSChatOnlineReq = null;
		private PbProtocol.GSChatOnlineRes _GSChatOnlineRes = null;
		private PbProtocol.GSGetChatInfoReq _GSGetChatInfoReq = null;
		private PbProtocol.GSGetChatInfoRes _GSGetChatInfoRes = null;
		private PbProtocol.GSChatOpReq _GSChatOpReq = null;
		private PbProtocol.GSChatOpRes _GSChatOpRes = null;
		private PbProtocol.GSSetChatOptionReq _GSSetChatOptionReq = null;
		private PbProtocol.GSSetChatOptionRes _GSSetChatOptionRes = null;
		private PbProtocol.GSSetChatNameReq _GSSetChatNameReq = null;
		private PbProtocol.GSSetChatNameRes _GSSetChatNameRes = null;
		private PbProtocol.GSSetLocationReq _GSSetLocationReq = null;
		private PbProtocol.GSSetLocationRes _GSSetLocationRes = null;
		private PbProtocol.SSGetFollowStReq _SSGetFollowStReq = null;
		private PbProtocol.SSGetFollowStRes _SSGetFollowStRes = null;
		private PbProtocol.SSDeleteOrAddItem _SSDeleteOrAddItem = null;
		/// <summary>
		/// The six declarations from _CSGradeConfNtf to _CSLevelUpNtf are all notify types, with no
		/// request or response slots among them.
		/// </summary>
		private PbProtocol.CSGradeConfNtf _CSGradeConfNtf = null;
		private PbProtocol.CSGradeRewardPreviewNtf _CSGradeRewardPreviewNtf = null;
		private PbProtocol.CSSessionCalcuPreviewNtf _CSSessionCalcuPreviewNtf = null;
		private PbProtocol.CSSessionCalcuNtf _CSSessionCalcuNtf = null;
		private PbProtocol.CSLevelConfNtf _CSLevelConfNtf = null;
		private PbProtocol.CSLevelUpNtf _CSLevelUpNtf = null;
		/// <summary>
		/// The GSTss slots are a Req, a Res and a Ntf, each its own type in its own field. The
		/// push-setting trio near the end has the same shape.
		/// </summary>
		private PbProtocol.GSTssReq _GSTssReq = null;
		private PbProtocol.GSTssRes _GSTssRes = null;
		private PbProtocol.GSTssNtf _GSTssNtf = null;
		private PbProtocol.SSBattleNtf _SSBattleNtf = null;
        private PbProtocol.SSBattleLoadNtf _SSBattleLoadNtf = null;
		private PbProtocol.GSFollowListNtf _GSFollowListNtf = null;
		private PbProtocol.GSDebuMsgNtf _GSDebuMsgNtf = null;
		private PbProtocol.GSPlatformFriendsReq _GSPlatformFriendsReq = null;
		private PbProtocol.GSPlatformFriendsRes _GSPlatformFriendsRes = null;
		/// <summary>
		/// _GSFollowListReq is four lines below _GSFollowListNtf, with _GSDebuMsgNtf and the
		/// platform friends pair between them. The names are all that connect them.
		/// </summary>
		private PbProtocol.GSFollowListReq _GSFollowListReq = null;
		private PbProtocol.GSEnterBattleOKNtf _GSEnterBattleOKNtf = null;
		private PbProtocol.GSHiScoreReq _GSHiScoreReq = null;
		private PbProtocol.GSHiScoreRes _GSHiScoreRes = null;
		private PbProtocol.GSGetNewbieReq _GSGetNewbieReq = null;
		private PbProtocol.GSGetNewbieRes _GSGetNewbieRes = null;
		private PbProtocol.GSShopBuyBoxReq _GSShopBuyBoxReq = null;
		private PbProtocol.GSShopBuyBoxRes _GSShopBuyBoxRes = null;
		private PbProtocol.GSGetShopBoxStatusReq _GSGetShopBoxStatusReq = null;
		private PbProtocol.GSGetShopBoxStatusRes _GSGetShopBoxStatusRes = null;
		private PbProtocol.CSRecommendAwardsInfo _CSRecommendAwardsInfo = null;
		private PbProtocol.CSRecommendAwardsInfoReq _CSRecommendAwardsInfoReq = null;
		private PbProtocol.CSActiveRecommendCodeReq _CSActiveRecommendCodeReq = null;
		private PbProtocol.CSActiveRecommendCodeRsp _CSActiveRecommendCodeRsp = null;
		/// <summary>
		/// The four level-award declarations have no prefix in either the field or the type name,
		/// unlike the slots around them.
		/// </summary>
		private PbProtocol.GetLevelAwardsReq _GetLevelAwardsReq = null;
		private PbProtocol.GetLevelAwardsRsp _GetLevelAwardsRsp = null;
		private PbProtocol.QueryAllLevelAwardsReq _QueryAllLevelAwardsReq = null;
		private PbProtocol.QueryAllLevelAwardsRsp _QueryAllLevelAwardsRsp = null;
		/// <summary>
		/// The CSGuild run is mostly Req/Res pairs declared request first. Between them sit
		/// _CSGuildNtf, _SSGuildLogin, _SSGuildMemberReport and two CSGuild notify types. Every
		/// pair is two independent fields.
		/// </summary>
		private PbProtocol.CSGuildCreateReq _CSGuildCreateReq = null;
		private PbProtocol.CSGuildCreateRes _CSGuildCreateRes = null;
		private PbProtocol.CSGuildIconModifyReq _CSGuildIconModifyReq = null;
		private PbProtocol.CSGuildIconModifyRes _CSGuildIconModifyRes = null;
		private PbProtocol.CSGuildRecommendReq _CSGuildRecommendReq = null;
		private PbProtocol.CSGuildRecommendRes _CSGuildRecommendRes = null;
		private PbProtocol.CSGuildSearchReq _CSGuildSearchReq = null;
		private PbProtocol.CSGuildSearchRes _CSGuildSearchRes = null;
		private PbProtocol.CSGuildGetDetailReq _CSGuildGetDetailReq = null;
		private PbProtocol.CSGuildGetDetailRes _CSGuildGetDetailRes = null;
		private PbProtocol.CSGuildApplyJoinReq _CSGuildApplyJoinReq = null;
		private PbProtocol.CSGuildApplyJoinRes _CSGuildApplyJoinRes = null;
		private PbProtocol.CSGuildFollowReq _CSGuildFollowReq = null;
		private PbProtocol.CSGuildFollowRes _CSGuildFollowRes = null;
		private PbProtocol.CSGuildMemberReq _CSGuildMemberReq = null;
		private PbProtocol.CSGuildMemberRes _CSGuildMemberRes = null;
		private PbProtocol.CSGuildQuickJoinReq _CSGuildQuickJoinReq = null;
		private PbProtocol.CSGuildQuickJoinRes _CSGuildQuickJoinRes = null;
		private PbProtocol.CSGuildQuitReq _CSGuildQuitReq = null;
		private PbProtocol.CSGuildQuitRes _CSGuildQuitRes = null;
		private PbProtocol.CSGuildGetLogReq _CSGuildGetLogReq = null;
		private PbProtocol.CSGuildGetLogRes _CSGuildGetLogRes = null;
		private PbProtocol.CSGuildKickReq _CSGuildKickReq = null;
		private PbProtocol.CSGuildKickRes _CSGuildKickRes = null;
		private PbProtocol.CSGuildInviteReq _CSGuildInviteReq = null;
		private PbProtocol.CSGuildInviteRes _CSGuildInviteRes = null;
		private PbProtocol.CSGuildInviteAcceptReq _CSGuildInviteAcceptReq = null;
		private PbProtocol.CSGuildInviteAcceptRes _CSGuildInviteAcceptRes = null;
		private PbProtocol.CSGuildInviteRejectReq _CSGuildInviteRejectReq = null;
		private PbProtocol.CSGuildInviteRejectRes _CSGuildInviteRejectRes = null;
		private PbProtocol.CSGuildRejectReq _CSGuildRejectReq = null;
		private PbProtocol.CSGuildRejectRes _CSGuildRejectRes = null;
		private PbProtocol.CSGuildAcceptReq _CSGuildAcceptReq = null;
		private PbProtocol.CSGuildAcceptRes _CSGuildAcceptRes = null;
		private PbProtocol.CSGuildNtf _CSGuildNtf = null;
		private PbProtocol.CSGuildGetApplyListReq _CSGuildGetApplyListReq = null;
		private PbProtocol.CSGuildGetApplyListRes _CSGuildGetApplyListRes = null;
		private PbProtocol.SSGuildLogin _SSGuildLogin = null;
		private PbProtocol.CSGuildGetInviteListReq _CSGuildGetInviteListReq = null;
		private	PbProtocol.CSGuildGetInviteListRes _CSGuildGetInviteListRes = null;
		private PbProtocol.SSGuildMemberReport _SSGuildMemberReport = null;
		private PbProtocol.CSGuildActiveConfNtf _CSGuildActiveConfNtf = null;
		private PbProtocol.CSGuildRedPointNtf _CSGuildRedPointNtf = null;
		/// <summary>
		/// Achive is the spelling in both the field and the type names. The request and response
		/// names here do not form exact pairs: AchiveInfoReq and AchiveDetailInfoReq come first,
		/// then AllAchiveSimpleInfoRsp and AchiveDetailInfoRsp.
		/// </summary>
		private PbProtocol.AchiveInfoReq _AchiveInfoReq = null;
		private PbProtocol.AchiveDetailInfoReq _AchiveDetailInfoReq = null;
		private PbProtocol.AllAchiveSimpleInfoRsp _AllAchiveSimpleInfoRsp = null;
		private PbProtocol.AchiveDetailInfoRsp _AchiveDetailInfoRsp = null;
		private PbProtocol.GetNewAchivementNotify _GetNewAchivementNotify = null;
		private PbProtocol.GetNewAchiveLevelNotify _GetNewAchiveLevelNotify = null;
		private PbProtocol.CSNewPlayerJoinTipsNtf _CSNewPlayerJoinTipsNtf = null;
		private PbProtocol.CSTeammatePositionNtf _CSTeammatePositionNtf = null;
		private PbProtocol.CSSessionNameNtf _CSSessionNameNtf = null;
		private PbProtocol.SSGuildMemberNtf _SSGuildMemberNtf = null;
		/// <summary>
		/// ClearNewAchiveRedPoint has no Req suffix, while the field after it ends in Rsp. Both
		/// names must be used as written.
		/// </summary>
		private PbProtocol.ClearNewAchiveRedPoint _ClearNewAchiveRedPoint = null;
		private PbProtocol.ClearNewAchiveRedPointRsp _ClearNewAchiveRedPointRsp = null;
		private PbProtocol.SSGetFollowByTimeDescRes _SSGetFollowByTimeDescRes = null;
		/// <summary>
		/// The SSModGuildAct and SSModGuildMemAct slots are two Req/Res pairs, each declared
		/// request first.
		/// </summary>
		private PbProtocol.SSModGuildActReq _SSModGuildActReq = null;
		private PbProtocol.SSModGuildActRes _SSModGuildActRes = null;
		private PbProtocol.SSModGuildMemActReq _SSModGuildMemActReq = null;
		private PbProtocol.SSModGuildMemActRes _SSModGuildMemActRes = null;
		/// <summary>
		/// Push settings use a Req, Res and Ntf trio, in the same way as the GSTss slots.
		/// </summary>
		private PbProtocol.GSPushSettingReq _GSPushSettingReq = null;
		private PbProtocol.GSPushSettingRes _GSPushSettingRes = null;
		private PbProtocol.GSPushSettingNtf _GSPushSettingNtf = null;
		/// <summary>
		/// The guild award fields are a Req/Res pair followed by a separate progress notify type.
		/// All three stay null until assigned.
		/// </summary>
		private PbProtocol.GSGetGuildAwardReq _GSGetGuildAwardReq = null;
		private PbProtocol.GSGetGuildAwardRes _GSGetGuildAwardRes = null;
		private PbProtocol.GSGetGuildAwardProgressNtf _GSGetGuildAwardProgressNtf = null;

		/// <summary>
		/// Typed as protobuf-net's IExtension, the kind of object the IExtensible interface on this
		/// class deals in. protobuf-net keeps field data it has no member for in such an object.
		/// The field has no initializer, so it starts null like every field above.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
    }
}
