/// <summary>
/// Makes the members of the Protocol.GameErrorCode enum readable from Lua scripts and converts
/// between Lua numbers and that enum. The static enums table pairs each Lua-side key string with a
/// static callback. Register passes that table, the Lua name "Protocol.GameErrorCode" and the enum
/// type to LuaScriptMgr.RegisterLib. Each getter reads nothing from the Lua stack, pushes one fixed
/// member through LuaScriptMgr.Push and reports one result. IntToEnum takes the first Lua argument
/// as a number and pushes it back typed as the enum, and IntValue turns a pushed object back into a
/// plain int. The only shared state is the enums array, which nothing here changes after its
/// initializer builds it.
/// </summary>
public class Protocol_GameErrorCodeWrap
{
	/// <summary>
	/// Every bound callback is static and takes only the Lua state pointer, so nothing in this
	/// class depends on an instance or on fields set by this constructor.
	/// </summary>
	public Protocol_GameErrorCodeWrap() { }
	/// <summary>
	/// Each entry binds the string that scripts will use as a key to the static callback that
	/// answers it. For every constant, the key equals the enum member's name and the callback is
	/// named Get plus that key. A member added to the enum is reachable through this table only
	/// after it gets both a getter below and an entry here. IntToEnum is the one entry that
	/// converts a value instead of returning a constant.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[] {
		new LuaMethod("GEC_ResourceVersionNeedUpdateForce", GetGEC_ResourceVersionNeedUpdateForce),
		new LuaMethod("GEC_BattleItemNotEnough", GetGEC_BattleItemNotEnough),
		new LuaMethod("GEC_BattleItemUnavailable", GetGEC_BattleItemUnavailable),
		new LuaMethod("GEC_BattleItemLimitExceeded", GetGEC_BattleItemLimitExceeded),
		new LuaMethod("GEC_ClientVersionNotMatch", GetGEC_ClientVersionNotMatch),
		new LuaMethod("GEC_ItemsPackageNotEnough", GetGEC_ItemsPackageNotEnough),
		new LuaMethod("GEC_ENGNENOUGH", GetGEC_ENGNENOUGH),
		new LuaMethod("GEC_KickPlayerForMidasError", GetGEC_KickPlayerForMidasError),
		new LuaMethod("GEC_VLLimit", GetGEC_VLLimit),
		new LuaMethod("GEC_NoGuildMem", GetGEC_NoGuildMem),
		new LuaMethod("GEC_CreateGuildItemNotEnh", GetGEC_CreateGuildItemNotEnh),
		new LuaMethod("GEC_ModGuildItemNotEnh", GetGEC_ModGuildItemNotEnh),
		new LuaMethod("GEC_ChgIconInterval", GetGEC_ChgIconInterval),
		new LuaMethod("GEC_ChgNameInterval", GetGEC_ChgNameInterval),
		new LuaMethod("GEC_ChgGLeaderFail", GetGEC_ChgGLeaderFail),
		new LuaMethod("GEC_SpeakerNotEnough", GetGEC_SpeakerNotEnough),
		new LuaMethod("GEC_ActivityNotOpen", GetGEC_ActivityNotOpen),
		new LuaMethod("GEC_ChannelRegBanned", GetGEC_ChannelRegBanned),
		new LuaMethod("GEC_HotItemBoxAwardNotAvailable", GetGEC_HotItemBoxAwardNotAvailable),
		new LuaMethod("GEC_HotItemBoxNotOpen", GetGEC_HotItemBoxNotOpen),
		new LuaMethod("GEC_EmptyShopBox", GetGEC_EmptyShopBox),
		new LuaMethod("GEC_RegisterVersionControl", GetGEC_RegisterVersionControl),
		new LuaMethod("GEC_RegisterControl", GetGEC_RegisterControl),
		new LuaMethod("GEC_PointNotEnouth", GetGEC_PointNotEnouth),
		new LuaMethod("GEC_MCPAExpired", GetGEC_MCPAExpired),
		new LuaMethod("GEC_MCDAExpired", GetGEC_MCDAExpired),
		new LuaMethod("GEC_MCPAFail", GetGEC_MCPAFail),
		new LuaMethod("GEC_MCDAFail", GetGEC_MCDAFail),
		new LuaMethod("GEC_USliceLimit", GetGEC_USliceLimit),
		new LuaMethod("GEC_ExceedSecretShopRefreshLimit", GetGEC_ExceedSecretShopRefreshLimit),
		new LuaMethod("GEC_SecretShopNotAvailable", GetGEC_SecretShopNotAvailable),
		new LuaMethod("GEC_MatchsvrStopByConfig", GetGEC_MatchsvrStopByConfig),
		new LuaMethod("GEC_ServerUpdating", GetGEC_ServerUpdating),
		new LuaMethod("GEC_SignitureInvalid", GetGEC_SignitureInvalid),
		new LuaMethod("GEC_BadRankType", GetGEC_BadRankType),
		new LuaMethod("GEC_LevelTooLowToRoomMatch", GetGEC_LevelTooLowToRoomMatch),
		new LuaMethod("GEC_EggOutOfDate", GetGEC_EggOutOfDate),
		new LuaMethod("GEC_EggClickYourself", GetGEC_EggClickYourself),
		new LuaMethod("GEC_InvalidChatChannelId", GetGEC_InvalidChatChannelId),
		new LuaMethod("GEC_DisconnectedWithChatServer", GetGEC_DisconnectedWithChatServer),
		new LuaMethod("GEC_CannotFollowIntoRewardMatch", GetGEC_CannotFollowIntoRewardMatch),
		new LuaMethod("GEC_RewardModeNotOpen", GetGEC_RewardModeNotOpen),
		new LuaMethod("GEC_LevelTooLowToRewardMatch", GetGEC_LevelTooLowToRewardMatch),
		new LuaMethod("GEC_GameModeNotAllowedToWatch", GetGEC_GameModeNotAllowedToWatch),
		new LuaMethod("GEC_ProxyForwardMessageFailed", GetGEC_ProxyForwardMessageFailed),
		new LuaMethod("GEC_LevelTooLowToChatInChannel", GetGEC_LevelTooLowToChatInChannel),
		new LuaMethod("GEC_RewardmodeNoPlayer", GetGEC_RewardmodeNoPlayer),
		new LuaMethod("GEC_DiamondNotEnouth", GetGEC_DiamondNotEnouth),
		new LuaMethod("GEC_RewardmodeNotOpen", GetGEC_RewardmodeNotOpen),
		new LuaMethod("GEC_RewardmodeLimit", GetGEC_RewardmodeLimit),
		new LuaMethod("GEC_ChatChannelFreqLimit", GetGEC_ChatChannelFreqLimit),
		new LuaMethod("GEC_ChatChannelIsFull", GetGEC_ChatChannelIsFull),
		new LuaMethod("GEC_EggAlreadyOpened", GetGEC_EggAlreadyOpened),
		new LuaMethod("GEC_EggAlreadyClicked", GetGEC_EggAlreadyClicked),
		new LuaMethod("GEC_EggClickLimit", GetGEC_EggClickLimit),
		new LuaMethod("GEC_PosIsSet", GetGEC_PosIsSet),
		new LuaMethod("GEC_CanNotPlayWith1", GetGEC_CanNotPlayWith1),
		new LuaMethod("GEC_TeamCntInvalid", GetGEC_TeamCntInvalid),
		new LuaMethod("GEC_GrowthGuardian", GetGEC_GrowthGuardian),
		new LuaMethod("GEC_Team2PModeClosedForLowLevel", GetGEC_Team2PModeClosedForLowLevel),
		new LuaMethod("GEC_ZombieModeClosedForLowLevel", GetGEC_ZombieModeClosedForLowLevel),
		new LuaMethod("GEC_GuildBoxOpened", GetGEC_GuildBoxOpened),
		new LuaMethod("GEC_NoBoundTipsCondition", GetGEC_NoBoundTipsCondition),
		new LuaMethod("GEC_GuildSloganLenLimit", GetGEC_GuildSloganLenLimit),
		new LuaMethod("GEC_GuildNameLenLimit", GetGEC_GuildNameLenLimit),
		new LuaMethod("GEC_ShopBoxIsFull", GetGEC_ShopBoxIsFull),
		new LuaMethod("GEC_GuildInvalidWord", GetGEC_GuildInvalidWord),
		new LuaMethod("GEC_GuildAcceptJoined", GetGEC_GuildAcceptJoined),
		new LuaMethod("GEC_ClientHeartbeatTimeout", GetGEC_ClientHeartbeatTimeout),
		new LuaMethod("GEC_ProductNotOnSale", GetGEC_ProductNotOnSale),
		new LuaMethod("GEC_GuildDupName", GetGEC_GuildDupName),
		new LuaMethod("GEC_GuildQuitError", GetGEC_GuildQuitError),
		new LuaMethod("GEC_GuildDuplicateApply", GetGEC_GuildDuplicateApply),
		new LuaMethod("GEC_GuildCreateLevelNotEnough", GetGEC_GuildCreateLevelNotEnough),
		new LuaMethod("GEC_ItemNotEnough", GetGEC_ItemNotEnough),
		new LuaMethod("GEC_PlayerHasNoGuild", GetGEC_PlayerHasNoGuild),
		new LuaMethod("GEC_DiamondNotEnough", GetGEC_DiamondNotEnough),
		new LuaMethod("GEC_TimeBoxConflict", GetGEC_TimeBoxConflict),
		new LuaMethod("GEC_GuildDuplicateInvite", GetGEC_GuildDuplicateInvite),
		new LuaMethod("GEC_GuildNoPermission", GetGEC_GuildNoPermission),
		new LuaMethod("GEC_GuildJoinFailed", GetGEC_GuildJoinFailed),
		new LuaMethod("GEC_GuildMemberFull", GetGEC_GuildMemberFull),
		new LuaMethod("GEC_GuildNotOpen", GetGEC_GuildNotOpen),
		new LuaMethod("GEC_GuildTooMuchApply", GetGEC_GuildTooMuchApply),
		new LuaMethod("GEC_GuildRecentlyQuit", GetGEC_GuildRecentlyQuit),
		new LuaMethod("GEC_GuildJoined", GetGEC_GuildJoined),
		new LuaMethod("GEC_PurchaseTimesLimit", GetGEC_PurchaseTimesLimit),
		new LuaMethod("GEC_GuildNotFound", GetGEC_GuildNotFound),
		new LuaMethod("GEC_Team2PModeNotAllowPlayWith", GetGEC_Team2PModeNotAllowPlayWith),
		new LuaMethod("GEC_Team2PModeIsNotOpenNow", GetGEC_Team2PModeIsNotOpenNow),
		new LuaMethod("GEC_Team2PModeClosedForLowGrade", GetGEC_Team2PModeClosedForLowGrade),
		new LuaMethod("GEC_BattleIsEnded", GetGEC_BattleIsEnded),
		new LuaMethod("GEC_ChatAlreadyInRoom", GetGEC_ChatAlreadyInRoom),
		new LuaMethod("GEC_ChatNotInRoom", GetGEC_ChatNotInRoom),
		new LuaMethod("GEC_ZombieModeObserveNotOpen", GetGEC_ZombieModeObserveNotOpen),
		new LuaMethod("GEC_ZombieModeClosedForLowGrade", GetGEC_ZombieModeClosedForLowGrade),
		new LuaMethod("GEC_ChatMemberLimit", GetGEC_ChatMemberLimit),
		new LuaMethod("GEC_ChatVersion", GetGEC_ChatVersion),
		new LuaMethod("GEC_ImageCancelThumbsupFailed", GetGEC_ImageCancelThumbsupFailed),
		new LuaMethod("GEC_ChatRoomNull", GetGEC_ChatRoomNull),
		new LuaMethod("GEC_ChatNotHuguan", GetGEC_ChatNotHuguan),
		new LuaMethod("GEC_FreqLimit", GetGEC_FreqLimit),
		new LuaMethod("GEC_ExpiredVersion", GetGEC_ExpiredVersion),
		new LuaMethod("GEC_RecordNotExist", GetGEC_RecordNotExist),
		new LuaMethod("GEC_ImageAlreadyThumbsup", GetGEC_ImageAlreadyThumbsup),
		new LuaMethod("GEC_ImageAlreadyWatch", GetGEC_ImageAlreadyWatch),
		new LuaMethod("GEC_RewardExpired", GetGEC_RewardExpired),
		new LuaMethod("GEC_ImageOutofBound", GetGEC_ImageOutofBound),
		new LuaMethod("GEC_ZombieModeIsNotOpenNow", GetGEC_ZombieModeIsNotOpenNow),
		new LuaMethod("GEC_NotAllowPlayWithPlayer", GetGEC_NotAllowPlayWithPlayer),
		new LuaMethod("GEC_RevertResource", GetGEC_RevertResource),
		new LuaMethod("GEC_ObservedBattleNotMatch", GetGEC_ObservedBattleNotMatch),
		new LuaMethod("GEC_RankBanned", GetGEC_RankBanned),
		new LuaMethod("GEC_ChatBanned", GetGEC_ChatBanned),
		new LuaMethod("GEC_AppleViewJump", GetGEC_AppleViewJump),
		new LuaMethod("GEC_KickSvrUpdate", GetGEC_KickSvrUpdate),
		new LuaMethod("GEC_RewardCannotGet", GetGEC_RewardCannotGet),
		new LuaMethod("GEC_RewardAlreadyGot", GetGEC_RewardAlreadyGot),
		new LuaMethod("GEC_TeamGame", GetGEC_TeamGame),
		new LuaMethod("GEC_PlayerInTeam", GetGEC_PlayerInTeam),
		new LuaMethod("GEC_PurchaseLimitExceeded", GetGEC_PurchaseLimitExceeded),
		new LuaMethod("GET_SkillTurnOff", GetGET_SkillTurnOff),
		new LuaMethod("GET_SkillEnergyLimit", GetGET_SkillEnergyLimit),
		new LuaMethod("GEC_SkillCD", GetGEC_SkillCD),
		new LuaMethod("GEC_KickIdip", GetGEC_KickIdip),
		new LuaMethod("GEC_KickDuplicate", GetGEC_KickDuplicate),
		new LuaMethod("GEC_KickNull", GetGEC_KickNull),
		new LuaMethod("GEC_MailNotExist", GetGEC_MailNotExist),
		new LuaMethod("GEC_ChatInvalid", GetGEC_ChatInvalid),
		new LuaMethod("GEC_NoSignActivity", GetGEC_NoSignActivity),
		new LuaMethod("GEC_FOLLOWSELF", GetGEC_FOLLOWSELF),
		new LuaMethod("GEC_FOLLOWFULL", GetGEC_FOLLOWFULL),
		new LuaMethod("GEC_NMEM", GetGEC_NMEM),
		new LuaMethod("GEC_FULL", GetGEC_FULL),
		new LuaMethod("GEC_TEAMUNEXT", GetGEC_TEAMUNEXT),
		new LuaMethod("GEC_SYSERR", GetGEC_SYSERR),
		new LuaMethod("GEC_SignExpired", GetGEC_SignExpired),
		new LuaMethod("GEC_HasSignedToday", GetGEC_HasSignedToday),
		new LuaMethod("GEC_SkinNotExist", GetGEC_SkinNotExist),
		new LuaMethod("GEC_MoneyNotEnough", GetGEC_MoneyNotEnough),
		new LuaMethod("GEC_SkinLevelLimit", GetGEC_SkinLevelLimit),
		new LuaMethod("GEC_AlreadyHaveSkin", GetGEC_AlreadyHaveSkin),
		new LuaMethod("GEC_CoinNotEnouth", GetGEC_CoinNotEnouth),
		new LuaMethod("GEC_SkinSliceNotEnouth", GetGEC_SkinSliceNotEnouth),
		new LuaMethod("GEC_AccountBaned", GetGEC_AccountBaned),
		new LuaMethod("GEC_ChangeNameTimesLimit", GetGEC_ChangeNameTimesLimit),
		new LuaMethod("GEC_ActiveSkinIsClose", GetGEC_ActiveSkinIsClose),
		new LuaMethod("GEC_ActiveSkinIsLock", GetGEC_ActiveSkinIsLock),
		new LuaMethod("GEC_CannotJoinBattle", GetGEC_CannotJoinBattle),
		new LuaMethod("GEC_ClientNeedUpgrade", GetGEC_ClientNeedUpgrade),
		new LuaMethod("GEC_TeamModeIsNotOpenNow", GetGEC_TeamModeIsNotOpenNow),
		new LuaMethod("GEC_ObservedPlayerIsDead", GetGEC_ObservedPlayerIsDead),
		new LuaMethod("GEC_PlayerNotInBattle", GetGEC_PlayerNotInBattle),
		new LuaMethod("GEC_BattleRoomLimitExceeded", GetGEC_BattleRoomLimitExceeded),
		new LuaMethod("GEC_ObservedPlayerNotInBattle", GetGEC_ObservedPlayerNotInBattle),
		new LuaMethod("GEC_ObservedBattleAtEnding", GetGEC_ObservedBattleAtEnding),
		new LuaMethod("GEC_ObserversLimitExceeded", GetGEC_ObserversLimitExceeded),
		new LuaMethod("GEC_ObserverTimeout", GetGEC_ObserverTimeout),
		new LuaMethod("GEC_WhitelistBlockLogin", GetGEC_WhitelistBlockLogin),
		new LuaMethod("GEC_VersionNeedUpdateUnForce", GetGEC_VersionNeedUpdateUnForce),
		new LuaMethod("GEC_VersionNeedUpdateForce", GetGEC_VersionNeedUpdateForce),
		new LuaMethod("GEC_NameInvalid", GetGEC_NameInvalid),
		new LuaMethod("GEC_InbattleNameInvalid", GetGEC_InbattleNameInvalid),
		new LuaMethod("GEC_NickNameInvalid", GetGEC_NickNameInvalid),
		new LuaMethod("GEC_ClientParamError", GetGEC_ClientParamError),
		new LuaMethod("GEC_WaitLoginReqTimeout", GetGEC_WaitLoginReqTimeout),
		new LuaMethod("GEC_TcaplusApiSendReqFail", GetGEC_TcaplusApiSendReqFail),
		new LuaMethod("GEC_Timeout", GetGEC_Timeout),
		new LuaMethod("GEC_Busy", GetGEC_Busy),
		new LuaMethod("GEC_InternalError", GetGEC_InternalError),
		new LuaMethod("GEC_NoError", GetGEC_NoError),
		new LuaMethod("IntToEnum", IntToEnum),
	};
	/// <summary>
	/// Receives the same Lua state pointer type that the callbacks later get. The enums field is
	/// read inside this static method, and C# runs a static field initializer before the field is
	/// first read, so the array handed on is already complete.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// The string is the name under which scripts reach these constants, so renaming it changes
		// every script lookup. The typeof argument hands LuaScriptMgr the C# enum itself,
		// alongside the table of key and callback pairs.
		LuaScriptMgr.RegisterLib(L, "Protocol.GameErrorCode", typeof(Protocol.GameErrorCode), enums);
	}
	/// <summary>
	/// The attribute carries the LuaCSFunction delegate type, the form Mono's ahead-of-time
	/// compilation looks for when a static method is passed to native code as a callback. Every
	/// getter below has the same attribute for the same reason.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ResourceVersionNeedUpdateForce(System.IntPtr L)
	{
		// Pushes the enum member itself, not a separately computed integer, so Lua receives
		// whatever LuaScriptMgr.Push produces for a Protocol.GameErrorCode value. No argument on
		// the Lua stack is read or checked.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ResourceVersionNeedUpdateForce);
		// Under the Lua C function convention the return value is the count of results on top of
		// the stack. Here that is 1: the member just pushed.
		return 1;
	}
	/// <summary>
	/// Every getter from here down to GetGEC_NoError repeats the same three steps and differs only
	/// in the member it pushes. A new error code needs a copy of this shape plus an enums entry
	/// whose key string equals the member name, or scripts will not find it under that name.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_BattleItemNotEnough(System.IntPtr L)
	{
		// The member is an enum constant, so its number is fixed when this class is compiled
		// rather than looked up by name at call time. If the enum's numbering changes, this class
		// must be rebuilt for Lua to see the new number.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_BattleItemNotEnough);
		// Arguments a script passes in are never popped. They still do not show up among the
		// results, because Lua takes only the top value as the single result this count promises.
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_BattleItemUnavailable(System.IntPtr L)
	{
		// The three BattleItem keys in a row (NotEnough, Unavailable, LimitExceeded) each reach a
		// different member. They share a prefix, and nothing here groups them.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_BattleItemUnavailable);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_BattleItemLimitExceeded(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_BattleItemLimitExceeded);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ClientVersionNotMatch(System.IntPtr L)
	{
		// Kept apart from GEC_ClientNeedUpgrade, GEC_ExpiredVersion and the two VersionNeedUpdate
		// keys further down. Each is its own member with its own getter, and none of these getters
		// maps one code onto another.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ClientVersionNotMatch);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ItemsPackageNotEnough(System.IntPtr L)
	{
		// Not the same key as GEC_ItemNotEnough later in the table. The extra word makes them
		// distinct Lua keys that reach distinct members, so a script must name the one it means.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ItemsPackageNotEnough);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ENGNENOUGH(System.IntPtr L)
	{
		// An all-capitals key is matched exactly as written, because Lua string keys are
		// case-sensitive. A script asking for a mixed-case spelling of GEC_ENGNENOUGH would find
		// nothing under that key here.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ENGNENOUGH);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_KickPlayerForMidasError(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_KickPlayerForMidasError);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_VLLimit(System.IntPtr L)
	{
		// Short upper-case keys such as GEC_VLLimit, GEC_NMEM and GEC_FULL are used exactly as the
		// enum spells them. This wrapper adds no alias or longer name for any member.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_VLLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_NoGuildMem(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_NoGuildMem);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_CreateGuildItemNotEnh(System.IntPtr L)
	{
		// This key and GEC_ModGuildItemNotEnh below differ only in their first word. A typo in
		// either string inside enums would leave that member without its intended key, so each
		// string must stay equal to its member name.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_CreateGuildItemNotEnh);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ModGuildItemNotEnh(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ModGuildItemNotEnh);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChgIconInterval(System.IntPtr L)
	{
		// Paired with GEC_ChgNameInterval next. Both are plain constant pushes: no interval is
		// measured or compared on this side.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChgIconInterval);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChgNameInterval(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChgNameInterval);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChgGLeaderFail(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChgGLeaderFail);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_SpeakerNotEnough(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_SpeakerNotEnough);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ActivityNotOpen(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ActivityNotOpen);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChannelRegBanned(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChannelRegBanned);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_HotItemBoxAwardNotAvailable(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_HotItemBoxAwardNotAvailable);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_HotItemBoxNotOpen(System.IntPtr L)
	{
		// A different member from GEC_HotItemBoxAwardNotAvailable just above. The getter checks no
		// box state and only returns the code.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_HotItemBoxNotOpen);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_EmptyShopBox(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_EmptyShopBox);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RegisterVersionControl(System.IntPtr L)
	{
		// GEC_RegisterVersionControl and GEC_RegisterControl are separate members. Despite the
		// Register prefix, neither getter calls Register or takes part in binding the table.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RegisterVersionControl);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RegisterControl(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RegisterControl);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_PointNotEnouth(System.IntPtr L)
	{
		// The key keeps the member's own spelling, Enouth. Because the table key and the member
		// name agree letter for letter, Lua sees the same spelling the C# side uses.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_PointNotEnouth);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_MCPAExpired(System.IntPtr L)
	{
		// GEC_MCPAExpired, GEC_MCDAExpired, GEC_MCPAFail and GEC_MCDAFail differ by one or two
		// letters. Each entry in enums must point at the getter of the same name, as these four
		// do, or a script would get the wrong code under a near-identical key.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_MCPAExpired);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_MCDAExpired(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_MCDAExpired);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_MCPAFail(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_MCPAFail);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_MCDAFail(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_MCDAFail);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_USliceLimit(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_USliceLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ExceedSecretShopRefreshLimit(System.IntPtr L)
	{
		// The refresh limit named here is not counted anywhere in this class. The getter returns
		// the same member on every call, however many times a script calls it.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ExceedSecretShopRefreshLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_SecretShopNotAvailable(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_SecretShopNotAvailable);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_MatchsvrStopByConfig(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_MatchsvrStopByConfig);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ServerUpdating(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ServerUpdating);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_SignitureInvalid(System.IntPtr L)
	{
		// The key keeps the member's spelling, Signiture. A script using any other spelling would
		// index a key this table does not hold.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_SignitureInvalid);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_BadRankType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_BadRankType);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_LevelTooLowToRoomMatch(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_LevelTooLowToRoomMatch);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_EggOutOfDate(System.IntPtr L)
	{
		// The Egg keys (OutOfDate, ClickYourself, AlreadyOpened, AlreadyClicked, ClickLimit) are
		// spread through the table, not kept together. Each still reaches its own member, because
		// lookup is by key string and not by position.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_EggOutOfDate);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_EggClickYourself(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_EggClickYourself);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_InvalidChatChannelId(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_InvalidChatChannelId);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_DisconnectedWithChatServer(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_DisconnectedWithChatServer);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_CannotFollowIntoRewardMatch(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_CannotFollowIntoRewardMatch);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RewardModeNotOpen(System.IntPtr L)
	{
		// This key has a capital M, while GEC_RewardmodeNotOpen further down has a lower-case m.
		// Lua keys are case-sensitive, so the two are different keys reaching two different
		// members, and a script must use the exact casing of the one it wants.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RewardModeNotOpen);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_LevelTooLowToRewardMatch(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_LevelTooLowToRewardMatch);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GameModeNotAllowedToWatch(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GameModeNotAllowedToWatch);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ProxyForwardMessageFailed(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ProxyForwardMessageFailed);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_LevelTooLowToChatInChannel(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_LevelTooLowToChatInChannel);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RewardmodeNoPlayer(System.IntPtr L)
	{
		// Uses the lower-case m spelling shared with GEC_RewardmodeNotOpen and
		// GEC_RewardmodeLimit. GEC_RewardModeNotOpen and GEC_LevelTooLowToRewardMatch use a
		// capital M.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RewardmodeNoPlayer);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_DiamondNotEnouth(System.IntPtr L)
	{
		// The Enouth spelling. GEC_DiamondNotEnough, spelled with ough, appears later as a
		// separate key with its own getter. This code treats neither one as an alias of the other,
		// so a script comparing against one will not match the other.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_DiamondNotEnouth);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RewardmodeNotOpen(System.IntPtr L)
	{
		// Pushes its own member. This class sets up no relation between its number and the number
		// of GEC_RewardModeNotOpen.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RewardmodeNotOpen);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RewardmodeLimit(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RewardmodeLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatChannelFreqLimit(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatChannelFreqLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatChannelIsFull(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatChannelIsFull);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_EggAlreadyOpened(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_EggAlreadyOpened);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_EggAlreadyClicked(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_EggAlreadyClicked);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_EggClickLimit(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_EggClickLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_PosIsSet(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_PosIsSet);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_CanNotPlayWith1(System.IntPtr L)
	{
		// The trailing 1 is part of the member name, not a parameter. This getter takes no count
		// from Lua and always pushes the same member.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_CanNotPlayWith1);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_TeamCntInvalid(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_TeamCntInvalid);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GrowthGuardian(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GrowthGuardian);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_Team2PModeClosedForLowLevel(System.IntPtr L)
	{
		// Both Team2PMode and ZombieMode have a low-level and a low-grade variant, four members in
		// all, with the grade ones further down. Each has its own getter, so a script must ask for
		// level and grade separately.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_Team2PModeClosedForLowLevel);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ZombieModeClosedForLowLevel(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ZombieModeClosedForLowLevel);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildBoxOpened(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildBoxOpened);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_NoBoundTipsCondition(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_NoBoundTipsCondition);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildSloganLenLimit(System.IntPtr L)
	{
		// No slogan or name length is measured in this class. This getter and
		// GEC_GuildNameLenLimit next only push their codes.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildSloganLenLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildNameLenLimit(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildNameLenLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ShopBoxIsFull(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ShopBoxIsFull);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildInvalidWord(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildInvalidWord);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildAcceptJoined(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildAcceptJoined);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ClientHeartbeatTimeout(System.IntPtr L)
	{
		// Kept apart from GEC_Timeout, GEC_WaitLoginReqTimeout and GEC_ObserverTimeout. In this
		// code these are four unrelated members, each returned only by its own getter.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ClientHeartbeatTimeout);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ProductNotOnSale(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ProductNotOnSale);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildDupName(System.IntPtr L)
	{
		// The member names use both Dup and Duplicate, as in GEC_GuildDupName beside
		// GEC_GuildDuplicateApply and GEC_GuildDuplicateInvite. The keys copy each spelling
		// exactly, so neither short form can be swapped for the long one.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildDupName);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildQuitError(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildQuitError);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildDuplicateApply(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildDuplicateApply);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildCreateLevelNotEnough(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildCreateLevelNotEnough);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ItemNotEnough(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ItemNotEnough);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_PlayerHasNoGuild(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_PlayerHasNoGuild);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_DiamondNotEnough(System.IntPtr L)
	{
		// Reached only through the key spelled with ough. The getter for the Enouth key earlier
		// returns a different member, even though both names describe the same lack of diamonds.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_DiamondNotEnough);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_TimeBoxConflict(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_TimeBoxConflict);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildDuplicateInvite(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildDuplicateInvite);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildNoPermission(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildNoPermission);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildJoinFailed(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildJoinFailed);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildMemberFull(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildMemberFull);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildNotOpen(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildNotOpen);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildTooMuchApply(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildTooMuchApply);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildRecentlyQuit(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildRecentlyQuit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildJoined(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildJoined);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_PurchaseTimesLimit(System.IntPtr L)
	{
		// GEC_PurchaseTimesLimit and GEC_PurchaseLimitExceeded are distinct members. The getter
		// picks one fixed member and never chooses between them.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_PurchaseTimesLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_GuildNotFound(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_GuildNotFound);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_Team2PModeNotAllowPlayWith(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_Team2PModeNotAllowPlayWith);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_Team2PModeIsNotOpenNow(System.IntPtr L)
	{
		// The three Team2PMode keys in this stretch (NotAllowPlayWith, IsNotOpenNow,
		// ClosedForLowGrade) follow the pattern of the getters around them. Each call builds no
		// state and needs no earlier call, so scripts may call them in any order.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_Team2PModeIsNotOpenNow);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_Team2PModeClosedForLowGrade(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_Team2PModeClosedForLowGrade);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_BattleIsEnded(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_BattleIsEnded);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatAlreadyInRoom(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatAlreadyInRoom);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatNotInRoom(System.IntPtr L)
	{
		// GEC_ChatAlreadyInRoom and GEC_ChatNotInRoom are opposite conditions with separate
		// members. Room membership is not checked here: each getter simply pushes its constant.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatNotInRoom);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ZombieModeObserveNotOpen(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ZombieModeObserveNotOpen);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ZombieModeClosedForLowGrade(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ZombieModeClosedForLowGrade);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatMemberLimit(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatMemberLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatVersion(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatVersion);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ImageCancelThumbsupFailed(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ImageCancelThumbsupFailed);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatRoomNull(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatRoomNull);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatNotHuguan(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatNotHuguan);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_FreqLimit(System.IntPtr L)
	{
		// GEC_FreqLimit is a separate key from GEC_ChatChannelFreqLimit earlier. The two reach
		// different members, and no frequency is tracked in this class.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_FreqLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ExpiredVersion(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ExpiredVersion);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RecordNotExist(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RecordNotExist);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ImageAlreadyThumbsup(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ImageAlreadyThumbsup);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ImageAlreadyWatch(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ImageAlreadyWatch);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RewardExpired(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RewardExpired);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ImageOutofBound(System.IntPtr L)
	{
		// The Image keys (CancelThumbsupFailed, AlreadyThumbsup, AlreadyWatch, OutofBound) keep
		// the enum's own casing, such as the lower-case of in OutofBound. A script must match that
		// casing.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ImageOutofBound);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ZombieModeIsNotOpenNow(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ZombieModeIsNotOpenNow);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_NotAllowPlayWithPlayer(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_NotAllowPlayWithPlayer);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RevertResource(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RevertResource);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ObservedBattleNotMatch(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ObservedBattleNotMatch);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RankBanned(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RankBanned);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatBanned(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatBanned);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_AppleViewJump(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_AppleViewJump);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_KickSvrUpdate(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_KickSvrUpdate);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RewardCannotGet(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RewardCannotGet);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_RewardAlreadyGot(System.IntPtr L)
	{
		// GEC_RewardCannotGet, GEC_RewardAlreadyGot and GEC_RewardExpired are three separate
		// members. No reward state is read, so each always returns the same code.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_RewardAlreadyGot);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_TeamGame(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_TeamGame);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_PlayerInTeam(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_PlayerInTeam);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_PurchaseLimitExceeded(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_PurchaseLimitExceeded);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGET_SkillTurnOff(System.IntPtr L)
	{
		// This member's prefix is GET_, not GEC_. The Lua key keeps that prefix, so a script
		// looking for GEC_SkillTurnOff would not find this member. The getter name follows the
		// same rule, Get plus the key.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GET_SkillTurnOff);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGET_SkillEnergyLimit(System.IntPtr L)
	{
		// The second GET_ key. GEC_SkillCD right after it goes back to the GEC_ prefix, so the
		// prefix varies within this group and each key must be copied exactly.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GET_SkillEnergyLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_SkillCD(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_SkillCD);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_KickIdip(System.IntPtr L)
	{
		// GEC_KickIdip, GEC_KickDuplicate and GEC_KickNull sit together here, while
		// GEC_KickSvrUpdate and GEC_KickPlayerForMidasError appear earlier. All five are separate
		// members returned by separate getters.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_KickIdip);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_KickDuplicate(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_KickDuplicate);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_KickNull(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_KickNull);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_MailNotExist(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_MailNotExist);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChatInvalid(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChatInvalid);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_NoSignActivity(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_NoSignActivity);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_FOLLOWSELF(System.IntPtr L)
	{
		// The upper-case run GEC_FOLLOWSELF, GEC_FOLLOWFULL, GEC_NMEM, GEC_FULL, GEC_TEAMUNEXT and
		// GEC_SYSERR keeps the enum's casing. Lua would treat any lower-case rewrite of these keys
		// as a different, absent key.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_FOLLOWSELF);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_FOLLOWFULL(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_FOLLOWFULL);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_NMEM(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_NMEM);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_FULL(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_FULL);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_TEAMUNEXT(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_TEAMUNEXT);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_SYSERR(System.IntPtr L)
	{
		// GEC_SYSERR and GEC_InternalError near the end are distinct members. This code maps
		// neither to the other.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_SYSERR);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_SignExpired(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_SignExpired);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_HasSignedToday(System.IntPtr L)
	{
		// GEC_SignExpired, GEC_HasSignedToday and GEC_NoSignActivity are constants only. No date
		// or sign-in record is consulted on this side.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_HasSignedToday);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_SkinNotExist(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_SkinNotExist);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_MoneyNotEnough(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_MoneyNotEnough);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_SkinLevelLimit(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_SkinLevelLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_AlreadyHaveSkin(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_AlreadyHaveSkin);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_CoinNotEnouth(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_CoinNotEnouth);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_SkinSliceNotEnouth(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_SkinSliceNotEnouth);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_AccountBaned(System.IntPtr L)
	{
		// The key keeps the member's spelling, Baned, with one n. It differs from the Banned
		// spelling used by GEC_RankBanned, GEC_ChatBanned and GEC_ChannelRegBanned, so a script
		// must copy each spelling as written.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_AccountBaned);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ChangeNameTimesLimit(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ChangeNameTimesLimit);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ActiveSkinIsClose(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ActiveSkinIsClose);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ActiveSkinIsLock(System.IntPtr L)
	{
		// GEC_ActiveSkinIsClose and GEC_ActiveSkinIsLock are paired members. Each getter returns
		// only its own member and does not look at any skin.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ActiveSkinIsLock);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_CannotJoinBattle(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_CannotJoinBattle);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ClientNeedUpgrade(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ClientNeedUpgrade);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_TeamModeIsNotOpenNow(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_TeamModeIsNotOpenNow);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ObservedPlayerIsDead(System.IntPtr L)
	{
		// Observed and Observer members are spread through this stretch: ObservedPlayerIsDead,
		// ObservedPlayerNotInBattle, ObservedBattleAtEnding, ObserversLimitExceeded,
		// ObserverTimeout, with ObservedBattleNotMatch earlier. Note the plural Observers in one
		// key and Observer in another.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ObservedPlayerIsDead);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_PlayerNotInBattle(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_PlayerNotInBattle);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_BattleRoomLimitExceeded(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_BattleRoomLimitExceeded);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ObservedPlayerNotInBattle(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ObservedPlayerNotInBattle);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ObservedBattleAtEnding(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ObservedBattleAtEnding);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ObserversLimitExceeded(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ObserversLimitExceeded);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ObserverTimeout(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ObserverTimeout);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_WhitelistBlockLogin(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_WhitelistBlockLogin);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_VersionNeedUpdateUnForce(System.IntPtr L)
	{
		// The UnForce and Force variants are adjacent members, and
		// GEC_ResourceVersionNeedUpdateForce at the top of the table is a third, separate one. A
		// script must name the exact variant it wants.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_VersionNeedUpdateUnForce);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_VersionNeedUpdateForce(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_VersionNeedUpdateForce);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_NameInvalid(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_NameInvalid);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_InbattleNameInvalid(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_InbattleNameInvalid);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_NickNameInvalid(System.IntPtr L)
	{
		// GEC_NameInvalid, GEC_InbattleNameInvalid and GEC_NickNameInvalid are three members. The
		// lower-case b in Inbattle is part of the key and has to match exactly.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_NickNameInvalid);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_ClientParamError(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_ClientParamError);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_WaitLoginReqTimeout(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_WaitLoginReqTimeout);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_TcaplusApiSendReqFail(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_TcaplusApiSendReqFail);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_Timeout(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_Timeout);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_Busy(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_Busy);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_InternalError(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_InternalError);
		return 1;
	}
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int GetGEC_NoError(System.IntPtr L)
	{
		// The last constant getter; in enums its entry comes just before IntToEnum. Like every
		// other member, the number behind GEC_NoError comes from the enum and is not set in this
		// class.
		LuaScriptMgr.Push(L, Protocol.GameErrorCode.GEC_NoError);
		return 1;
	}

	/// <summary>
	/// Converts a Lua number into a Protocol.GameErrorCode and pushes it, giving scripts the same
	/// kind of value the getters push. The number could be, for example, an error code received as
	/// plain data.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// Reads only the first Lua argument. Under the Lua C API, lua_tonumber gives 0 for nil or
		// for a value that is not a number and not a numeric string, and it converts numeric
		// strings such as "5" to 5. The cast to int truncates toward zero, so 3.9 becomes 3 and
		// -2.7 becomes -2. A value outside the int range gives an unspecified result under C#
		// unchecked conversion.
		int arg0 = (int)uLuaInterface.LuaDLL.lua_tonumber(L, 1);
		// Casting an int to an enum does no range check. A number that matches no named member,
		// such as 123456, still becomes a Protocol.GameErrorCode carrying that number and is
		// pushed unchanged.
		Protocol.GameErrorCode o = (Protocol.GameErrorCode)arg0;
		// Uses the same Push overload as the constant getters, so a value built here and one read
		// from a getter reach Lua in the same form.
		LuaScriptMgr.Push(L, o);
		// One result: the enum value. Any extra arguments remain below it on the stack and are not
		// returned.
		return 1;
	}

	/// <summary>
	/// Turns the object at stack index 1 back into a plain int and pushes it. It is the reverse of
	/// what the getters and IntToEnum push, and it is not among the entries listed in enums.
	/// </summary>
	[uLuaInterface.MonoPInvokeCallback(typeof(uLuaInterface.LuaCSFunction))]
	private static int IntValue(System.IntPtr L)
	{
		// Fetches the first argument as a C# object through LuaScriptMgr. The unboxing on the next
		// line depends on what kind of boxed value this returns.
		object o = LuaScriptMgr.GetLuaObject(L, 1);
		// The inner (int) is an unbox. It succeeds for a boxed int, and the runtime also accepts a
		// boxed enum whose underlying type is int. A boxed double or long throws
		// InvalidCastException, and null throws NullReferenceException.
		Protocol.GameErrorCode e = (Protocol.GameErrorCode)(int)o;
		// Converting to the enum and back leaves the number unchanged. For example, 7 becomes
		// GameErrorCode 7 and then 7 again.
		int i = (int)e;
		// Pushes the int itself, unlike the getters, which push the enum type. Lua therefore
		// receives a plain number here.
		LuaScriptMgr.Push(L, i);
		// One result: the integer value of the first argument.
		return 1;
	}
}
