/*
 * Registers named wrapper classes on demand, each at most once per process, by turning a requested
 * type name into a call to that wrapper's static Register method. Bind is the only entry point. It
 * checks and updates the shared wrapList, appends the "Wrap" suffix, and looks the result up in a
 * name-to-index table built on the first lookup. It then switches on the index to reach the
 * matching Register call, passing L through unchanged. Both fields are static, so registration
 * state is shared by every caller and every L value for the life of the process.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Static holder with no instance state: the two fields below are all that Bind reads or writes,
/// and they persist across all calls. Adding a wrapper takes two coordinated edits: a new key/index
/// pair in the table and a case with the same index in the switch. A key with no case matches in
/// the lookup but registers nothing, and a case with no key can never be reached.
/// </summary>
public static class LuaBinder
{
	/// <summary>
	/// Maps each full wrapper name, including its "Wrap" suffix, to the integer used by the switch
	/// in Bind. It stays null until the first Bind call that gets past the early return, and is
	/// then built once and reused. Lookups use the default string comparer, so they are ordinal and
	/// case-sensitive: "TransformWrap" matches, "transformWrap" does not.
	/// </summary>
	static Dictionary<string, int> s_luaWrapNameIndexMap;

	/// <summary>
	/// Names already passed to Bind, stored as given, without the "Wrap" suffix. It records
	/// attempts, not successes, since a name is added before the lookup. It is not keyed by L, so
	/// after Bind(L1, "Transform") a later Bind(L2, "Transform") returns early and L2 gets no
	/// registration. Because the list is public, other code can read it or remove names; removing a
	/// name lets the next Bind with that name run Register again. List.Contains is a linear scan,
	/// so each Bind call costs time proportional to the number of names recorded so far.
	/// </summary>
	static public List<string> wrapList = new List<string>();
	/// <summary>
	/// Has no return value and reports nothing: on a null name, a repeated name or an unknown name
	/// it returns without effect or error. The caller must pass the bare type name, such as
	/// "Transform" rather than "TransformWrap", because the suffix is appended here. A name that
	/// already ends in "Wrap" gets a second suffix and misses the table. The default of null makes
	/// a call that omits the name return at once.
	/// </summary>
	static public void Bind(IntPtr L, string type = null)
	{
		// Null and repeated names stop here, before the table is built or the list changes.
		// Because of this check, Register runs at most once per distinct name, however many times
		// Bind is called with it. The comparison is case-sensitive, so "Transform" and "transform"
		// count as different names, and both are added to the list.
		if (type == null || wrapList.Contains(type))
		{
			return;
		}

		// The name is recorded before the lookup and before Register runs. An unknown name such as
		// "Foo" therefore stays in the list, and later calls with "Foo" return early without
		// trying the lookup again. If Register throws, the name also stays recorded and is not
		// retried. A Bind for the same name made from inside Register returns early instead of
		// registering twice.
		wrapList.Add(type);

		// Only the suffix is appended, with no other rewriting of dots, plus signs or case. Names
		// for nested, namespaced or generic types must therefore already use the underscore forms
		// found in the table, such as "AdsManager_TargetAdMode" or "List_string".
		type = type + "Wrap";

		// The table is built on the first Bind call with a new non-null name, and kept for all
		// later calls. The capacity of 305 equals the number of entries, indexes 0 through 304, so
		// the dictionary should not need to grow while it is filled. Collection-initializer
		// entries go through Dictionary.Add, so a repeated key would throw ArgumentException on
		// that first call and leave the field null.
		if (s_luaWrapNameIndexMap == null)
			s_luaWrapNameIndexMap = new Dictionary<string, int>(305)
		{
			{"AchieveDataWrap", 0},
			{"AchiInfoWrap", 1},
			{"ActionForLuaWrap", 2},
			{"AdsManagerWrap", 3},
			{"AdsManager_TargetAdModeWrap", 4},
			{"AnimationBlendModeWrap", 5},
			{"AnimationClipWrap", 6},
			{"AnimationStateWrap", 7},
			{"AnimationWrap", 8},
			{"AnimatorWrap", 9},
			{"APMWrap", 10},
			{"ApolloManagerWrap", 11},
			{"Apollo_ApolloAccountInfoWrap", 12},
			{"Apollo_ApolloBufferBaseWrap", 13},
			{"Apollo_ApolloPlatformWrap", 14},
			{"Apollo_ApolloResultWrap", 15},
			{"AppAccountCenterWrap", 16},
			{"ApplicationWrap", 17},
			{"AppParamsWrap", 18},
			{"AsyncOperationWrap", 19},
			{"AsynPVPStatisticWrap", 20},
			{"AudioClipWrap", 21},
			{"AudioSourceWrap", 22},
			{"BaseNetHandlerWrap", 23},
			{"BaseSingletonWrap", 24},
			{"BattleWrap", 25},
			{"BehaviourWrap", 26},
			{"BlendWeightsWrap", 27},
			{"BoxColliderWrap", 28},
			{"ByteBufferWrap", 29},
			{"ByteStringWrap", 30},
			{"CameraCapturerWrap", 31},
			{"CameraClearFlagsWrap", 32},
			{"CameraWrap", 33},
			{"CanvasRendererWrap", 34},
			{"CanvasWrap", 35},
			{"CCTweenBezierWrap", 36},
			{"CCTweenNumberWrap", 37},
			{"ChatContentHandlerWrap", 38},
			{"ChatContentInfoWrap", 39},
			{"ChatNetHandlerWrap", 40},
			{"CheckinDataWrap", 41},
			{"ClickActionListenerWrap", 42},
			{"ClickListenerWrap", 43},
			{"ClientSwitchManagerWrap", 44},
			{"ColliderWrap", 45},
			{"ColorWrap", 46},
			{"ComponentWrap", 47},
			{"ConfigData_PbProtocol_CSAdornInfoWrap", 48},
			{"ConfigData_PbProtocol_CSItemsPackageConfWrap", 49},
			{"ConfigData_PbProtocol_CSSliceInfoWrap", 50},
			{"ConfigData_PbProtocol_RebornPayConfWrap", 51},
			{"ConfigData_PbProtocol_SkinCfgInfoWrap", 52},
			{"DataManagerWrap", 53},
			{"DateTimeWrap", 54},
			{"DelegateFactoryWrap", 55},
			{"DelegateWrap", 56},
			{"DeviceSettingWrap", 57},
			{"DeviceSetting_QualityWrap", 58},
			{"Dictionary_string_objectWrap", 59},
			{"DragGestureListenerWrap", 60},
			{"EnumWrap", 61},
			{"EventTriggerListenerWrap", 62},
			{"FaceBookBindWrap", 63},
			{"FileLogWrap", 64},
			{"FileLog_LogTypeWrap", 65},
			{"FoodManagerWrap", 66},
			{"GameDataWrap", 67},
			{"GameGoliathWrap", 68},
			{"GameNetHandlerWrap", 69},
			{"GameObjectHolderWrap", 70},
			{"GameObjectWrap", 71},
			{"GraphicAlphaControllerWrap", 72},
			{"GrayAllWrap", 73},
			{"HorizontalScrollSnapWrap", 74},
			{"HorizontalWrapModeWrap", 75},
			{"hudWrap", 76},
			{"IEnumeratorWrap", 77},
			{"IMSDKManagerWrap", 78},
			{"InputWrap", 79},
			{"iOSNativeUtilWrap", 80},
			{"KeyCodeWrap", 81},
			{"LightTypeWrap", 82},
			{"LightWrap", 83},
			{"List_stringWrap", 84},
			{"LocalNotifyManagerWrap", 85},
			{"LocalSettingWrap", 86},
			{"LoginHandlerWrap", 87},
			{"LongPressListenerWrap", 88},
			{"MaterialWrap", 89},
			{"MeshColliderWrap", 90},
			{"MeshRendererWrap", 91},
			{"MessageBoxWrap", 92},
			{"MessageBox_BoxTypeWrap", 93},
			{"Mit_McServices_CompanyInfo_CompanyInfoManagerWrap", 94},
			{"MonoBehaviourWrap", 95},
			{"OblaRex_ActiveItemWrap", 96},
			{"OblaRex_FinishStateWrap", 97},
			{"OblaRex_NoticeWndItemWrap", 98},
			{"OblaRex_ProfileGradeWrap", 99},
			{"OblaRex_ProfileMgrWrap", 100},
			{"OblaRex_ProfileNoticeWrap", 101},
			{"OblaRex_ProfileResourceMapWrap", 102},
			{"OblaRex_ProfileServerWrap", 103},
			{"OblaRex_ProfileSnakeNameWrap", 104},
			{"OblaRex_ProfileSnakeReviveWrap", 105},
			{"OblaRex_ProfileSnakeSurnameWrap", 106},
			{"OblaRex_ProfileWelfareCenterWrap", 107},
			{"OblaRex_SubActiveItemWrap", 108},
			{"NetTextureManagerWrap", 109},
			{"ObjectWrap", 110},
			{"ParticleAnimatorWrap", 111},
			{"ParticleEmitterWrap", 112},
			{"ParticleRendererWrap", 113},
			{"ParticleSystemWrap", 114},
			{"PayUtilsWrap", 115},
			{"PayUtils_PayStateWrap", 116},
			{"PayUtils_PayVipTypeWrap", 117},
			{"PbProtocol_AttrDataWrap", 118},
			{"PbProtocol_AttrItemWrap", 119},
			{"PbProtocol_AvatarFrameDataWrap", 120},
			{"PbProtocol_CSAdornInfoWrap", 121},
			{"PbProtocol_CSShopInfoWrap", 122},
			{"PbProtocol_DeviceGradeTypeWrap", 123},
			{"PbProtocol_GSInviteNtfWrap", 124},
			{"PbProtocol_PriorityBonusDataWrap", 125},
			{"PbProtocol_PriorityBonusWrap", 126},
			{"PbProtocol_PriorityDataWrap", 127},
			{"PbProtocol_ShareCaseWrap", 128},
			{"PbProtocol_ShareLogWrap", 129},
			{"PbProtocol_ShopGoodsWrap", 130},
			{"PbProtocol_SkillEffectWrap", 131},
			{"PbProtocol_SkinCfgInfoWrap", 132},
			{"PbProtocol_SkinDataWrap", 133},
			{"PbProtocol_SkinSliceDataWrap", 134},
			{"PbProtocol_SliceDataWrap", 135},
			{"PbProtocol_t_SkinBasicInfoWrap", 136},
			{"PersistantDataWrap", 137},
			{"PersistantScrollNoticeDataWrap", 138},
			{"PersistantShareActRewardDataWrap", 139},
			{"PersistantUtilWrap", 140},
			{"PhotoUploadMgrWrap", 141},
			{"PhysicsWrap", 142},
			{"PlayerManagerWrap", 143},
			{"PlayerPrefsWrap", 144},
			{"PlayModeWrap", 145},
			{"PointerUpDownListenerForScrollViewWrap", 146},
			{"PrivacyAlertManagerWrap", 147},
			{"Profile_ExpressionTypeWrap", 148},
			{"Profile_MainActiveWrap", 149},
			{"Profile_NoticeConfigInfoWrap", 150},
			{"Profile_SubActiveWrap", 151},
			{"ProgressBarWrap", 152},
			{"Protocol_AccountInfoWrap", 153},
			{"Protocol_AttrTypeWrap", 154},
			{"Protocol_BattleTargetNotifyWrap", 155},
			{"Protocol_BoxNotifyWrap", 156},
			{"Protocol_GameErrorCodeWrap", 157},
			{"Protocol_GameMoneyTypeWrap", 158},
			{"Protocol_SkinGetTypeWrap", 159},
			{"Protocol_SnakeSimpleBaseInfoWrap", 160},
			{"Protocol_TeamRankElemWrap", 161},
			{"Protocol_TeamRankWrap", 162},
			{"QualitySettingsWrap", 163},
			{"QueueModeWrap", 164},
			{"RectTransformWrap", 165},
			{"RectWrap", 166},
			{"RendererWrap", 167},
			{"RenderModeWrap", 168},
			{"RenderSettingsWrap", 169},
			{"RenderTextureWrap", 170},
			{"RequestInfoWrap", 171},
			{"ResourcesWrap", 172},
			{"ResponseResultWrap", 173},
			{"RiskManagerWrap", 174},
			{"RoomInfoWrap", 175},
			{"ScreenCaptureManagerWrap", 176},
			{"ScreenWrap", 177},
			{"SerialAttrItemWrap", 178},
			{"ServerTypeWrap", 179},
			{"ShareResourceUtilityWrap", 180},
			{"SimpleFramework_AppConstWrap", 181},
			{"SimpleFramework_LuaBehaviourWrap", 182},
			{"SimpleFramework_LuaHelperWrap", 183},
			{"SkinnedMeshRendererWrap", 184},
			{"SleepTimeoutWrap", 185},
			{"SnakeAnimationWrap", 186},
			{"SnakePreviewerWrap", 187},
			{"SnakeRendererWrap", 188},
			{"SnakeSkinLibraryWrap", 189},
			{"SnakeSkinMgrWrap", 190},
			{"SpaceWrap", 191},
			{"SpConfigWrap", 192},
			{"SPGameWrap", 193},
			{"SPGame_SpModeWrap", 194},
			{"SphereColliderWrap", 195},
			{"SpriteRendererWrap", 196},
			{"SpriteWrap", 197},
			{"SPSnakeMgrWrap", 198},
			{"SPSnakeWrap", 199},
			{"SpStaticsticWrap", 200},
			{"StringUtilityWrap", 201},
			{"stringWrap", 202},
			{"System_ObjectWrap", 203},
			{"TConnectStateWrap", 204},
			{"Tencent_iMSDK_IMLoginResultWrap", 205},
			{"Tencent_iMSDK_IMResultWrap", 206},
			{"Tencent_iMSDK_IMSDKResultWrap", 207},
			{"TextAnchorWrap", 208},
			{"TextGenerationSettingsWrap", 209},
			{"TextGeneratorWrap", 210},
			{"Texture2DWrap", 211},
			{"TextureWrap", 212},
			{"TextureWrapModeWrap", 213},
			{"TimeWrap", 214},
			{"Zalvolio_ActivityManagerWrap", 215},
			{"Zalvolio_AssetsManagerWrap", 216},
			{"Zalvolio_AttributeManagerWrap", 217},
			{"Zalvolio_AudioManagerWrap", 218},
			{"Zalvolio_AudioManager_SoundTypeWrap", 219},
			{"Zalvolio_AudioManager_WwiseImplWrap", 220},
			{"Zalvolio_CdnFastAssetsMgrWrap", 221},
			{"Zalvolio_ChatNetworkWrap", 222},
			{"Zalvolio_CoroutineManagerWrap", 223},
			{"Zalvolio_DataWrap", 224},
			{"Zalvolio_EventDispatcherWrap", 225},
			{"Zalvolio_EventManagerWrap", 226},
			{"Zalvolio_EventWrap", 227},
			{"Zalvolio_FestivalFoodSpriteMgrWrap", 228},
			{"Zalvolio_GameNetworkWrap", 229},
			{"Zalvolio_GameSettingsWrap", 230},
			{"Zalvolio_GradeManagerWrap", 231},
			{"Zalvolio_IStageWrap", 232},
			{"Zalvolio_JumpToWindowMgrWrap", 233},
			{"Zalvolio_LanguageWrap", 234},
			{"Zalvolio_LoadingTaskWrap", 235},
			{"Zalvolio_LocalizationManagerWrap", 236},
			{"Zalvolio_LuaEventListenerWrap", 237},
			{"Zalvolio_LuaWindowWrap", 238},
			{"Zalvolio_ManagerWrap", 239},
			{"Zalvolio_NoticeDataWrap", 240},
			{"Zalvolio_OnlinePlayerInfoWrap", 241},
			{"Zalvolio_PandoraManagerWrap", 242},
			{"Zalvolio_PlayerDataManagerWrap", 243},
			{"Zalvolio_PrefabRecyclerWrap", 244},
			{"Zalvolio_RelationManagerWrap", 245},
			{"Zalvolio_ServerConfigManagerWrap", 246},
			{"Zalvolio_SharePlatformWrap", 247},
			{"Zalvolio_SkillEffectDataWrap", 248},
			{"Zalvolio_StageManagerWrap", 249},
			{"Zalvolio_StatReporterWrap", 250},
			{"Zalvolio_StoreManagerWrap", 251},
			{"Zalvolio_TaskSystemWrap", 252},
			{"Zalvolio_TNetworkManagerWrap", 253},
			{"Zalvolio_TreasureManagerWrap", 254},
			{"Zalvolio_UIEventListenerWrap", 255},
			{"Zalvolio_UIManagerWrap", 256},
			{"Zalvolio_WebTextureManagerWrap", 257},
			{"Zalvolio_WindowTypeWrap", 258},
			{"Zalvolio_WindowWrap", 259},
			{"TNetModeWrap", 260},
			{"TNetworkWrap", 261},
			{"TouchPhaseWrap", 262},
			{"TouchScreenKeyboardTypeWrap", 263},
			{"TrackedReferenceWrap", 264},
			{"TransformWrap", 265},
			{"TssSdkWrap", 266},
			{"TypeWrap", 267},
			{"UICharInfoWrap", 268},
			{"UILineInfoWrap", 269},
			{"UnityEngine_EventSystems_UIBehaviourWrap", 270},
			{"UnityEngine_SceneManagement_LoadSceneModeWrap", 271},
			{"UnityEngine_SceneManagement_SceneManagerWrap", 272},
			{"UnityEngine_UI_BaseGroupCountWrap", 273},
			{"UnityEngine_UI_DropdownWrap", 274},
			{"UnityEngine_UI_Dropdown_DropdownEventWrap", 275},
			{"UnityEngine_UI_Extensions_TableLayoutGroupWrap", 276},
			{"UnityEngine_UI_GraphicWrap", 277},
			{"UnityEngine_UI_GridLayoutGroupWrap", 278},
			{"UnityEngine_UI_ImageWrap", 279},
			{"UnityEngine_UI_InputFieldWrap", 280},
			{"UnityEngine_UI_LayoutGroupWrap", 281},
			{"UnityEngine_UI_LoopHorizontalScrollRectWrap", 282},
			{"UnityEngine_UI_LoopScrollRectWrap", 283},
			{"UnityEngine_UI_LoopVerticalScrollRectWrap", 284},
			{"UnityEngine_UI_MaskableGraphicWrap", 285},
			{"UnityEngine_UI_NestLayoutLoopScrollRectWrap", 286},
			{"UnityEngine_UI_NestLayoutLoopVerticalScrollRectWrap", 287},
			{"UnityEngine_UI_OutlineWrap", 288},
			{"UnityEngine_UI_RawImageWrap", 289},
			{"UnityEngine_UI_ScrollRectWrap", 290},
			{"UnityEngine_UI_ScrollRect_MovementTypeWrap", 291},
			{"UnityEngine_UI_SelectableWrap", 292},
			{"UnityEngine_UI_TextWrap", 293},
			{"UnityEngine_UI_ToggleGroupWrap", 294},
			{"UnityEngine_UI_ToggleWrap", 295},
			{"UtilWrap", 296},
			{"VersionWrap", 297},
			{"VerticalWrapModeWrap", 298},
			{"VoiceManagerWrap", 299},
			{"WatchGameDataWrap", 300},
			{"WBattleNetHandlerWrap", 301},
			{"WSnakeBattleNetHandlerWrap", 302},
			{"WWWWrap", 303},
			{"ZombieManagerWrap", 304},
		};

		// Holds the switch index; it is only read when TryGetValue returns true.
		int index;
		// Keys not in the table skip the switch entirely, so an unknown name does nothing and
		// raises no error. For example, Bind(L, "Foo") looks up "FooWrap", finds nothing and
		// returns, with "Foo" left in wrapList.
		if (s_luaWrapNameIndexMap.TryGetValue(type, out index))
		{
			// The order of entries in the table does not affect lookup; only the index paired with
			// each key does. The switch has no default branch, so an index in the table without a
			// case here would do nothing. Each case calls exactly one Register method with the
			// same L and then breaks.
			switch(index)
			{
				// First index. Bind(L, "AchieveData") looks up "AchieveDataWrap", gets 0 and lands
				// here.
				case 0:
					AchieveDataWrap.Register(L);
					break;
				case 1:
					AchiInfoWrap.Register(L);
					break;
				case 2:
					ActionForLuaWrap.Register(L);
					break;
				case 3:
					AdsManagerWrap.Register(L);
					break;
				// Nested-type names use an underscore between outer and inner type. Bind(L,
				// "AdsManager_TargetAdMode") gives "AdsManager_TargetAdModeWrap", index 4. A
				// dotted form such as "AdsManager.TargetAdMode" gives a key that is not in the
				// table.
				case 4:
					AdsManager_TargetAdModeWrap.Register(L);
					break;
				case 5:
					AnimationBlendModeWrap.Register(L);
					break;
				case 6:
					AnimationClipWrap.Register(L);
					break;
				case 7:
					AnimationStateWrap.Register(L);
					break;
				case 8:
					AnimationWrap.Register(L);
					break;
				case 9:
					AnimatorWrap.Register(L);
					break;
				case 10:
					APMWrap.Register(L);
					break;
				case 11:
					ApolloManagerWrap.Register(L);
					break;
				// The four names at indexes 12 to 15 share an underscore-joined prefix. Each is a
				// separate key and a separate wrapList entry, so binding one does not bind the
				// others.
				case 12:
					Apollo_ApolloAccountInfoWrap.Register(L);
					break;
				case 13:
					Apollo_ApolloBufferBaseWrap.Register(L);
					break;
				case 14:
					Apollo_ApolloPlatformWrap.Register(L);
					break;
				case 15:
					Apollo_ApolloResultWrap.Register(L);
					break;
				case 16:
					AppAccountCenterWrap.Register(L);
					break;
				case 17:
					ApplicationWrap.Register(L);
					break;
				case 18:
					AppParamsWrap.Register(L);
					break;
				case 19:
					AsyncOperationWrap.Register(L);
					break;
				case 20:
					AsynPVPStatisticWrap.Register(L);
					break;
				case 21:
					AudioClipWrap.Register(L);
					break;
				case 22:
					AudioSourceWrap.Register(L);
					break;
				case 23:
					BaseNetHandlerWrap.Register(L);
					break;
				case 24:
					BaseSingletonWrap.Register(L);
					break;
				case 25:
					BattleWrap.Register(L);
					break;
				case 26:
					BehaviourWrap.Register(L);
					break;
				case 27:
					BlendWeightsWrap.Register(L);
					break;
				case 28:
					BoxColliderWrap.Register(L);
					break;
				case 29:
					ByteBufferWrap.Register(L);
					break;
				case 30:
					ByteStringWrap.Register(L);
					break;
				case 31:
					CameraCapturerWrap.Register(L);
					break;
				case 32:
					CameraClearFlagsWrap.Register(L);
					break;
				case 33:
					CameraWrap.Register(L);
					break;
				case 34:
					CanvasRendererWrap.Register(L);
					break;
				case 35:
					CanvasWrap.Register(L);
					break;
				case 36:
					CCTweenBezierWrap.Register(L);
					break;
				case 37:
					CCTweenNumberWrap.Register(L);
					break;
				case 38:
					ChatContentHandlerWrap.Register(L);
					break;
				case 39:
					ChatContentInfoWrap.Register(L);
					break;
				case 40:
					ChatNetHandlerWrap.Register(L);
					break;
				case 41:
					CheckinDataWrap.Register(L);
					break;
				case 42:
					ClickActionListenerWrap.Register(L);
					break;
				case 43:
					ClickListenerWrap.Register(L);
					break;
				case 44:
					ClientSwitchManagerWrap.Register(L);
					break;
				case 45:
					ColliderWrap.Register(L);
					break;
				case 46:
					ColorWrap.Register(L);
					break;
				case 47:
					ComponentWrap.Register(L);
					break;
				// Index 48 and index 121 differ only by their leading "ConfigData_" segment.
				// Bind(L, "ConfigData_PbProtocol_CSAdornInfo") and Bind(L,
				// "PbProtocol_CSAdornInfo") each pass the wrapList check on their own, so both
				// Register methods can run.
				case 48:
					ConfigData_PbProtocol_CSAdornInfoWrap.Register(L);
					break;
				case 49:
					ConfigData_PbProtocol_CSItemsPackageConfWrap.Register(L);
					break;
				case 50:
					ConfigData_PbProtocol_CSSliceInfoWrap.Register(L);
					break;
				case 51:
					ConfigData_PbProtocol_RebornPayConfWrap.Register(L);
					break;
				case 52:
					ConfigData_PbProtocol_SkinCfgInfoWrap.Register(L);
					break;
				case 53:
					DataManagerWrap.Register(L);
					break;
				case 54:
					DateTimeWrap.Register(L);
					break;
				case 55:
					DelegateFactoryWrap.Register(L);
					break;
				case 56:
					DelegateWrap.Register(L);
					break;
				case 57:
					DeviceSettingWrap.Register(L);
					break;
				case 58:
					DeviceSetting_QualityWrap.Register(L);
					break;
				// Generic-type names are written with underscores. Bind(L,
				// "Dictionary_string_object") reaches index 59. A name written with angle brackets
				// misses the table, because Bind does no rewriting.
				case 59:
					Dictionary_string_objectWrap.Register(L);
					break;
				case 60:
					DragGestureListenerWrap.Register(L);
					break;
				case 61:
					EnumWrap.Register(L);
					break;
				case 62:
					EventTriggerListenerWrap.Register(L);
					break;
				case 63:
					FaceBookBindWrap.Register(L);
					break;
				case 64:
					FileLogWrap.Register(L);
					break;
				case 65:
					FileLog_LogTypeWrap.Register(L);
					break;
				case 66:
					FoodManagerWrap.Register(L);
					break;
				case 67:
					GameDataWrap.Register(L);
					break;
				case 68:
					GameGoliathWrap.Register(L);
					break;
				case 69:
					GameNetHandlerWrap.Register(L);
					break;
				case 70:
					GameObjectHolderWrap.Register(L);
					break;
				case 71:
					GameObjectWrap.Register(L);
					break;
				case 72:
					GraphicAlphaControllerWrap.Register(L);
					break;
				case 73:
					GrayAllWrap.Register(L);
					break;
				case 74:
					HorizontalScrollSnapWrap.Register(L);
					break;
				case 75:
					HorizontalWrapModeWrap.Register(L);
					break;
				// The key here begins with a lowercase letter, and the lookup is case-sensitive.
				// Bind(L, "hud") reaches index 76, while Bind(L, "Hud") looks up "HudWrap", finds
				// nothing and still adds "Hud" to wrapList.
				case 76:
					hudWrap.Register(L);
					break;
				case 77:
					IEnumeratorWrap.Register(L);
					break;
				case 78:
					IMSDKManagerWrap.Register(L);
					break;
				case 79:
					InputWrap.Register(L);
					break;
				case 80:
					iOSNativeUtilWrap.Register(L);
					break;
				case 81:
					KeyCodeWrap.Register(L);
					break;
				case 82:
					LightTypeWrap.Register(L);
					break;
				case 83:
					LightWrap.Register(L);
					break;
				case 84:
					List_stringWrap.Register(L);
					break;
				case 85:
					LocalNotifyManagerWrap.Register(L);
					break;
				case 86:
					LocalSettingWrap.Register(L);
					break;
				case 87:
					LoginHandlerWrap.Register(L);
					break;
				case 88:
					LongPressListenerWrap.Register(L);
					break;
				case 89:
					MaterialWrap.Register(L);
					break;
				case 90:
					MeshColliderWrap.Register(L);
					break;
				case 91:
					MeshRendererWrap.Register(L);
					break;
				case 92:
					MessageBoxWrap.Register(L);
					break;
				case 93:
					MessageBox_BoxTypeWrap.Register(L);
					break;
				case 94:
					ElmeMex_CompanyInfo_CompanyInfoManagerWrap.Register(L);
					break;
				case 95:
					MonoBehaviourWrap.Register(L);
					break;
				case 96:
					OblaRex_ActiveItemWrap.Register(L);
					break;
				case 97:
					OblaRex_FinishStateWrap.Register(L);
					break;
				case 98:
					OblaRex_NoticeWndItemWrap.Register(L);
					break;
				case 99:
					OblaRex_ProfileGradeWrap.Register(L);
					break;
				case 100:
					OblaRex_ProfileMgrWrap.Register(L);
					break;
				case 101:
					OblaRex_ProfileNoticeWrap.Register(L);
					break;
				case 102:
					OblaRex_ProfileResourceMapWrap.Register(L);
					break;
				case 103:
					OblaRex_ProfileServerWrap.Register(L);
					break;
				case 104:
					OblaRex_ProfileSnakeNameWrap.Register(L);
					break;
				case 105:
					OblaRex_ProfileSnakeReviveWrap.Register(L);
					break;
				case 106:
					OblaRex_ProfileSnakeSurnameWrap.Register(L);
					break;
				case 107:
					OblaRex_ProfileWelfareCenterWrap.Register(L);
					break;
				case 108:
					OblaRex_SubActiveItemWrap.Register(L);
					break;
				case 109:
					NetTextureManagerWrap.Register(L);
					break;
				// Index 110 is keyed by "ObjectWrap" and index 203 by "System_ObjectWrap". These
				// are different names, so Bind(L, "Object") and Bind(L, "System_Object") can each
				// run their own Register call.
				case 110:
					ObjectWrap.Register(L);
					break;
				case 111:
					ParticleAnimatorWrap.Register(L);
					break;
				case 112:
					ParticleEmitterWrap.Register(L);
					break;
				case 113:
					ParticleRendererWrap.Register(L);
					break;
				case 114:
					ParticleSystemWrap.Register(L);
					break;
				case 115:
					PayUtilsWrap.Register(L);
					break;
				case 116:
					PayUtils_PayStateWrap.Register(L);
					break;
				case 117:
					PayUtils_PayVipTypeWrap.Register(L);
					break;
				case 118:
					PbProtocol_AttrDataWrap.Register(L);
					break;
				case 119:
					PbProtocol_AttrItemWrap.Register(L);
					break;
				case 120:
					PbProtocol_AvatarFrameDataWrap.Register(L);
					break;
				case 121:
					PbProtocol_CSAdornInfoWrap.Register(L);
					break;
				case 122:
					PbProtocol_CSShopInfoWrap.Register(L);
					break;
				case 123:
					PbProtocol_DeviceGradeTypeWrap.Register(L);
					break;
				case 124:
					PbProtocol_GSInviteNtfWrap.Register(L);
					break;
				case 125:
					PbProtocol_PriorityBonusDataWrap.Register(L);
					break;
				case 126:
					PbProtocol_PriorityBonusWrap.Register(L);
					break;
				case 127:
					PbProtocol_PriorityDataWrap.Register(L);
					break;
				case 128:
					PbProtocol_ShareCaseWrap.Register(L);
					break;
				case 129:
					PbProtocol_ShareLogWrap.Register(L);
					break;
				case 130:
					PbProtocol_ShopGoodsWrap.Register(L);
					break;
				case 131:
					PbProtocol_SkillEffectWrap.Register(L);
					break;
				case 132:
					PbProtocol_SkinCfgInfoWrap.Register(L);
					break;
				case 133:
					PbProtocol_SkinDataWrap.Register(L);
					break;
				case 134:
					PbProtocol_SkinSliceDataWrap.Register(L);
					break;
				case 135:
					PbProtocol_SliceDataWrap.Register(L);
					break;
				case 136:
					PbProtocol_t_SkinBasicInfoWrap.Register(L);
					break;
				case 137:
					PersistantDataWrap.Register(L);
					break;
				case 138:
					PersistantScrollNoticeDataWrap.Register(L);
					break;
				case 139:
					PersistantShareActRewardDataWrap.Register(L);
					break;
				case 140:
					PersistantUtilWrap.Register(L);
					break;
				case 141:
					PhotoUploadMgrWrap.Register(L);
					break;
				case 142:
					PhysicsWrap.Register(L);
					break;
				case 143:
					PlayerManagerWrap.Register(L);
					break;
				case 144:
					PlayerPrefsWrap.Register(L);
					break;
				case 145:
					PlayModeWrap.Register(L);
					break;
				case 146:
					PointerUpDownListenerForScrollViewWrap.Register(L);
					break;
				case 147:
					PrivacyAlertManagerWrap.Register(L);
					break;
				// The four keys at indexes 148 to 151 carry a "Profile_" prefix. Keys at 99 to 107
				// contain "Profile" only after another prefix, so the two groups are reached by
				// different requested names.
				case 148:
					Profile_ExpressionTypeWrap.Register(L);
					break;
				case 149:
					Profile_MainActiveWrap.Register(L);
					break;
				case 150:
					Profile_NoticeConfigInfoWrap.Register(L);
					break;
				case 151:
					Profile_SubActiveWrap.Register(L);
					break;
				case 152:
					ProgressBarWrap.Register(L);
					break;
				case 153:
					Protocol_AccountInfoWrap.Register(L);
					break;
				case 154:
					Protocol_AttrTypeWrap.Register(L);
					break;
				case 155:
					Protocol_BattleTargetNotifyWrap.Register(L);
					break;
				case 156:
					Protocol_BoxNotifyWrap.Register(L);
					break;
				case 157:
					Protocol_GameErrorCodeWrap.Register(L);
					break;
				case 158:
					Protocol_GameMoneyTypeWrap.Register(L);
					break;
				case 159:
					Protocol_SkinGetTypeWrap.Register(L);
					break;
				case 160:
					Protocol_SnakeSimpleBaseInfoWrap.Register(L);
					break;
				case 161:
					Protocol_TeamRankElemWrap.Register(L);
					break;
				case 162:
					Protocol_TeamRankWrap.Register(L);
					break;
				case 163:
					QualitySettingsWrap.Register(L);
					break;
				case 164:
					QueueModeWrap.Register(L);
					break;
				case 165:
					RectTransformWrap.Register(L);
					break;
				case 166:
					RectWrap.Register(L);
					break;
				case 167:
					RendererWrap.Register(L);
					break;
				case 168:
					RenderModeWrap.Register(L);
					break;
				case 169:
					RenderSettingsWrap.Register(L);
					break;
				case 170:
					RenderTextureWrap.Register(L);
					break;
				case 171:
					RequestInfoWrap.Register(L);
					break;
				case 172:
					ResourcesWrap.Register(L);
					break;
				case 173:
					ResponseResultWrap.Register(L);
					break;
				case 174:
					RiskManagerWrap.Register(L);
					break;
				case 175:
					RoomInfoWrap.Register(L);
					break;
				case 176:
					ScreenCaptureManagerWrap.Register(L);
					break;
				case 177:
					ScreenWrap.Register(L);
					break;
				case 178:
					SerialAttrItemWrap.Register(L);
					break;
				case 179:
					ServerTypeWrap.Register(L);
					break;
				case 180:
					ShareResourceUtilityWrap.Register(L);
					break;
				case 181:
					SimpleFramework_AppConstWrap.Register(L);
					break;
				case 182:
					SimpleFramework_LuaBehaviourWrap.Register(L);
					break;
				case 183:
					SimpleFramework_LuaHelperWrap.Register(L);
					break;
				case 184:
					SkinnedMeshRendererWrap.Register(L);
					break;
				case 185:
					SleepTimeoutWrap.Register(L);
					break;
				case 186:
					SnakeAnimationWrap.Register(L);
					break;
				case 187:
					SnakePreviewerWrap.Register(L);
					break;
				case 188:
					SnakeRendererWrap.Register(L);
					break;
				case 189:
					SnakeSkinLibraryWrap.Register(L);
					break;
				case 190:
					SnakeSkinMgrWrap.Register(L);
					break;
				case 191:
					SpaceWrap.Register(L);
					break;
				case 192:
					SpConfigWrap.Register(L);
					break;
				case 193:
					SPGameWrap.Register(L);
					break;
				case 194:
					SPGame_SpModeWrap.Register(L);
					break;
				case 195:
					SphereColliderWrap.Register(L);
					break;
				case 196:
					SpriteRendererWrap.Register(L);
					break;
				case 197:
					SpriteWrap.Register(L);
					break;
				case 198:
					SPSnakeMgrWrap.Register(L);
					break;
				case 199:
					SPSnakeWrap.Register(L);
					break;
				case 200:
					SpStaticsticWrap.Register(L);
					break;
				case 201:
					StringUtilityWrap.Register(L);
					break;
				// Another key that begins with a lowercase letter. Only Bind(L, "string") reaches
				// index 202; "String" does not match.
				case 202:
					stringWrap.Register(L);
					break;
				// Reached only by the namespaced name "System_Object". The bare name "Object" goes
				// to index 110 instead.
				case 203:
					System_ObjectWrap.Register(L);
					break;
				case 204:
					TConnectStateWrap.Register(L);
					break;
				case 205:
					Tencent_iMSDK_IMLoginResultWrap.Register(L);
					break;
				case 206:
					Tencent_iMSDK_IMResultWrap.Register(L);
					break;
				case 207:
					Tencent_iMSDK_IMSDKResultWrap.Register(L);
					break;
				case 208:
					TextAnchorWrap.Register(L);
					break;
				case 209:
					TextGenerationSettingsWrap.Register(L);
					break;
				case 210:
					TextGeneratorWrap.Register(L);
					break;
				case 211:
					Texture2DWrap.Register(L);
					break;
				case 212:
					TextureWrap.Register(L);
					break;
				// The type name here itself contains "Wrap". The caller passes "TextureWrapMode",
				// and Bind appends the suffix to give "TextureWrapModeWrap", index 213. Passing
				// "TextureWrapModeWrap" would produce "TextureWrapModeWrapWrap" and miss the
				// table. Indexes 75 and 298 follow the same pattern.
				case 213:
					TextureWrapModeWrap.Register(L);
					break;
				case 214:
					TimeWrap.Register(L);
					break;
				case 215:
					Zalvolio_ActivityManagerWrap.Register(L);
					break;
				case 216:
					Zalvolio_AssetsManagerWrap.Register(L);
					break;
				case 217:
					Zalvolio_AttributeManagerWrap.Register(L);
					break;
				case 218:
					Zalvolio_AudioManagerWrap.Register(L);
					break;
				case 219:
					Zalvolio_AudioManager_SoundTypeWrap.Register(L);
					break;
				case 220:
					Zalvolio_AudioManager_WwiseImplWrap.Register(L);
					break;
				case 221:
					Zalvolio_CdnFastAssetsMgrWrap.Register(L);
					break;
				case 222:
					Zalvolio_ChatNetworkWrap.Register(L);
					break;
				case 223:
					Zalvolio_CoroutineManagerWrap.Register(L);
					break;
				case 224:
					Zalvolio_DataWrap.Register(L);
					break;
				case 225:
					Zalvolio_EventDispatcherWrap.Register(L);
					break;
				case 226:
					Zalvolio_EventManagerWrap.Register(L);
					break;
				case 227:
					Zalvolio_EventWrap.Register(L);
					break;
				case 228:
					Zalvolio_FestivalFoodSpriteMgrWrap.Register(L);
					break;
				case 229:
					Zalvolio_GameNetworkWrap.Register(L);
					break;
				case 230:
					Zalvolio_GameSettingsWrap.Register(L);
					break;
				case 231:
					Zalvolio_GradeManagerWrap.Register(L);
					break;
				case 232:
					Zalvolio_IStageWrap.Register(L);
					break;
				case 233:
					Zalvolio_JumpToWindowMgrWrap.Register(L);
					break;
				case 234:
					Zalvolio_LanguageWrap.Register(L);
					break;
				case 235:
					Zalvolio_LoadingTaskWrap.Register(L);
					break;
				case 236:
					Zalvolio_LocalizationManagerWrap.Register(L);
					break;
				case 237:
					Zalvolio_LuaEventListenerWrap.Register(L);
					break;
				case 238:
					Zalvolio_LuaWindowWrap.Register(L);
					break;
				case 239:
					Zalvolio_ManagerWrap.Register(L);
					break;
				case 240:
					Zalvolio_NoticeDataWrap.Register(L);
					break;
				case 241:
					Zalvolio_OnlinePlayerInfoWrap.Register(L);
					break;
				case 242:
					Zalvolio_PandoraManagerWrap.Register(L);
					break;
				case 243:
					Zalvolio_PlayerDataManagerWrap.Register(L);
					break;
				case 244:
					Zalvolio_PrefabRecyclerWrap.Register(L);
					break;
				case 245:
					Zalvolio_RelationManagerWrap.Register(L);
					break;
				case 246:
					Zalvolio_ServerConfigManagerWrap.Register(L);
					break;
				case 247:
					Zalvolio_SharePlatformWrap.Register(L);
					break;
				case 248:
					Zalvolio_SkillEffectDataWrap.Register(L);
					break;
				case 249:
					Zalvolio_StageManagerWrap.Register(L);
					break;
				case 250:
					Zalvolio_StatReporterWrap.Register(L);
					break;
				case 251:
					Zalvolio_StoreManagerWrap.Register(L);
					break;
				case 252:
					Zalvolio_TaskSystemWrap.Register(L);
					break;
				case 253:
					Zalvolio_TNetworkManagerWrap.Register(L);
					break;
				case 254:
					Zalvolio_TreasureManagerWrap.Register(L);
					break;
				case 255:
					Zalvolio_UIEventListenerWrap.Register(L);
					break;
				case 256:
					Zalvolio_UIManagerWrap.Register(L);
					break;
				case 257:
					Zalvolio_WebTextureManagerWrap.Register(L);
					break;
				case 258:
					Zalvolio_WindowTypeWrap.Register(L);
					break;
				case 259:
					Zalvolio_WindowWrap.Register(L);
					break;
				// Table order is not alphabetical here or at indexes 96 to 109. That does not
				// matter, because dispatch depends only on each key's paired index.
				case 260:
					TNetModeWrap.Register(L);
					break;
				case 261:
					TNetworkWrap.Register(L);
					break;
				case 262:
					TouchPhaseWrap.Register(L);
					break;
				case 263:
					TouchScreenKeyboardTypeWrap.Register(L);
					break;
				case 264:
					TrackedReferenceWrap.Register(L);
					break;
				// Worked trace: Bind(L, "Transform") passes the null and list checks and adds
				// "Transform" to wrapList. It builds "TransformWrap", gets index 265 from the
				// table and calls this Register with L. A second Bind(L, "Transform") stops at the
				// Contains check.
				case 265:
					TransformWrap.Register(L);
					break;
				case 266:
					TssSdkWrap.Register(L);
					break;
				case 267:
					TypeWrap.Register(L);
					break;
				case 268:
					UICharInfoWrap.Register(L);
					break;
				case 269:
					UILineInfoWrap.Register(L);
					break;
				// Namespaced names replace each dot with an underscore. Bind(L,
				// "UnityEngine_EventSystems_UIBehaviour") reaches index 270.
				case 270:
					UnityEngine_EventSystems_UIBehaviourWrap.Register(L);
					break;
				case 271:
					UnityEngine_SceneManagement_LoadSceneModeWrap.Register(L);
					break;
				case 272:
					UnityEngine_SceneManagement_SceneManagerWrap.Register(L);
					break;
				case 273:
					UnityEngine_UI_BaseGroupCountWrap.Register(L);
					break;
				case 274:
					UnityEngine_UI_DropdownWrap.Register(L);
					break;
				// Reaching the case for a nested type does not reach the case for its outer type.
				// Bind(L, "UnityEngine_UI_Dropdown_DropdownEvent") runs only index 275. Index 274
				// runs only when "UnityEngine_UI_Dropdown" is passed separately.
				case 275:
					UnityEngine_UI_Dropdown_DropdownEventWrap.Register(L);
					break;
				case 276:
					UnityEngine_UI_Extensions_TableLayoutGroupWrap.Register(L);
					break;
				case 277:
					UnityEngine_UI_GraphicWrap.Register(L);
					break;
				case 278:
					UnityEngine_UI_GridLayoutGroupWrap.Register(L);
					break;
				case 279:
					UnityEngine_UI_ImageWrap.Register(L);
					break;
				case 280:
					UnityEngine_UI_InputFieldWrap.Register(L);
					break;
				case 281:
					UnityEngine_UI_LayoutGroupWrap.Register(L);
					break;
				case 282:
					UnityEngine_UI_LoopHorizontalScrollRectWrap.Register(L);
					break;
				case 283:
					UnityEngine_UI_LoopScrollRectWrap.Register(L);
					break;
				case 284:
					UnityEngine_UI_LoopVerticalScrollRectWrap.Register(L);
					break;
				case 285:
					UnityEngine_UI_MaskableGraphicWrap.Register(L);
					break;
				case 286:
					UnityEngine_UI_NestLayoutLoopScrollRectWrap.Register(L);
					break;
				case 287:
					UnityEngine_UI_NestLayoutLoopVerticalScrollRectWrap.Register(L);
					break;
				case 288:
					UnityEngine_UI_OutlineWrap.Register(L);
					break;
				case 289:
					UnityEngine_UI_RawImageWrap.Register(L);
					break;
				case 290:
					UnityEngine_UI_ScrollRectWrap.Register(L);
					break;
				// Same nesting rule as index 275: this case is keyed by the inner type's full
				// underscore name. It is independent of index 290, which is keyed by the outer
				// type alone.
				case 291:
					UnityEngine_UI_ScrollRect_MovementTypeWrap.Register(L);
					break;
				case 292:
					UnityEngine_UI_SelectableWrap.Register(L);
					break;
				case 293:
					UnityEngine_UI_TextWrap.Register(L);
					break;
				case 294:
					UnityEngine_UI_ToggleGroupWrap.Register(L);
					break;
				case 295:
					UnityEngine_UI_ToggleWrap.Register(L);
					break;
				case 296:
					UtilWrap.Register(L);
					break;
				case 297:
					VersionWrap.Register(L);
					break;
				case 298:
					VerticalWrapModeWrap.Register(L);
					break;
				case 299:
					VoiceManagerWrap.Register(L);
					break;
				case 300:
					WatchGameDataWrap.Register(L);
					break;
				case 301:
					WBattleNetHandlerWrap.Register(L);
					break;
				case 302:
					WSnakeBattleNetHandlerWrap.Register(L);
					break;
				case 303:
					WWWWrap.Register(L);
					break;
				// Last index. Bind(L, "ZombieManager") gives "ZombieManagerWrap", index 304. A new
				// wrapper appended to the table would take index 305. The capacity hint would then
				// need to be 306 for the initial sizing to stay exact, and it would need its own
				// case here.
				case 304:
					ZombieManagerWrap.Register(L);
					break;
			}

		}
	}
}
